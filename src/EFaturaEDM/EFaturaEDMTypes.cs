// Data types of the EDM e-Fatura service (XmlSerializer, namespace http://schemas.i2i.com/ei/wsdl): members the project reads or writes,
// plus the types the contract names only as known or fault types.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrideBex.EFaturaEDM {
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class REQUEST_HEADERType {
        /// <summary>
        /// Every field of this header is optional on the wire. XmlSerializer leaves a null string
        /// out entirely, so only the members a caller sets appear inside REQUEST_HEADER. They
        /// appear in the order the fields are declared here, so keep that order when editing.
        /// </summary>
        public string SESSION_ID;
        public string CLIENT_TXN_ID;
        /// <summary>
        /// A DateTime is written as xs:dateTime, and its Kind decides the zone part: a Utc value
        /// ends in Z, a Local value carries its offset, and an Unspecified value has none. It goes
        /// out only when ACTION_DATESpecified is true.
        /// </summary>
        public DateTime ACTION_DATE;
        /// <summary>
        /// XmlSerializer pairs this flag with ACTION_DATE by the fieldSpecified name pattern. While
        /// it is false the date element is omitted, so setting the date alone sends nothing. On
        /// read it turns true only when the element was present.
        /// </summary>
        [XmlIgnore] public bool ACTION_DATESpecified;
        public string REASON;
        public string APPLICATION_NAME;
        public string HOSTNAME;
        public string CHANNEL_NAME;
        public string COMPRESSED;
    }

    /// <summary>Fault detail. WCF under Mono reads fault details with DataContractSerializer, so this stays a plain public class.</summary>
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class REQUEST_ERRORType {
        /// <summary>
        /// This value-type field has no matching Specified flag. When the fault detail lacks
        /// ERROR_CODE it stays 0, so a 0 cannot be told apart from a missing code.
        /// </summary>
        public int ERROR_CODE;
        public string ERROR_LONG_DES;
        public string ERROR_SHORT_DES;
        public string INTL_TXN_ID;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class REQUEST_RETURNType {
        public string INTL_TXN_ID;
        public string CLIENT_TXN_ID;
        /// <summary>
        /// RETURN_CODE is always filled after a read; if the service omitted it, it holds 0. The
        /// two transaction id strings instead stay null when missing.
        /// </summary>
        public int RETURN_CODE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LoginRequest {
        /// <summary>
        /// A null header is left out of the LoginRequest element rather than written empty.
        /// </summary>
        public REQUEST_HEADERType REQUEST_HEADER;
        public string USER_NAME;
        public string PASSWORD;
        /// <summary>
        /// This login carries a third credential besides user name and password. The e-İrsaliye
        /// LoginRequest has no such field, and the two LoginRequest types live in separate
        /// namespaces, so neither can stand in for the other.
        /// </summary>
        public string SECRET_KEY;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LoginResponse {
        /// <summary>
        /// Null when the response has no SESSION_ID element.
        /// </summary>
        public string SESSION_ID;
    }

    /// <summary>
    /// Enum members are written and parsed by their names, so XML, HTML and PDF are the only
    /// accepted texts. Any other value in a response makes deserialization throw
    /// InvalidOperationException.
    /// </summary>
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public enum INVOICE_CONTENT_TYPE { XML, HTML, PDF }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetInvoiceRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// A null search key leaves the element out, so the request then carries only the header,
        /// HEADER_ONLY and the content type.
        /// </summary>
        public GetInvoiceRequestINVOICE_SEARCH_KEY INVOICE_SEARCH_KEY;
        public string HEADER_ONLY;
        /// <summary>
        /// No Specified flag pairs with this enum, so it is always written. An unset request asks
        /// for XML, the member with value 0.
        /// </summary>
        public INVOICE_CONTENT_TYPE INVOICE_CONTENT_TYPE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetInvoiceRequestINVOICE_SEARCH_KEY {
        /// <summary>
        /// LIMIT and the other value fields below go out only when their Specified flag is true. A
        /// fresh key with only its strings set therefore sends no limit, dates, READ_INCLUDED or
        /// ISARCHIVED. For example, LIMIT = 10 with LIMITSpecified left false sends no LIMIT
        /// element.
        /// </summary>
        public int LIMIT;
        [XmlIgnore] public bool LIMITSpecified;
        public DateTime START_DATE;
        [XmlIgnore] public bool START_DATESpecified;
        public DateTime END_DATE;
        [XmlIgnore] public bool END_DATESpecified;
        /// <summary>
        /// Because of the flag pattern, READ_INCLUDED = false with READ_INCLUDEDSpecified = true
        /// sends an explicit false, which differs from sending nothing.
        /// </summary>
        public bool READ_INCLUDED;
        [XmlIgnore] public bool READ_INCLUDEDSpecified;
        public string DIRECTION;
        public string ID;
        public string UUID;
        public string SENDER;
        public string CONNECTORSTATUSDESCRIPTION;
        public bool ISARCHIVED;
        [XmlIgnore] public bool ISARCHIVEDSpecified;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class INVOICE {
        /// <summary>
        /// HEADER and CONTENT are child elements while ID and UUID are attributes, giving an
        /// INVOICE element with ID and UUID attributes and HEADER and CONTENT inside. A null
        /// HEADER, CONTENT or attribute string is omitted.
        /// </summary>
        public INVOICEHEADER HEADER;
        public base64Binary CONTENT;
        [XmlAttribute] public string ID;
        [XmlAttribute] public string UUID;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class INVOICEHEADER {
        public string SENDER;
        public string RECEIVER;
        public string SUPPLIER;
        public string CUSTOMER;
        /// <summary>
        /// ISSUE_DATE, GIB_STATUS_CODE and CDATE have no Specified flags. A missing element reads
        /// back as DateTime.MinValue or 0, and when this header is sent these fields are always
        /// written, default or not.
        /// </summary>
        public DateTime ISSUE_DATE;
        /// <summary>
        /// A null PAYABLE_AMOUNT omits the whole element, currency and value together.
        /// </summary>
        public INVOICEHEADERPAYABLE_AMOUNT PAYABLE_AMOUNT;
        public string FROM;
        public string TO;
        public string PROFILEID;
        public string STATUS;
        public string STATUS_DESCRIPTION;
        public int GIB_STATUS_CODE;
        public string GIB_STATUS_DESCRIPTION;
        public DateTime CDATE;
        public string INVOICE_TYPE;
        public string INVOICE_SEND_TYPE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class INVOICEHEADERPAYABLE_AMOUNT {
        /// <summary>
        /// The currency code becomes an attribute and the amount becomes the element's own text,
        /// such as 1234.50 inside a PAYABLE_AMOUNT carrying a currencyID attribute. The decimal is
        /// parsed with invariant rules, so a comma decimal separator fails the read.
        /// </summary>
        [XmlAttribute] public string currencyID;
        [XmlText] public decimal Value;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class base64Binary {
        /// <summary>
        /// contentType is an attribute on CONTENT, and Value is its text encoded as base64. For
        /// example, the bytes 1, 2, 3 are written as AQID and decoded back to the same three bytes
        /// on read.
        /// </summary>
        [XmlAttribute] public string contentType;
        [XmlText(DataType="base64Binary")] public byte[] Value;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendInvoiceResponseWithServerSignRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        public string STATUS;
        /// <summary>
        /// This is a flattened array: each item becomes its own INVOICE element directly under the
        /// request, with no enclosing list element. DESCRIPTION below works the same way, one
        /// DESCRIPTION element per string. When read, an absence of such elements leaves the array
        /// null rather than empty.
        /// </summary>
        [XmlElement("INVOICE")] public INVOICE[] INVOICE;
        [XmlElement("DESCRIPTION")] public string[] DESCRIPTION;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendInvoiceResponseWithServerSignResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
    }

    /// <summary>
    /// Serialized by name, so the ARCHIVE element's value attribute holds the text ARCHIVE or
    /// DEARCHIVE.
    /// </summary>
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public enum ArchiveInvoiceRequestARCHIVEValue { ARCHIVE, DEARCHIVE }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class ArchiveInvoiceRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        public ArchiveInvoiceRequestARCHIVE ARCHIVE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class ArchiveInvoiceRequestARCHIVE {
        [XmlElement("INVOICE")] public INVOICE[] INVOICE;
        /// <summary>
        /// The direction is an attribute on the ARCHIVE element, sent only when valueSpecified is
        /// true. Setting value to DEARCHIVE without the flag sends no attribute at all, and the
        /// default member ARCHIVE needs the flag just the same.
        /// </summary>
        [XmlAttribute] public ArchiveInvoiceRequestARCHIVEValue value;
        [XmlIgnore] public bool valueSpecified;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class ArchiveInvoiceResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CancelInvoiceRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// Invoices appear as repeated INVOICE elements right after the header. An empty array
        /// writes no INVOICE element, the same as null.
        /// </summary>
        [XmlElement("INVOICE")] public INVOICE[] INVOICE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CancelInvoiceResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CheckUserRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// A single GIBUSER element; fields left null are omitted, so only the filled ones go out.
        /// </summary>
        public GIBUSER USER;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GIBUSER {
        /// <summary>
        /// These are five plain strings. Each one left null is omitted when sent, and each stays
        /// null when its element is missing from a response.
        /// </summary>
        public string IDENTIFIER;
        public string ALIAS;
        public string TITLE;
        public string TYPE;
        public string UNIT;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CheckCounterRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CheckCounterResponse {
        /// <summary>
        /// Reads back as 0 when the element is missing, which looks the same as a reported 0.
        /// </summary>
        public int COUNTER_LEFT;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetInvoiceSerialRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        public string INVOICESERIALCODE;
        /// <summary>
        /// Always sent, so an unset YEAR goes out as 0.
        /// </summary>
        public int YEAR;
        public string INVOICESENDTYPE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetInvoiceStatusRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// Cancel and send take a flattened array, but this request names exactly one INVOICE
        /// element.
        /// </summary>
        public INVOICE INVOICE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetInvoiceStatusResponse {
        public INVOICE_STATUS INVOICE_STATUS;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class INVOICE_STATUS {
        public string STATUS;
        public string STATUS_DESCRIPTION;
        /// <summary>
        /// GIB_STATUS_CODE reads back as 0 when absent, while the strings beside it stay null.
        /// </summary>
        public int GIB_STATUS_CODE;
        public string GIB_STATUS_DESCRIPTION;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendInvoiceRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// vkn and alias are attributes of one RECEIVER element. Leaving either null omits that
        /// attribute, and a null RECEIVER omits the element.
        /// </summary>
        public SendInvoiceRequestRECEIVER RECEIVER;
        [XmlElement("INVOICE")] public INVOICE[] INVOICE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendInvoiceRequestRECEIVER {
        [XmlAttribute] public string vkn;
        [XmlAttribute] public string alias;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendInvoiceResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
        /// <summary>
        /// The returned invoices come as repeated INVOICE elements after REQUEST_RETURN. With none
        /// of them the array stays null, so callers must check before iterating, unlike the
        /// e-İrsaliye client's list methods.
        /// </summary>
        [XmlElement("INVOICE")] public INVOICE[] INVOICE;
    }

    // Named by the contract (known types of every operation); the project reads none of their members.
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetInvoiceSerialResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class ENVELOPE { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class REQUEST { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class IEntity { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class BinaryObjectType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class CodeType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class DateType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class IdentifierType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class IndicatorType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class NumericType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class TextType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class TimeType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class DeCancelInvoiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class EmailInvoiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetErpResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetInvoiceResponseDateResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetSessionInfoResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetStokResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetTurmobResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetUserListBinaryResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class GetUserListResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class LoadExpenseSlipResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class LoadInvoiceModelResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class LoadInvoiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class LogoutResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class MaliMusavirListRequest { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class MarkEnvelopeResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class MarkInvoiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class ObjectionInvoiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class PostEventRequest { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class PostEventResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class SendInvoiceResponseResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class SetInvoiceStatusResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class getAppRespRequestType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class getAppRespResponseType { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class orderService { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class orderServiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class updateService { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class updateServiceResponse { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class vfExtendedHeader { }
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")] public partial class vfHeader { }
}
