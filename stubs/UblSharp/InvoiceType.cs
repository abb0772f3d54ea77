// Stand-in for UblSharp: the UBL 2.1 Invoice document and its ToXDocument extension.
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
using UblSharp.CommonAggregateComponents;
using UblSharp.CoreComponentTypes;
using UblSharp.UnqualifiedDataTypes;

namespace UblSharp
{
    [XmlRoot("Invoice", Namespace = Ns.Invoice)]
    public class InvoiceType
    {
        [XmlNamespaceDeclarations] public XmlSerializerNamespaces Xmlns { get; set; }

        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType UBLVersionID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ProfileID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType ID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public IdentifierType UUID { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DateType IssueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public TimeType IssueTime { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public DateType DueDate { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CodeType InvoiceTypeCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CodeType DocumentCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CodeType TaxCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public CodeType PricingCurrencyCode { get; set; }
        [XmlElement(Namespace = Ns.Cbc)] public NumericType LineCountNumeric { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<BillingReferenceType> BillingReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<DocumentReferenceType> AdditionalDocumentReference { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public SupplierPartyType AccountingSupplierParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public CustomerPartyType AccountingCustomerParty { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<DeliveryType> Delivery { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<PaymentMeansType> PaymentMeans { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<AllowanceChargeType> AllowanceCharge { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<TaxTotalType> TaxTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public MonetaryTotalType LegalMonetaryTotal { get; set; }
        [XmlElement(Namespace = Ns.Cac)] public List<InvoiceLineType> InvoiceLine { get; set; }
    }

    public static class UblDocumentExtensions
    {
        /// <summary>Serializes the document into an XDocument, declaring the prefixes in Xmlns.</summary>
        public static XDocument ToXDocument(this InvoiceType document)
        {
            // Written as UTF-8 text first: an XDocument writer takes no base64 content.
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
                {
                    new XmlSerializer(typeof(InvoiceType)).Serialize(writer, document, document.Xmlns ?? new XmlSerializerNamespaces());
                }
                stream.Position = 0;
                return XDocument.Load(stream);
            }
        }
    }
}
