// Stands in for the maker's hm.common.Ubltr library: the UBL-TR 2.1 parts shared by Invoice, DespatchAdvice and
// CreditNote (cbc basic values, cac aggregates, ext extensions) and the (de)serialisation of the three documents.
// Only the members the module reads or HelperTools fills; element names and namespaces are those of UBL 2.1.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using hm.common.Ubltr.DespatchAdvice21;
using hm.common.Ubltr.Invoice21;

namespace hm.common.Ubltr
{
    public static class UblNs
    {
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Ds = "http://www.w3.org/2000/09/xmldsig#";
        public const string Xades = "http://uri.etsi.org/01903/v1.3.2#";
    }

    /// <summary>An element in the cac namespace.</summary>
    public class CacAttribute : XmlElementAttribute { public CacAttribute() { Namespace = UblNs.Cac; } }
    /// <summary>An element in the cbc namespace.</summary>
    public class CbcAttribute : XmlElementAttribute { public CbcAttribute() { Namespace = UblNs.Cbc; } }
    /// <summary>An element in the ext namespace.</summary>
    public class ExtAttribute : XmlElementAttribute { public ExtAttribute() { Namespace = UblNs.Ext; } }

    /// <summary>
    /// Base of the three document roots: the header elements every UBL-TR document starts with, in schema order,
    /// and Serialize / SerializeF / DeserializeF.
    /// </summary>
    public abstract class UblBelge<T> where T : UblBelge<T>
    {
        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)] public string SchemaLocation;
        [Ext] public UBLExtensionsType UBLExtensions;
        [Cbc] public IdentifierType UBLVersionID;
        [Cbc] public IdentifierType CustomizationID;
        [Cbc] public IdentifierType ProfileID;
        [Cbc] public IDType ID;
        [Cbc] public IndicatorType CopyIndicator;
        [Cbc] public UUIDType UUID;
        [Cbc] public IssueDateType IssueDate;
        [Cbc] public TimeType IssueTime;

        static XmlSerializer serializer;
        static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializer(typeof(T)));
        static readonly Regex saat = new Regex(@">(\d{2}:\d{2}:\d{2})(\.\d+)?(Z|[+-]\d{2}:\d{2})?<");

        static string Yaz(object belge, bool bildirim, bool f)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("", typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false) is XmlRootAttribute[] r && r.Length > 0 ? r[0].Namespace : "");
            ns.Add("cac", UblNs.Cac);
            ns.Add("cbc", UblNs.Cbc);
            ns.Add("ext", UblNs.Ext);
            if (f)
            {
                ns.Add("ds", UblNs.Ds);
                ns.Add("xades", UblNs.Xades);
                ns.Add("xsi", XmlSchema.InstanceNamespace);
            }
            var sb = new StringBuilder();
            var ayar = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = !bildirim, Indent = true };
            using (var sw = new Utf8StringWriter(sb))
            using (var xw = XmlWriter.Create(sw, ayar))
                Serializer.Serialize(xw, belge, ns);
            return sb.ToString();
        }

        /// <summary>The whole document as UTF-8 XML text (with declaration; times as hh:mm:ss).</summary>
        public string Serialize() => saat.Replace(Yaz(this, true, false), ">$1<");

        /// <summary>
        /// Provider-ready text: no declaration, xsi:schemaLocation, ext:ExtensionContent kept, times cut to hh:mm:ss.
        /// </summary>
        public string SerializeF()
        {
            if (SchemaLocation == null)
            {
                var kok = (XmlRootAttribute)typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
                SchemaLocation = kok.Namespace + " UBL-" + kok.ElementName + "-2.1.xsd";
            }
            return saat.Replace(Yaz(this, false, true), ">$1<");
        }

        /// <summary>Reads a UBL-TR document; a leading BOM, signatures and unknown elements are accepted.</summary>
        public static T DeserializeF(string xml)
        {
            var ayar = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, IgnoreComments = true };
            using (var xr = XmlReader.Create(new StringReader((xml ?? "").TrimStart('\uFEFF', ' ', '\t', '\r', '\n')), ayar))
                return (T)Serializer.Deserialize(xr);
        }

        sealed class Utf8StringWriter : StringWriter
        {
            public Utf8StringWriter(StringBuilder sb) : base(sb) { }
            public override Encoding Encoding => new UTF8Encoding(false);
        }
    }

    #region cbc basic values

    public class IDType : IdentifierType { }
    public class UUIDType : IdentifierType { }
    public class IssueDateType : DateType { }

    public class TextType
    {
        [XmlText] public string Value;
        public override string ToString() => Value;
    }

    public class CodeType
    {
        [XmlAttribute] public string listAgencyName;
        [XmlAttribute] public string listName;
        [XmlText] public string Value;
        public override string ToString() => Value;
    }

    public class TimeType
    {
        [XmlText(DataType = "time")] public DateTime Value;
    }

    public class IndicatorType
    {
        [XmlText] public bool Value;
    }

    public class NumericType
    {
        [XmlText] public decimal Value;
    }

    public class AmountType
    {
        [XmlAttribute] public string currencyID;
        [XmlText] public decimal Value;
    }

    public class QuantityType
    {
        [XmlAttribute] public string unitCode;
        [XmlText] public decimal Value;
    }

    public class BinaryObjectType
    {
        [XmlAttribute] public string characterSetCode;
        [XmlAttribute] public string encodingCode;
        [XmlAttribute] public string filename;
        [XmlAttribute] public string mimeCode;
        [XmlText(DataType = "base64Binary")] public byte[] Value;
    }

    #endregion

    #region ext

    public class UBLExtensionsType
    {
        [Ext] public UBLExtensionType[] UBLExtension;
    }

    public class UBLExtensionType
    {
        [Ext] public ExtensionContentType ExtensionContent;
    }

    /// <summary>Holds the signature (or anything else) as raw elements.</summary>
    public class ExtensionContentType
    {
        [XmlAnyElement] public XmlElement[] Any;
    }

    #endregion

    #region cac aggregates

    public class DocumentReferenceType
    {
        [Cbc] public IDType ID;
        [Cbc] public IssueDateType IssueDate;
        [Cbc] public CodeType DocumentTypeCode;
        [Cbc] public TextType DocumentType;
        [Cbc] public TextType DocumentDescription;
        [Cac] public AttachmentType Attachment;
    }

    public class AttachmentType
    {
        [Cbc] public BinaryObjectType EmbeddedDocumentBinaryObject;
        [Cac] public ExternalReferenceType ExternalReference;
    }

    public class OrderReferenceType
    {
        [Cbc] public IDType ID;
        [Cbc] public IssueDateType IssueDate;
    }

    public class BillingReferenceType
    {
        [Cac] public DocumentReferenceType InvoiceDocumentReference;
    }

    public class SignatureType
    {
        [Cbc] public IDType ID;
        [Cac] public PartyType SignatoryParty;
        [Cac] public AttachmentType DigitalSignatureAttachment;
    }

    public class ExternalReferenceType
    {
        [Cbc] public IdentifierType URI;
    }

    public class SupplierPartyType
    {
        [Cac] public PartyType Party;
    }

    public class CustomerPartyType
    {
        [Cac] public PartyType Party;
    }

    public class PartyType
    {
        [Cbc] public IdentifierType WebsiteURI;
        [Cac] public PartyIdentificationType[] PartyIdentification;
        [Cac] public PartyNameType PartyName;
        [Cac] public AddressType PostalAddress;
        [Cac] public PartyTaxSchemeType PartyTaxScheme;
        [Cac] public ContactType Contact;
        [Cac] public PersonType Person;
    }

    public class PartyNameType
    {
        [Cbc] public TextType Name;
    }

    public class AddressType
    {
        [Cbc] public TextType StreetName;
        [Cbc] public TextType BuildingNumber;
        [Cbc] public TextType CitySubdivisionName;
        [Cbc] public TextType CityName;
        [Cbc] public TextType PostalZone;
        [Cac] public CountryType Country;
    }

    public class CountryType
    {
        [Cbc] public CodeType IdentificationCode;
        [Cbc] public TextType Name;
    }

    public class PartyTaxSchemeType
    {
        [Cac] public TaxSchemeType TaxScheme;
    }

    public class TaxSchemeType
    {
        [Cbc] public TextType Name;
        [Cbc] public CodeType TaxTypeCode;
    }

    public class ContactType
    {
        [Cbc] public TextType Telephone;
        [Cbc] public TextType ElectronicMail;
    }

    public class PersonType
    {
        [Cbc] public TextType FirstName;
        [Cbc] public TextType FamilyName;
        [Cbc] public IdentifierType NationalityID;
    }

    public class PaymentMeansType
    {
        [Cbc] public CodeType PaymentMeansCode;
        [Cbc] public DateType PaymentDueDate;
        [Cbc] public CodeType PaymentChannelCode;
        [Cac] public FinancialAccountType PayeeFinancialAccount;
    }

    public class FinancialAccountType
    {
        [Cbc] public IDType ID;
    }

    public class ExchangeRateType
    {
        [Cbc] public CodeType SourceCurrencyCode;
        [Cbc] public CodeType TargetCurrencyCode;
        [Cbc] public NumericType CalculationRate;
        [Cbc] public DateType Date;
    }

    public class AllowanceChargeType
    {
        [Cbc] public IndicatorType ChargeIndicator;
        [Cbc] public NumericType MultiplierFactorNumeric;
        [Cbc] public AmountType Amount;
        [Cbc] public AmountType BaseAmount;
    }

    public class TaxTotalType
    {
        [Cbc] public AmountType TaxAmount;
        [Cac] public TaxSubtotalType[] TaxSubtotal;
    }

    public class TaxSubtotalType
    {
        [Cbc] public AmountType TaxableAmount;
        [Cbc] public AmountType TaxAmount;
        [Cbc] public NumericType Percent;
        [Cac] public TaxCategoryType TaxCategory;
    }

    public class TaxCategoryType
    {
        [Cbc] public CodeType TaxExemptionReasonCode;
        [Cbc] public TextType TaxExemptionReason;
        [Cac] public TaxSchemeType TaxScheme;
    }

    public class MonetaryTotalType
    {
        [Cbc] public AmountType LineExtensionAmount;
        [Cbc] public AmountType TaxExclusiveAmount;
        [Cbc] public AmountType TaxInclusiveAmount;
        [Cbc] public AmountType AllowanceTotalAmount;
        [Cbc] public AmountType PayableAmount;
    }

    public class ItemType
    {
        [Cbc] public TextType Description;
        [Cbc] public TextType Name;
        [Cac] public ItemIdentificationType BuyersItemIdentification;
        [Cac] public ItemIdentificationType SellersItemIdentification;
        [Cac] public ItemIdentificationType ManufacturersItemIdentification;
        [Cac] public ItemIdentificationType[] AdditionalItemIdentification;
    }

    public class ItemIdentificationType
    {
        [Cbc] public IDType ID;
    }

    public class PriceType
    {
        [Cbc] public AmountType PriceAmount;
    }

    public class LineReferenceType
    {
        [Cbc] public IDType LineID;
    }

    #endregion
}
