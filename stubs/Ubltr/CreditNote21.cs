// Stands in for the maker's hm.common.Ubltr.CreditNote21: the UBL-TR 2.1 CreditNote root (the e-Adisyon document).
using System.Xml.Serialization;

namespace hm.common.Ubltr.CreditNote21
{
    [XmlRoot("CreditNote", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2")]
    public class CreditNoteType : UblBelge<CreditNoteType>
    {
        [Cbc] public CodeType CreditNoteTypeCode;
        [Cbc] public TextType[] Note;
        [Cbc] public CodeType DocumentCurrencyCode;
        [Cbc] public NumericType LineCountNumeric;
        [Cac] public DocumentReferenceType[] AdditionalDocumentReference;
        [Cac] public SignatureType[] Signature;
        [Cac] public SupplierPartyType AccountingSupplierParty;
        [Cac] public CustomerPartyType AccountingCustomerParty;
        [Cac] public TaxTotalType[] TaxTotal;
        [Cac] public MonetaryTotalType LegalMonetaryTotal;
        [Cac] public CreditNoteLineType[] CreditNoteLine;
    }

    public class CreditNoteLineType
    {
        [Cbc] public IDType ID;
        [Cbc] public TextType[] Note;
        [Cbc] public QuantityType CreditedQuantity;
        [Cbc] public AmountType LineExtensionAmount;
        [Cac] public TaxTotalType TaxTotal;
        [Cac] public ItemType Item;
        [Cac] public PriceType Price;
    }
}
