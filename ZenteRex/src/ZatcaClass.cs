/*
 * Data types for one bill: the kinds of bill, a party address, one tax slot and one item line.
 * ZatcaExport fills them from a database cursor and hands the items and tax slots to
 * ZatcaXml.createInvoiceType.
 */
namespace ZenteRex {
internal class ZatcaClass {

  public enum TypeBill {
    TaxInvoice,
    SimplifiedTaxInvoice,
    TaxInvoiceDebitNote,
    SimplifiedDebitNote,
    TaxInvoiceCreditNote,
    SimplifiedCreditNote,
    SelfBilledInvoice,
  }
  public class ZatcaAddress {
    public string RegistrationName = "";
    public string StreetName = "";
    public string BuildingNumber = "";
    public string PlotIdentification = "";
    public string CitySubdivisionName = "";
    public string CityName = "";
    public string PostalZone = "";
    public string IdentificationCode = "";
    public string Tax = "";
  }
  public class ZatcaVAT {
    public string Name = "";
    public double Rate = 0;
    public double Vat = 0;
    public double Net = 0;
    public double Total = 0;
    public double Disc = 0;
    public double Extra = 0;
  }
  public class ZatcaItems {
    /// <summary>
    /// Per-unit price with extra and discount spread over the quantity; Price 10, Qty 4, Extra 2,
    /// Disc 8 gives 8.5, and Qty 0 gives an infinite or NaN double.
    /// </summary>
    public double PriceNet() {
      return Price + ExtraPiece() - DiscPiece();
    }
    public double DiscPiece() {
      return Disc / Qty;
    }
    public double ExtraPiece() {
      return Extra / Qty;
    }
    public string MaterialCode = "";
    public string MaterialName = "";
    public string UnityName = "";
    public double UnityFact = 0;
    public double Total = 0;
    public double Price = 0;
    public double VAT = 0;
    public double Qty = 0;
    public double Disc = 0;
    public double Extra = 0;
    public string TaxName = "";
    public double VATRate = 0;
  }
}
}
