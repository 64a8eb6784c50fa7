// Message contracts and client of the EDM e-İrsaliye service: explicit EIrsaliyeEDMPort implementations plus the unwrapped methods the service calls.
// A list answer with no items comes back as an empty array (XmlSerializer leaves a flattened array without items null).
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace BrideBex.EdmEIrsaliye {
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LoginRequestMessage {
        /// <summary>
        /// With IsWrapped=false the body holds the LoginRequest element itself, named after this
        /// member and placed in the service namespace, with no extra wrapper around it.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LoginRequest LoginRequest;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LoginResponseMessage {
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LoginResponse LoginResponse;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LogoutRequestMessage {
        /// <summary>
        /// Logout's request and response follow the unwrapped pattern of Login: the element in the
        /// body is the member itself.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LogoutRequest LogoutRequest;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_LogoutResponseMessage {
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public LogoutResponse LogoutResponse;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_GetDespatchRequestMessage {
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public GetDespatchRequest GetDespatchRequest;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="GetDespatchResponse", WrapperNamespace="http://schemas.i2i.com/ei/wsdl", IsWrapped=true)]
    public partial class EDM_GetDespatchResponseMessage {
        /// <summary>
        /// IsWrapped=true puts a GetDespatchResponse element around the body. XmlElement flattens
        /// the array, so DESPATCH items sit directly inside that wrapper rather than in a nested
        /// list element.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        [XmlElement("DESPATCH")]
        public DESPATCH[] DESPATCH;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_CheckUserRequestMessage {
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public CheckUserRequest CheckUserRequest;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="CheckUserResponse", WrapperNamespace="http://schemas.i2i.com/ei/wsdl", IsWrapped=true)]
    public partial class EDM_CheckUserResponseMessage {
        /// <summary>
        /// This follows the same layout as the despatch answer: each GIBUSER is read from a USER
        /// element directly under CheckUserResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        [XmlElement("USER")]
        public GIBUSER[] USER;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendDespatchRequestMessage {
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendDespatchRequest SendDespatchRequest;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class EDM_SendDespatchResponseMessage {
        /// <summary>
        /// SendDespatchResponse is unwrapped too, so REQUEST_RETURN and the returned DESPATCH list
        /// arrive inside that one element.
        /// </summary>
        [MessageBodyMember(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public SendDespatchResponse SendDespatchResponse;
    }
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class EIrsaliyeEDMPortClient : ClientBase<EIrsaliyeEDMPort>, EIrsaliyeEDMPort {
        /// <summary>
        /// With no arguments, ClientBase takes the binding and address from the application's
        /// configuration, looking up the endpoint by the contract's configuration name.
        /// </summary>
        public EIrsaliyeEDMPortClient() { }
        /// <summary>
        /// The binding and address are given in code, so no endpoint section in configuration is
        /// needed.
        /// </summary>
        public EIrsaliyeEDMPortClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        /// <summary>
        /// This explicit implementation sends the message-contract call straight to the channel.
        /// The channel serializes the request and throws a FaultException carrying
        /// REQUEST_ERRORType when the service answers with its declared fault.
        /// </summary>
        EDM_LoginResponseMessage EIrsaliyeEDMPort.Login(EDM_LoginRequestMessage request) => base.Channel.Login(request);
        /// <summary>
        /// Wraps the caller's LoginRequest in a message object, then casts this to the interface
        /// because the channel-level overload is reachable only through it. The returned
        /// LoginResponse is handed back as is, and null checks are left to the caller.
        /// </summary>
        public LoginResponse Login(LoginRequest LoginRequest) {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            return ((EIrsaliyeEDMPort)(this)).Login(inValue).LoginResponse;
        }
        EDM_LogoutResponseMessage EIrsaliyeEDMPort.Logout(EDM_LogoutRequestMessage request) => base.Channel.Logout(request);
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            return ((EIrsaliyeEDMPort)(this)).Logout(inValue).LogoutResponse;
        }
        EDM_GetDespatchResponseMessage EIrsaliyeEDMPort.GetDespatch(EDM_GetDespatchRequestMessage request) => base.Channel.GetDespatch(request);
        public DESPATCH[] GetDespatch(GetDespatchRequest GetDespatchRequest) {
            EDM_GetDespatchRequestMessage inValue = new EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest;
            // Unlike Login and Logout, a null list result is replaced by a new zero-length array,
            // so callers can iterate or read Length straight away. For example, a search that
            // matches nothing yields Length 0.
            return ((EIrsaliyeEDMPort)(this)).GetDespatch(inValue).DESPATCH ?? new DESPATCH[0];
        }
        EDM_CheckUserResponseMessage EIrsaliyeEDMPort.CheckUser(EDM_CheckUserRequestMessage request) => base.Channel.CheckUser(request);
        /// <summary>
        /// CheckUser answers with a list of matches rather than one user, hence the array return;
        /// an empty result comes back with length 0 the same way.
        /// </summary>
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((EIrsaliyeEDMPort)(this)).CheckUser(inValue).USER ?? new GIBUSER[0];
        }
        EDM_SendDespatchResponseMessage EIrsaliyeEDMPort.SendDespatch(EDM_SendDespatchRequestMessage request) => base.Channel.SendDespatch(request);
        /// <summary>
        /// Returns the SendDespatchResponse body as is; its own DESPATCH array is not defaulted
        /// here and may still be null.
        /// </summary>
        public SendDespatchResponse SendDespatch(SendDespatchRequest SendDespatchRequest) {
            EDM_SendDespatchRequestMessage inValue = new EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest;
            return ((EIrsaliyeEDMPort)(this)).SendDespatch(inValue).SendDespatchResponse;
        }
    }
}
