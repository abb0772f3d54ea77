/*
 * Builds the JSON receipt document from bill values set on the object and writes it to a file. A
 * caller fills the public Z-suffixed fields and the SupplierInfo and CustomerInfo addresses. It
 * then calls createInvoiceType with item lines and tax slots, and the private get helpers each
 * build one part of the output tree from those fields. The finished tree is kept in documentsMain,
 * which saveFile serializes with Newtonsoft.Json and writes over the target file.
 * createInvoiceType therefore has to run first; before it, documentsMain is null and the file
 * would hold only the text null.
 */
using System;
using System.Collections.Generic;

namespace ZenteRex {
internal class ToolkitJson {

    public ToolkitClass.ToolkitAddress SupplierInfo = new ToolkitClass.ToolkitAddress();
    public ToolkitClass.ToolkitAddress CustomerInfo = new ToolkitClass.ToolkitAddress();
    public string QrBinaryZ = "";
    public ToolkitClass.ReceiptType ReceiptTypeZ = ToolkitClass.ReceiptType.SC;
    public string CurrencyCodeZ = "";
    
    public string NumberBillZ = "";
    public string GuidBillZ = "";
    public string CodeBillZ = "";
    public string NameBillZ = "";
    public string IssueDateTimeZ = "";
    public string DeliveryDateZ = "";
    public string DueDateZ = "";
    public string ReferenceNameZ = "";
    public bool isReturnedZ = false;
    public double GrossWeightZ = 0;
    public double NetWeightZ = 0;
    public ToolkitClass.PayType PayTypeZ = ToolkitClass.PayType.C;
    public double TotalMatsZ = 0;
    public double TotalDiscZ = 0;
    public double TotalExtraZ = 0;
    public double TotalBeforeVatZ = 0;
    public double TotalVatZ = 0;
    public double TotalAfterVatZ = 0;
    public double TotalPaidZ = 0;
    public double TotalDueZ = 0;

    /// <summary>
    /// Set only by createInvoiceType and read only by saveFile.
    /// </summary>
    private ToolkitClass.TDocuments documentsMain;

    private ToolkitClass.THeader getHeader() {
      // Receipt number and uuid are fixed literal text and exchangeRate is 0; only the issue time,
      // currency and weights come from the fields, the weights converted from double to decimal.
      ToolkitClass.THeader result = new ToolkitClass.THeader() {
        dateTimeIssued = IssueDateTimeZ,
        receiptNumber = "{{receiptNumber1}}",
        uuid = "{{receiptUuid1}}",
        previousUUID = "",
        referenceOldUUID = "",
        currency = CurrencyCodeZ,
        exchangeRate = 0,
        sOrderNameCode = "sOrderNameCode",
        orderdeliveryMode = "",
        grossWeight = Convert.ToDecimal(GrossWeightZ),
        netWeight = Convert.ToDecimal(NetWeightZ)
      };
      return result;
    }
    private ToolkitClass.TDocumentType getDocumentType() {
      // typeVersion is fixed at 1.2 whatever the receipt kind.
      ToolkitClass.TDocumentType result = new ToolkitClass.TDocumentType() {
        receiptType = ReceiptTypeZ.ToString(),
        typeVersion = "1.2"
      };
      return result;
    }
    private ToolkitClass.TSeller getSeller() {
      // Fields are renamed on the way: IdentificationCode becomes country, CityName governate,
      // CitySubdivisionName regionCity, PlotIdentification landmark, Address
      // additionalInformation, Tax rin and ID branchCode.
      ToolkitClass.TSeller result = new ToolkitClass.TSeller() {
        rin = SupplierInfo.Tax,
        branchAddress = new ToolkitClass.TBranchAddress() {
          country = SupplierInfo.IdentificationCode,
          governate = SupplierInfo.CityName,
          regionCity = SupplierInfo.CitySubdivisionName,
          street = SupplierInfo.StreetName,
          buildingNumber = SupplierInfo.BuildingNumber,
          postalCode = SupplierInfo.PostalZone,
          floor = SupplierInfo.Floor,
          room = SupplierInfo.Room,
          landmark = SupplierInfo.PlotIdentification,
          additionalInformation = SupplierInfo.Address
        },
        companyTradeName = SupplierInfo.RegistrationName,
        branchCode = SupplierInfo.ID,
        deviceSerialNumber = SupplierInfo.DeviceSerialNumber,
        activityCode = SupplierInfo.ActivityCode
      };
      return result;
    }
    private ToolkitClass.TBuyer getBuyer() {
      // The buyer's id comes from the customer's tax number, and type is always P.
      ToolkitClass.TBuyer result = new ToolkitClass.TBuyer() {
        type = "P",
        id = CustomerInfo.Tax,
        name = CustomerInfo.RegistrationName,
        mobileNumber = CustomerInfo.Mobile
      };
      return result;
    }
    /// <summary>
    /// One output line per input item, in the same order; netSale, totalSale and total come from
    /// the ToolkitItems helpers, so they follow Price, Qty, Extra, Disc and VAT. Convert.ToDecimal
    /// throws OverflowException for a NaN, infinite or out-of-range double.
    /// </summary>
    private List<ToolkitClass.TItemData> getListItemData(ToolkitClass.ToolkitItems[] toolkitItems) {
      List<ToolkitClass.TItemData> result = new List<ToolkitClass.TItemData>();
      for (int i = 0; i < toolkitItems.Length; i++) {
        ToolkitClass.TItemData itemData = new ToolkitClass.TItemData() {
          internalCode = toolkitItems[i].MaterialCode,
          description = toolkitItems[i].getDescription(),
          itemType = "GS1",
          itemCode = toolkitItems[i].getMaterialID(),
          unitType = toolkitItems[i].UnityName,
          quantity = Convert.ToDecimal(toolkitItems[i].Qty),
          unitPrice = Convert.ToDecimal(toolkitItems[i].Price),
          netSale = Convert.ToDecimal(toolkitItems[i].NetSale()),
          totalSale = Convert.ToDecimal(toolkitItems[i].TotalSale()),
          total = Convert.ToDecimal(toolkitItems[i].TotalFinal()),
          commercialDiscountData = getListCommercialDiscountData(toolkitItems[i]),
          taxableItems = getListTaxableItems(toolkitItems[i])
        };
        result.Add(itemData);
      }
      return result;
    }
    /// <summary>
    /// Always returns exactly one discount entry carrying the line's whole Disc, even when it is 0.
    /// </summary>
    private List<ToolkitClass.TDiscountData> getListCommercialDiscountData(ToolkitClass.ToolkitItems toolkitItem) {
      List<ToolkitClass.TDiscountData> result = new List<ToolkitClass.TDiscountData>() {
          new ToolkitClass.TDiscountData() {
            amount = Convert.ToDecimal(toolkitItem.Disc),
            description = "ABC"
          }
        };
      return result;
    }
    /// <summary>
    /// One tax entry per line with the line's own tax name, VAT amount and rate; subType is fixed.
    /// </summary>
    private List<ToolkitClass.TTaxableItems> getListTaxableItems(ToolkitClass.ToolkitItems toolkitItem) {
      List<ToolkitClass.TTaxableItems> result = new List<ToolkitClass.TTaxableItems>() {
        new ToolkitClass.TTaxableItems() {
          taxType = toolkitItem.TaxName,
          amount = Convert.ToDecimal(toolkitItem.VAT),
          subType = "V009",
          rate = Convert.ToDecimal(toolkitItem.VATRate)
        }
      };
      return result;
    }
    /// <summary>
    /// Keeps slots in input order and skips those with an empty Name, so three slots named VAT,
    /// empty and empty yield one total; a null Name throws on Equals.
    /// </summary>
    private List<ToolkitClass.TTaxTotals> getListTaxTotals(ToolkitClass.ToolkitVAT[] toolkitVAT) {
      List<ToolkitClass.TTaxTotals> result = new List<ToolkitClass.TTaxTotals>();
      for (int i = 0; i < toolkitVAT.Length; i++) {
        if (!toolkitVAT[i].Name.Equals("")) {
          result.Add(new ToolkitClass.TTaxTotals() {
            taxType = toolkitVAT[i].Name,
            amount = Convert.ToDecimal(toolkitVAT[i].Vat)
          });
        }

      }
      return result;
    }
    /// <summary>
    /// A single entry with amount 0; no field supplies a receipt-level discount.
    /// </summary>
    private List<ToolkitClass.TDiscountData> getListExtraReceiptDiscountData() {
      List<ToolkitClass.TDiscountData> result = new List<ToolkitClass.TDiscountData>() {
          new ToolkitClass.TDiscountData() {
            amount =0,
            description = "ABC"
          }
        };
      return result;
    }
    /// <summary>
    /// Each call replaces documentsMain with a new tree. Totals are copied from the Z fields rather
    /// than summed from the items, so nothing here checks them against the lines. feesAmount and
    /// adjustment are always 0.
    /// </summary>
    public void createInvoiceType(ToolkitClass.ToolkitItems[] toolkitItems, ToolkitClass.ToolkitVAT[] toolkitVAT) {
      documentsMain = new ToolkitClass.TDocuments() {
        header = getHeader(),
        documentType = getDocumentType(),
        seller = getSeller(),
        buyer = getBuyer(),
        itemData = getListItemData(toolkitItems),
        totalSales = Convert.ToDecimal(TotalMatsZ),
        totalCommercialDiscount = Convert.ToDecimal(TotalDiscZ),
        extraReceiptDiscountData = getListExtraReceiptDiscountData(),
        netAmount = Convert.ToDecimal(TotalBeforeVatZ),
        feesAmount = 0,
        totalAmount = Convert.ToDecimal(TotalAfterVatZ),
        taxTotals = getListTaxTotals(toolkitVAT),
        paymentMethod = PayTypeZ.ToString(),
        adjustment = 0
      };
    }

    /// <summary>
    /// Newtonsoft writes public fields under their declared names; WriteAllText overwrites any
    /// existing file at filePath.
    /// </summary>
    public void saveFile(string filePath) {
    string json = Newtonsoft.Json.JsonConvert.SerializeObject(this.documentsMain);
    System.IO.File.WriteAllText(filePath, json);
    }
}
}
