/*
 * Turns one bill, read from a database cursor, into a ZatcaXml object and lets callers save or
 * sign it. createBill builds a fresh ZatcaXml and fills the own company's address from
 * ZenteRexInfo. It reads header, party, totals and three tax slots from the cursor's first row,
 * then reads every row as an item line. Item discounts and extras are folded into the tax slots
 * before createInvoiceType is called. saveFile and signatureFile act on the zatca field, so
 * createBill must run first; otherwise zatca is null and they throw NullReferenceException.
 */
namespace ZenteRex {
internal class ZatcaExport {
  ZatcaXml zatca;
  /// <summary>
  /// Replaced by the bill's GUID when the cursor has a GUID column.
  /// </summary>
  string BillGuid = "00000000-0000-0000-0000-000000000000";

  public void createBill(QuasaLin.ArbDbCursor c, QuasaLin.ArbDBClass.TTypePrintInfo typePrintInfo, string fieldCurrencyCode) {
    zatca = new ZatcaXml();
    ZatcaClass.ZatcaAddress myCompany = new ZatcaClass.ZatcaAddress() {
      RegistrationName = ZenteRexInfo.getCompanyName(),
      StreetName = ZenteRexInfo.getCompanyStreetName(),
      BuildingNumber = ZenteRexInfo.getCompanyBuildingNumber(),
      PlotIdentification = ZenteRexInfo.getCompanyPlotIdentification(),
      CitySubdivisionName = ZenteRexInfo.getCompanyRegion(),
      CityName = ZenteRexInfo.getCompanyCity(),
      PostalZone = ZenteRexInfo.getCompanyPostalCode(),
      IdentificationCode = ZenteRexInfo.getCompanyCountryCode(),
      Tax = ZenteRexInfo.getCompanyTaxNumber()
    };
    c.moveToFirst();
    // Without a GUID column nothing is read and createInvoiceType is not called, leaving zatca
    // newly constructed.
    if (c.isFieldFound("GUID")) {
      BillGuid = c.getGuid("GUID");
      int BillPay = c.getInt("PayTypeID");
      zatca.isReturnedZ = c.getBool("IsReturn");
      if (!zatca.isReturnedZ) {
        zatca.typeBill = (typePrintInfo == QuasaLin.ArbDBClass.TTypePrintInfo.Pos) ? ZatcaClass.TypeBill.SimplifiedTaxInvoice : ZatcaClass.TypeBill.TaxInvoice;
        zatca.typeBill = ZatcaClass.TypeBill.SelfBilledInvoice;
      } else {
        // A returned bill becomes a credit note: the simplified kind when printed as POS, the
        // tax-invoice kind otherwise.
        zatca.typeBill = (typePrintInfo == QuasaLin.ArbDBClass.TTypePrintInfo.Pos) ? ZatcaClass.TypeBill.SimplifiedCreditNote : ZatcaClass.TypeBill.TaxInvoiceCreditNote;
      }
      zatca.CurrencyCodeZ = new SolveRix.MiderexNumberToWord().getCurrenciesBill(c.getStr(fieldCurrencyCode));
      zatca.NumberBillZ = c.getStr("Number");
      zatca.GuidBillZ = c.getGuid("GUID");
      zatca.CodeBillZ = c.getStr("BillCode");
      zatca.NameBillZ = c.getStr("BillName");
      zatca.IssueDateZ = SolveRix.ArbFormat.dateDateXML(c.getDate("Date", false));
      zatca.IssueTimeZ = SolveRix.ArbFormat.dateTimeXML(c.getDateTime("DateTime"));
      zatca.DueDateZ = c.getDate("DueDate", false);
      zatca.DeliveryDateZ = c.getDate("DeliveryDate", false);
      zatca.QrBinaryZ = ZenteRexInfo.getBillQR(c);
      zatca.ReferenceNameZ = c.getStr("ReferenceName");
      ZatcaClass.ZatcaAddress customer = new ZatcaClass.ZatcaAddress() {
        RegistrationName = c.getStr("CustomerName"),
        StreetName = c.getStr("CustomerStreetName"),
        BuildingNumber = c.getStr("CustomerBuildingNumber"),
        PlotIdentification = c.getStr("CustomerPlotIdentification"),
        CitySubdivisionName = c.getStr("CustomerRegion"),
        CityName = c.getStr("CustomerCity"),
        PostalZone = c.getStr("CustomerPostbox"),
        IdentificationCode = c.getStr("CustomerCountryCode"),
        Tax = c.getStr("CustomerTaxNumber"),
      };
      // For a supplier bill the roles swap: the cursor's party becomes the supplier and the own
      // company the customer.
      if (c.getBool("IsSupplier")) {
        zatca.SupplierInfo = customer;
        zatca.CustomerInfo = myCompany;
      } else {
        zatca.SupplierInfo = myCompany;
        zatca.CustomerInfo = customer;
      }

      zatca.TotalMatsZ = c.getDouble("TotalExcludingVAT");
      zatca.TotalDiscZ = c.getDouble("DiscItemsTotal");
      zatca.TotalExtraZ = c.getDouble("ExtraItemsTotal");
      zatca.TotalBeforeVatZ = c.getDouble("TotalItemsBeforeVATTotal");
      zatca.TotalVatZ = c.getDouble("VATValueItemsTotal");
      zatca.TotalAfterVatZ = c.getDouble("TotalItemsAfterVATTotal");
      zatca.TotalDueZ = c.getDouble("TotalDue");
      // PayTypeID 1 leaves nothing paid and the full amount payable; any other value counts it as
      // fully paid. With 115 after VAT, extra 5 and discount 10, that amount is 110.
      if (BillPay == 1) {
        zatca.TotalPaidZ = 0;
        zatca.TotalPayableZ = zatca.TotalAfterVatZ + zatca.TotalExtraZ - zatca.TotalDiscZ;
      } else {
        zatca.TotalPaidZ = zatca.TotalAfterVatZ + zatca.TotalExtraZ - zatca.TotalDiscZ;
        zatca.TotalPayableZ = 0;
      }
      // Exactly three tax slots, from the TaxName1 to TaxName3 columns of the current row; slots
      // with empty names stay in the array.
      ZatcaClass.ZatcaVAT[] VATs = new ZatcaClass.ZatcaVAT[]{
                new ZatcaClass.ZatcaVAT() {
                  Name = c.getStr("TaxName1"),
                  Rate = c.getDouble("TaxRate1"),
                  Vat = c.getDouble("TaxVat1"),
                  Net = c.getDouble("TaxNet1"),
                  Total = c.getDouble("TaxTotal1")
                },
                new ZatcaClass.ZatcaVAT() {
                  Name = c.getStr("TaxName2"),
                  Rate = c.getDouble("TaxRate2"),
                  Vat = c.getDouble("TaxVat2"),
                  Net = c.getDouble("TaxNet2"),
                  Total = c.getDouble("TaxTotal2")
                },
                new ZatcaClass.ZatcaVAT() {
                  Name = c.getStr("TaxName3"),
                  Rate = c.getDouble("TaxRate3"),
                  Vat = c.getDouble("TaxVat3"),
                   Net = c.getDouble("TaxNet3"),
                  Total = c.getDouble("TaxTotal3")
                }
            };
      // One array slot per cursor row, sized by rowCount; i1 starts at -1 so the first increment
      // makes it 0, and the loop fills slots until isAfterLast, so rowCount has to match the rows
      // read.
      ZatcaClass.ZatcaItems[] Items = new ZatcaClass.ZatcaItems[c.rowCount];
      int i1 = -1;
      // Rewinds so the first row, already read for the header, is also read as an item.
      c.moveToFirst();
      while (!c.isAfterLast()) {
        i1++;
        Items[i1] = new ZatcaClass.ZatcaItems() {
          MaterialCode = c.getStr("MaterialCode"),
          MaterialName = c.getStr("MaterialName"),
          UnityName = c.getStr("UnityName"),
          UnityFact = c.getDouble("FactItems"),
          Total = c.getDouble("TotalFinalItems"),
          Price = c.getDouble("PriceItems"),
          VAT = c.getDouble("VATValueItems"),
          Qty = c.getDouble("QtyItems"),
          Disc = c.getDouble("DiscValueItems"),
          Extra = c.getDouble("ExtraValueItems"),
          TaxName = c.getStr("TaxName"),
          VATRate = c.getDouble("VATRateItems")
        };
        c.moveToNext();
      }
      for (int i = 0; i < Items.Length; i++) {
        // An empty unit name is replaced by PCE.
        if (Items[i].UnityName.Equals("")) {
          Items[i].UnityName = "PCE";
        }
      }
      // Adds each item's discount and extra into the first tax slot with the same name (an untaxed
      // item's empty name goes to the first unused slot); items with no matching slot are not
      // counted anywhere.
      for (int i = 0; i < Items.Length; i++) {
        if (Items[i].Extra > 0 || Items[i].Disc > 0) {
          for (int j = 0; j < VATs.Length; j++) {
            if (VATs[j] != null && VATs[j].Name.Equals(Items[i].TaxName)) {
              VATs[j].Extra += Items[i].Extra;
              VATs[j].Disc += Items[i].Disc;
              break;
            }
          }
        }
      }
      // The tax slots now carry the item extras and discounts summed by the loop above.
      zatca.createInvoiceType(Items, VATs);
    }
  }
  /// <summary>
  /// Deletes any existing file first, then lets zatca write the new one.
  /// </summary>
  public void saveFile(string fileXML) {
    if (System.IO.File.Exists(fileXML)) {
      System.IO.File.Delete(fileXML);
    }
    zatca.saveFile(fileXML);
  }
  public string signatureFile(SolveRix.ArbFormGeneral frm, string guid, bool isMes){
    return zatca.signatureFile(frm, guid,isMes);
  }
}
}
