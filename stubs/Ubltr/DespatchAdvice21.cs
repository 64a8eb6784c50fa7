// Stands in for the maker's hm.common.Ubltr.DespatchAdvice21: the UBL-TR 2.1 DespatchAdvice root, its line and
// shipment, and IdentifierType / DateType, the bases of the ID / UUID / IssueDate types of all three documents.
using System;
using System.Xml.Serialization;

namespace hm.common.Ubltr.DespatchAdvice21
{
    public class IdentifierType
    {
        [XmlAttribute] public string schemeID;
        [XmlText] public string Value;
        public override string ToString() => Value;
    }

    public class DateType
    {
        [XmlText(DataType = "date")] public DateTime Value;
    }

    [XmlRoot("DespatchAdvice", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2")]
    public class DespatchAdviceType : UblBelge<DespatchAdviceType>
    {
        [Cbc] public CodeType DespatchAdviceTypeCode;
        [Cbc] public TextType[] Note;
        [Cbc] public NumericType LineCountNumeric;
        [Cac] public OrderReferenceType OrderReference;
        [Cac] public DocumentReferenceType[] AdditionalDocumentReference;
        [Cac] public SignatureType[] Signature;
        [Cac] public SupplierPartyType DespatchSupplierParty;
        [Cac] public CustomerPartyType DeliveryCustomerParty;
        [Cac] public ShipmentType Shipment;
        [Cac] public DespatchLineType[] DespatchLine;
    }

    public class DespatchLineType
    {
        [Cbc] public IDType ID;
        [Cbc] public TextType[] Note;
        [Cbc] public QuantityType DeliveredQuantity;
        [Cac] public LineReferenceType OrderLineReference;
        [Cac] public ItemType Item;
        [Cac] public ShipmentType Shipment;
    }

    public class ShipmentType
    {
        [Cbc] public IDType ID;
        [Cac] public GoodsItemType GoodsItem;
        [Cac] public ShipmentStageType ShipmentStage;
        [Cac] public DeliveryType Delivery;
        [Cac] public TransportHandlingUnitType TransportHandlingUnit;
    }

    public class GoodsItemType
    {
        [Cbc] public AmountType ValueAmount;
        [Cac] public InvoiceLineRef InvoiceLine;
    }

    /// <summary>Price of a despatch line (cac:GoodsItem/cac:InvoiceLine).</summary>
    public class InvoiceLineRef
    {
        [Cbc] public IDType ID;
        [Cbc] public QuantityType InvoicedQuantity;
        [Cbc] public AmountType LineExtensionAmount;
        [Cac] public ItemType Item;
        [Cac] public PriceType Price;
    }

    public class ShipmentStageType
    {
        [Cac] public TransportMeansType TransportMeans;
        [Cac] public PersonType[] DriverPerson;
    }

    public class TransportMeansType
    {
        [Cac] public RoadTransportType RoadTransport;
    }

    public class RoadTransportType
    {
        [Cbc] public IdentifierType LicensePlateID;
    }

    public class DeliveryType
    {
        [Cac] public AddressType DeliveryAddress;
        [Cac] public PartyType CarrierParty;
        [Cac] public DespatchType Despatch;
    }

    public class DespatchType
    {
        [Cbc] public DateType ActualDespatchDate;
        [Cbc] public TimeType ActualDespatchTime;
    }

    public class TransportHandlingUnitType
    {
        [Cac] public TransportEquipmentType TransportEquipment;
    }

    public class TransportEquipmentType
    {
        [Cbc] public IDType ID;
    }
}
