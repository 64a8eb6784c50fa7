namespace BrideBex.DigitalPlanetEFatura
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DigitalPlanetEFatura.IntegrationServiceSoap")]
    public interface IntegrationServiceSoap
    {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableApplicationResponses", ReplyAction="*")]
        ApplicationResponsePackResult GetAvailableApplicationResponses(string Ticket, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableApplicationResponses", ReplyAction="*")]
        System.Threading.Tasks.Task<ApplicationResponsePackResult> GetAvailableApplicationResponsesAsync(string Ticket, string CorporateCode);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendApplicationResponseRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApplicationResponse", ReplyAction="*")]
        SendApplicationResponseResponse SendApplicationResponse(SendApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendApplicationResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<SendApplicationResponseResponse> SendApplicationResponseAsync(SendApplicationResponseRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailQueueAgainResponse", ReplyAction="*")]
        ApplicationResponseResult SendMailQueueAgainResponse(string Ticket, string UUID, string CorporateCode, string ReceiverEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMailQueueAgainResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<ApplicationResponseResult> SendMailQueueAgainResponseAsync(string Ticket, string UUID, string CorporateCode, string ReceiverEmail);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendInvoiceDataRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceData", ReplyAction="*")]
        SendInvoiceDataResponse SendInvoiceData(SendInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceData", ReplyAction="*")]
        System.Threading.Tasks.Task<SendInvoiceDataResponse> SendInvoiceDataAsync(SendInvoiceDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendEArchiveDataRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveData", ReplyAction="*")]
        SendEArchiveDataResponse SendEArchiveData(SendEArchiveDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveData", ReplyAction="*")]
        System.Threading.Tasks.Task<SendEArchiveDataResponse> SendEArchiveDataAsync(SendEArchiveDataRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveData", ReplyAction="*")]
        EArchiveStateResult SendBase64StringEArchiveData(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveData", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveStateResult> SendBase64StringEArchiveDataAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message ReSendInvoiceDataRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoiceData", ReplyAction="*")]
        ReSendInvoiceDataResponse ReSendInvoiceData(ReSendInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoiceData", ReplyAction="*")]
        System.Threading.Tasks.Task<ReSendInvoiceDataResponse> ReSendInvoiceDataAsync(ReSendInvoiceDataRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendInvoiceDataWithTemplateCodeRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceDataWithTemplateCode", ReplyAction="*")]
        SendInvoiceDataWithTemplateCodeResponse SendInvoiceDataWithTemplateCode(SendInvoiceDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceDataWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<SendInvoiceDataWithTemplateCodeResponse> SendInvoiceDataWithTemplateCodeAsync(SendInvoiceDataWithTemplateCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendEArchiveDataWithTemplateCodeRequest does not match the default value 
        // (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveDataWithTemplateCode", ReplyAction="*")]
        SendEArchiveDataWithTemplateCodeResponse SendEArchiveDataWithTemplateCode(SendEArchiveDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveDataWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<SendEArchiveDataWithTemplateCodeResponse> SendEArchiveDataWithTemplateCodeAsync(SendEArchiveDataWithTemplateCodeRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveDataWithTemplateCode", ReplyAction="*")]
        EArchiveStateResult SendBase64StringEArchiveDataWithTemplateCode(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringEArchiveDataWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveStateResult> SendBase64StringEArchiveDataWithTemplateCodeAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string TemplateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoice", ReplyAction="*")]
        InvoiceInfoResult CancelEArchiveInvoice(string Ticket, string Value, string Type, decimal TotalAmount, System.DateTime CancelDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceAsync(string Ticket, string Value, string Type, decimal TotalAmount, System.DateTime CancelDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceNumber", ReplyAction="*")]
        CancelInvoiceNumberResult CancelInvoiceNumber(string Ticket, string ReceiptBarcode, int Year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelInvoiceNumberResult> CancelInvoiceNumberAsync(string Ticket, string ReceiptBarcode, int Year);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDate", ReplyAction="*")]
        InvoiceInfoResult CancelEArchiveInvoiceStringDate(string Ticket, string Value, string Type, decimal TotalAmount, string CancelDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceStringDateAsync(string Ticket, string Value, string Type, decimal TotalAmount, string CancelDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDateAndAmount", ReplyAction="*")]
        InvoiceInfoResult CancelEArchiveInvoiceStringDateAndAmount(string Ticket, string Value, string Type, string TotalAmount, string CancelDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelEArchiveInvoiceStringDateAndAmount", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> CancelEArchiveInvoiceStringDateAndAmountAsync(string Ticket, string Value, string Type, string TotalAmount, string CancelDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoice", ReplyAction="*")]
        EnvelopeStateResult SendBase64StringInvoice(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> SendBase64StringInvoiceAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoiceWithTemplateCode", ReplyAction="*")]
        EnvelopeStateResult SendBase64StringInvoiceWithTemplateCode(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendBase64StringInvoiceWithTemplateCode", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> SendBase64StringInvoiceWithTemplateCodeAsync(string Ticket, string FileType, string InvoiceRawData, string CorporateCode, string MapCode, string ReceiverPostboxName, string TemplateCode);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendXmlInvoiceRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendXmlInvoice", ReplyAction="*")]
        SendXmlInvoiceResponse SendXmlInvoice(SendXmlInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendXmlInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<SendXmlInvoiceResponse> SendXmlInvoiceAsync(SendXmlInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendUBLInvoiceRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendUBLInvoice", ReplyAction="*")]
        SendUBLInvoiceResponse SendUBLInvoice(SendUBLInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendUBLInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<SendUBLInvoiceResponse> SendUBLInvoiceAsync(SendUBLInvoiceRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveOutgoing", ReplyAction="*")]
        EnvelopeStateResult UploadFromArchiveOutgoing(string Ticket, string InvoiceRawData, string CorporateCode, string ReceiverPostboxName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveOutgoing", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveOutgoingAsync(string Ticket, string InvoiceRawData, string CorporateCode, string ReceiverPostboxName);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message UploadFromArchiveUBLOutgoingRequest does not match the default value 
        // (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLOutgoing", ReplyAction="*")]
        UploadFromArchiveUBLOutgoingResponse UploadFromArchiveUBLOutgoing(UploadFromArchiveUBLOutgoingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLOutgoing", ReplyAction="*")]
        System.Threading.Tasks.Task<UploadFromArchiveUBLOutgoingResponse> UploadFromArchiveUBLOutgoingAsync(UploadFromArchiveUBLOutgoingRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeOutgoing", ReplyAction="*")]
        EnvelopeStateResult UploadFromArchiveEnvelopeOutgoing(string Ticket, string Envelope, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeOutgoing", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveEnvelopeOutgoingAsync(string Ticket, string Envelope, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveIncoming", ReplyAction="*")]
        EnvelopeStateResult UploadFromArchiveIncoming(string Ticket, string data, string instanceidentifier, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveIncoming", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveIncomingAsync(string Ticket, string data, string instanceidentifier, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLIncoming", ReplyAction="*")]
        EnvelopeStateResult UploadFromArchiveUBLIncoming(string Ticket, string Ubl, string instanceidentifier, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveUBLIncoming", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveUBLIncomingAsync(string Ticket, string Ubl, string instanceidentifier, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeIncoming", ReplyAction="*")]
        EnvelopeStateResult UploadFromArchiveEnvelopeIncoming(string Ticket, string Envelope, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEnvelopeIncoming", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> UploadFromArchiveEnvelopeIncomingAsync(string Ticket, string Envelope, string CorporateCode);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendCumulativeInvoiceDataRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCumulativeInvoiceData", ReplyAction="*")]
        SendCumulativeInvoiceDataResponse SendCumulativeInvoiceData(SendCumulativeInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendCumulativeInvoiceData", ReplyAction="*")]
        System.Threading.Tasks.Task<SendCumulativeInvoiceDataResponse> SendCumulativeInvoiceDataAsync(SendCumulativeInvoiceDataRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckGibStatus", ReplyAction="*")]
        GibStatusResult CheckGibStatus(string Ticket, string Guid, string GuidType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckGibStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GibStatusResult> CheckGibStatusAsync(string Ticket, string Guid, string GuidType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceSenderListUpdates", ReplyAction="*")]
        EInvoiceCustomerListUpdateResult GetEInvoiceSenderListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceSenderListUpdates", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListUpdateResult> GetEInvoiceSenderListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceReceiverListUpdates", ReplyAction="*")]
        EInvoiceCustomerListUpdateResult GetEInvoiceReceiverListUpdates(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceReceiverListUpdates", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListUpdateResult> GetEInvoiceReceiverListUpdatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AcceptInvoice", ReplyAction="*")]
        ResponseResult AcceptInvoice(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AcceptInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseResult> AcceptInvoiceAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoice", ReplyAction="*")]
        ResponseResult RejectInvoice(string Ticket, string UUID, string Description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseResult> RejectInvoiceAsync(string Ticket, string UUID, string Description);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoiceWithNotify", ReplyAction="*")]
        ResponseResult RejectInvoiceWithNotify(string Ticket, string UUID, string Description, string NotifyType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RejectInvoiceWithNotify", ReplyAction="*")]
        System.Threading.Tasks.Task<ResponseResult> RejectInvoiceWithNotifyAsync(string Ticket, string UUID, string Description, string NotifyType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceState", ReplyAction="*")]
        InvoiceStateResult CheckInvoiceState(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceState", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceStateResult> CheckInvoiceStateAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoiceReturnStatus", ReplyAction="*")]
        InvoiceStateResult GetAvailableInvoiceReturnStatus(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoiceReturnStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceStateResult> GetAvailableInvoiceReturnStatusAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceByInvoiceID", ReplyAction="*")]
        InvoicePackResult GetInvoiceByInvoiceID(string Ticket, string InvoiceID, Direction Direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceByInvoiceID", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetInvoiceByInvoiceIDAsync(string Ticket, string InvoiceID, Direction Direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboundInvoiceByMapCode", ReplyAction="*")]
        InvoiceInfoResult GetInboundInvoiceByMapCode(string Ticket, string UUID, string MapCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInboundInvoiceByMapCode", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInboundInvoiceByMapCodeAsync(string Ticket, string UUID, string MapCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveInvoiceState", ReplyAction="*")]
        EArchiveInvoiceStateResult CheckEArchiveInvoiceState(string Ticket, string InvoiceNumber, string InvoiceNumberType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveInvoiceState", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveInvoiceStateResult> CheckEArchiveInvoiceStateAsync(string Ticket, string InvoiceNumber, string InvoiceNumberType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveReportState", ReplyAction="*")]
        EArchiveReportStateResult CheckEArchiveReportState(string Ticket, string ReportNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEArchiveReportState", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveReportStateResult> CheckEArchiveReportStateAsync(string Ticket, string ReportNo);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveInvoice", ReplyAction="*")]
        InvoiceInfoResult DeleteEArchiveInvoice(string Ticket, string InvoiceNumber, string InvoiceNumberType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> DeleteEArchiveInvoiceAsync(string Ticket, string InvoiceNumber, string InvoiceNumberType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveReport", ReplyAction="*")]
        EArchiveReportResult DeleteEArchiveReport(string Ticket, string ReportNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteEArchiveReport", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveReportResult> DeleteEArchiveReportAsync(string Ticket, string ReportNo);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceStateWithReconciliationID", ReplyAction="*")]
        InvoiceStateResult CheckInvoiceStateWithReconciliationID(string Ticket, string ReconciliationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckInvoiceStateWithReconciliationID", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceStateResult> CheckInvoiceStateWithReconciliationIDAsync(string Ticket, string ReconciliationId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEnvelopeState", ReplyAction="*")]
        EnvelopeStateResult CheckEnvelopeState(string Ticket, string InstanceIdentifier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckEnvelopeState", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeStateResult> CheckEnvelopeStateAsync(string Ticket, string InstanceIdentifier);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvelope", ReplyAction="*")]
        EnvelopeDownloadResult GetEnvelope(string Ticket, string ReferenceId, EnvelopeDownloadDocumentType EnvelopeDownloadDocumentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEnvelope", ReplyAction="*")]
        System.Threading.Tasks.Task<EnvelopeDownloadResult> GetEnvelopeAsync(string Ticket, string ReferenceId, EnvelopeDownloadDocumentType EnvelopeDownloadDocumentType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoices", ReplyAction="*")]
        InvoicePackResult GetAvailableInvoices(string Ticket, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoices", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesAsync(string Ticket, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesPW", ReplyAction="*")]
        InvoicePackResult GetAvailableInvoicesPW(string Ticket, string ErpCode, string LoginName, Direction direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesPW", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesPWAsync(string Ticket, string ErpCode, string LoginName, Direction direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableCompletedInvoices", ReplyAction="*")]
        InvoicePackResult GetAvailableCompletedInvoices(string Ticket, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableCompletedInvoices", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableCompletedInvoicesAsync(string Ticket, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesByDate", ReplyAction="*")]
        InvoicePackResult GetAvailableInvoicesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesWithDate", ReplyAction="*")]
        InvoicePackResult GetAvailableInvoicesWithDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableInvoicesWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableInvoicesWithDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomingInvoicesByIssueDate", ReplyAction="*")]
        InvoicePackResult GetIncomingInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomingInvoicesByIssueDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetIncomingInvoicesByIssueDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReportList", ReplyAction="*")]
        EArchiveReportPackResult GetEArchiveReportList(string Ticket, string CorporateCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReportList", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveReportPackResult> GetEArchiveReportListAsync(string Ticket, string CorporateCode);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReportListWithPeriod", ReplyAction="*")]
        EArchiveReportPackResult GetEArchiveReportListWithPeriod(string Ticket, string CorporateCode, int Year, int Month, EArchiveReportStatusListType listType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReportListWithPeriod", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveReportPackResult> GetEArchiveReportListWithPeriodAsync(string Ticket, string CorporateCode, int Year, int Month, EArchiveReportStatusListType listType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoice", ReplyAction="*")]
        InvoiceInfoResult GetInvoice(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePW", ReplyAction="*")]
        InvoiceInfoResult GetInvoicePW(string Ticket, string UUID, Direction direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePW", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePWAsync(string Ticket, string UUID, Direction direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceAllDirection", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceAllDirection(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceAllDirection", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceAllDirectionAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDF", ReplyAction="*")]
        InvoiceInfoResult GetInvoicePDF(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDF", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceId", ReplyAction="*")]
        InvoiceInfoResult GetInvoicePDFByInvoiceId(string ticket, string InvoiceId, Direction Direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceId", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFByInvoiceIdAsync(string ticket, string InvoiceId, Direction Direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceIdWithoutDirection", ReplyAction="*")]
        InvoiceInfoResult GetInvoicePDFByInvoiceIdWithoutDirection(string ticket, string InvoiceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoicePDFByInvoiceIdWithoutDirection", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoicePDFByInvoiceIdWithoutDirectionAsync(string ticket, string InvoiceId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceImage", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceImage(string Ticket, string UUID, string ImageFormat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceImage", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceImageAsync(string Ticket, string UUID, string ImageFormat);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceTemplate", ReplyAction="*")]
        CorporateTemplateResult GetInvoiceTemplate(string Ticket, string TemplateCode, int InvoiceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<CorporateTemplateResult> GetInvoiceTemplateAsync(string Ticket, string TemplateCode, int InvoiceType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoice", ReplyAction="*")]
        InvoiceInfoResult GetEArchiveInvoice(string Ticket, string Value, string ValueType, string FileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetEArchiveInvoiceAsync(string Ticket, string Value, string ValueType, string FileType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveIncomingInvoice", ReplyAction="*")]
        InvoicePackResult GetEArchiveIncomingInvoice(string Ticket, string Value, string ValueType, string FileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveIncomingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveIncomingInvoiceAsync(string Ticket, string Value, string ValueType, string FileType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReport", ReplyAction="*")]
        EArchiveReportResult GetEArchiveReport(string Ticket, string ReportNo, string FileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveReport", ReplyAction="*")]
        System.Threading.Tasks.Task<EArchiveReportResult> GetEArchiveReportAsync(string Ticket, string ReportNo, string FileType);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXML", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceXML(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXML", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceXMLAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXMLWithOutFlag", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceXMLWithOutFlag(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceXMLWithOutFlag", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceXMLWithOutFlagAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceWithOutFlag", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceWithOutFlag(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceWithOutFlag", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceWithOutFlagAsync(string Ticket, string UUID);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message CheckTaxIdListFromExcelFileRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckTaxIdListFromExcelFile", ReplyAction="*")]
        CheckTaxIdListFromExcelFileResponse CheckTaxIdListFromExcelFile(CheckTaxIdListFromExcelFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckTaxIdListFromExcelFile", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckTaxIdListFromExcelFileResponse> CheckTaxIdListFromExcelFileAsync(CheckTaxIdListFromExcelFileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        EInvoiceCustomerListResult CheckCustomerTaxId(string Ticket, string TaxIdOrPersonalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxId", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListResult> CheckCustomerTaxIdAsync(string Ticket, string TaxIdOrPersonalId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxIdbyDate", ReplyAction="*")]
        EInvoiceCustomerListResult CheckCustomerTaxIdbyDate(string Ticket, string TaxIdOrPersonalId, System.DateTime issueDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCustomerTaxIdbyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListResult> CheckCustomerTaxIdbyDateAsync(string Ticket, string TaxIdOrPersonalId, System.DateTime issueDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaxIdListbyDate", ReplyAction="*")]
        EInvoiceCustomerListResult GetTaxIdListbyDate(string Ticket, System.DateTime StartDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaxIdListbyDate", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListResult> GetTaxIdListbyDateAsync(string Ticket, System.DateTime StartDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerListByDate", ReplyAction="*")]
        EInvoiceCustomerListResult GetEInvoiceCustomerListByDate(string Ticket, string StartDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerListByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerListResult> GetEInvoiceCustomerListByDateAsync(string Ticket, string StartDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerFullList", ReplyAction="*")]
        EInvoiceCustomerFullListResult GetEInvoiceCustomerFullList(string Ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEInvoiceCustomerFullList", ReplyAction="*")]
        System.Threading.Tasks.Task<EInvoiceCustomerFullListResult> GetEInvoiceCustomerFullListAsync(string Ticket);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        string GetFormsAuthenticationTicket(string CorporateCode, string LoginName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicket", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFormsAuthenticationTicketAsync(string CorporateCode, string LoginName, string Password);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicketPW", ReplyAction="*")]
        string GetFormsAuthenticationTicketPW(string ErpCode, string LoginName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFormsAuthenticationTicketPW", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFormsAuthenticationTicketPWAsync(string ErpCode, string LoginName, string Password);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoice", ReplyAction="*")]
        InvoiceInfoResult CancelInvoice(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> CancelInvoiceAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoice", ReplyAction="*")]
        InvoiceStateResult ReSendInvoice(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReSendInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceStateResult> ReSendInvoiceAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummary", ReplyAction="*")]
        InvoiceSummaryResult GetInvoiceSummary(string Ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceSummaryResult> GetInvoiceSummaryAsync(string Ticket);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummaryWithDate", ReplyAction="*")]
        InvoiceSummaryResult GetInvoiceSummaryWithDate(string Ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceSummaryWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceSummaryResult> GetInvoiceSummaryWithDateAsync(string Ticket, System.DateTime startDate, System.DateTime endDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceCountWithDate", ReplyAction="*")]
        InvoiceCountResultWithDate GetInvoiceCountWithDate(string Ticket, System.DateTime startDate, System.DateTime endDate, int dateType, bool getDraftInvoiceCount, bool withStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceCountWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceCountResultWithDate> GetInvoiceCountWithDateAsync(string Ticket, System.DateTime startDate, System.DateTime endDate, int dateType, bool getDraftInvoiceCount, bool withStatus);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceXml", ReplyAction="*")]
        CustomerInfoResult GetCustomerDifferenceXml(string Ticket, string xmlData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceXml", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomerInfoResult> GetCustomerDifferenceXmlAsync(string Ticket, string xmlData);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceBase64Xml", ReplyAction="*")]
        CustomerInfoResult GetCustomerDifferenceBase64Xml(string Ticket, string xmlData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCustomerDifferenceBase64Xml", ReplyAction="*")]
        System.Threading.Tasks.Task<CustomerInfoResult> GetCustomerDifferenceBase64XmlAsync(string Ticket, string xmlData);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogServerStatus", ReplyAction="*")]
        ServerStatusResult LogServerStatus(System.DateTime accessDate, string corpCode, string message, string messageDescriptor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogServerStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ServerStatusResult> LogServerStatusAsync(System.DateTime accessDate, string corpCode, string message, string messageDescriptor);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByDate", ReplyAction="*")]
        InvoicePackResult GetAvailableSentInvoicesByDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableSentInvoicesByDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByIssueDate", ReplyAction="*")]
        InvoicePackResult GetAvailableSentInvoicesByIssueDate(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAvailableSentInvoicesByIssueDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetAvailableSentInvoicesByIssueDateAsync(string Ticket, string CorporateCode, System.DateTime StartDate, System.DateTime EndDate);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message ProcessDataWithCodeRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessDataWithCode", ReplyAction="*")]
        ProcessDataWithCodeResponse ProcessDataWithCode(ProcessDataWithCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ProcessDataWithCode", ReplyAction="*")]
        System.Threading.Tasks.Task<ProcessDataWithCodeResponse> ProcessDataWithCodeAsync(ProcessDataWithCodeRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashOfInvoice", ReplyAction="*")]
        GetHashOfInvoiceResult GetHashOfInvoice(string Ticket, string UUID, Direction InvoiceDirection);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHashOfInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<GetHashOfInvoiceResult> GetHashOfInvoiceAsync(string Ticket, string UUID, Direction InvoiceDirection);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByDate", ReplyAction="*")]
        InvoicePackResult GetEArchiveInvoicesByDate(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesByDateAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithDate", ReplyAction="*")]
        InvoicePackResult GetEArchiveInvoicesWithDate(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithDate", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesWithDateAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithIssueDateAndTaxNumber", ReplyAction="*")]
        InvoicePackResult GetEArchiveInvoicesWithIssueDateAndTaxNumber(string Ticket, System.DateTime StartDate, System.DateTime EndDate, string TaxId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesWithIssueDateAndTaxNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesWithIssueDateAndTaxNumberAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate, string TaxId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceHTML", ReplyAction="*")]
        InvoiceInfoResult GetInvoiceHTML(string Ticket, string uuid, Direction direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInvoiceHTML", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceInfoResult> GetInvoiceHTMLAsync(string Ticket, string uuid, Direction direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByReportNo", ReplyAction="*")]
        InvoicePackResult GetEArchiveInvoicesByReportNo(string ticket, string reportNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEArchiveInvoicesByReportNo", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> GetEArchiveInvoicesByReportNoAsync(string ticket, string reportNo);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceAsEmail", ReplyAction="*")]
        SendEMailResult SendInvoiceAsEmail(string ticket, string sender, string receiver, string uuid, Direction direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendInvoiceAsEmail", ReplyAction="*")]
        System.Threading.Tasks.Task<SendEMailResult> SendInvoiceAsEmailAsync(string ticket, string sender, string receiver, string uuid, Direction direction);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNewInvoiceId", ReplyAction="*")]
        InvoiceIdResult GetNewInvoiceId(string Ticket, string TemplateCode, int Year, int InvoiceType, string reconciliationid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNewInvoiceId", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceIdResult> GetNewInvoiceIdAsync(string Ticket, string TemplateCode, int Year, int InvoiceType, string reconciliationid);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDate", ReplyAction="*")]
        eArchiveReconciliationPackResult GetReconciliationEArchiveByDate(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<eArchiveReconciliationPackResult> GetReconciliationEArchiveByDateAsync(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDateExtended", ReplyAction="*")]
        eArchiveReconciliationPackResult GetReconciliationEArchiveByDateExtended(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate, string StoreNumber, string WorkStation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReconciliationEArchiveByDateExtended", ReplyAction="*")]
        System.Threading.Tasks.Task<eArchiveReconciliationPackResult> GetReconciliationEArchiveByDateExtendedAsync(string Ticket, string CorporateCode, eArchiveReconciliationInvoices[] eArchiveInvoices, System.DateTime StartDate, System.DateTime EndDate, string StoreNumber, string WorkStation);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGTBRefAndRegisterNumber", ReplyAction="*")]
        GTBRefAndRegNoResult GetGTBRefAndRegisterNumber(string Ticket, string invoiceuuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGTBRefAndRegisterNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<GTBRefAndRegNoResult> GetGTBRefAndRegisterNumberAsync(string Ticket, string invoiceuuid);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message SendTaxFreeInvoiceDataRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendTaxFreeInvoiceData", ReplyAction="*")]
        SendTaxFreeInvoiceDataResponse SendTaxFreeInvoiceData(SendTaxFreeInvoiceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendTaxFreeInvoiceData", ReplyAction="*")]
        System.Threading.Tasks.Task<SendTaxFreeInvoiceDataResponse> SendTaxFreeInvoiceDataAsync(SendTaxFreeInvoiceDataRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceDataForTaxFree", ReplyAction="*")]
        CancelInvoiceDataForTaxFreeResponse CancelInvoiceDataForTaxFree(CancelInvoiceDataForTaxFreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelInvoiceDataForTaxFree", ReplyAction="*")]
        System.Threading.Tasks.Task<CancelInvoiceDataForTaxFreeResponse> CancelInvoiceDataForTaxFreeAsync(CancelInvoiceDataForTaxFreeRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveInvoiceObjectionInfo", ReplyAction="*")]
        SendEArchiveInvoiceObjectionInfoResult SendEArchiveInvoiceObjectionInfo(string Ticket, string value, string valueType, System.DateTime objectionDocumentDate, string objectDocumentNumber, string objectionMethod, string objectExplanation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendEArchiveInvoiceObjectionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<SendEArchiveInvoiceObjectionInfoResult> SendEArchiveInvoiceObjectionInfoAsync(string Ticket, string value, string valueType, System.DateTime objectionDocumentDate, string objectDocumentNumber, string objectionMethod, string objectExplanation);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message UploadFromArchiveEArchiveRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEArchive", ReplyAction="*")]
        UploadFromArchiveEArchiveResponse UploadFromArchiveEArchive(UploadFromArchiveEArchiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEArchive", ReplyAction="*")]
        System.Threading.Tasks.Task<UploadFromArchiveEArchiveResponse> UploadFromArchiveEArchiveAsync(UploadFromArchiveEArchiveRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message UploadFromArchiveEArchiveReportRequest does not match the default value 
        // (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEArchiveReport", ReplyAction="*")]
        UploadFromArchiveEArchiveReportResponse UploadFromArchiveEArchiveReport(UploadFromArchiveEArchiveReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFromArchiveEArchiveReport", ReplyAction="*")]
        System.Threading.Tasks.Task<UploadFromArchiveEArchiveReportResponse> UploadFromArchiveEArchiveReportAsync(UploadFromArchiveEArchiveReportRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomingInvoiceBranchInfo", ReplyAction="*")]
        InvoicesInfoResult GetIncomingInvoiceBranchInfo(string Ticket, InvoiceInfoQuery[] Invoices);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomingInvoiceBranchInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicesInfoResult> GetIncomingInvoiceBranchInfoAsync(string Ticket, InvoiceInfoQuery[] Invoices);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateEnvelopeStatusFromGib", ReplyAction="*")]
        InvoicePackResult UpdateEnvelopeStatusFromGib(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateEnvelopeStatusFromGib", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoicePackResult> UpdateEnvelopeStatusFromGibAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OutSidersSendEmail", ReplyAction="*")]
        OutSidersEMailResult OutSidersSendEmail(string ticket, OutsiderMailMessage message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OutSidersSendEmail", ReplyAction="*")]
        System.Threading.Tasks.Task<OutSidersEMailResult> OutSidersSendEmailAsync(string ticket, OutsiderMailMessage message);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message PartnerAndCorporateContourInfoRequest does not match the default value 
        // (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PartnerAndCorporateContourInfo", ReplyAction="*")]
        PartnerAndCorporateContourInfoResponse PartnerAndCorporateContourInfo(PartnerAndCorporateContourInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PartnerAndCorporateContourInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<PartnerAndCorporateContourInfoResponse> PartnerAndCorporateContourInfoAsync(PartnerAndCorporateContourInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://tempuri.org/) of message CorporateContourInfoRequest does not match the default value (http://tempuri.org/)
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CorporateContourInfo", ReplyAction="*")]
        CorporateContourInfoResponse CorporateContourInfo(CorporateContourInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CorporateContourInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<CorporateContourInfoResponse> CorporateContourInfoAsync(CorporateContourInfoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UsingCountsForPartner", ReplyAction="*")]
        PartnerUsingCountsResults UsingCountsForPartner(string ticket, string partnerCode, System.DateTime beginDate, System.DateTime endDate, ProductName productName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UsingCountsForPartner", ReplyAction="*")]
        System.Threading.Tasks.Task<PartnerUsingCountsResults> UsingCountsForPartnerAsync(string ticket, string partnerCode, System.DateTime beginDate, System.DateTime endDate, ProductName productName);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InvoiceStatusHistory", ReplyAction="*")]
        InvoiceStatusHistoryResult InvoiceStatusHistory(string Ticket, string UUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InvoiceStatusHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<InvoiceStatusHistoryResult> InvoiceStatusHistoryAsync(string Ticket, string UUID);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoticesByDates", ReplyAction="*")]
        NoticeResult GetNoticesByDates(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoticesByDates", ReplyAction="*")]
        System.Threading.Tasks.Task<NoticeResult> GetNoticesByDatesAsync(string Ticket, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PartnerUsingCountBaseClass))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccountDetails", ReplyAction="*")]
        AccountUserResult GetAccountDetails(string Ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccountDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<AccountUserResult> GetAccountDetailsAsync(string Ticket);
    }
}
