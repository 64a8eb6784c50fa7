// Client of the EDM e-Fatura service: explicit EFaturaEDMPort implementations plus the unwrapped methods the services call.
// A list answer with no items comes back as an empty array (XmlSerializer leaves a flattened array without items null).
namespace BrideBex.EFaturaEDM {
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class EFaturaEDMPortClient : System.ServiceModel.ClientBase<EFaturaEDMPort>, EFaturaEDMPort {
    public EFaturaEDMPortClient() { }
    public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
    EDM_LoginResponseMessage EFaturaEDMPort.Login(EDM_LoginRequestMessage request) => base.Channel.Login(request);
    public LoginResponse Login(LoginRequest LoginRequest) {
        EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
        inValue.LoginRequest = LoginRequest;
        EDM_LoginResponseMessage retVal = ((EFaturaEDMPort)(this)).Login(inValue);
        return retVal.LoginResponse;
    }
    EDM_LogoutResponseMessage EFaturaEDMPort.Logout(EDM_LogoutRequestMessage request) => base.Channel.Logout(request);
    EDM_LoadInvoiceResponseMessage EFaturaEDMPort.LoadInvoice(EDM_LoadInvoiceRequestMessage request) => base.Channel.LoadInvoice(request);
    EDM_LoadInvoiceModelResponseMessage EFaturaEDMPort.LoadInvoiceModel(EDM_LoadInvoiceModelRequestMessage request) => base.Channel.LoadInvoiceModel(request);
    EDM_SendInvoiceResponseMessage EFaturaEDMPort.SendInvoice(EDM_SendInvoiceRequestMessage request) => base.Channel.SendInvoice(request);
    public SendInvoiceResponse SendInvoice(SendInvoiceRequest SendInvoiceRequest) {
        EDM_SendInvoiceRequestMessage inValue = new EDM_SendInvoiceRequestMessage();
        inValue.SendInvoiceRequest = SendInvoiceRequest;
        EDM_SendInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoice(inValue);
        return retVal.SendInvoiceResponse;
    }
    EDM_GetInvoiceResponse EFaturaEDMPort.GetInvoice(EDM_GetInvoiceRequestMessage request) => base.Channel.GetInvoice(request);
    public INVOICE[] GetInvoice(GetInvoiceRequest GetInvoiceRequest) {
        EDM_GetInvoiceRequestMessage inValue = new EDM_GetInvoiceRequestMessage();
        inValue.GetInvoiceRequest = GetInvoiceRequest;
        EDM_GetInvoiceResponse retVal = ((EFaturaEDMPort)(this)).GetInvoice(inValue);
        return retVal.INVOICE ?? new INVOICE[0];
    }
    EDM_MarkInvoiceResponseMessage EFaturaEDMPort.MarkInvoice(EDM_MarkInvoiceRequestMessage request) => base.Channel.MarkInvoice(request);
    EDM_GetUserListResponseMessage EFaturaEDMPort.GetUserList(EDM_GetUserListRequestMessage request) => base.Channel.GetUserList(request);
    EDM_GetUserListBinaryResponseMessage EFaturaEDMPort.GetUserListBinary(EDM_GetUserListBinaryRequestMessage request) => base.Channel.GetUserListBinary(request);
    EDM_CheckUserResponse EFaturaEDMPort.CheckUser(EDM_CheckUserRequestMessage request) => base.Channel.CheckUser(request);
    public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
        EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
        inValue.CheckUserRequest = CheckUserRequest;
        EDM_CheckUserResponse retVal = ((EFaturaEDMPort)(this)).CheckUser(inValue);
        return retVal.USER ?? new GIBUSER[0];
    }
    EDM_GetInvoiceStatusResponseMessage EFaturaEDMPort.GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request) => base.Channel.GetInvoiceStatus(request);
    public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
        EDM_GetInvoiceStatusRequestMessage inValue = new EDM_GetInvoiceStatusRequestMessage();
        inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
        EDM_GetInvoiceStatusResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceStatus(inValue);
        return retVal.GetInvoiceStatusResponse;
    }
    EDM_SetInvoiceStatusResponseMessage EFaturaEDMPort.SetInvoiceStatus(EDM_SetInvoiceStatusRequestMessage request) => base.Channel.SetInvoiceStatus(request);
    EDM_PrepareInvoiceResponseResponse EFaturaEDMPort.PrepareInvoiceResponse(EDM_PrepareInvoiceResponseRequestMessage request) => base.Channel.PrepareInvoiceResponse(request);
    EDM_SendInvoiceResponseResponseMessage EFaturaEDMPort.SendInvoiceResponse(EDM_SendInvoiceResponseRequestMessage request) => base.Channel.SendInvoiceResponse(request);
    EDM_SendInvoiceResponseWithServerSignResponseMessage EFaturaEDMPort.SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request) => base.Channel.SendInvoiceResponseWithServerSign(request);
    public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
        EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new EDM_SendInvoiceResponseWithServerSignRequestMessage();
        inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
        EDM_SendInvoiceResponseWithServerSignResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSign(inValue);
        return retVal.SendInvoiceResponseWithServerSignResponse;
    }
    EDM_GetEnvelopeResponse EFaturaEDMPort.GetEnvelope(EDM_GetEnvelopeRequestMessage request) => base.Channel.GetEnvelope(request);
    EDM_MarkEnvelopeResponseMessage EFaturaEDMPort.MarkEnvelope(EDM_MarkEnvelopeRequestMessage request) => base.Channel.MarkEnvelope(request);
    EDM_GetEnvelopeStatusResponse EFaturaEDMPort.GetEnvelopeStatus(EDM_GetEnvelopeStatusRequestMessage request) => base.Channel.GetEnvelopeStatus(request);
    getApplicationResponseResponse EFaturaEDMPort.getApplicationResponse(getApplicationResponseRequest request) => base.Channel.getApplicationResponse(request);
    EDM_CancelInvoiceResponseMessage EFaturaEDMPort.CancelInvoice(EDM_CancelInvoiceRequestMessage request) => base.Channel.CancelInvoice(request);
    public CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest CancelInvoiceRequest) {
        EDM_CancelInvoiceRequestMessage inValue = new EDM_CancelInvoiceRequestMessage();
        inValue.CancelInvoiceRequest = CancelInvoiceRequest;
        EDM_CancelInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).CancelInvoice(inValue);
        return retVal.CancelInvoiceResponse;
    }
    EDM_DeCancelInvoiceResponseMessage EFaturaEDMPort.DeCanceArchivelInvoice(EDM_DeCancelInvoiceRequestMessage request) => base.Channel.DeCanceArchivelInvoice(request);
    EDM_ObjectionInvoiceResponseMessage EFaturaEDMPort.ObjectionInvoice(EDM_ObjectionInvoiceRequestMessage request) => base.Channel.ObjectionInvoice(request);
    EDM_GetSessionInfoResponseMessage EFaturaEDMPort.GetSessionInfo(EDM_GetSessionInfoRequestMessage request) => base.Channel.GetSessionInfo(request);
    EDM_EmailInvoiceResponseMessage EFaturaEDMPort.EmailInvoice(EDM_EmailInvoiceRequestMessage request) => base.Channel.EmailInvoice(request);
    EDM_ArchiveInvoiceResponseMessage EFaturaEDMPort.ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request) => base.Channel.ArchiveInvoice(request);
    public ArchiveInvoiceResponse ArchiveInvoice(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
        EDM_ArchiveInvoiceRequestMessage inValue = new EDM_ArchiveInvoiceRequestMessage();
        inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
        EDM_ArchiveInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).ArchiveInvoice(inValue);
        return retVal.ArchiveInvoiceResponse;
    }
    EDM_SetArchiveInvoiceResponseMessage EFaturaEDMPort.SetArchiveInvoice(EDM_SetArchiveInvoiceRequestMessage request) => base.Channel.SetArchiveInvoice(request);
    EDM_CheckCounterResponse EFaturaEDMPort.CheckCounter(EDM_CheckCounterRequestMessage request) => base.Channel.CheckCounter(request);
    public CheckCounterResponse CheckCounter(CheckCounterRequest CheckCounterRequest) {
        EDM_CheckCounterRequestMessage inValue = new EDM_CheckCounterRequestMessage();
        inValue.CheckCounterRequest = CheckCounterRequest;
        EDM_CheckCounterResponse retVal = ((EFaturaEDMPort)(this)).CheckCounter(inValue);
        return retVal.CheckCounterResponse;
    }
    EDM_GetInvoiceSerialResponseMessage EFaturaEDMPort.GetInvoiceSerial(EDM_GetInvoiceSerialRequestMessage request) => base.Channel.GetInvoiceSerial(request);
    public GetInvoiceSerialResponse GetInvoiceSerial(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
        EDM_GetInvoiceSerialRequestMessage inValue = new EDM_GetInvoiceSerialRequestMessage();
        inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
        EDM_GetInvoiceSerialResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceSerial(inValue);
        return retVal.GetInvoiceSerialResponse;
    }
    EDM_GetInvoiceResponseDateResponseMessage EFaturaEDMPort.GetInvoiceResponseDate(EDM_GetInvoiceResponseDateRequestMessage request) => base.Channel.GetInvoiceResponseDate(request);
    EDM_GetStokResponseMessage EFaturaEDMPort.GetStok(EDM_GetStokRequestMessage request) => base.Channel.GetStok(request);
    EDM_GetTurmobResponseMessage EFaturaEDMPort.GetTurmob(EDM_GetTurmobRequestMessage request) => base.Channel.GetTurmob(request);
    EDM_GetErpResponseMessage EFaturaEDMPort.GetErpsInv(EDM_GetErpRequestMessage request) => base.Channel.GetErpsInv(request);
    VF_oRDERResponseMessage EFaturaEDMPort.orderService(VF_oRDERRequestMessage request) => base.Channel.orderService(request);
    VF_updateResponseMessage EFaturaEDMPort.updateService(VF_updateRequestMessage request) => base.Channel.updateService(request);
    VF_eventResponseMessage EFaturaEDMPort.postEvent(VF_eventRequestMessage request) => base.Channel.postEvent(request);
    EDM_MaliMusavirListResponseMessage EFaturaEDMPort.MaliMusavirList(EDM_MaliMusavirListRequestMessage request) => base.Channel.MaliMusavirList(request);
    EDM_GetCompanyBasicResponseMessage EFaturaEDMPort.GetCompanyBasic(EDM_GetCompanyRequestMessage request) => base.Channel.GetCompanyBasic(request);
    EDM_GetEDefterResponseMessage EFaturaEDMPort.GetEDefter(EDM_GetEDefterRequestMessage request) => base.Channel.GetEDefter(request);
    EDM_LoadExpenseSlipResponseMessage EFaturaEDMPort.LoadExpenseSlip(EDM_LoadExpenseSlipRequestMessage request) => base.Channel.LoadExpenseSlip(request);
}
}
