// Stand-in for UblSharp: the UBL 2.1 aggregate components (cac elements) the parts use, with
// their members in the order the UBL schema gives them.
using System.Collections.Generic;
using System.Xml.Serialization;
using UblSharp.CoreComponentTypes;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp
{
    internal static class Ns
    {
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    }
}

namespace UblSharp.CommonAggregateComponents
{
    public class AttachmentType
    {
        [XmlElement(Namespace = Ns.Cbc)] public BinaryObjectType EmbeddedDocumentBinaryObject { get; set; }
    }

    public class DocumentReferenceType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType UUID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public AttachmentType Attachment { get; set; }
    }

    public class BillingReferenceType
    {
        [XmlElement(Namespace = Ns.Cac)] public DocumentReferenceType InvoiceDocumentReference { get; set; }
    }

    public class CountryType
    {
        [XmlElement(Namespace = Ns.Cbc)] public CodeType IdentificationCode { get; set; }
    }

    public class AddressType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType StreetName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public NameType AdditionalStreetName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TextType BuildingNumber { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TextType PlotIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TextType CitySubdivisionName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public NameType CityName { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TextType PostalZone { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TextType CountrySubentity { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public CountryType Country { get; set; }
    }

    public class TaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
    }

    public class PartyTaxSchemeType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType CompanyID { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    public class PartyLegalEntityType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType RegistrationName { get; set; }
    }

    public class PartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public AddressType PostalAddress { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PartyTaxSchemeType> PartyTaxScheme { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PartyLegalEntityType> PartyLegalEntity { get; set; }
    }

    public class SupplierPartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyType Party { get; set; }
    }

    public class CustomerPartyType
    {
        [XmlElement(Namespace = Ns.Cac)] public PartyType Party { get; set; }
    }

    public class DeliveryType
    {
        [XmlElement(Namespace = Ns.Cbc)] public DateType ActualDeliveryDate { get; set; }
    }

    public class PaymentMeansType
    {
        [XmlElement(Namespace = Ns.Cbc)] public CodeType PaymentMeansCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public List<TextType> InstructionNote { get; set; }
    }

    public class TaxCategoryType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public NumericType Percent { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxSchemeType TaxScheme { get; set; }
    }

    public class AllowanceChargeType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IndicatorType ChargeIndicator { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public List<TextType> AllowanceChargeReason { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType Amount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxCategoryType> TaxCategory { get; set; }
    }

    public class TaxSubtotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public AmountType TaxableAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public TaxCategoryType TaxCategory { get; set; }
    }

    public class TaxTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public AmountType TaxAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType RoundingAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxSubtotalType> TaxSubtotal { get; set; }
    }

    public class MonetaryTotalType
    {
        [XmlElement(Namespace = Ns.Cbc)] public AmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType TaxExclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType TaxInclusiveAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType AllowanceTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType ChargeTotalAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType PrepaidAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType PayableAmount { get; set; }
    }

    public class ItemIdentificationType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
    }

    public class ItemType
    {
        [XmlElement(Namespace = Ns.Cbc)] public NameType Name { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ItemIdentificationType SellersItemIdentification { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxCategoryType> ClassifiedTaxCategory { get; set; }
    }

    public class PriceType
    {
        [XmlElement(Namespace = Ns.Cbc)] public AmountType PriceAmount { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public QuantityType BaseQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<AllowanceChargeType> AllowanceCharge { get; set; }
    }

    public class InvoiceLineType
    {
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public QuantityType InvoicedQuantity { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public AmountType LineExtensionAmount { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxTotalType> TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public ItemType Item { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public PriceType Price { get; set; }
    }
}
