// Message contracts of the EDM e-Fatura service (EFaturaEDMPort): one body member each for the operations the project calls.
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BrideBex.EFaturaEDM {
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        /// <summary>
        /// With IsWrapped=false the SOAP body holds just this member's element, with no operation
        /// wrapper around it. The Namespace here decides that element's XML namespace. Order=0 is
        /// the only position used; if a second body member were added, the Order values would set
        /// their sequence in the body.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LoginRequest LoginRequest;
        /// <summary>
        /// This public parameterless constructor lets the message object be created without
        /// arguments, and LoginRequest stays null until it is assigned.
        /// </summary>
        public EDM_LoginRequestMessage() { }
        /// <summary>
        /// The parameter, the field and the type all share one name, so this. is what makes the
        /// left side the field. Without it, the parameter would be assigned to itself and the field
        /// would stay null.
        /// </summary>
        public EDM_LoginRequestMessage(LoginRequest LoginRequest) { this.LoginRequest = LoginRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        /// <summary>
        /// The login reply is likewise unwrapped: the single element in the reply body maps
        /// straight onto this field, in the same namespace the request uses.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LoginResponse LoginResponse;
        /// <summary>
        /// Leaves LoginResponse null until the serializer or the caller assigns it.
        /// </summary>
        public EDM_LoginResponseMessage() { }
        /// <summary>
        /// Stores the given reference as it is. A null argument is accepted and simply leaves the
        /// field null.
        /// </summary>
        public EDM_LoginResponseMessage(LoginResponse LoginResponse) { this.LoginResponse = LoginResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LogoutRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LogoutResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadInvoiceModelRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadInvoiceModelResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendInvoiceRequestMessage {
        /// <summary>
        /// This has the same unwrapped shape as the login message. The SendInvoiceRequest element
        /// is placed straight into the body, so its own element name and namespace are the first
        /// thing the service reads.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendInvoiceRequest SendInvoiceRequest;
        /// <summary>
        /// Leaves the body member null until it is assigned.
        /// </summary>
        public EDM_SendInvoiceRequestMessage() { }
        /// <summary>
        /// As in the other message constructors, this. separates the field from the same-named
        /// parameter.
        /// </summary>
        public EDM_SendInvoiceRequestMessage(SendInvoiceRequest SendInvoiceRequest) { this.SendInvoiceRequest = SendInvoiceRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseMessage {
        /// <summary>
        /// The send reply also comes back unwrapped, as one SendInvoiceResponse element in the
        /// body.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendInvoiceResponse SendInvoiceResponse;
        public EDM_SendInvoiceResponseMessage() { }
        /// <summary>
        /// Only copies the reference into the field; nothing is checked or transformed.
        /// </summary>
        public EDM_SendInvoiceResponseMessage(SendInvoiceResponse SendInvoiceResponse) { this.SendInvoiceResponse = SendInvoiceResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetInvoiceRequestMessage {
        /// <summary>
        /// Carries the invoice query as the lone body element. Its reply type,
        /// EDM_GetInvoiceResponse, is wrapped, unlike this request.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetInvoiceRequest GetInvoiceRequest;
        public EDM_GetInvoiceRequestMessage() { }
        /// <summary>
        /// Assigns the query to the field of the same name through this.
        /// </summary>
        public EDM_GetInvoiceRequestMessage(GetInvoiceRequest GetInvoiceRequest) { this.GetInvoiceRequest = GetInvoiceRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="GetInvoiceResponse", WrapperNamespace="http://schemas.i2i.com/ei/wsdl", IsWrapped=true)]
    public partial class EDM_GetInvoiceResponse {
        /// <summary>
        /// This reply is wrapped in a GetInvoiceResponse element in the wsdl namespace. Under
        /// XmlSerializer, XmlElement("INVOICE") flattens the array, so each item appears as its own
        /// repeated INVOICE element directly inside that wrapper. There is no container element
        /// around the items.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        [XmlElement("INVOICE")]
        public INVOICE[] INVOICE;
        /// <summary>
        /// Leaves INVOICE null. An array exists only once one is assigned, either directly or by
        /// reading a reply.
        /// </summary>
        public EDM_GetInvoiceResponse() { }
        /// <summary>
        /// Keeps the array reference it is given. Later changes to that array's items are therefore
        /// seen through this message too.
        /// </summary>
        public EDM_GetInvoiceResponse(INVOICE[] INVOICE) { this.INVOICE = INVOICE; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MarkInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MarkInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetUserListRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetUserListResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetUserListBinaryRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetUserListBinaryResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CheckUserRequestMessage {
        /// <summary>
        /// The CheckUser request uses the unwrapped form: its single body element is the
        /// CheckUserRequest itself.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CheckUserRequest CheckUserRequest;
        public EDM_CheckUserRequestMessage() { }
        /// <summary>
        /// Stores the request in the field through this., because the parameter hides the field.
        /// </summary>
        public EDM_CheckUserRequestMessage(CheckUserRequest CheckUserRequest) { this.CheckUserRequest = CheckUserRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="CheckUserResponse", WrapperNamespace="http://schemas.i2i.com/ei/wsdl", IsWrapped=true)]
    public partial class EDM_CheckUserResponse {
        /// <summary>
        /// The reply is wrapped in CheckUserResponse, and each USER element maps to one GIBUSER
        /// item. A single lookup can therefore yield several entries.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        [XmlElement("USER")]
        public GIBUSER[] USER;
        /// <summary>
        /// Leaves USER null until an array is assigned.
        /// </summary>
        public EDM_CheckUserResponse() { }
        /// <summary>
        /// Stores the array reference itself, so items changed in that array show through this
        /// message.
        /// </summary>
        public EDM_CheckUserResponse(GIBUSER[] USER) { this.USER = USER; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusRequestMessage {
        /// <summary>
        /// The status query is sent as the lone body element. Its reply is
        /// EDM_GetInvoiceStatusResponseMessage, which has the same unwrapped layout.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetInvoiceStatusRequest GetInvoiceStatusRequest;
        public EDM_GetInvoiceStatusRequestMessage() { }
        /// <summary>
        /// Assigns the query through this., because the parameter name matches the field.
        /// </summary>
        public EDM_GetInvoiceStatusRequestMessage(GetInvoiceStatusRequest GetInvoiceStatusRequest) { this.GetInvoiceStatusRequest = GetInvoiceStatusRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetInvoiceStatusResponseMessage {
        /// <summary>
        /// The status reply is read from the single body element into GetInvoiceStatusResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetInvoiceStatusResponse GetInvoiceStatusResponse;
        public EDM_GetInvoiceStatusResponseMessage() { }
        /// <summary>
        /// Keeps the given reply object in the field unchanged.
        /// </summary>
        public EDM_GetInvoiceStatusResponseMessage(GetInvoiceStatusResponse GetInvoiceStatusResponse) { this.GetInvoiceStatusResponse = GetInvoiceStatusResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SetInvoiceStatusRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SetInvoiceStatusResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_PrepareInvoiceResponseRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_PrepareInvoiceResponseResponse { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SendInvoiceResponseRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SendInvoiceResponseResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseWithServerSignRequestMessage {
        /// <summary>
        /// This request is unwrapped like the others. Its class name is the field name with the
        /// EDM_ prefix and the Message suffix added.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest;
        public EDM_SendInvoiceResponseWithServerSignRequestMessage() { }
        /// <summary>
        /// Assigns the field through this., because the parameter name hides it.
        /// </summary>
        public EDM_SendInvoiceResponseWithServerSignRequestMessage(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) { this.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendInvoiceResponseWithServerSignResponseMessage {
        /// <summary>
        /// The reply to the server-signed send is also one unwrapped body element.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse;
        public EDM_SendInvoiceResponseWithServerSignResponseMessage() { }
        /// <summary>
        /// Stores the reply reference as given.
        /// </summary>
        public EDM_SendInvoiceResponseWithServerSignResponseMessage(SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSignResponse) { this.SendInvoiceResponseWithServerSignResponse = SendInvoiceResponseWithServerSignResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEnvelopeRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEnvelopeResponse { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MarkEnvelopeRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MarkEnvelopeResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEnvelopeStatusRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEnvelopeStatusResponse { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class getApplicationResponseRequest { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class getApplicationResponseResponse { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CancelInvoiceRequestMessage {
        /// <summary>
        /// The invoice cancel request has one body element, the CancelInvoiceRequest, with no
        /// wrapper around it.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CancelInvoiceRequest CancelInvoiceRequest;
        public EDM_CancelInvoiceRequestMessage() { }
        /// <summary>
        /// Assigns the cancel request to the same-named field through this.
        /// </summary>
        public EDM_CancelInvoiceRequestMessage(CancelInvoiceRequest CancelInvoiceRequest) { this.CancelInvoiceRequest = CancelInvoiceRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CancelInvoiceResponseMessage {
        /// <summary>
        /// The cancel reply comes back as a single CancelInvoiceResponse element in the body.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CancelInvoiceResponse CancelInvoiceResponse;
        public EDM_CancelInvoiceResponseMessage() { }
        /// <summary>
        /// Keeps the reply object it is given; a null argument leaves the field null.
        /// </summary>
        public EDM_CancelInvoiceResponseMessage(CancelInvoiceResponse CancelInvoiceResponse) { this.CancelInvoiceResponse = CancelInvoiceResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_DeCancelInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_DeCancelInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_ObjectionInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_ObjectionInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetSessionInfoRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetSessionInfoResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_EmailInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_EmailInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_ArchiveInvoiceRequestMessage {
        /// <summary>
        /// The archive invoice request uses the same unwrapped layout with a single member.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public ArchiveInvoiceRequest ArchiveInvoiceRequest;
        public EDM_ArchiveInvoiceRequestMessage() { }
        /// <summary>
        /// Assigns the archive request through this.
        /// </summary>
        public EDM_ArchiveInvoiceRequestMessage(ArchiveInvoiceRequest ArchiveInvoiceRequest) { this.ArchiveInvoiceRequest = ArchiveInvoiceRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_ArchiveInvoiceResponseMessage {
        /// <summary>
        /// The archive reply is read from its one body element into ArchiveInvoiceResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public ArchiveInvoiceResponse ArchiveInvoiceResponse;
        public EDM_ArchiveInvoiceResponseMessage() { }
        /// <summary>
        /// Stores the reply reference unchanged.
        /// </summary>
        public EDM_ArchiveInvoiceResponseMessage(ArchiveInvoiceResponse ArchiveInvoiceResponse) { this.ArchiveInvoiceResponse = ArchiveInvoiceResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SetArchiveInvoiceRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_SetArchiveInvoiceResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CheckCounterRequestMessage {
        /// <summary>
        /// The counter check request is sent as one unwrapped body element. Its reply class drops
        /// the Message suffix but is built the same way.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CheckCounterRequest CheckCounterRequest;
        public EDM_CheckCounterRequestMessage() { }
        /// <summary>
        /// Assigns the counter request through this., because the parameter name hides the field.
        /// </summary>
        public EDM_CheckCounterRequestMessage(CheckCounterRequest CheckCounterRequest) { this.CheckCounterRequest = CheckCounterRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CheckCounterResponse {
        /// <summary>
        /// EDM_GetInvoiceResponse and EDM_CheckUserResponse are wrapped, but this reply is not. Its
        /// single CheckCounterResponse element sits directly in the body.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CheckCounterResponse CheckCounterResponse;
        public EDM_CheckCounterResponse() { }
        /// <summary>
        /// Keeps the given reply reference in the field.
        /// </summary>
        public EDM_CheckCounterResponse(CheckCounterResponse CheckCounterResponse) { this.CheckCounterResponse = CheckCounterResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetInvoiceSerialRequestMessage {
        /// <summary>
        /// The invoice serial request is sent as one unwrapped body element in the wsdl namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetInvoiceSerialRequest GetInvoiceSerialRequest;
        public EDM_GetInvoiceSerialRequestMessage() { }
        /// <summary>
        /// Assigns the serial request to the same-named field through this.
        /// </summary>
        public EDM_GetInvoiceSerialRequestMessage(GetInvoiceSerialRequest GetInvoiceSerialRequest) { this.GetInvoiceSerialRequest = GetInvoiceSerialRequest; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetInvoiceSerialResponseMessage {
        /// <summary>
        /// The serial reply is read from the single body element into GetInvoiceSerialResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetInvoiceSerialResponse GetInvoiceSerialResponse;
        public EDM_GetInvoiceSerialResponseMessage() { }
        /// <summary>
        /// Stores the reply reference as given; a null argument is accepted.
        /// </summary>
        public EDM_GetInvoiceSerialResponseMessage(GetInvoiceSerialResponse GetInvoiceSerialResponse) { this.GetInvoiceSerialResponse = GetInvoiceSerialResponse; }
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetInvoiceResponseDateRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetInvoiceResponseDateResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetStokRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetStokResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetTurmobRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetTurmobResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetErpRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetErpResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_oRDERRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_oRDERResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_updateRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_updateResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_eventRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class VF_eventResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MaliMusavirListRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_MaliMusavirListResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetCompanyRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetCompanyBasicResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEDefterRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_GetEDefterResponseMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadExpenseSlipRequestMessage { }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced), MessageContract(IsWrapped=false)] public partial class EDM_LoadExpenseSlipResponseMessage { }
}
