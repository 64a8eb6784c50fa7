// Stands in for the maker's hm.common.Ubltr.Invoice21: the UBL-TR 2.1 Invoice root, its line and party identification.
using System.Xml.Serialization;

namespace hm.common.Ubltr.Invoice21
{
    [XmlRoot("Invoice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2")]
    public class InvoiceType : UblBelge<InvoiceType>
    {
        [Cbc] public CodeType InvoiceTypeCode;
        [Cbc] public TextType[] Note;
        [Cbc] public CodeType DocumentCurrencyCode;
        [Cbc] public NumericType LineCountNumeric;
        [Cac] public OrderReferenceType OrderReference;
        [Cac] public BillingReferenceType[] BillingReference;
        [Cac] public DocumentReferenceType[] DespatchDocumentReference;
        [Cac] public DocumentReferenceType[] AdditionalDocumentReference;
        [Cac] public SignatureType[] Signature;
        [Cac] public SupplierPartyType AccountingSupplierParty;
        [Cac] public CustomerPartyType AccountingCustomerParty;
        [Cac] public CustomerPartyType BuyerCustomerParty;
        [Cac] public PaymentMeansType PaymentMeans;
        [Cac] public ExchangeRateType PricingExchangeRate;
        [Cac] public TaxTotalType[] TaxTotal;
        [Cac] public TaxTotalType[] WithholdingTaxTotal;
        [Cac] public MonetaryTotalType LegalMonetaryTotal;
        [Cac] public InvoiceLineType[] InvoiceLine;
    }

    public class InvoiceLineType
    {
        [Cbc] public IDType ID;
        [Cbc] public TextType[] Note;
        [Cbc] public QuantityType InvoicedQuantity;
        [Cbc] public AmountType LineExtensionAmount;
        [Cac] public AllowanceChargeType[] AllowanceCharge;
        [Cac] public TaxTotalType TaxTotal;
        [Cac] public TaxTotalType[] WithholdingTaxTotal;
        [Cac] public ItemType Item;
        [Cac] public PriceType Price;
    }

    /// <summary>Shared by the parties of all three documents; ID carries schemeID VKN / TCKN / MERSISNO ...</summary>
    public class PartyIdentificationType
    {
        [Cbc] public IDType ID;
    }
}
