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
	[MessageContract(WrapperName = "UploadFromArchiveEArchive", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveEArchiveRequest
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

		public UploadFromArchiveEArchiveRequest()
		{
		}

		public UploadFromArchiveEArchiveRequest(string Ticket, File FileType, byte[] InvoiceRawData, string CorporateCode)
		{
			this.Ticket = Ticket;
			this.FileType = FileType;
			this.InvoiceRawData = InvoiceRawData;
			this.CorporateCode = CorporateCode;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "UploadFromArchiveEArchiveReport", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class UploadFromArchiveEArchiveReportRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		[XmlElement(DataType = "base64Binary")]
		public byte[] reportData;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string CorporateCode;

		public UploadFromArchiveEArchiveReportRequest()
		{
		}

		public UploadFromArchiveEArchiveReportRequest(string Ticket, byte[] reportData, string CorporateCode)
		{
			this.Ticket = Ticket;
			this.reportData = reportData;
			this.CorporateCode = CorporateCode;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "PartnerAndCorporateContourInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class PartnerAndCorporateContourInfoRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string partnerCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string corporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
		[XmlElement(IsNullable = true)]
		public ProductName? productName;

		public PartnerAndCorporateContourInfoRequest()
		{
		}

		public PartnerAndCorporateContourInfoRequest(string ticket, string partnerCode, string corporateCode, ProductName? productName)
		{
			this.ticket = ticket;
			this.partnerCode = partnerCode;
			this.corporateCode = corporateCode;
			this.productName = productName;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CorporateContourInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CorporateContourInfoRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string ticket;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string corporateCode;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		[XmlElement(IsNullable = true)]
		public ProductName? productName;

		public CorporateContourInfoRequest()
		{
		}

		public CorporateContourInfoRequest(string ticket, string corporateCode, ProductName? productName)
		{
			this.ticket = ticket;
			this.corporateCode = corporateCode;
			this.productName = productName;
		}
	}
}
