using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel;

namespace BrideBex.DigitalPlanetEFatura
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IntegrationServiceSoapClient : System.ServiceModel.ClientBase<IntegrationServiceSoap>, IntegrationServiceSoap
    {
        public IntegrationServiceSoapClient()
        {
        }

        public IntegrationServiceSoapClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public IntegrationServiceSoapClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IntegrationServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IntegrationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public ApplicationResponsePackResult GetAvailableApplicationResponses(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableApplicationResponses(Ticket, CorporateCode);
        }

        public System.Threading.Tasks.Task<ApplicationResponsePackResult> GetAvailableApplicationResponsesAsync(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableApplicationResponsesAsync(Ticket, CorporateCode);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendApplicationResponseResponse IntegrationServiceSoap.SendApplicationResponse(SendApplicationResponseRequest request)
        {
            return base.Channel.SendApplicationResponse(request);
        }

        public ApplicationResponseResult SendApplicationResponse(string Ticket, string UUID, string CorporateCode, byte[] ApplicationResponseData)
        {
            SendApplicationResponseRequest inValue = new SendApplicationResponseRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.CorporateCode = CorporateCode;
            inValue.ApplicationResponseData = ApplicationResponseData;
            SendApplicationResponseResponse retVal = ((IntegrationServiceSoap)(this)).SendApplicationResponse(inValue);
            return retVal.SendApplicationResponseResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendApplicationResponseResponse> IntegrationServiceSoap.SendApplicationResponseAsync(SendApplicationResponseRequest request)
        {
            return base.Channel.SendApplicationResponseAsync(request);
        }

        public System.Threading.Tasks.Task<SendApplicationResponseResponse> SendApplicationResponseAsync(string Ticket, string UUID, string CorporateCode, byte[] ApplicationResponseData)
        {
            SendApplicationResponseRequest inValue = new SendApplicationResponseRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.CorporateCode = CorporateCode;
            inValue.ApplicationResponseData = ApplicationResponseData;
            return ((IntegrationServiceSoap)(this)).SendApplicationResponseAsync(inValue);
        }

        public ApplicationResponseResult SendMailQueueAgainResponse(string Ticket, string UUID, string CorporateCode, string ReceiverEmail)
        {
            return base.Channel.SendMailQueueAgainResponse(Ticket, UUID, CorporateCode, ReceiverEmail);
        }

        public System.Threading.Tasks.Task<ApplicationResponseResult> SendMailQueueAgainResponseAsync(string Ticket, string UUID, string CorporateCode, string ReceiverEmail)
        {
            return base.Channel.SendMailQueueAgainResponseAsync(Ticket, UUID, CorporateCode, ReceiverEmail);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendInvoiceDataResponse IntegrationServiceSoap.SendInvoiceData(SendInvoiceDataRequest request)
        {
            return base.Channel.SendInvoiceData(request);
        }

        public EnvelopeStateResult SendInvoiceData(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendInvoiceDataRequest inValue = new SendInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            SendInvoiceDataResponse retVal = ((IntegrationServiceSoap)(this)).SendInvoiceData(inValue);
            return retVal.SendInvoiceDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendInvoiceDataResponse> IntegrationServiceSoap.SendInvoiceDataAsync(SendInvoiceDataRequest request)
        {
            return base.Channel.SendInvoiceDataAsync(request);
        }

        public System.Threading.Tasks.Task<SendInvoiceDataResponse> SendInvoiceDataAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendInvoiceDataRequest inValue = new SendInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendInvoiceDataAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendEArchiveDataResponse IntegrationServiceSoap.SendEArchiveData(SendEArchiveDataRequest request)
        {
            return base.Channel.SendEArchiveData(request);
        }

        public EArchiveStateResult SendEArchiveData(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode)
        {
            SendEArchiveDataRequest inValue = new SendEArchiveDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            SendEArchiveDataResponse retVal = ((IntegrationServiceSoap)(this)).SendEArchiveData(inValue);
            return retVal.SendEArchiveDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendEArchiveDataResponse> IntegrationServiceSoap.SendEArchiveDataAsync(SendEArchiveDataRequest request)
        {
            return base.Channel.SendEArchiveDataAsync(request);
        }

        public System.Threading.Tasks.Task<SendEArchiveDataResponse> SendEArchiveDataAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode)
        {
            SendEArchiveDataRequest inValue = new SendEArchiveDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            return ((IntegrationServiceSoap)(this)).SendEArchiveDataAsync(inValue);
        }

        public EArchiveStateResult SendBase64StringEArchiveData(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode)
        {
            return base.Channel.SendBase64StringEArchiveData(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode);
        }

        public System.Threading.Tasks.Task<EArchiveStateResult> SendBase64StringEArchiveDataAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode)
        {
            return base.Channel.SendBase64StringEArchiveDataAsync(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReSendInvoiceDataResponse IntegrationServiceSoap.ReSendInvoiceData(ReSendInvoiceDataRequest request)
        {
            return base.Channel.ReSendInvoiceData(request);
        }

        public EnvelopeStateResult ReSendInvoiceData(string Ticket, string UUID, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            ReSendInvoiceDataRequest inValue = new ReSendInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            ReSendInvoiceDataResponse retVal = ((IntegrationServiceSoap)(this)).ReSendInvoiceData(inValue);
            return retVal.ReSendInvoiceDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReSendInvoiceDataResponse> IntegrationServiceSoap.ReSendInvoiceDataAsync(ReSendInvoiceDataRequest request)
        {
            return base.Channel.ReSendInvoiceDataAsync(request);
        }

        public System.Threading.Tasks.Task<ReSendInvoiceDataResponse> ReSendInvoiceDataAsync(string Ticket, string UUID, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            ReSendInvoiceDataRequest inValue = new ReSendInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).ReSendInvoiceDataAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendInvoiceDataWithTemplateCodeResponse IntegrationServiceSoap.SendInvoiceDataWithTemplateCode(SendInvoiceDataWithTemplateCodeRequest request)
        {
            return base.Channel.SendInvoiceDataWithTemplateCode(request);
        }

        public EnvelopeStateResult SendInvoiceDataWithTemplateCode(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode)
        {
            SendInvoiceDataWithTemplateCodeRequest inValue = new SendInvoiceDataWithTemplateCodeRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            inValue.TemplateCode = TemplateCode;
            SendInvoiceDataWithTemplateCodeResponse retVal = ((IntegrationServiceSoap)(this)).SendInvoiceDataWithTemplateCode(inValue);
            return retVal.SendInvoiceDataWithTemplateCodeResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendInvoiceDataWithTemplateCodeResponse> IntegrationServiceSoap.SendInvoiceDataWithTemplateCodeAsync(SendInvoiceDataWithTemplateCodeRequest request)
        {
            return base.Channel.SendInvoiceDataWithTemplateCodeAsync(request);
        }

        public System.Threading.Tasks.Task<SendInvoiceDataWithTemplateCodeResponse> SendInvoiceDataWithTemplateCodeAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode)
        {
            SendInvoiceDataWithTemplateCodeRequest inValue = new SendInvoiceDataWithTemplateCodeRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            inValue.TemplateCode = TemplateCode;
            return ((IntegrationServiceSoap)(this)).SendInvoiceDataWithTemplateCodeAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendEArchiveDataWithTemplateCodeResponse IntegrationServiceSoap.SendEArchiveDataWithTemplateCode(SendEArchiveDataWithTemplateCodeRequest request)
        {
            return base.Channel.SendEArchiveDataWithTemplateCode(request);
        }

        public EArchiveStateResult SendEArchiveDataWithTemplateCode(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode)
        {
            SendEArchiveDataWithTemplateCodeRequest inValue = new SendEArchiveDataWithTemplateCodeRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.TemplateCode = TemplateCode;
            SendEArchiveDataWithTemplateCodeResponse retVal = ((IntegrationServiceSoap)(this)).SendEArchiveDataWithTemplateCode(inValue);
            return retVal.SendEArchiveDataWithTemplateCodeResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendEArchiveDataWithTemplateCodeResponse> IntegrationServiceSoap.SendEArchiveDataWithTemplateCodeAsync(SendEArchiveDataWithTemplateCodeRequest request)
        {
            return base.Channel.SendEArchiveDataWithTemplateCodeAsync(request);
        }

        public System.Threading.Tasks.Task<SendEArchiveDataWithTemplateCodeResponse> SendEArchiveDataWithTemplateCodeAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode)
        {
            SendEArchiveDataWithTemplateCodeRequest inValue = new SendEArchiveDataWithTemplateCodeRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.TemplateCode = TemplateCode;
            return ((IntegrationServiceSoap)(this)).SendEArchiveDataWithTemplateCodeAsync(inValue);
        }

        public EArchiveStateResult SendBase64StringEArchiveDataWithTemplateCode(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode)
        {
            return base.Channel.SendBase64StringEArchiveDataWithTemplateCode(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, TemplateCode);
        }

        public System.Threading.Tasks.Task<EArchiveStateResult> SendBase64StringEArchiveDataWithTemplateCodeAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode)
        {
            return base.Channel.SendBase64StringEArchiveDataWithTemplateCodeAsync(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, TemplateCode);
        }

        public InvoiceInfoResult CancelEArchiveInvoice(string Ticket, string Value, string Type, decimal TotalAmount, System.DateTime CancelDate)
        {
            return base.Channel.CancelEArchiveInvoice(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceAsync(string Ticket, string Value, string Type, decimal TotalAmount, System.DateTime CancelDate)
        {
            return base.Channel.CancelEArchiveInvoiceAsync(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public CancelInvoiceNumberResult CancelInvoiceNumber(string Ticket, string ReceiptBarcode, int Year)
        {
            return base.Channel.CancelInvoiceNumber(Ticket, ReceiptBarcode, Year);
        }

        public System.Threading.Tasks.Task<CancelInvoiceNumberResult> CancelInvoiceNumberAsync(string Ticket, string ReceiptBarcode, int Year)
        {
            return base.Channel.CancelInvoiceNumberAsync(Ticket, ReceiptBarcode, Year);
        }

        public InvoiceInfoResult CancelEArchiveInvoiceStringDate(string Ticket, string Value, string Type, decimal TotalAmount, string CancelDate)
        {
            return base.Channel.CancelEArchiveInvoiceStringDate(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceStringDateAsync(string Ticket, string Value, string Type, decimal TotalAmount, string CancelDate)
        {
            return base.Channel.CancelEArchiveInvoiceStringDateAsync(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public InvoiceInfoResult CancelEArchiveInvoiceStringDateAndAmount(string Ticket, string Value, string Type, string TotalAmount, string CancelDate)
        {
            return base.Channel.CancelEArchiveInvoiceStringDateAndAmount(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceStringDateAndAmountAsync(string Ticket, string Value, string Type, string TotalAmount, string CancelDate)
        {
            return base.Channel.CancelEArchiveInvoiceStringDateAndAmountAsync(Ticket, Value, Type, TotalAmount, CancelDate);
        }

        public EnvelopeStateResult SendBase64StringInvoice(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            return base.Channel.SendBase64StringInvoice(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, ReceiverPostboxName);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> SendBase64StringInvoiceAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            return base.Channel.SendBase64StringInvoiceAsync(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, ReceiverPostboxName);
        }

        public EnvelopeStateResult SendBase64StringInvoiceWithTemplateCode(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode)
        {
            return base.Channel.SendBase64StringInvoiceWithTemplateCode(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, ReceiverPostboxName, TemplateCode);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> SendBase64StringInvoiceWithTemplateCodeAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode)
        {
            return base.Channel.SendBase64StringInvoiceWithTemplateCodeAsync(Ticket, FileType, InvoiceRawData, CorporateCode, MapCode, ReceiverPostboxName, TemplateCode);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendXmlInvoiceResponse IntegrationServiceSoap.SendXmlInvoice(SendXmlInvoiceRequest request)
        {
            return base.Channel.SendXmlInvoice(request);
        }

        public EnvelopeStateResult SendXmlInvoice(string Ticket, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendXmlInvoiceRequest inValue = new SendXmlInvoiceRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            SendXmlInvoiceResponse retVal = ((IntegrationServiceSoap)(this)).SendXmlInvoice(inValue);
            return retVal.SendXmlInvoiceResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendXmlInvoiceResponse> IntegrationServiceSoap.SendXmlInvoiceAsync(SendXmlInvoiceRequest request)
        {
            return base.Channel.SendXmlInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<SendXmlInvoiceResponse> SendXmlInvoiceAsync(string Ticket, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendXmlInvoiceRequest inValue = new SendXmlInvoiceRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendXmlInvoiceAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendUBLInvoiceResponse IntegrationServiceSoap.SendUBLInvoice(SendUBLInvoiceRequest request)
        {
            return base.Channel.SendUBLInvoice(request);
        }

        public EnvelopeStateResult SendUBLInvoice(string Ticket, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendUBLInvoiceRequest inValue = new SendUBLInvoiceRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            SendUBLInvoiceResponse retVal = ((IntegrationServiceSoap)(this)).SendUBLInvoice(inValue);
            return retVal.SendUBLInvoiceResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendUBLInvoiceResponse> IntegrationServiceSoap.SendUBLInvoiceAsync(SendUBLInvoiceRequest request)
        {
            return base.Channel.SendUBLInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<SendUBLInvoiceResponse> SendUBLInvoiceAsync(string Ticket, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendUBLInvoiceRequest inValue = new SendUBLInvoiceRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendUBLInvoiceAsync(inValue);
        }

        public EnvelopeStateResult UploadFromArchiveOutgoing(string Ticket, string InvoiceRawData, string CorporateCode, string ReceiverPostboxName)
        {
            return base.Channel.UploadFromArchiveOutgoing(Ticket, InvoiceRawData, CorporateCode, ReceiverPostboxName);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveOutgoingAsync(string Ticket, string InvoiceRawData, string CorporateCode, string ReceiverPostboxName)
        {
            return base.Channel.UploadFromArchiveOutgoingAsync(Ticket, InvoiceRawData, CorporateCode, ReceiverPostboxName);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UploadFromArchiveUBLOutgoingResponse IntegrationServiceSoap.UploadFromArchiveUBLOutgoing(UploadFromArchiveUBLOutgoingRequest request)
        {
            return base.Channel.UploadFromArchiveUBLOutgoing(request);
        }

        public EnvelopeStateResult UploadFromArchiveUBLOutgoing(string Ticket, byte[] InvoiceRawData, string CorporateCode, string ReceiverPostboxName)
        {
            UploadFromArchiveUBLOutgoingRequest inValue = new UploadFromArchiveUBLOutgoingRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            UploadFromArchiveUBLOutgoingResponse retVal = ((IntegrationServiceSoap)(this)).UploadFromArchiveUBLOutgoing(inValue);
            return retVal.UploadFromArchiveUBLOutgoingResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadFromArchiveUBLOutgoingResponse> IntegrationServiceSoap.UploadFromArchiveUBLOutgoingAsync(UploadFromArchiveUBLOutgoingRequest request)
        {
            return base.Channel.UploadFromArchiveUBLOutgoingAsync(request);
        }

        public System.Threading.Tasks.Task<UploadFromArchiveUBLOutgoingResponse> UploadFromArchiveUBLOutgoingAsync(string Ticket, byte[] InvoiceRawData, string CorporateCode, string ReceiverPostboxName)
        {
            UploadFromArchiveUBLOutgoingRequest inValue = new UploadFromArchiveUBLOutgoingRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).UploadFromArchiveUBLOutgoingAsync(inValue);
        }

        public EnvelopeStateResult UploadFromArchiveEnvelopeOutgoing(string Ticket, string Envelope, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveEnvelopeOutgoing(Ticket, Envelope, CorporateCode);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveEnvelopeOutgoingAsync(string Ticket, string Envelope, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveEnvelopeOutgoingAsync(Ticket, Envelope, CorporateCode);
        }

        public EnvelopeStateResult UploadFromArchiveIncoming(string Ticket, string data, string instanceidentifier, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveIncoming(Ticket, data, instanceidentifier, CorporateCode);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveIncomingAsync(string Ticket, string data, string instanceidentifier, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveIncomingAsync(Ticket, data, instanceidentifier, CorporateCode);
        }

        public EnvelopeStateResult UploadFromArchiveUBLIncoming(string Ticket, string Ubl, string instanceidentifier, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveUBLIncoming(Ticket, Ubl, instanceidentifier, CorporateCode);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveUBLIncomingAsync(string Ticket, string Ubl, string instanceidentifier, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveUBLIncomingAsync(Ticket, Ubl, instanceidentifier, CorporateCode);
        }

        public EnvelopeStateResult UploadFromArchiveEnvelopeIncoming(string Ticket, string Envelope, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveEnvelopeIncoming(Ticket, Envelope, CorporateCode);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveEnvelopeIncomingAsync(string Ticket, string Envelope, string CorporateCode)
        {
            return base.Channel.UploadFromArchiveEnvelopeIncomingAsync(Ticket, Envelope, CorporateCode);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendCumulativeInvoiceDataResponse IntegrationServiceSoap.SendCumulativeInvoiceData(SendCumulativeInvoiceDataRequest request)
        {
            return base.Channel.SendCumulativeInvoiceData(request);
        }

        public EnvelopeStateResult[] SendCumulativeInvoiceData(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendCumulativeInvoiceDataRequest inValue = new SendCumulativeInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            SendCumulativeInvoiceDataResponse retVal = ((IntegrationServiceSoap)(this)).SendCumulativeInvoiceData(inValue);
            return retVal.SendCumulativeInvoiceDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendCumulativeInvoiceDataResponse> IntegrationServiceSoap.SendCumulativeInvoiceDataAsync(SendCumulativeInvoiceDataRequest request)
        {
            return base.Channel.SendCumulativeInvoiceDataAsync(request);
        }

        public System.Threading.Tasks.Task<SendCumulativeInvoiceDataResponse> SendCumulativeInvoiceDataAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName)
        {
            SendCumulativeInvoiceDataRequest inValue = new SendCumulativeInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.MapCode = MapCode;
            inValue.ReceiverPostboxName = ReceiverPostboxName;
            return ((IntegrationServiceSoap)(this)).SendCumulativeInvoiceDataAsync(inValue);
        }

        public GibStatusResult CheckGibStatus(string Ticket, string Guid, string GuidType)
        {
            return base.Channel.CheckGibStatus(Ticket, Guid, GuidType);
        }

        public System.Threading.Tasks.Task<GibStatusResult> CheckGibStatusAsync(string Ticket, string Guid, string GuidType)
        {
            return base.Channel.CheckGibStatusAsync(Ticket, Guid, GuidType);
        }

        public EInvoiceCustomerListUpdateResult GetEInvoiceSenderListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEInvoiceSenderListUpdates(Ticket, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListUpdateResult> GetEInvoiceSenderListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEInvoiceSenderListUpdatesAsync(Ticket, StartDate, EndDate);
        }

        public EInvoiceCustomerListUpdateResult GetEInvoiceReceiverListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEInvoiceReceiverListUpdates(Ticket, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListUpdateResult> GetEInvoiceReceiverListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEInvoiceReceiverListUpdatesAsync(Ticket, StartDate, EndDate);
        }

        public ResponseResult AcceptInvoice(string Ticket, string UUID)
        {
            return base.Channel.AcceptInvoice(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<ResponseResult> AcceptInvoiceAsync(string Ticket, string UUID)
        {
            return base.Channel.AcceptInvoiceAsync(Ticket, UUID);
        }

        public ResponseResult RejectInvoice(string Ticket, string UUID, string Description)
        {
            return base.Channel.RejectInvoice(Ticket, UUID, Description);
        }

        public System.Threading.Tasks.Task<ResponseResult> RejectInvoiceAsync(string Ticket, string UUID, string Description)
        {
            return base.Channel.RejectInvoiceAsync(Ticket, UUID, Description);
        }

        public ResponseResult RejectInvoiceWithNotify(string Ticket, string UUID, string Description, string NotifyType)
        {
            return base.Channel.RejectInvoiceWithNotify(Ticket, UUID, Description, NotifyType);
        }

        public System.Threading.Tasks.Task<ResponseResult> RejectInvoiceWithNotifyAsync(string Ticket, string UUID, string Description, string NotifyType)
        {
            return base.Channel.RejectInvoiceWithNotifyAsync(Ticket, UUID, Description, NotifyType);
        }

        public InvoiceStateResult CheckInvoiceState(string Ticket, string UUID)
        {
            return base.Channel.CheckInvoiceState(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceStateResult> CheckInvoiceStateAsync(string Ticket, string UUID)
        {
            return base.Channel.CheckInvoiceStateAsync(Ticket, UUID);
        }

        public InvoiceStateResult GetAvailableInvoiceReturnStatus(string Ticket, string UUID)
        {
            return base.Channel.GetAvailableInvoiceReturnStatus(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceStateResult> GetAvailableInvoiceReturnStatusAsync(string Ticket, string UUID)
        {
            return base.Channel.GetAvailableInvoiceReturnStatusAsync(Ticket, UUID);
        }

        public InvoicePackResult GetInvoiceByInvoiceID(string Ticket, string InvoiceID, Direction Direction)
        {
            return base.Channel.GetInvoiceByInvoiceID(Ticket, InvoiceID, Direction);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetInvoiceByInvoiceIDAsync(string Ticket, string InvoiceID, BrideBex.DigitalPlanetEFatura.Direction Direction)
        {
            return base.Channel.GetInvoiceByInvoiceIDAsync(Ticket, InvoiceID, Direction);
        }

        public InvoiceInfoResult GetInboundInvoiceByMapCode(string Ticket, string UUID, string MapCode)
        {
            return base.Channel.GetInboundInvoiceByMapCode(Ticket, UUID, MapCode);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInboundInvoiceByMapCodeAsync(string Ticket, string UUID, string MapCode)
        {
            return base.Channel.GetInboundInvoiceByMapCodeAsync(Ticket, UUID, MapCode);
        }

        public EArchiveInvoiceStateResult CheckEArchiveInvoiceState(string Ticket, string InvoiceNumber, string InvoiceNumberType)
        {
            return base.Channel.CheckEArchiveInvoiceState(Ticket, InvoiceNumber, InvoiceNumberType);
        }

        public System.Threading.Tasks.Task<EArchiveInvoiceStateResult> CheckEArchiveInvoiceStateAsync(string Ticket, string InvoiceNumber, string InvoiceNumberType)
        {
            return base.Channel.CheckEArchiveInvoiceStateAsync(Ticket, InvoiceNumber, InvoiceNumberType);
        }

        public EArchiveReportStateResult CheckEArchiveReportState(string Ticket, string ReportNo)
        {
            return base.Channel.CheckEArchiveReportState(Ticket, ReportNo);
        }

        public System.Threading.Tasks.Task<EArchiveReportStateResult> CheckEArchiveReportStateAsync(string Ticket, string ReportNo)
        {
            return base.Channel.CheckEArchiveReportStateAsync(Ticket, ReportNo);
        }

        public InvoiceInfoResult DeleteEArchiveInvoice(string Ticket, string InvoiceNumber, string InvoiceNumberType)
        {
            return base.Channel.DeleteEArchiveInvoice(Ticket, InvoiceNumber, InvoiceNumberType);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> DeleteEArchiveInvoiceAsync(string Ticket, string InvoiceNumber, string InvoiceNumberType)
        {
            return base.Channel.DeleteEArchiveInvoiceAsync(Ticket, InvoiceNumber, InvoiceNumberType);
        }

        public EArchiveReportResult DeleteEArchiveReport(string Ticket, string ReportNo)
        {
            return base.Channel.DeleteEArchiveReport(Ticket, ReportNo);
        }

        public System.Threading.Tasks.Task<EArchiveReportResult> DeleteEArchiveReportAsync(string Ticket, string ReportNo)
        {
            return base.Channel.DeleteEArchiveReportAsync(Ticket, ReportNo);
        }

        public InvoiceStateResult CheckInvoiceStateWithReconciliationID(string Ticket, string ReconciliationId)
        {
            return base.Channel.CheckInvoiceStateWithReconciliationID(Ticket, ReconciliationId);
        }

        public System.Threading.Tasks.Task<InvoiceStateResult> CheckInvoiceStateWithReconciliationIDAsync(string Ticket, string ReconciliationId)
        {
            return base.Channel.CheckInvoiceStateWithReconciliationIDAsync(Ticket, ReconciliationId);
        }

        public EnvelopeStateResult CheckEnvelopeState(string Ticket, string InstanceIdentifier)
        {
            return base.Channel.CheckEnvelopeState(Ticket, InstanceIdentifier);
        }

        public System.Threading.Tasks.Task<EnvelopeStateResult> CheckEnvelopeStateAsync(string Ticket, string InstanceIdentifier)
        {
            return base.Channel.CheckEnvelopeStateAsync(Ticket, InstanceIdentifier);
        }

        public EnvelopeDownloadResult GetEnvelope(string Ticket, string ReferenceId, EnvelopeDownloadDocumentType EnvelopeDownloadDocumentType)
        {
            return base.Channel.GetEnvelope(Ticket, ReferenceId, EnvelopeDownloadDocumentType);
        }

        public System.Threading.Tasks.Task<EnvelopeDownloadResult> GetEnvelopeAsync(string Ticket, string ReferenceId, BrideBex.DigitalPlanetEFatura.EnvelopeDownloadDocumentType EnvelopeDownloadDocumentType)
        {
            return base.Channel.GetEnvelopeAsync(Ticket, ReferenceId, EnvelopeDownloadDocumentType);
        }

        public InvoicePackResult GetAvailableInvoices(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableInvoices(Ticket, CorporateCode);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesAsync(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableInvoicesAsync(Ticket, CorporateCode);
        }

        public InvoicePackResult GetAvailableInvoicesPW(string Ticket, string ErpCode, string LoginName, Direction direction)
        {
            return base.Channel.GetAvailableInvoicesPW(Ticket, ErpCode, LoginName, direction);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesPWAsync(string Ticket, string ErpCode, string LoginName, BrideBex.DigitalPlanetEFatura.Direction direction)
        {
            return base.Channel.GetAvailableInvoicesPWAsync(Ticket, ErpCode, LoginName, direction);
        }

        public InvoicePackResult GetAvailableCompletedInvoices(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableCompletedInvoices(Ticket, CorporateCode);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableCompletedInvoicesAsync(string Ticket, string CorporateCode)
        {
            return base.Channel.GetAvailableCompletedInvoicesAsync(Ticket, CorporateCode);
        }

        public InvoicePackResult GetAvailableInvoicesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableInvoicesByDate(Ticket, CorporateCode, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableInvoicesByDateAsync(Ticket, CorporateCode, StartDate, EndDate);
        }

        public InvoicePackResult GetAvailableInvoicesWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableInvoicesWithDate(Ticket, CorporateCode, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesWithDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableInvoicesWithDateAsync(Ticket, CorporateCode, StartDate, EndDate);
        }

        public InvoicePackResult GetIncomingInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetIncomingInvoicesByIssueDate(Ticket, CorporateCode, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetIncomingInvoicesByIssueDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetIncomingInvoicesByIssueDateAsync(Ticket, CorporateCode, StartDate, EndDate);
        }

        public EArchiveReportPackResult GetEArchiveReportList(string Ticket, string CorporateCode)
        {
            return base.Channel.GetEArchiveReportList(Ticket, CorporateCode);
        }

        public System.Threading.Tasks.Task<EArchiveReportPackResult> GetEArchiveReportListAsync(string Ticket, string CorporateCode)
        {
            return base.Channel.GetEArchiveReportListAsync(Ticket, CorporateCode);
        }

        public EArchiveReportPackResult GetEArchiveReportListWithPeriod(string Ticket, string CorporateCode, int Year, int Month, EArchiveReportStatusListType listType)
        {
            return base.Channel.GetEArchiveReportListWithPeriod(Ticket, CorporateCode, Year, Month, listType);
        }

        public System.Threading.Tasks.Task<EArchiveReportPackResult> GetEArchiveReportListWithPeriodAsync(string Ticket, string CorporateCode, int Year, int Month, BrideBex.DigitalPlanetEFatura.EArchiveReportStatusListType listType)
        {
            return base.Channel.GetEArchiveReportListWithPeriodAsync(Ticket, CorporateCode, Year, Month, listType);
        }

        public InvoiceInfoResult GetInvoice(string Ticket, string UUID)
        {
            return base.Channel.GetInvoice(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceAsync(Ticket, UUID);
        }

        public InvoiceInfoResult GetInvoicePW(string Ticket, string UUID, Direction direction)
        {
            return base.Channel.GetInvoicePW(Ticket, UUID, direction);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePWAsync(string Ticket, string UUID, BrideBex.DigitalPlanetEFatura.Direction direction)
        {
            return base.Channel.GetInvoicePWAsync(Ticket, UUID, direction);
        }

        public InvoiceInfoResult GetInvoiceAllDirection(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceAllDirection(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceAllDirectionAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceAllDirectionAsync(Ticket, UUID);
        }

        public InvoiceInfoResult GetInvoicePDF(string Ticket, string UUID)
        {
            return base.Channel.GetInvoicePDF(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoicePDFAsync(Ticket, UUID);
        }

        public InvoiceInfoResult GetInvoicePDFByInvoiceId(string ticket, string InvoiceId, Direction Direction)
        {
            return base.Channel.GetInvoicePDFByInvoiceId(ticket, InvoiceId, Direction);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFByInvoiceIdAsync(string ticket, string InvoiceId, BrideBex.DigitalPlanetEFatura.Direction Direction)
        {
            return base.Channel.GetInvoicePDFByInvoiceIdAsync(ticket, InvoiceId, Direction);
        }

        public InvoiceInfoResult GetInvoicePDFByInvoiceIdWithoutDirection(string ticket, string InvoiceId)
        {
            return base.Channel.GetInvoicePDFByInvoiceIdWithoutDirection(ticket, InvoiceId);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFByInvoiceIdWithoutDirectionAsync(string ticket, string InvoiceId)
        {
            return base.Channel.GetInvoicePDFByInvoiceIdWithoutDirectionAsync(ticket, InvoiceId);
        }

        public InvoiceInfoResult GetInvoiceImage(string Ticket, string UUID, string ImageFormat)
        {
            return base.Channel.GetInvoiceImage(Ticket, UUID, ImageFormat);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceImageAsync(string Ticket, string UUID, string ImageFormat)
        {
            return base.Channel.GetInvoiceImageAsync(Ticket, UUID, ImageFormat);
        }

        public CorporateTemplateResult GetInvoiceTemplate(string Ticket, string TemplateCode, int InvoiceType)
        {
            return base.Channel.GetInvoiceTemplate(Ticket, TemplateCode, InvoiceType);
        }

        public System.Threading.Tasks.Task<CorporateTemplateResult> GetInvoiceTemplateAsync(string Ticket, string TemplateCode, int InvoiceType)
        {
            return base.Channel.GetInvoiceTemplateAsync(Ticket, TemplateCode, InvoiceType);
        }

        public InvoiceInfoResult GetEArchiveInvoice(string Ticket, string Value, string ValueType, string FileType)
        {
            return base.Channel.GetEArchiveInvoice(Ticket, Value, ValueType, FileType);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetEArchiveInvoiceAsync(string Ticket, string Value, string ValueType, string FileType)
        {
            return base.Channel.GetEArchiveInvoiceAsync(Ticket, Value, ValueType, FileType);
        }

        public InvoicePackResult GetEArchiveIncomingInvoice(string Ticket, string Value, string ValueType, string FileType)
        {
            return base.Channel.GetEArchiveIncomingInvoice(Ticket, Value, ValueType, FileType);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveIncomingInvoiceAsync(string Ticket, string Value, string ValueType, string FileType)
        {
            return base.Channel.GetEArchiveIncomingInvoiceAsync(Ticket, Value, ValueType, FileType);
        }

        public EArchiveReportResult GetEArchiveReport(string Ticket, string ReportNo, string FileType)
        {
            return base.Channel.GetEArchiveReport(Ticket, ReportNo, FileType);
        }

        public System.Threading.Tasks.Task<EArchiveReportResult> GetEArchiveReportAsync(string Ticket, string ReportNo, string FileType)
        {
            return base.Channel.GetEArchiveReportAsync(Ticket, ReportNo, FileType);
        }

        public InvoiceInfoResult GetInvoiceXML(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceXML(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceXMLAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceXMLAsync(Ticket, UUID);
        }

        public InvoiceInfoResult GetInvoiceXMLWithOutFlag(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceXMLWithOutFlag(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceXMLWithOutFlagAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceXMLWithOutFlagAsync(Ticket, UUID);
        }

        public InvoiceInfoResult GetInvoiceWithOutFlag(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceWithOutFlag(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceWithOutFlagAsync(string Ticket, string UUID)
        {
            return base.Channel.GetInvoiceWithOutFlagAsync(Ticket, UUID);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CheckTaxIdListFromExcelFileResponse IntegrationServiceSoap.CheckTaxIdListFromExcelFile(CheckTaxIdListFromExcelFileRequest request)
        {
            return base.Channel.CheckTaxIdListFromExcelFile(request);
        }

        public EInvoiceCustomerListResult CheckTaxIdListFromExcelFile(string Ticket, byte[] FileData, string FileName)
        {
            CheckTaxIdListFromExcelFileRequest inValue = new CheckTaxIdListFromExcelFileRequest();
            inValue.Ticket = Ticket;
            inValue.FileData = FileData;
            inValue.FileName = FileName;
            CheckTaxIdListFromExcelFileResponse retVal = ((IntegrationServiceSoap)(this)).CheckTaxIdListFromExcelFile(inValue);
            return retVal.CheckTaxIdListFromExcelFileResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CheckTaxIdListFromExcelFileResponse> IntegrationServiceSoap.CheckTaxIdListFromExcelFileAsync(CheckTaxIdListFromExcelFileRequest request)
        {
            return base.Channel.CheckTaxIdListFromExcelFileAsync(request);
        }

        public System.Threading.Tasks.Task<CheckTaxIdListFromExcelFileResponse> CheckTaxIdListFromExcelFileAsync(string Ticket, byte[] FileData, string FileName)
        {
            CheckTaxIdListFromExcelFileRequest inValue = new CheckTaxIdListFromExcelFileRequest();
            inValue.Ticket = Ticket;
            inValue.FileData = FileData;
            inValue.FileName = FileName;
            return ((IntegrationServiceSoap)(this)).CheckTaxIdListFromExcelFileAsync(inValue);
        }

        public EInvoiceCustomerListResult CheckCustomerTaxId(string Ticket, string TaxIdOrPersonalId)
        {
            return base.Channel.CheckCustomerTaxId(Ticket, TaxIdOrPersonalId);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListResult> CheckCustomerTaxIdAsync(string Ticket, string TaxIdOrPersonalId)
        {
            return base.Channel.CheckCustomerTaxIdAsync(Ticket, TaxIdOrPersonalId);
        }

        public EInvoiceCustomerListResult CheckCustomerTaxIdbyDate(string Ticket, string TaxIdOrPersonalId, System.DateTime issueDate)
        {
            return base.Channel.CheckCustomerTaxIdbyDate(Ticket, TaxIdOrPersonalId, issueDate);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListResult> CheckCustomerTaxIdbyDateAsync(string Ticket, string TaxIdOrPersonalId, System.DateTime issueDate)
        {
            return base.Channel.CheckCustomerTaxIdbyDateAsync(Ticket, TaxIdOrPersonalId, issueDate);
        }

        public EInvoiceCustomerListResult GetTaxIdListbyDate(string Ticket, System.DateTime StartDate)
        {
            return base.Channel.GetTaxIdListbyDate(Ticket, StartDate);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListResult> GetTaxIdListbyDateAsync(string Ticket, System.DateTime StartDate)
        {
            return base.Channel.GetTaxIdListbyDateAsync(Ticket, StartDate);
        }

        public EInvoiceCustomerListResult GetEInvoiceCustomerListByDate(string Ticket, string StartDate)
        {
            return base.Channel.GetEInvoiceCustomerListByDate(Ticket, StartDate);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerListResult> GetEInvoiceCustomerListByDateAsync(string Ticket, string StartDate)
        {
            return base.Channel.GetEInvoiceCustomerListByDateAsync(Ticket, StartDate);
        }

        public EInvoiceCustomerFullListResult GetEInvoiceCustomerFullList(string Ticket)
        {
            return base.Channel.GetEInvoiceCustomerFullList(Ticket);
        }

        public System.Threading.Tasks.Task<EInvoiceCustomerFullListResult> GetEInvoiceCustomerFullListAsync(string Ticket)
        {
            return base.Channel.GetEInvoiceCustomerFullListAsync(Ticket);
        }

        public string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password)
        {
            return base.Channel.GetFormsAuthenticationTicket(CorporateCode, LoginName, Password);
        }

        public System.Threading.Tasks.Task<string> GetFormsAuthenticationTicketAsync(string CorporateCode, string LoginName, string Password)
        {
            return base.Channel.GetFormsAuthenticationTicketAsync(CorporateCode, LoginName, Password);
        }

        public string GetFormsAuthenticationTicketPW(string ErpCode, string LoginName, string Password)
        {
            return base.Channel.GetFormsAuthenticationTicketPW(ErpCode, LoginName, Password);
        }

        public System.Threading.Tasks.Task<string> GetFormsAuthenticationTicketPWAsync(string ErpCode, string LoginName, string Password)
        {
            return base.Channel.GetFormsAuthenticationTicketPWAsync(ErpCode, LoginName, Password);
        }

        public InvoiceInfoResult CancelInvoice(string Ticket, string UUID)
        {
            return base.Channel.CancelInvoice(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> CancelInvoiceAsync(string Ticket, string UUID)
        {
            return base.Channel.CancelInvoiceAsync(Ticket, UUID);
        }

        public InvoiceStateResult ReSendInvoice(string Ticket, string UUID)
        {
            return base.Channel.ReSendInvoice(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceStateResult> ReSendInvoiceAsync(string Ticket, string UUID)
        {
            return base.Channel.ReSendInvoiceAsync(Ticket, UUID);
        }

        public InvoiceSummaryResult GetInvoiceSummary(string Ticket)
        {
            return base.Channel.GetInvoiceSummary(Ticket);
        }

        public System.Threading.Tasks.Task<InvoiceSummaryResult> GetInvoiceSummaryAsync(string Ticket)
        {
            return base.Channel.GetInvoiceSummaryAsync(Ticket);
        }

        public InvoiceSummaryResult GetInvoiceSummaryWithDate(string Ticket, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetInvoiceSummaryWithDate(Ticket, startDate, endDate);
        }

        public System.Threading.Tasks.Task<InvoiceSummaryResult> GetInvoiceSummaryWithDateAsync(string Ticket, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetInvoiceSummaryWithDateAsync(Ticket, startDate, endDate);
        }

        public InvoiceCountResultWithDate GetInvoiceCountWithDate(string Ticket, System.DateTime startDate, System.DateTime endDate, int dateType, bool getDraftInvoiceCount, bool withStatus)
        {
            return base.Channel.GetInvoiceCountWithDate(Ticket, startDate, endDate, dateType, getDraftInvoiceCount, withStatus);
        }

        public System.Threading.Tasks.Task<InvoiceCountResultWithDate> GetInvoiceCountWithDateAsync(string Ticket, System.DateTime startDate, System.DateTime endDate, int dateType, bool getDraftInvoiceCount, bool withStatus)
        {
            return base.Channel.GetInvoiceCountWithDateAsync(Ticket, startDate, endDate, dateType, getDraftInvoiceCount, withStatus);
        }

        public CustomerInfoResult GetCustomerDifferenceXml(string Ticket, string xmlData)
        {
            return base.Channel.GetCustomerDifferenceXml(Ticket, xmlData);
        }

        public System.Threading.Tasks.Task<CustomerInfoResult> GetCustomerDifferenceXmlAsync(string Ticket, string xmlData)
        {
            return base.Channel.GetCustomerDifferenceXmlAsync(Ticket, xmlData);
        }

        public CustomerInfoResult GetCustomerDifferenceBase64Xml(string Ticket, string xmlData)
        {
            return base.Channel.GetCustomerDifferenceBase64Xml(Ticket, xmlData);
        }

        public System.Threading.Tasks.Task<CustomerInfoResult> GetCustomerDifferenceBase64XmlAsync(string Ticket, string xmlData)
        {
            return base.Channel.GetCustomerDifferenceBase64XmlAsync(Ticket, xmlData);
        }

        public ServerStatusResult LogServerStatus(System.DateTime accessDate, string corpCode, string message, string messageDescriptor)
        {
            return base.Channel.LogServerStatus(accessDate, corpCode, message, messageDescriptor);
        }

        public System.Threading.Tasks.Task<ServerStatusResult> LogServerStatusAsync(System.DateTime accessDate, string corpCode, string message, string messageDescriptor)
        {
            return base.Channel.LogServerStatusAsync(accessDate, corpCode, message, messageDescriptor);
        }

        public InvoicePackResult GetAvailableSentInvoicesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableSentInvoicesByDate(Ticket, CorporateCode, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableSentInvoicesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableSentInvoicesByDateAsync(Ticket, CorporateCode, StartDate, EndDate);
        }

        public InvoicePackResult GetAvailableSentInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableSentInvoicesByIssueDate(Ticket, CorporateCode, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetAvailableSentInvoicesByIssueDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetAvailableSentInvoicesByIssueDateAsync(Ticket, CorporateCode, StartDate, EndDate);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ProcessDataWithCodeResponse IntegrationServiceSoap.ProcessDataWithCode(ProcessDataWithCodeRequest request)
        {
            return base.Channel.ProcessDataWithCode(request);
        }

        public DBJobProcessResult ProcessDataWithCode(string Ticket, byte[] fileContent, UUIDFileType fileType, string code, Direction direction)
        {
            ProcessDataWithCodeRequest inValue = new ProcessDataWithCodeRequest();
            inValue.Ticket = Ticket;
            inValue.fileContent = fileContent;
            inValue.fileType = fileType;
            inValue.code = code;
            inValue.direction = direction;
            ProcessDataWithCodeResponse retVal = ((IntegrationServiceSoap)(this)).ProcessDataWithCode(inValue);
            return retVal.ProcessDataWithCodeResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ProcessDataWithCodeResponse> IntegrationServiceSoap.ProcessDataWithCodeAsync(ProcessDataWithCodeRequest request)
        {
            return base.Channel.ProcessDataWithCodeAsync(request);
        }

        public System.Threading.Tasks.Task<ProcessDataWithCodeResponse> ProcessDataWithCodeAsync(string Ticket, byte[] fileContent, UUIDFileType fileType, string code, Direction direction)
        {
            ProcessDataWithCodeRequest inValue = new ProcessDataWithCodeRequest();
            inValue.Ticket = Ticket;
            inValue.fileContent = fileContent;
            inValue.fileType = fileType;
            inValue.code = code;
            inValue.direction = direction;
            return ((IntegrationServiceSoap)(this)).ProcessDataWithCodeAsync(inValue);
        }

        public GetHashOfInvoiceResult GetHashOfInvoice(string Ticket, string UUID, Direction InvoiceDirection)
        {
            return base.Channel.GetHashOfInvoice(Ticket, UUID, InvoiceDirection);
        }

        public System.Threading.Tasks.Task<GetHashOfInvoiceResult> GetHashOfInvoiceAsync(string Ticket, string UUID, Direction InvoiceDirection)
        {
            return base.Channel.GetHashOfInvoiceAsync(Ticket, UUID, InvoiceDirection);
        }

        public InvoicePackResult GetEArchiveInvoicesByDate(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEArchiveInvoicesByDate(Ticket, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesByDateAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEArchiveInvoicesByDateAsync(Ticket, StartDate, EndDate);
        }

        public InvoicePackResult GetEArchiveInvoicesWithDate(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEArchiveInvoicesWithDate(Ticket, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesWithDateAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetEArchiveInvoicesWithDateAsync(Ticket, StartDate, EndDate);
        }

        public InvoicePackResult GetEArchiveInvoicesWithIssueDateAndTaxNumber(string Ticket, System.DateTime StartDate, System.DateTime EndDate, string TaxId)
        {
            return base.Channel.GetEArchiveInvoicesWithIssueDateAndTaxNumber(Ticket, StartDate, EndDate, TaxId);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesWithIssueDateAndTaxNumberAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate, string TaxId)
        {
            return base.Channel.GetEArchiveInvoicesWithIssueDateAndTaxNumberAsync(Ticket, StartDate, EndDate, TaxId);
        }

        public InvoiceInfoResult GetInvoiceHTML(string Ticket, string uuid, Direction direction)
        {
            return base.Channel.GetInvoiceHTML(Ticket, uuid, direction);
        }

        public System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceHTMLAsync(string Ticket, string uuid, BrideBex.DigitalPlanetEFatura.Direction direction)
        {
            return base.Channel.GetInvoiceHTMLAsync(Ticket, uuid, direction);
        }

        public InvoicePackResult GetEArchiveInvoicesByReportNo(string ticket, string reportNo)
        {
            return base.Channel.GetEArchiveInvoicesByReportNo(ticket, reportNo);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesByReportNoAsync(string ticket, string reportNo)
        {
            return base.Channel.GetEArchiveInvoicesByReportNoAsync(ticket, reportNo);
        }

        public SendEMailResult SendInvoiceAsEmail(string ticket, string sender, string receiver, string uuid, Direction direction)
        {
            return base.Channel.SendInvoiceAsEmail(ticket, sender, receiver, uuid, direction);
        }

        public System.Threading.Tasks.Task<SendEMailResult> SendInvoiceAsEmailAsync(string ticket, string sender, string receiver, string uuid, Direction direction)
        {
            return base.Channel.SendInvoiceAsEmailAsync(ticket, sender, receiver, uuid, direction);
        }

        public InvoiceIdResult GetNewInvoiceId(string Ticket, string TemplateCode, int Year, int InvoiceType, string reconciliationid)
        {
            return base.Channel.GetNewInvoiceId(Ticket, TemplateCode, Year, InvoiceType, reconciliationid);
        }

        public System.Threading.Tasks.Task<InvoiceIdResult> GetNewInvoiceIdAsync(string Ticket, string TemplateCode, int Year, int InvoiceType, string reconciliationid)
        {
            return base.Channel.GetNewInvoiceIdAsync(Ticket, TemplateCode, Year, InvoiceType, reconciliationid);
        }

        public eArchiveReconciliationPackResult GetReconciliationEArchiveByDate(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetReconciliationEArchiveByDate(Ticket, CorporateCode, eArchiveInvoices, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<eArchiveReconciliationPackResult> GetReconciliationEArchiveByDateAsync(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetReconciliationEArchiveByDateAsync(Ticket, CorporateCode, eArchiveInvoices, StartDate, EndDate);
        }

        public eArchiveReconciliationPackResult GetReconciliationEArchiveByDateExtended(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate, string StoreNumber, string WorkStation)
        {
            return base.Channel.GetReconciliationEArchiveByDateExtended(Ticket, CorporateCode, eArchiveInvoices, StartDate, EndDate, StoreNumber, WorkStation);
        }

        public System.Threading.Tasks.Task<eArchiveReconciliationPackResult> GetReconciliationEArchiveByDateExtendedAsync(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate, string StoreNumber, string WorkStation)
        {
            return base.Channel.GetReconciliationEArchiveByDateExtendedAsync(Ticket, CorporateCode, eArchiveInvoices, StartDate, EndDate, StoreNumber, WorkStation);
        }

        public GTBRefAndRegNoResult GetGTBRefAndRegisterNumber(string Ticket, string invoiceuuid)
        {
            return base.Channel.GetGTBRefAndRegisterNumber(Ticket, invoiceuuid);
        }

        public System.Threading.Tasks.Task<GTBRefAndRegNoResult> GetGTBRefAndRegisterNumberAsync(string Ticket, string invoiceuuid)
        {
            return base.Channel.GetGTBRefAndRegisterNumberAsync(Ticket, invoiceuuid);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SendTaxFreeInvoiceDataResponse IntegrationServiceSoap.SendTaxFreeInvoiceData(SendTaxFreeInvoiceDataRequest request)
        {
            return base.Channel.SendTaxFreeInvoiceData(request);
        }

        public EnvelopeStateResult SendTaxFreeInvoiceData(string Ticket, byte[] InvoiceRawData, string CorporateCode, string TemplateCode)
        {
            SendTaxFreeInvoiceDataRequest inValue = new SendTaxFreeInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.TemplateCode = TemplateCode;
            SendTaxFreeInvoiceDataResponse retVal = ((IntegrationServiceSoap)(this)).SendTaxFreeInvoiceData(inValue);
            return retVal.SendTaxFreeInvoiceDataResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendTaxFreeInvoiceDataResponse> IntegrationServiceSoap.SendTaxFreeInvoiceDataAsync(SendTaxFreeInvoiceDataRequest request)
        {
            return base.Channel.SendTaxFreeInvoiceDataAsync(request);
        }

        public System.Threading.Tasks.Task<SendTaxFreeInvoiceDataResponse> SendTaxFreeInvoiceDataAsync(string Ticket, byte[] InvoiceRawData, string CorporateCode, string TemplateCode)
        {
            SendTaxFreeInvoiceDataRequest inValue = new SendTaxFreeInvoiceDataRequest();
            inValue.Ticket = Ticket;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            inValue.TemplateCode = TemplateCode;
            return ((IntegrationServiceSoap)(this)).SendTaxFreeInvoiceDataAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CancelInvoiceDataForTaxFreeResponse IntegrationServiceSoap.CancelInvoiceDataForTaxFree(CancelInvoiceDataForTaxFreeRequest request)
        {
            return base.Channel.CancelInvoiceDataForTaxFree(request);
        }

        public ResponseResult CancelInvoiceDataForTaxFree(string Ticket, string UUID, System.Nullable<System.DateTime> CancelInvoiceDateTime, string ExpenseSlipNumber, System.Nullable<System.DateTime> ExpenseSlipDate)
        {
            CancelInvoiceDataForTaxFreeRequest inValue = new CancelInvoiceDataForTaxFreeRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.CancelInvoiceDateTime = CancelInvoiceDateTime;
            inValue.ExpenseSlipNumber = ExpenseSlipNumber;
            inValue.ExpenseSlipDate = ExpenseSlipDate;
            CancelInvoiceDataForTaxFreeResponse retVal = ((IntegrationServiceSoap)(this)).CancelInvoiceDataForTaxFree(inValue);
            return retVal.CancelInvoiceDataForTaxFreeResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelInvoiceDataForTaxFreeResponse> IntegrationServiceSoap.CancelInvoiceDataForTaxFreeAsync(CancelInvoiceDataForTaxFreeRequest request)
        {
            return base.Channel.CancelInvoiceDataForTaxFreeAsync(request);
        }

        public System.Threading.Tasks.Task<CancelInvoiceDataForTaxFreeResponse> CancelInvoiceDataForTaxFreeAsync(string Ticket, string UUID, System.Nullable<System.DateTime> CancelInvoiceDateTime, string ExpenseSlipNumber, System.Nullable<System.DateTime> ExpenseSlipDate)
        {
            CancelInvoiceDataForTaxFreeRequest inValue = new CancelInvoiceDataForTaxFreeRequest();
            inValue.Ticket = Ticket;
            inValue.UUID = UUID;
            inValue.CancelInvoiceDateTime = CancelInvoiceDateTime;
            inValue.ExpenseSlipNumber = ExpenseSlipNumber;
            inValue.ExpenseSlipDate = ExpenseSlipDate;
            return ((IntegrationServiceSoap)(this)).CancelInvoiceDataForTaxFreeAsync(inValue);
        }

        public SendEArchiveInvoiceObjectionInfoResult SendEArchiveInvoiceObjectionInfo(string Ticket, string value, string valueType, System.DateTime objectionDocumentDate, string objectDocumentNumber, string objectionMethod, string objectExplanation)
        {
            return base.Channel.SendEArchiveInvoiceObjectionInfo(Ticket, value, valueType, objectionDocumentDate, objectDocumentNumber, objectionMethod, objectExplanation);
        }

        public System.Threading.Tasks.Task<SendEArchiveInvoiceObjectionInfoResult> SendEArchiveInvoiceObjectionInfoAsync(string Ticket, string value, string valueType, System.DateTime objectionDocumentDate, string objectDocumentNumber, string objectionMethod, string objectExplanation)
        {
            return base.Channel.SendEArchiveInvoiceObjectionInfoAsync(Ticket, value, valueType, objectionDocumentDate, objectDocumentNumber, objectionMethod, objectExplanation);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UploadFromArchiveEArchiveResponse IntegrationServiceSoap.UploadFromArchiveEArchive(UploadFromArchiveEArchiveRequest request)
        {
            return base.Channel.UploadFromArchiveEArchive(request);
        }

        public EArchiveStateResult UploadFromArchiveEArchive(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode)
        {
            UploadFromArchiveEArchiveRequest inValue = new UploadFromArchiveEArchiveRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            UploadFromArchiveEArchiveResponse retVal = ((IntegrationServiceSoap)(this)).UploadFromArchiveEArchive(inValue);
            return retVal.UploadFromArchiveEArchiveResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadFromArchiveEArchiveResponse> IntegrationServiceSoap.UploadFromArchiveEArchiveAsync(UploadFromArchiveEArchiveRequest request)
        {
            return base.Channel.UploadFromArchiveEArchiveAsync(request);
        }

        public System.Threading.Tasks.Task<UploadFromArchiveEArchiveResponse> UploadFromArchiveEArchiveAsync(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode)
        {
            UploadFromArchiveEArchiveRequest inValue = new UploadFromArchiveEArchiveRequest();
            inValue.Ticket = Ticket;
            inValue.FileType = FileType;
            inValue.InvoiceRawData = InvoiceRawData;
            inValue.CorporateCode = CorporateCode;
            return ((IntegrationServiceSoap)(this)).UploadFromArchiveEArchiveAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        UploadFromArchiveEArchiveReportResponse IntegrationServiceSoap.UploadFromArchiveEArchiveReport(UploadFromArchiveEArchiveReportRequest request)
        {
            return base.Channel.UploadFromArchiveEArchiveReport(request);
        }

        public EArchiveStateResult UploadFromArchiveEArchiveReport(string Ticket, byte[] reportData, string CorporateCode)
        {
            UploadFromArchiveEArchiveReportRequest inValue = new UploadFromArchiveEArchiveReportRequest();
            inValue.Ticket = Ticket;
            inValue.reportData = reportData;
            inValue.CorporateCode = CorporateCode;
            UploadFromArchiveEArchiveReportResponse retVal = ((IntegrationServiceSoap)(this)).UploadFromArchiveEArchiveReport(inValue);
            return retVal.UploadFromArchiveEArchiveReportResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadFromArchiveEArchiveReportResponse> IntegrationServiceSoap.UploadFromArchiveEArchiveReportAsync(UploadFromArchiveEArchiveReportRequest request)
        {
            return base.Channel.UploadFromArchiveEArchiveReportAsync(request);
        }

        public System.Threading.Tasks.Task<UploadFromArchiveEArchiveReportResponse> UploadFromArchiveEArchiveReportAsync(string Ticket, byte[] reportData, string CorporateCode)
        {
            UploadFromArchiveEArchiveReportRequest inValue = new UploadFromArchiveEArchiveReportRequest();
            inValue.Ticket = Ticket;
            inValue.reportData = reportData;
            inValue.CorporateCode = CorporateCode;
            return ((IntegrationServiceSoap)(this)).UploadFromArchiveEArchiveReportAsync(inValue);
        }

        public InvoicesInfoResult GetIncomingInvoiceBranchInfo(string Ticket, InvoiceInfoQuery[] Invoices)
        {
            return base.Channel.GetIncomingInvoiceBranchInfo(Ticket, Invoices);
        }

        public System.Threading.Tasks.Task<InvoicesInfoResult> GetIncomingInvoiceBranchInfoAsync(string Ticket, InvoiceInfoQuery[] Invoices)
        {
            return base.Channel.GetIncomingInvoiceBranchInfoAsync(Ticket, Invoices);
        }

        public InvoicePackResult UpdateEnvelopeStatusFromGib(string Ticket, string UUID)
        {
            return base.Channel.UpdateEnvelopeStatusFromGib(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoicePackResult> UpdateEnvelopeStatusFromGibAsync(string Ticket, string UUID)
        {
            return base.Channel.UpdateEnvelopeStatusFromGibAsync(Ticket, UUID);
        }

        public OutSidersEMailResult OutSidersSendEmail(string ticket, OutsiderMailMessage message)
        {
            return base.Channel.OutSidersSendEmail(ticket, message);
        }

        public System.Threading.Tasks.Task<OutSidersEMailResult> OutSidersSendEmailAsync(string ticket, OutsiderMailMessage message)
        {
            return base.Channel.OutSidersSendEmailAsync(ticket, message);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        PartnerAndCorporateContourInfoResponse IntegrationServiceSoap.PartnerAndCorporateContourInfo(PartnerAndCorporateContourInfoRequest request)
        {
            return base.Channel.PartnerAndCorporateContourInfo(request);
        }

        public ContourInfoListResult PartnerAndCorporateContourInfo(string ticket, string partnerCode, string corporateCode, System.Nullable<ProductName> productName)
        {
            PartnerAndCorporateContourInfoRequest inValue = new PartnerAndCorporateContourInfoRequest();
            inValue.ticket = ticket;
            inValue.partnerCode = partnerCode;
            inValue.corporateCode = corporateCode;
            inValue.productName = productName;
            PartnerAndCorporateContourInfoResponse retVal = ((IntegrationServiceSoap)(this)).PartnerAndCorporateContourInfo(inValue);
            return retVal.PartnerAndCorporateContourInfoResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PartnerAndCorporateContourInfoResponse> IntegrationServiceSoap.PartnerAndCorporateContourInfoAsync(PartnerAndCorporateContourInfoRequest request)
        {
            return base.Channel.PartnerAndCorporateContourInfoAsync(request);
        }

        public System.Threading.Tasks.Task<PartnerAndCorporateContourInfoResponse> PartnerAndCorporateContourInfoAsync(string ticket, string partnerCode, string corporateCode, System.Nullable<ProductName> productName)
        {
            PartnerAndCorporateContourInfoRequest inValue = new PartnerAndCorporateContourInfoRequest();
            inValue.ticket = ticket;
            inValue.partnerCode = partnerCode;
            inValue.corporateCode = corporateCode;
            inValue.productName = productName;
            return ((IntegrationServiceSoap)(this)).PartnerAndCorporateContourInfoAsync(inValue);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        CorporateContourInfoResponse IntegrationServiceSoap.CorporateContourInfo(CorporateContourInfoRequest request)
        {
            return base.Channel.CorporateContourInfo(request);
        }

        public ContourInfoListResult CorporateContourInfo(string ticket, string corporateCode, System.Nullable<ProductName> productName)
        {
            CorporateContourInfoRequest inValue = new CorporateContourInfoRequest();
            inValue.ticket = ticket;
            inValue.corporateCode = corporateCode;
            inValue.productName = productName;
            CorporateContourInfoResponse retVal = ((IntegrationServiceSoap)(this)).CorporateContourInfo(inValue);
            return retVal.CorporateContourInfoResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CorporateContourInfoResponse> IntegrationServiceSoap.CorporateContourInfoAsync(CorporateContourInfoRequest request)
        {
            return base.Channel.CorporateContourInfoAsync(request);
        }

        public System.Threading.Tasks.Task<CorporateContourInfoResponse> CorporateContourInfoAsync(string ticket, string corporateCode, System.Nullable<ProductName> productName)
        {
            CorporateContourInfoRequest inValue = new CorporateContourInfoRequest();
            inValue.ticket = ticket;
            inValue.corporateCode = corporateCode;
            inValue.productName = productName;
            return ((IntegrationServiceSoap)(this)).CorporateContourInfoAsync(inValue);
        }

        public BrideBex.DigitalPlanetEFatura.PartnerUsingCountsResults UsingCountsForPartner(string ticket, string partnerCode, System.DateTime beginDate, System.DateTime endDate, ProductName productName)
        {
            return base.Channel.UsingCountsForPartner(ticket, partnerCode, beginDate, endDate, productName);
        }

        public System.Threading.Tasks.Task<PartnerUsingCountsResults> UsingCountsForPartnerAsync(string ticket, string partnerCode, System.DateTime beginDate, System.DateTime endDate, ProductName productName)
        {
            return base.Channel.UsingCountsForPartnerAsync(ticket, partnerCode, beginDate, endDate, productName);
        }

        public InvoiceStatusHistoryResult InvoiceStatusHistory(string Ticket, string UUID)
        {
            return base.Channel.InvoiceStatusHistory(Ticket, UUID);
        }

        public System.Threading.Tasks.Task<InvoiceStatusHistoryResult> InvoiceStatusHistoryAsync(string Ticket, string UUID)
        {
            return base.Channel.InvoiceStatusHistoryAsync(Ticket, UUID);
        }

        public NoticeResult GetNoticesByDates(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetNoticesByDates(Ticket, StartDate, EndDate);
        }

        public System.Threading.Tasks.Task<NoticeResult> GetNoticesByDatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate)
        {
            return base.Channel.GetNoticesByDatesAsync(Ticket, StartDate, EndDate);
        }

        public AccountUserResult GetAccountDetails(string Ticket)
        {
            return base.Channel.GetAccountDetails(Ticket);
        }

        public System.Threading.Tasks.Task<AccountUserResult> GetAccountDetailsAsync(string Ticket)
        {
            return base.Channel.GetAccountDetailsAsync(Ticket);
        }
    }
}
