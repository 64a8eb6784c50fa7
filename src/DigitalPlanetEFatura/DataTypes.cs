// Message contracts and data types of the DigitalPlanet IntegrationService (SOAP, http://tempuri.org/)
// that IntegrationServiceSoap and its client name; members only where the client or DigitalPlanetEFaturaService uses them.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BrideBex.DigitalPlanetEFatura
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendApplicationResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendApplicationResponseRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string UUID;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] ApplicationResponseData;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendInvoiceData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendInvoiceDataRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendEArchiveData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendEArchiveDataRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string MapCode;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "ReSendInvoiceData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class ReSendInvoiceDataRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string UUID;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendInvoiceDataWithTemplateCode", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendInvoiceDataWithTemplateCodeRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
		public string ReceiverPostboxName;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
		public string TemplateCode;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendEArchiveDataWithTemplateCode", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendEArchiveDataWithTemplateCodeRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
		public string TemplateCode;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendXmlInvoice", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendXmlInvoiceRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendUBLInvoice", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendUBLInvoiceRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "UploadFromArchiveUBLOutgoing", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveUBLOutgoingRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendCumulativeInvoiceData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendCumulativeInvoiceDataRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public File FileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public string MapCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
		public string ReceiverPostboxName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CheckTaxIdListFromExcelFile", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CheckTaxIdListFromExcelFileRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] FileData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string FileName;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "ProcessDataWithCode", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class ProcessDataWithCodeRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] fileContent;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public UUIDFileType fileType;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string code;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		public Direction direction;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendTaxFreeInvoiceData", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendTaxFreeInvoiceDataRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] InvoiceRawData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string TemplateCode;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CancelInvoiceDataForTaxFree", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CancelInvoiceDataForTaxFreeRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string UUID;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(IsNullable = true)]
		public DateTime? CancelInvoiceDateTime;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		public string ExpenseSlipNumber;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
		[XmlElement(IsNullable = true)]
		public DateTime? ExpenseSlipDate;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendApplicationResponseResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendApplicationResponseResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public ApplicationResponseResult SendApplicationResponseResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendInvoiceDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendInvoiceDataResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult SendInvoiceDataResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendEArchiveDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendEArchiveDataResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EArchiveStateResult SendEArchiveDataResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "ReSendInvoiceDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class ReSendInvoiceDataResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult ReSendInvoiceDataResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendInvoiceDataWithTemplateCodeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendInvoiceDataWithTemplateCodeResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult SendInvoiceDataWithTemplateCodeResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendEArchiveDataWithTemplateCodeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendEArchiveDataWithTemplateCodeResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EArchiveStateResult SendEArchiveDataWithTemplateCodeResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendXmlInvoiceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendXmlInvoiceResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult SendXmlInvoiceResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendUBLInvoiceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendUBLInvoiceResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult SendUBLInvoiceResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "UploadFromArchiveUBLOutgoingResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveUBLOutgoingResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult UploadFromArchiveUBLOutgoingResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendCumulativeInvoiceDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendCumulativeInvoiceDataResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult[] SendCumulativeInvoiceDataResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CheckTaxIdListFromExcelFileResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CheckTaxIdListFromExcelFileResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EInvoiceCustomerListResult CheckTaxIdListFromExcelFileResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "ProcessDataWithCodeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class ProcessDataWithCodeResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public DBJobProcessResult ProcessDataWithCodeResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "SendTaxFreeInvoiceDataResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class SendTaxFreeInvoiceDataResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EnvelopeStateResult SendTaxFreeInvoiceDataResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CancelInvoiceDataForTaxFreeResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CancelInvoiceDataForTaxFreeResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public ResponseResult CancelInvoiceDataForTaxFreeResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "UploadFromArchiveEArchiveResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveEArchiveResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EArchiveStateResult UploadFromArchiveEArchiveResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "UploadFromArchiveEArchiveReportResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveEArchiveReportResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public EArchiveStateResult UploadFromArchiveEArchiveReportResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "PartnerAndCorporateContourInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class PartnerAndCorporateContourInfoResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public ContourInfoListResult PartnerAndCorporateContourInfoResult;
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CorporateContourInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CorporateContourInfoResponse
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public ContourInfoListResult CorporateContourInfoResult;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class AccountUserResult
	{
		public Result ServiceResult;
		public string ErrorDesc;
		public AccountDetail AccountDetails;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class AccountDetail
	{
		public string Title;
		public string TaxId;
		public string TaxOffice;
		public string Email;
		public string Phone;
		public string StreetName;
		public string BuildingNo;
		public string PostalCode;
		public string Town;
		public string City;
		public string WebSite;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ContourInfoListResult
	{
		public Result ServiceResult;
		public string ErrorDesc;
		public ContourInfo[] ContourInfos;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ContourInfo
	{
		public ProductName ProductName;
		public int RemainingCount;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoicePackResult
	{
		public Result ServiceResult;
		public string ErrorDesc;
		public InvoiceInfoResult[] Invoices;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceInfoResult
	{
		public Result ServiceResult;
		public string ErrorDesc;
		public string UUID;
		public string InvoiceId;
		public DateTime IssueDate;
		public DateTime CreateDate;
		public string SenderTitle;
		public string SenderTaxId;
		public string SenderPostbox;
		public string ReceiverTitle;
		public string ReceiverTaxId;
		public string ReceiverPostbox;
		public decimal PayableAmount;
		public string Status;
		public string StatusDescription;
		public int GibStatusCode;
		public string SendType;
		public string InvoiceType;
		public string Profile;
		[XmlElement(DataType = "base64Binary")]
		public byte[] ReturnValue;
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class PartnerUsingCountsResults : PartnerUsingCountBaseClass
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ApplicationResponsePackResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ApplicationResponseResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class CancelInvoiceNumberResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class CorporateTemplateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class CustomerInfoResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class DBJobProcessResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EArchiveInvoiceStateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EArchiveReportPackResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EArchiveReportResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EArchiveReportStateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EArchiveStateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EInvoiceCustomerFullListResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EInvoiceCustomerListResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EInvoiceCustomerListUpdateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EnvelopeDownloadResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class EnvelopeStateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class GTBRefAndRegNoResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class GetHashOfInvoiceResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class GibStatusResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceCountResultWithDate
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceIdResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceInfoQuery
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceStateResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceStatusHistoryResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoiceSummaryResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class InvoicesInfoResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class NoticeResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class OutSidersEMailResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class OutsiderMailMessage
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class PartnerUsingCountBaseClass
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ResponseResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class SendEArchiveInvoiceObjectionInfoResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class SendEMailResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class ServerStatusResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class eArchiveReconciliationInvoices
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public class eArchiveReconciliationPackResult
	{
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public enum File
	{
		XML,
		ZIP,
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public enum Direction
	{
		Incoming,
		Outgoing,
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public enum EnvelopeDownloadDocumentType
	{
		Envelope,
		Invoice,
	}

	[GeneratedCode("System.Xml", "4.8.9032.0")]
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/")]
	public enum EArchiveReportStatusListType
	{
		All,
		Successful,
		Error,
	}
}
