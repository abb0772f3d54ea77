/*
 * Plain data holders for turning a sales bill into a JSON receipt document. The Toolkit-prefixed
 * types carry the bill's source values as strings and doubles. These are an address, a tax slot
 * and an item line, and ToolkitItems derives per-line amounts from them. The T-prefixed types form
 * the output tree: TDocuments holds a header, document type, seller with branch address, buyer,
 * item lines with their discount and tax entries, and tax totals, all money as decimal. When the
 * tree is serialized, T-type field names are written as they stand, so renaming one changes the
 * JSON.
 */
using System.Collections.Generic;

namespace ZenteRex {
internal class ToolkitClass {
    /// <summary>
    /// The chosen member's name, through ToString, becomes the document type's receiptType.
    /// </summary>
    public enum ReceiptType {
      S,
      R,
      SC,
      RC
    }
    /// <summary>
    /// The chosen member's name, through ToString, becomes the document's paymentMethod.
    /// </summary>
    public enum PayType {
      C,
      V,
      CC,
      VC,
      VO,
      PR,
      GC,
      P,
      O
    }
    public class ToolkitAddress {
      public string RegistrationName = "";
      public string StreetName = "";
      public string BuildingNumber = "";
      public string PlotIdentification = "";
      public string CitySubdivisionName = "";
      public string CityName = "";
      public string PostalZone = "";
      public string IdentificationCode = "";
      public string Tax = "";
      public string Floor = "";
      public string Room = "";
      public string Address = "";
      public string ID = "";
      public string Mobile = "";
      public string DeviceSerialNumber = "";
      public string ActivityCode = "";
    }
    /// <summary>
    /// One tax slot: Name is the tax name and Vat its amount; a slot with an empty Name is left out
    /// of the tax totals.
    /// </summary>
    public class ToolkitVAT {
      public string Name = "";
      public double Rate = 0;
      public double Vat = 0;
      public double Net = 0;
      public double Total = 0;
      public double Disc = 0;
      public double Extra = 0;
    }
    public class ToolkitItems {
      /// <summary>
      /// Per-unit price with extra and discount spread evenly over the quantity; Price 10, Qty 4,
      /// Extra 2, Disc 8 gives 10 + 0.5 - 2 = 8.5.
      /// </summary>
      public double PriceNet() {
        return Price + ExtraPiece() - DiscPiece();
      }
      /// <summary>
      /// Disc and Extra are line totals, so both per-piece helpers divide by Qty; a Qty of 0 gives
      /// an infinite or NaN double rather than an exception.
      /// </summary>
      public double DiscPiece() {
        return Disc / Qty;
      }
      public double ExtraPiece() {
        return Extra / Qty;
      }
      /// <summary>
      /// Line amount after extra and discount but before VAT: with Price 10, Qty 4, Extra 2, Disc 8
      /// it is 40 + 2 - 8 = 34.
      /// </summary>
      public double NetSale() {
        return Price * Qty + Extra - Disc;
      }
      /// <summary>
      /// Gross line amount with no extra, discount or VAT, 40 in the example above.
      /// </summary>
      public double TotalSale() {
        return Price * Qty;
      }
      /// <summary>
      /// NetSale plus the line's VAT amount; adding VAT 4.76 to the example gives 38.76.
      /// </summary>
      public double TotalFinal() {
        return Price * Qty + (Extra - Disc) + VAT;
      }
      /// <summary>
      /// Uses MaterialNotes when set and falls back to MaterialName when the notes are empty; a
      /// null MaterialNotes throws on Equals.
      /// </summary>
      public string getDescription() {
        string MaterialDesc = MaterialNotes.Equals("") ? MaterialName : MaterialNotes;
        return MaterialDesc;
      }
      /// <summary>
      /// Prefers MaterialID and falls back to MaterialCode when the ID is empty.
      /// </summary>
      public string getMaterialID() {
        string MaterialDesc = MaterialID.Equals("") ? MaterialCode : MaterialID;
        return MaterialDesc;
      }
      public string MaterialBarcode = "";
      public string MaterialCode = "";
      public string MaterialName = "";
      public string MaterialNotes = "";
      public string MaterialID = "";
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
    /// <summary>
    /// Root of the output document; ToolkitJson fills every field in a single initializer.
    /// </summary>
    public class TDocuments {
      public THeader header;
      public TDocumentType documentType;
      public TSeller seller;
      public TBuyer buyer;
      public List<TItemData> itemData;
      public decimal totalSales;
      public decimal totalCommercialDiscount;
      public List<TDiscountData> extraReceiptDiscountData;
      public decimal netAmount;
      public decimal feesAmount;
      public decimal totalAmount;
      public List<TTaxTotals> taxTotals;
      public string paymentMethod;
      public decimal adjustment;
    }
    public class THeader {
      public string dateTimeIssued;
      public string receiptNumber;
      public string uuid;
      public string previousUUID;
      public string referenceOldUUID;
      public string currency;
      public decimal exchangeRate;
      public string sOrderNameCode;
      public string orderdeliveryMode;
      public decimal grossWeight;
      public decimal netWeight;
    }
    public class TDocumentType {
      public string receiptType;
      public string typeVersion;
    }
    public class TSeller {
      public string rin;
      public string companyTradeName;
      public string branchCode;
      public TBranchAddress branchAddress;
      public string deviceSerialNumber;
      public string activityCode;
    }
    public class TBuyer {
      public string type;
      public string id;
      public string name;
      public string mobileNumber;
    }
    public class TBranchAddress {
      public string country;
      public string governate;
      public string regionCity;
      public string street;
      public string buildingNumber;
      public string postalCode;
      public string floor;
      public string room;
      public string landmark;
      public string additionalInformation;
    }
    public class TContractor {
      public string name;
      public decimal amount;
      public decimal rate;
    }
    public class TBeneficiary {
      public decimal amount;
      public decimal rate;
    }
    public class TItemData {
      public string internalCode;
      public string description;
      public string itemType;
      public string itemCode;
      public string unitType;
      public decimal quantity;
      public decimal unitPrice;
      public decimal netSale;
      public decimal totalSale;
      public decimal total;
      public List<TDiscountData> commercialDiscountData;
      public List<TTaxableItems> taxableItems;
    }
    public class TDiscountData {
      public decimal amount;
      public string description;
    }
    public class TTaxableItems {
      public string taxType;
      public decimal amount;
      public string subType;
      public decimal rate;
    }
    public class TTaxTotals {
      public string taxType;
      public decimal amount;
    }
}
}
