// Data types of the EDM e-İrsaliye service (XmlSerializer, namespace http://schemas.i2i.com/ei/wsdl). IdentifierType and DateType are
// deliberately not declared here: the service casts to hm.common.Ubltr.DespatchAdvice21's.
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrideBex.EdmEIrsaliye {
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class REQUEST_HEADERType {
        /// <summary>
        /// This is a separate type from the e-Fatura header of the same name, so one cannot be
        /// passed where the other is expected. Null strings are left out when sent.
        /// </summary>
        public string SESSION_ID;
        public string CLIENT_TXN_ID;
        public DateTime ACTION_DATE;
        /// <summary>
        /// ACTION_DATE goes out only when this flag is true; setting only the date sends no date
        /// element.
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
        /// Reads back as 0 when the fault detail omits the code, since no Specified flag pairs with
        /// it.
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
        /// Always filled after a read, and 0 if the element was missing.
        /// </summary>
        public int RETURN_CODE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LoginRequest {
        /// <summary>
        /// Only user name and password travel with this login, each omitted when null.
        /// </summary>
        public REQUEST_HEADERType REQUEST_HEADER;
        public string USER_NAME;
        public string PASSWORD;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LoginResponse {
        public string SESSION_ID;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LogoutRequest {
        /// <summary>
        /// The request is just the header; a null header sends an empty LogoutRequest element.
        /// </summary>
        public REQUEST_HEADERType REQUEST_HEADER;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class LogoutResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetDespatchRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        /// <summary>
        /// The search fields follow the flag pattern. LIMIT, the two dates, READ_INCLUDED and
        /// ISARCHIVED are sent only when their Specified partner is true, while strings are sent
        /// whenever they are non-null.
        /// </summary>
        public GetDespatchRequestDESPATCH_SEARCH_KEY DESPATCH_SEARCH_KEY;
        public string HEADER_ONLY;
        /// <summary>
        /// No flag pairs with the content type, so it is always written and defaults to XML, value
        /// 0.
        /// </summary>
        public DESPATCH_CONTENT_TYPE DESPATCH_CONTENT_TYPE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GetDespatchRequestDESPATCH_SEARCH_KEY {
        public int LIMIT;
        /// <summary>
        /// For example, LIMIT = 50 with LIMITSpecified = true writes a LIMIT element, while leaving
        /// the flag false writes none, whatever LIMIT holds.
        /// </summary>
        [XmlIgnore] public bool LIMITSpecified;
        public DateTime START_DATE;
        [XmlIgnore] public bool START_DATESpecified;
        public DateTime END_DATE;
        [XmlIgnore] public bool END_DATESpecified;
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
    public partial class DESPATCH {
        /// <summary>
        /// ID and UUID are attributes of the DESPATCH element; HEADER and CONTENT are child
        /// elements, omitted when null.
        /// </summary>
        public DESPATCHHEADER HEADER;
        public base64Binary CONTENT;
        [XmlAttribute] public string ID;
        [XmlAttribute] public string UUID;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class DESPATCHHEADER {
        public string SENDER;
        public string RECEIVER;
        public string SUPPLIER;
        public string CUSTOMER;
        /// <summary>
        /// A missing ISSUE_DATE or CDATE element reads back as DateTime.MinValue, and a missing
        /// GIB_STATUS_CODE reads back as 0.
        /// </summary>
        public DateTime ISSUE_DATE;
        public DESPATCHHEADERDESPATCH_AMOUNT DESPATCH_AMOUNT;
        public string FROM;
        public string TO;
        public string PROFILEID;
        public string STATUS;
        public string STATUS_DESCRIPTION;
        public int GIB_STATUS_CODE;
        public string GIB_STATUS_DESCRIPTION;
        public DateTime CDATE;
        public string DESPATCH_TYPE;
        /// <summary>
        /// This is a plain bool with no Specified flag. When it is absent from a response it reads
        /// as false, and it is always written when this header is sent.
        /// </summary>
        public bool EARCHIVE;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class DESPATCHHEADERDESPATCH_AMOUNT {
        /// <summary>
        /// The currency code is an attribute and the amount is the element text, parsed with
        /// invariant rules, so 12.5 reads correctly and 12,5 makes the read throw.
        /// </summary>
        [XmlAttribute] public string currencyID;
        [XmlText] public decimal Value;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class base64Binary {
        [XmlAttribute] public string contentType;
        /// <summary>
        /// Value is carried as base64 text; for example, the bytes 1, 2, 3 are written as AQID.
        /// </summary>
        [XmlText(DataType="base64Binary")] public byte[] Value;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class CheckUserRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        public GIBUSER USER;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class GIBUSER {
        public string IDENTIFIER;
        public string ALIAS;
        public string TITLE;
        public string TYPE;
        public string UNIT;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendDespatchRequest {
        public REQUEST_HEADERType REQUEST_HEADER;
        public SendDespatchRequestRECEIVER RECEIVER;
        /// <summary>
        /// Each despatch is its own DESPATCH element under the request, with no list wrapper; an
        /// empty or null array writes none.
        /// </summary>
        [XmlElement("DESPATCH")] public DESPATCH[] DESPATCH;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendDespatchRequestRECEIVER {
        /// <summary>
        /// vkn and alias become attributes of RECEIVER, each dropped when null.
        /// </summary>
        [XmlAttribute] public string vkn;
        [XmlAttribute] public string alias;
    }

    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public partial class SendDespatchResponse {
        public REQUEST_RETURNType REQUEST_RETURN;
        /// <summary>
        /// This array is flattened like the request. With no DESPATCH elements in the answer it
        /// stays null, and the client's SendDespatch passes it on unchanged.
        /// </summary>
        [XmlElement("DESPATCH")] public DESPATCH[] DESPATCH;
    }

    /// <summary>
    /// The member names are the wire values, XML, HTML and PDF; any other text in a response makes
    /// the read throw InvalidOperationException.
    /// </summary>
    [Serializable, GeneratedCode("System.Xml", "4.8.3761.0"), XmlType(Namespace="http://schemas.i2i.com/ei/wsdl")]
    public enum DESPATCH_CONTENT_TYPE { XML, HTML, PDF }
}
