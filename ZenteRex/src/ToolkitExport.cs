namespace ZenteRex {
/// <summary>
/// Reads a stored bill through a cursor and hands it to ToolkitJson for writing as a receipt JSON
/// document, in the same way ZatcaExport feeds ZatcaXml. saveFile needs createBill to have run
/// first.
/// </summary>
internal class ToolkitExport {
  ToolkitJson toolkit = new ToolkitJson();

  public void createBill(QuasaLin.ArbDbCursor c, QuasaLin.ArbDBClass.TTypePrintInfo typePrintInfo, string fieldCurrencyCode) {
    toolkit = new ToolkitJson();
    ToolkitClass.ToolkitAddress myCompany = new ToolkitClass.ToolkitAddress() {
      RegistrationName = ZenteRexInfo.getCompanyName(),
      StreetName = ZenteRexInfo.getCompanyStreetName(),
      BuildingNumber = ZenteRexInfo.getCompanyBuildingNumber(),
      PlotIdentification = ZenteRexInfo.getCompanyPlotIdentification(),
      CitySubdivisionName = ZenteRexInfo.getCompanyRegion(),
      CityName = ZenteRexInfo.getCompanyCity(),
      PostalZone = ZenteRexInfo.getCompanyPostalCode(),
      IdentificationCode = ZenteRexInfo.getCompanyCountryCode(),
      Tax = ZenteRexInfo.getCompanyTaxNumber(),
      Floor = ZenteRexInfo.getCompanyFloor(),
      Room = ZenteRexInfo.getCompanyRoom(),
      Address = ZenteRexInfo.getCompanyAddress(),
      ID = ZenteRexInfo.getCompanyID(),
      Mobile = ZenteRexInfo.getCompanyMobile(),
      DeviceSerialNumber = ZenteRexInfo.getCompanyDeviceSerialNumber(),
      ActivityCode = ZenteRexInfo.getCompanyActivityCode()
    };
    // The header fields are read from the first row; the same cursor is walked again for items.
    c.moveToFirst();
    // Without a GUID column, nothing is built and the document stays with its defaults.
    if (!c.isFieldFound("GUID")) {
      toolkit.createInvoiceType(new ToolkitClass.ToolkitItems[0], new ToolkitClass.ToolkitVAT[0]);
      return;
    }
    toolkit.isReturnedZ = c.getBool("IsReturn");
    toolkit.ReceiptTypeZ = toolkit.isReturnedZ ? ToolkitClass.ReceiptType.R : ToolkitClass.ReceiptType.S;
    // Pay type 1 leaves the amount due (as in ZatcaExport); it is written as "other", any other
    // pay type as cash.
    toolkit.PayTypeZ = (c.getInt("PayTypeID") == 1) ? ToolkitClass.PayType.O : ToolkitClass.PayType.C;
    toolkit.CurrencyCodeZ = new SolveRix.MiderexNumberToWord().getCurrenciesBill(c.getStr(fieldCurrencyCode));
    toolkit.NumberBillZ = c.getStr("Number");
    toolkit.GuidBillZ = c.getGuid("GUID");
    toolkit.CodeBillZ = c.getStr("BillCode");
    toolkit.NameBillZ = c.getStr("BillName");
    toolkit.IssueDateTimeZ = SolveRix.ArbFormat.dateDateXML(c.getDate("Date", false)) + "T" + SolveRix.ArbFormat.dateTimeXML(c.getDateTime("DateTime"));
    toolkit.DueDateZ = c.getDate("DueDate", false);
    toolkit.DeliveryDateZ = c.getDate("DeliveryDate", false);
    toolkit.QrBinaryZ = ZenteRexInfo.getBillQR(c);
    toolkit.ReferenceNameZ = c.getStr("ReferenceName");
    ToolkitClass.ToolkitAddress customer = new ToolkitClass.ToolkitAddress() {
      RegistrationName = c.getStr("CustomerName"),
      StreetName = c.getStr("CustomerStreetName"),
      BuildingNumber = c.getStr("CustomerBuildingNumber"),
      PlotIdentification = c.getStr("CustomerPlotIdentification"),
      CitySubdivisionName = c.getStr("CustomerRegion"),
      CityName = c.getStr("CustomerCity"),
      PostalZone = c.getStr("CustomerPostbox"),
      IdentificationCode = c.getStr("CustomerCountryCode"),
      Tax = c.getStr("CustomerTaxNumber"),
      Mobile = c.getStr("CustomerMobile")
    };
    // On supplier bills the parties swap, as in ZatcaExport.
    if (c.getBool("IsSupplier")) {
      toolkit.SupplierInfo = customer;
      toolkit.CustomerInfo = myCompany;
    } else {
      toolkit.SupplierInfo = myCompany;
      toolkit.CustomerInfo = customer;
    }
    toolkit.TotalMatsZ = c.getDouble("TotalExcludingVAT");
    toolkit.TotalDiscZ = c.getDouble("DiscItemsTotal");
    toolkit.TotalExtraZ = c.getDouble("ExtraItemsTotal");
    toolkit.TotalBeforeVatZ = c.getDouble("TotalItemsBeforeVATTotal");
    toolkit.TotalVatZ = c.getDouble("VATValueItemsTotal");
    toolkit.TotalAfterVatZ = c.getDouble("TotalItemsAfterVATTotal");
    toolkit.TotalDueZ = c.getDouble("TotalDue");
    ToolkitClass.ToolkitVAT[] VATs = new ToolkitClass.ToolkitVAT[3];
    for (int j = 0; j < VATs.Length; j++) {
      string n = (j + 1).ToString();
      VATs[j] = new ToolkitClass.ToolkitVAT() {
        Name = c.getStr("TaxName" + n),
        Rate = c.getDouble("TaxRate" + n),
        Vat = c.getDouble("TaxVat" + n),
        Net = c.getDouble("TaxNet" + n),
        Total = c.getDouble("TaxTotal" + n)
      };
    }
    ToolkitClass.ToolkitItems[] Items = new ToolkitClass.ToolkitItems[c.rowCount];
    int i1 = -1;
    c.moveToFirst();
    while (!c.isAfterLast()) {
      i1++;
      Items[i1] = new ToolkitClass.ToolkitItems() {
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
    // An empty unit name is replaced by the default unit code so every line has a unit.
    for (int i = 0; i < Items.Length; i++) {
      if (Items[i].UnityName.Equals("")) {
        Items[i].UnityName = "PCE";
      }
    }
    toolkit.createInvoiceType(Items, VATs);
  }
  public void saveFile(string fileJSON) {
    if (System.IO.File.Exists(fileJSON)) {
      System.IO.File.Delete(fileJSON);
    }
    toolkit.saveFile(fileJSON);
  }
}
}
