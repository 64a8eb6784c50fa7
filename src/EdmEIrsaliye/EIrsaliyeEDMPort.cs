// Service contract of the EDM e-İrsaliye service (XmlSerializer, document/literal, faults carry REQUEST_ERRORType).
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace BrideBex.EdmEIrsaliye {
    [GeneratedCode("System.ServiceModel", "4.0.0.0"), ServiceContract(ConfigurationName="EdmEIrsaliye.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        [OperationContract(Action="LoginRequest", ReplyAction="LoginResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);

        [OperationContract(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);

        [OperationContract(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="GetDespatchRequest", Name="RequestFault")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDespatchResponseMessage GetDespatch(EDM_GetDespatchRequestMessage request);

        [OperationContract(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_CheckUserResponseMessage CheckUser(EDM_CheckUserRequestMessage request);

        [OperationContract(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Action="SendDespatchRequest", Name="RequestFault")]
        [XmlSerializerFormat(SupportFaults=true)]
        EDM_SendDespatchResponseMessage SendDespatch(EDM_SendDespatchRequestMessage request);
    }
}
