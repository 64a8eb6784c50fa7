// Client and data contracts of the EDM e-Adisyon service (DataContractSerializer; members go on the wire in alphabetical order).
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace BrideBex.EAdisyonEDM
{
    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class EAdisyonEDMClient : ClientBase<IEAdisyonEDM>, IEAdisyonEDM
    {
        public EAdisyonEDMClient() { }
        public EAdisyonEDMClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        // The *Async methods run the synchronous operation on the thread pool: Mono's WCF never completes a Task-based operation.

        public AdisyonLoginResponse Login(AdisyonLoginRequest loginRequest) => base.Channel.Login(loginRequest);
        /// <summary>
        /// Task.Run keeps a thread-pool thread blocked for the whole remote call. A fault or
        /// timeout from the channel is not thrown here: it is stored in the returned task and
        /// rethrown when the task is awaited. The reply's SESSION_ID has the same field name that
        /// the logout, get and send requests carry.
        /// </summary>
        public Task<AdisyonLoginResponse> LoginAsync(AdisyonLoginRequest loginRequest) => Task.Run(() => base.Channel.Login(loginRequest));
        public AdisyonLogoutResponse Logout(AdisyonLogoutRequest logoutRequest) => base.Channel.Logout(logoutRequest);
        /// <summary>
        /// Runs on the same thread-pool pattern as LoginAsync, so the caller's thread is free while
        /// this thread waits for the reply.
        /// </summary>
        public Task<AdisyonLogoutResponse> LogoutAsync(AdisyonLogoutRequest logoutRequest) => Task.Run(() => base.Channel.Logout(logoutRequest));
        /// <summary>
        /// The reply is an array of AdisyonSendResponse, not one object, so Result and Message have
        /// to be read entry by entry.
        /// </summary>
        public AdisyonSendResponse[] SendAdisyon(AdisyonSendRequest sendRequest) => base.Channel.SendAdisyon(sendRequest);
        /// <summary>
        /// Wraps the blocking SendAdisyon call. The array only arrives once the whole request has
        /// been answered.
        /// </summary>
        public Task<AdisyonSendResponse[]> SendAdisyonAsync(AdisyonSendRequest sendRequest) => Task.Run(() => base.Channel.SendAdisyon(sendRequest));
        /// <summary>
        /// Takes the same AdisyonSendRequest type and returns the same array type as SendAdisyon,
        /// so both calls are built and read the same way.
        /// </summary>
        public AdisyonSendResponse[] LoadAdisyon(AdisyonSendRequest sendRequest) => base.Channel.LoadAdisyon(sendRequest);
        public Task<AdisyonSendResponse[]> LoadAdisyonAsync(AdisyonSendRequest sendRequest) => Task.Run(() => base.Channel.LoadAdisyon(sendRequest));
        /// <summary>
        /// AdisyonCancelRequest declares no data members, so whatever instance is passed sends no
        /// fields. The parameter has the same name as its type.
        /// </summary>
        public AdisyonCancelResponse CancelAdisyon(AdisyonCancelRequest AdisyonCancelRequest) => base.Channel.CancelAdisyon(AdisyonCancelRequest);
        public Task<AdisyonCancelResponse> CancelAdisyonAsync(AdisyonCancelRequest AdisyonCancelRequest) => Task.Run(() => base.Channel.CancelAdisyon(AdisyonCancelRequest));
        /// <summary>
        /// Each returned AdisyonGetResponse holds its own ID, STATUS, UUID and CONTENT.
        /// </summary>
        public AdisyonGetResponse[] GetAdisyon(AdisyonGetRequest AdisyonGetRequest) => base.Channel.GetAdisyon(AdisyonGetRequest);
        public Task<AdisyonGetResponse[]> GetAdisyonAsync(AdisyonGetRequest AdisyonGetRequest) => Task.Run(() => base.Channel.GetAdisyon(AdisyonGetRequest));
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonLoginRequest", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonLoginRequest
    {
        /// <summary>
        /// DataMember has no Name here, so the property name is the XML element name. Renaming
        /// PASSWORD or USER_NAME changes what goes on the wire.
        /// </summary>
        [DataMember] public string PASSWORD { get; set; }
        [DataMember] public string USER_NAME { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonLoginResponse", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonLoginResponse
    {
        [DataMember] public string SESSION_ID { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonLogoutRequest", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonLogoutRequest
    {
        [DataMember] public string SESSION_ID { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonLogoutResponse", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonLogoutResponse
    {
        [DataMember] public bool LOGOUT { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonGetRequest", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonGetRequest
    {
        /// <summary>
        /// DateTime is a value type, so END_DATE and START_DATE are sent even when never set. In
        /// that case they go out as DateTime.MinValue, because DataMember emits default values
        /// unless told otherwise.
        /// </summary>
        [DataMember] public DateTime END_DATE { get; set; }
        [DataMember] public string ID { get; set; }
        [DataMember] public string SESSION_ID { get; set; }
        [DataMember] public DateTime START_DATE { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonGetResponse", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonGetResponse
    {
        /// <summary>
        /// Reuses the nested AdisyonSendRequest.base64Binary type. The bytes therefore arrive
        /// inside an element holding a Value member, not as bare content.
        /// </summary>
        [DataMember] public AdisyonSendRequest.base64Binary CONTENT { get; set; }
        [DataMember] public string ID { get; set; }
        [DataMember] public string STATUS { get; set; }
        [DataMember] public string UUID { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonSendRequest", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonSendRequest
    {
        /// <summary>
        /// Each ADISYON carries its own UUID and CONTENT, while SESSION_ID is sent once for the
        /// whole array.
        /// </summary>
        [DataMember] public ADISYON[] ADISYONS { get; set; }
        [DataMember] public string SESSION_ID { get; set; }

        [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "ADISYON", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
        public partial class ADISYON
        {
            [DataMember] public base64Binary CONTENT { get; set; }
            /// <summary>
            /// bool defaults to false, so an ADISYON built without setting CreateInvoice goes out
            /// with false.
            /// </summary>
            [DataMember] public bool CreateInvoice { get; set; }
            [DataMember] public string UUID { get; set; }
        }

        [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "base64Binary", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
        public partial class base64Binary
        {
            /// <summary>
            /// DataContractSerializer writes a byte[] as base64 text inside the Value element.
            /// </summary>
            [DataMember] public byte[] Value { get; set; }
        }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonSendResponse", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonSendResponse
    {
        [DataMember] public string ADISYON_NO { get; set; }
        [DataMember] public string ADISYON_UUİD { get; set; }
        [DataMember] public string FATURA_NO { get; set; }
        /// <summary>
        /// Uses the same dotted İ as ADISYON_UUİD, so the same care applies when renaming.
        /// </summary>
        [DataMember] public string FATURA_UUİD { get; set; }
        [DataMember] public string Message { get; set; }
        /// <summary>
        /// If the element is missing from the reply, Result stays false. An absent element and an
        /// explicit false then look the same.
        /// </summary>
        [DataMember] public bool Result { get; set; }
    }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonCancelRequest", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonCancelRequest { }

    [DebuggerStepThrough, GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name = "AdisyonCancelResponse", Namespace = "http://schemas.datacontract.org/2004/07/EAdisyonEDM")]
    public partial class AdisyonCancelResponse { }
}
