/*
 * Configures the bill items grid from the current bill pattern, loads a saved bill's detail lines
 * into it, fills unit-dependent data such as barcode, factor and price lists, and sums the grid
 * into bill totals. reloadSetting hides or locks columns from billsPatterns flags and user
 * permissions, then hands the grid the column indexes it uses itself. reloadDetail runs
 * proReloadDetailsBill with fixed arguments followed by the price arguments built in
 * getFunGetMatListPriceWhere, and fills one grid row per cursor row. For each row it calls
 * fullUnity with that same cursor, while changeUnity calls fullUnity with no cursor so a fresh
 * cost list is queried and the price replaced. getTotalItems walks every material row, writes
 * derived cells back into the grid and returns the accumulated TTotalItems.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;
using DorleVel;

using static DorleVel.ArbPluginSetting;

namespace GalleVik {
    public partial class frmLibraryBills : ArbPluginFormChange {

        // ==========================================================================
        /// <summary>
        /// إعادة تحميل الاعدادات
        /// </summary>
        public void reloadSetting() {
            // Each check in this method only hides a column or sets it read-only; no branch here
            // sets Visible back to true, so a column's visibility after a reload also depends on
            // its state before the call.
            if (!billsPatterns.isFieldPrice) {
                clmPrice.Visible = false;
                clmTotal.Visible = false;
            }
            if (!billsPatterns.isFieldUnity) {
                clmUnity.Visible = false;
            }
            if (!billsPatterns.isFieldVATValue) {
                clmVatValue.Visible = false;
            }
            if (!billsPatterns.isFieldVATRate) {
                clmVatRate.Visible = false;
            }
            if (!billsPatterns.isFieldNotes) {
                clmNotes.Visible = false;
            }
            // The price column can be locked from two sources, this form flag and the
            // "allow_price_change" permission further down; both only set ReadOnly to true, so
            // either one alone locks it.
            if (!isChangePrice) {
                clmPrice.ReadOnly = true;
            }

            if (!billsPatterns.isFieldCost) {
                clmCost.Visible = false;
            }
            if (!billsPatterns.isFieldStore) {
                clmStore.Visible = false;
            }
            if (!billsPatterns.isFieldExpiry) {
                clmExpire.Visible = false;
            }
            if (!billsPatterns.isFieldSize) {
                clmSize.Visible = false;
            }
            if (!billsPatterns.isFieldColor) {
                clmColor.Visible = false;
            }
            if (!billsPatterns.isFieldSupplyDate) {
                clmSupplyDate.Visible = false;
            }

            if (!billsPatterns.isFieldBarcode) {
                clmBarcode.Visible = false;
            }
            if (!billsPatterns.isFieldGroup) {
                clmGroup.Visible = false;
            }
            if (!billsPatterns.isFieldPart) {
                clmPart.Visible = false;
            }
            if (!billsPatterns.isFieldVATName) {
                clmVatName.Visible = false;
            }
            if (!billsPatterns.isFieldWeigh) {
                clmWeigh.Visible = false;
            }
            if (!billsPatterns.isFieldForm) {
                clmForm.Visible = false;
            }
            if (!billsPatterns.isFieldFactory) {
                clmFactory.Visible = false;
            }
            if (!billsPatterns.isFieldMatCurrency) {
                clmMatCurrency.Visible = false;
            }

            if (!billsPatterns.isFieldDiscValue) {
                clmDisc.Visible = false;
            }
            if (!billsPatterns.isFieldDiscRate) {
                clmDiscRate.Visible = false;
            }
            if (!billsPatterns.isFieldExtraValue) {
                clmExtra.Visible = false;
            }
            if (!billsPatterns.isFieldExtraRate) {
                clmExtraRate.Visible = false;
            }
            if (!billsPatterns.isFieldBonusQty) {
                clmBonus.Visible = false;
            }
            if (!billsPatterns.isFieldPriceNet) {
                clmPriceNet.Visible = false;
            }
            if (!billsPatterns.isFieldSerialNum) {
                clmSerialNum.Visible = false;
            }
            if (!billsPatterns.isFieldPriceFinal) {
                clmPriceFinal.Visible = false;
            }
            if (!billsPatterns.isFieldTotalFinal) {
                clmTotalFinal.Visible = false;
            }
            if (!billsPatterns.isFieldBasicQuantity) {
                clmBasicQuantity.Visible = false;
            }
            if (!billsPatterns.isFieldBasePrice) {
                clmBasePrice.Visible = false;
            }
            if (!billsPatterns.isFieldBatchNumber) {
                clmBatchNumber.Visible = false;
            }

            if (!billsPatterns.isFieldConsumer) {
                clmConsumer.Visible = false;
            }
            if (!billsPatterns.isFieldWholesale) {
                clmWholesale.Visible = false;
            }
            if (!billsPatterns.isFieldWholesaleHalf) {
                clmWholesaleHalf.Visible = false;
            }
            if (!billsPatterns.isFieldDistributor) {
                clmDistributor.Visible = false;
            }
            if (!billsPatterns.isFieldExport) {
                clmExport.Visible = false;
            }
            if (!billsPatterns.isFieldMafraq) {
                clmMafraq.Visible = false;
            }
            if (!billsPatterns.isFieldOffer) {
                clmOffer.Visible = false;
            }
            if (!billsPatterns.isFieldLastBuy) {
                clmLastBuy.Visible = false;
            }
            if (!billsPatterns.isFieldLastSale) {
                clmLastSale.Visible = false;
            }
            if (!billsPatterns.isFieldBasisUnity) {
                clmBasisUnity.Visible = false;
            }
            if (!billsPatterns.isFieldFact) {
                clmFact.Visible = false;
            }
            if (!billsPatterns.isFieldBalance) {
                clmBalance.Visible = false;
            }

            // The VAT value and VAT rate cells share one read-only flag, so both are editable or
            // both are locked.
            clmVatValue.ReadOnly = billsPatterns.isReadOnlyVAT;
            clmVatRate.ReadOnly = billsPatterns.isReadOnlyVAT;
            // Records whether the user has the "card_materials" permission; the flag is only
            // stored here.
            isNewCardMat = ArbDBUser.isView("card_materials");
            clmTotal.ReadOnly = !billsPatterns.isEditFieldTotal;
            // While the discount table is shown, the per-row discount value and rate cells are
            // locked.
            clmDisc.ReadOnly = billsPatterns.isShowDiscTable;
            clmDiscRate.ReadOnly = billsPatterns.isShowDiscTable;
            // All seven price-list columns follow one pattern flag: they are editable only when
            // card material modification is allowed.
            clmConsumer.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmWholesale.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmWholesaleHalf.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmDistributor.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmExport.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmMafraq.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            clmOffer.ReadOnly = !billsPatterns.isAllowModificationCardMaterial;
            if (!ArbDBUser.isView("allow_price_change")) {
                clmPrice.ReadOnly = true;
            }
            // The bill number gets both an enabled state and a read-only state from the same flag,
            // while the date picker only gets an enabled state.
            pickerDateTime.setEnabled(billsPatterns.isAllowModifiedTime);
            editNumberTop.setEnabled(billsPatterns.isAllowModifiedNumber);
            editNumberTop.setReadOnly(!billsPatterns.isAllowModifiedNumber);

            // Copies this form's column indexes into the grid, so the grid's own unit, expiry,
            // size, color and serial handling addresses the same columns as the form.
            gridItems.IndexColName = IndexColName;
            gridItems.IndexColQty = IndexColQty;
            gridItems.IndexColPrice = IndexColPrice;
            gridItems.IndexColUnity = IndexColUnity;
            gridItems.IndexColExpiry = IndexColExpiry;
            gridItems.IndexColSize = IndexColSize;
            gridItems.IndexColColor = IndexColColor;
            gridItems.IndexColSerialNum = IndexColSerialNum;
        }

        /// <summary>
        /// Returns the price arguments for proReloadDetailsBill as one string that begins with ",
        /// ", so it can be appended directly after the fixed arguments; the order of appended
        /// values has to match the procedure's parameter order.
        /// </summary>
        private string getFunGetMatListPriceWhere() {
            string priceField = this.priceField();
            // The price field name is compared in upper case, so "last" or "Last" both map to the
            // "LastPrice" column and "LastCustom" maps to "LastCustSales"; any other name passes
            // through unchanged.
            if (priceField.ToUpper() == "LAST") priceField = "LastPrice";
            if (priceField.ToUpper() == "LASTCUSTOM") priceField = "LastCustSales";

            // Only the last-buy and last-customer-sale flags are set on this object; the middle,
            // last DE, max and average flags keep what the constructor gives them.
            ArbPluginClass.CostTypeMat ct = new ArbPluginClass.CostTypeMat(false);
            // Last buy price is requested when its column is shown or when it is the bill's price
            // field; last customer sale follows the same rule.
            ct.isLastPrice = billsPatterns.isFieldLastBuy || priceField.Equals("LastPrice");
            ct.isLastCustSales = billsPatterns.isFieldLastSale || priceField.Equals("LastCustSales");

            string costGUID = getCostMainGUID();
            string currencyGUID = getCurrencyMainGUID();
            double currencyVal = getCurrencyMainVal();
            string customerGUID = getCustomerMainGUID();
            // The bill date is turned into a string here and quoted as a date below.
            string dateStr = getDateBill().ToString();

            #region add param of function

            // Every value is prefixed with ", ", so the returned string starts with a comma and
            // carries no trailing separator.
            String param = "";
            param += ", " + ArbDBConvert.quotedBool(true);               // IsMain
            param += ", " + ArbDBConvert.quotedDate(dateStr);            // DateStr
            param += ", " + ArbDBConvert.quotedGuid(costGUID);           // CostGUID
            param += ", " + ArbDBConvert.quotedGuid(currencyGUID);       // CurrencyGUID
            param += ", " + ArbDBConvert.quotedBool(false);              // IsNoSource
            param += ", " + ArbDBConvert.quotedBool(true);               // IsShowNoUnity
            param += ", " + ArbDBConvert.quotedBool(false);              // IsFillSearchFieldsWithData
            param += ", " + ArbDBConvert.quotedBool(ct.isMiddlePrice);   // isMiddlePrice;
            param += ", " + ArbDBConvert.quotedBool(ct.isLastPrice);     // isLastPrice;
            param += ", " + ArbDBConvert.quotedBool(ct.isLastPriceDE);   // isLastPriceDE;
            param += ", " + ArbDBConvert.quotedBool(ct.isMaxPrice);      // isMaxPrice;
            param += ", " + ArbDBConvert.quotedBool(ct.isAvgPrice);      // isAvgPrice;
            param += ", " + ArbDBConvert.quotedBool(ct.isLastCustSales); // isLastCustSales;
            param += ", " + ArbDBConvert.quotedGuid(customerGUID);                                                    // CustomerGUID
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceDistribution);                         // IsUseCustomerPriceDistribution
            param += ", " + ArbDBConvert.quotedGuid(ArbDBUser.BranchGUID);                                            // BranchGUID
            param += ", " + ArbDBConvert.quotedDouble(currencyVal);                                                   // CurrencyValue
            param += ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);                                // CurrencyGUIDSys
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats);                          // isUseExchangeCardMats
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByWarehouse);                              // IsCostByWareHouse
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByCostCenter);                             // IsCostByCostCenter
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardCost);                         // isUseAllInPrice
            param += ", " + ArbDBConvert.quotedGuid(patternsGUID);                                                    // PatternGUID
            // Offer discounts are passed as enabled only when the global setting and this form's
            // isAllowDiscOffer are both true.
            param += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isOffersDiscountBill && isAllowDiscOffer);       // isOffersDiscount
            #endregion

            return param;
        }

        /// <summary>
        /// Replaces the grid contents with the detail lines of the bill whose GUID is given; an
        /// empty GUID leaves a single blank row, and the totals are refreshed at the end either
        /// way.
        /// </summary>
        public void reloadDetail(string parentGUID) {
            // For a high-security query the grid is cut to one row and the method returns before
            // begin-update is called, so no matching end-update is needed.
            if (qry.isSecurityHigh) {
                gridItems.setRowCount(1);
                // This user was denied to display details ... 
                // لقد تم ايقاف امكانية عرض التفاصيل لهذا المستخدم
                return;
            }
            string testInfo = "00";

            #region وكان تصميم الفاتورة يتطلب تفاصيل
            // Serial numbers and numberOrder are reset before loading so values from the
            // previously shown bill do not carry into this one.
            gridItems.clearSerialNumber();
            numberOrder = 0;
            // Begin-update is called only when the query runs on a thread, and the finally block
            // ends the update under the same condition, so the two calls stay paired.
            if (qry.IsThread) {
                gridItems.setBeginUpdate();
            }
            try {
                // Starting from one row means a new bill or an empty result still leaves a single
                // entry row.
                gridItems.setRowCount(1);
                testInfo += System.Environment.NewLine + "01";
                #region إنشاء المعلومات المطلوبة

                bool isFoundRow = false;
                // A parentGUID equal to the empty GUID string is treated as a bill with no saved
                // lines, and no query is run.
                if (!parentGUID.Equals(Guid.Empty.ToString())) {
                    // The store GUID and the two flags follow the parent GUID, and the price
                    // arguments from getFunGetMatListPriceWhere are appended after them.
                    string s = "exec proReloadDetailsBill " + ArbDBConvert.quotedGuid(parentGUID);
                    s += ", " + ArbDBConvert.quotedGuid(getStoreMainGUID());
                    s += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                    s += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);

                    s += getFunGetMatListPriceWhere();
                    #endregion

                    #region نسحب تفاصيل الفاتورة
                    testInfo += System.Environment.NewLine + "02";
                    // row starts at -1 and is incremented at the top of the loop, so the first
                    // cursor row is written to grid row 0.
                    int row = -1;
                    ArbDbCursor c = con.rawQuery(s);
                    c.moveToFirst();

                    testInfo += System.Environment.NewLine + "03";
                    // One row more than the result count is allocated, leaving a blank row at the
                    // end; for example 3 detail lines give 4 grid rows.
                    gridItems.setRowCount(c.getCountRow() + 1); testInfo += System.Environment.NewLine + "04";
                    #endregion
                    while (!c.isAfterLast()) {
                        testInfo += System.Environment.NewLine + "04A";
                        isFoundRow = true;
                        row++;
                        double qtyItems = c.getDouble("QtyItems");
                        // Money amounts (price, VAT, discount, extra) are divided by the bill's
                        // currency value to show them in the bill currency, e.g. a stored price of
                        // 30 with a currency value of 1.5 shows as 20; rates and quantities are
                        // not divided.
                        double priceItems = c.getDouble("PriceItems") / getCurrencyMainVal();
                        double factItems = c.getDouble("FactItems");
                        double vatItems = c.getDouble("VATItems") / getCurrencyMainVal();
                        double vatCelsiusItems = c.getDouble("VATCelsiusItems");
                        int unityID = c.getInt("UnityID");

                        double discItems = c.getDouble("DiscItems") / getCurrencyMainVal();
                        double discCelsiusItems = c.getDouble("DiscCelsiusItems");
                        double extraItems = c.getDouble("ExtraItems") / getCurrencyMainVal();
                        double extraCelsiusItems = c.getDouble("ExtraCelsiusItems");
                        double bonusQtyItems = c.getDouble("BonusQtyItems");
                        string sizeItems = c.getStr("SizeItems");
                        string colorItems = c.getStr("ColorItems");
                        string batchNumberItems = c.getStr("BatchNumberItems");

                        ArbPluginClass.BillItems mat = new ArbPluginClass.BillItems();
                        mat.guid = c.getGuid("GUIDItems");
                        mat.matGUID = c.getGuid("MaterialGUID");
                        mat.matName = c.getStr("MaterialName");
                        mat.matLatinName = c.getStr("MaterialLatinName");
                        mat.matCode = c.getStr("MaterialCode");
                        mat.incQty = c.getDouble("MaterialIncQty");
                        mat.printer = c.getInt("PrinterItems");
                        mat.matType = c.getInt("MaterialType");
                        // The tax GUID is taken from the cursor only when VAT calculation is on
                        // and the item's taxGUID still equals the empty GUID string.
                        if (billsPatterns.isCalVAT && mat.taxGUID.Equals(Guid.Empty.ToString()))
                            mat.taxGUID = c.getGuid("TaxGUID");
                        mat.qty = qtyItems;
                        mat.bonusQty = bonusQtyItems;
                        mat.price = priceItems;

                        // Serial and expiry in/out flags are read only when the material is serial
                        // or expiring; otherwise they keep their BillItems defaults.
                        if (c.getBool("IsSerial")) {
                            mat.isSerialIn = c.getBool("IsSerialIn");
                            mat.isSerialOut = c.getBool("IsSerialOut");
                        }
                        if (c.getBool("IsExpire")) {
                            mat.isExpireIn = c.getBool("IsExpireIn");
                            mat.isExpireOut = c.getBool("IsExpireOut");
                        }
                        mat.isSizeProperties = c.getBool("IsSizeProperties");
                        mat.isColorProperties = c.getBool("IsColorProperties");
                        mat.sizeGUID = c.getGuid("SizeGUID");
                        mat.colorGUID = c.getGuid("ColorGUID");
                        mat.warehouse = c.getDouble("Warehouse");
                        mat.minLimit = c.getDouble("MaterialMinLimit");
                        mat.maxLimit = c.getDouble("MaterialMaxLimit");
                        mat.orderLimit = c.getDouble("MaterialOrderLimit");
                        // Every loaded row gets order number 1 and offer index 0.
                        mat.numberOrder = 1;
                        mat.indexOffer = 0;
                        testInfo += System.Environment.NewLine + "04B";

                        // setMatGrid runs before fullUnity further down, because fullUnity reads
                        // the row's material back with getMatGrid to compute the balance from its
                        // warehouse quantity.
                        setMatGrid(row, mat);
                        testInfo += System.Environment.NewLine + "04C";
                        setPriceGrid(row, priceItems);
                        testInfo += System.Environment.NewLine + "04D";
                        // Quantities come back in base units and are divided by the line's factor
                        // to show them in the line's unit, e.g. 24 base units with factor 12 show
                        // as 2; bonus quantity is converted the same way.
                        setQtyGrid(row, qtyItems / factItems);
                        setBonusQtyGrid(row, bonusQtyItems / factItems);

                        testInfo += System.Environment.NewLine + "04E";
                        setVatValueGrid(row, vatItems);
                        setVatRateGrid(row, vatCelsiusItems);

                        testInfo += System.Environment.NewLine + "04F";
                        setNoteGrid(row, c.getStr("NotesItems"));

                        testInfo += System.Environment.NewLine + "04G";
                        setDiscValueGrid(row, discItems);
                        testInfo += System.Environment.NewLine + "04H";
                        setDiscRateGrid(row, discCelsiusItems); testInfo += System.Environment.NewLine + "04I";
                        setExtraValueGrid(row, extraItems);
                        setBatchNumberGrid(row, batchNumberItems);
                        testInfo += System.Environment.NewLine + "04J";
                        setExtraRateGrid(row, extraCelsiusItems);

                        testInfo += System.Environment.NewLine + "04K";
                        string expireDateS = ArbFormat.dateF(c.getDate("ExpireDate", false));
                        // A stored expiry date in the year 2000 is shown as an empty cell; any
                        // other date is shown formatted.
                        if (ArbConvert.strToDate(c.getDate("ExpireDate", false)).Year == 2000)
                            setExpiryGrid(row, "");
                        else
                            setExpiryGrid(row, expireDateS);
                        setSizeGrid(row, sizeItems);
                        setColorGrid(row, colorItems);

                        string supplyDateS = ArbFormat.dateF(c.getDate("SupplyDate", false));
                        // A supply date equal to the bill's main supply date is left blank, so
                        // only lines with a different date show one.
                        if (ArbDateTime.isEqualsDate(ArbConvert.strToDate(c.getDate("SupplyDate", false)), getSupplyDateMain())) {
                            gridItems.setValue(IndexColSupplyDate, row, "");
                        } else {
                            gridItems.setValue(IndexColSupplyDate, row, supplyDateS);
                        }
                        // Optional descriptive columns are filled only when their pattern flag is
                        // on, matching the columns reloadSetting leaves visible.
                        if (billsPatterns.isFieldGroup) {
                            setGroupGrid(row, c.getStr("GroupName"));
                        }
                        if (billsPatterns.isFieldPart) {
                            setPartGrid(row, c.getStr("PartName"));
                        }
                        if (billsPatterns.isFieldVATName) {
                            setVatNameGrid(row, c.getStr("VATName"));
                        }
                        if (billsPatterns.isFieldWeigh) {
                            setWeighGrid(row, c.getDouble("WeighMat"));
                        }
                        if (billsPatterns.isFieldForm) {
                            setFormGrid(row, c.getStr("FormMat"));
                        }
                        if (billsPatterns.isFieldFactory) {
                            setFactoryGrid(row, c.getStr("FactoryMat"));
                        }
                        if (billsPatterns.isFieldMatCurrency) {
                            setMatCurrencyGrid(row, c.getStr("CurrencyMat"));
                        }

                        #region نظهر المستودع والتكلفة والموديل

                        testInfo += System.Environment.NewLine + "04L";

                        testInfo += System.Environment.NewLine + "04M";
                        // The detail cursor is passed in, so the unit, barcode, factor and
                        // price-list values come from this cursor row and no cost list is queried;
                        // isUpdatePrice is false, so the saved price set above stays in the cell.
                        fullUnity(c, mat.matGUID, unityID, row, false);

                        testInfo += System.Environment.NewLine + "04N";
                        // Column 7 takes the cost center and column 6 the store, addressed by
                        // literal index; each cell is null when the line's value equals the bill's
                        // main one, and only a differing value gets a DB row object.
                        if (getCostMainGUID().Equals(c.getGuid("CostGUID")))
                            gridItems.setValue(7, row, null);
                        else
                            gridItems.setValue(7, row, ArbDBClass.GetDBRow(-1, c.getGuid("CostGUID"), c.getStr("CostCode"), c.getStr("CostName"), false));

                        if (getStoreMainGUID().Equals(c.getGuid("StoreGUID")))
                            gridItems.setValue(6, row, null);
                        else
                            gridItems.setValue(6, row, ArbDBClass.GetDBRow(-1, c.getGuid("StoreGUID"), c.getStr("StoreCode"), c.getStr("StoreName"), false));

                        #endregion
                        testInfo += System.Environment.NewLine + "04O";
                        // Loads the serial numbers saved for this detail line into the row.
                        gridItems.reloadSerialNumber(con, mat.guid, row);

                        testInfo += System.Environment.NewLine + "04P";
                        c.moveToNext();
                    }

                    // Called with the cursor after the loop has moved it past the last row; the
                    // method is empty in this class.
                    reloadGridExtra(c);
                }
                // The discount and extra tables are set up even when no lines were loaded.
                if (billsPatterns.isShowDiscTable) {
                    setDiscTable();
                }
                if (billsPatterns.isShowExtraTable) {
                    setExtraTable();
                }
                testInfo += System.Environment.NewLine + "20";
                // When the query returned nothing or was skipped, the grid is set back to a single
                // blank row.
                if (!isFoundRow) {
                    gridItems.setRowCount(1);
                }
                testInfo += System.Environment.NewLine + "21";
                // numberOrder was reset to 0 above, so it is 1 when loading finishes.
                numberOrder++;
                reloadTotal();
                testInfo += System.Environment.NewLine + "22";
            } finally {
                if (qry.IsThread) {
                    gridItems.setEndUpdate();
                }
            }
            #endregion
        }

        /// <summary>
        /// Overridable hook that receives the detail cursor after all rows are read; it does
        /// nothing here.
        /// </summary>
        public virtual void reloadGridExtra(ArbDbCursor c) { }

        /// <summary>
        /// Lets the grid choose the next unit for the row's material, then refills unit data
        /// through fullUnity with no cursor and price update on, which replaces the row's price and
        /// refreshes the totals. Any exception is logged rather than thrown.
        /// </summary>
        private void changeUnity(int row) {
            try {
                ArbPluginClass.BillItems mat = getMatGrid(row);
                if (mat != null) {
                    int unityID = gridItems.changeUnityBill(conSync(), row, mat.matGUID, 1);
                    fullUnity(null, mat.matGUID, unityID, row, true);
                }
            } catch (Exception ex) {
                ArbGlobal.addError("GalleVik405", ex);
            }
        }

        /// <summary>
        /// Passes the unit check to the grid with the sync connection and returns the grid's
        /// result.
        /// </summary>
        public int checkUnity(string guid, string search) {
            return gridItems.checkUnity(guid, search, conSync());
        }

        /// <summary>
        /// Fills a row's unit object, barcode, factor, basis unit, balance and the shown price-list
        /// columns, and returns the unit price when isUpdatePrice is true and a row was read; in
        /// every other case, including an empty cursor or an exception, it returns -1.
        /// </summary>
        public double fullUnity(ArbDbCursor c, string guid, int unityID, int row, bool isUpdatePrice) {

            try {
                // The price field is mapped with the same rules as in getFunGetMatListPriceWhere,
                // so the column read below matches the flags sent to the query.
                string priceField = this.priceField();
                if (priceField.ToUpper() == "LAST") priceField = "LastPrice";
                if (priceField.ToUpper() == "LASTCUSTOM") priceField = "LastCustSales";

                ArbPluginClass.CostTypeMat ct = new ArbPluginClass.CostTypeMat(false);
                ct.isLastPrice = billsPatterns.isFieldLastBuy || priceField.Equals("LastPrice");
                ct.isLastCustSales = billsPatterns.isFieldLastSale || priceField.Equals("LastCustSales");

                string storeMainGUID = getStoreMainGUID();
                string costGUID = getCostMainGUID();
                string currencyGUID = getCurrencyMainGUID();
                double currencyVal = getCurrencyMainVal();
                string customerGUID = getCustomerMainGUID();
                string dateStr = getDateBill().ToString();

                // Without a cursor a cost list is queried for this material and unit and moved to
                // its first row; with a cursor the caller's current row is used as it is, so the
                // caller must have positioned it.
                if (c == null) {
                    c = ArbPluginMaterials.getCostList(con, guid, storeMainGUID, costGUID, currencyGUID, customerGUID, dateStr, unityID, true, false, true, ct, currencyVal, false);
                    c.moveToFirst();
                }

                if (!c.isAfterLast()) {
                    string barcode = c.getStr("Barcode");
                    string unityName = c.getStr("Unity");
                    double fact = c.getDouble("Fact");
                    // The price is read from the column named by the mapped price field, e.g.
                    // "LastPrice" when the bill's price field is "Last".
                    double price = c.getDouble(priceField);
                    #region الاسعار

                    if (billsPatterns.isFieldConsumer) {
                        setConsumerGrid(row, c.getDouble("Consumer"));
                    }
                    if (billsPatterns.isFieldWholesale) {
                        setWholesaleGrid(row, c.getDouble("Wholesale"));
                    }
                    if (billsPatterns.isFieldWholesaleHalf) {
                        setWholesaleHalfGrid(row, c.getDouble("WholesaleHalf"));
                    }
                    if (billsPatterns.isFieldDistributor) {
                        setDistributorGrid(row, c.getDouble("Distributor"));
                    }
                    if (billsPatterns.isFieldExport) {
                        setExportGrid(row, c.getDouble("Export"));
                    }
                    if (billsPatterns.isFieldMafraq) {
                        setMafraqGrid(row, c.getDouble("Mafraq"));
                    }
                    if (billsPatterns.isFieldOffer) {
                        setOfferGrid(row, c.getDouble("Offer"));
                    }
                    if (billsPatterns.isFieldLastBuy) {
                        setLastBuyGrid(row, c.getDouble("LastPrice"));
                    }
                    if (billsPatterns.isFieldLastSale) {
                        setLastSaleGrid(row, c.getDouble("LastCustSales"));
                    }
                    #endregion
                    ArbPluginClass.UnityItems unity = new ArbPluginClass.UnityItems();
                    unity.name = unityName;
                    unity.fact = fact;
                    unity.id = unityID;
                    unity.price = price;
                    unity.barcode = barcode;
                    unity.name = unityName;

                    gridItems[IndexColUnity, row].Value = unity;
                    gridItems[IndexColBarcode, row].Value = barcode;
                    gridItems[IndexColFact, row].Value = fact;
                    gridItems[IndexColBasisUnity, row].Value = c.getStr("BasisUnity");
                    ArbPluginClass.BillItems mat = getMatGrid(row);
                    // The balance is the material's warehouse quantity in base units divided by
                    // the unit factor, e.g. 120 base units with factor 12 show as 10.
                    if (mat != null)
                        setBalanceGrid(row, mat.warehouse / fact);

                    // The price is written by value and then through the overload that takes the
                    // material GUID and factor, and the totals are refreshed before the price is
                    // returned.
                    if (isUpdatePrice) {
                        setPriceGrid(row, price);
                        setPriceGrid(row, guid, fact);
                        reloadTotal();
                        return price;
                    }
                }
            } catch (Exception ex) {
                ArbGlobal.addError("GalleVik850", ex);
            }
            return -1;
        }

        /// <summary>
        /// Sums all material rows into a new TTotalItems and, on the way, writes each row's total,
        /// recomputed discount, extra and VAT, final price, net price, final total, base quantity
        /// and base price back into the grid; rows that are not materials are skipped.
        /// </summary>
        public ArbPluginClass.TTotalItems getTotalItems() {
            ArbPluginClass.TTotalItems t = new ArbPluginClass.TTotalItems();
            for (int row = 0; row < gridItems.getRowsCount(); row++) {
                if (isMatGrid(row)) {
                    ArbPluginClass.UnityItems u = getUnityGrid(row, false);
                    double qtyItems = getQtyGrid(row);
                    double qtyBonus = getBonusQtyGrid(row);
                    double priceItems = getPriceGrid(row);
                    // The row total is always quantity times price and overwrites the total cell,
                    // e.g. 10 × 20 = 200.
                    double total = qtyItems * priceItems;
                    t.totalMats += total;
                    setTotalGrid(row, total);
                    double vatItems = getVatValueGrid(row);
                    double vatRate = getVatRateGrid(row);
                    double discItems = getDiscValueGrid(row);
                    double discRate = getDiscRateGrid(row);
                    double extraItems = getExtraValueGrid(row);
                    double extraRate = getExtraRateGrid(row);

                    // A nonzero rate overrides the stored value: with total 200 and discount rate
                    // 5 the discount becomes 10; the extra is recomputed the same way.
                    if (discRate != 0) {
                        discItems = (total * discRate) / 100.0;
                        setDiscValueGrid(row, discItems);
                    }
                    if (extraRate != 0) {
                        extraItems = (total * extraRate) / 100.0;
                        setExtraValueGrid(row, extraItems);
                    }
                    // The running bill total adds each row's total minus its discount plus its
                    // extra, without VAT.
                    t.total += total;
                    t.total -= discItems;
                    t.total += extraItems;
                    t.disc += discItems;
                    t.extra += extraItems;
                    // With a nonzero rate, VAT is recomputed on total plus extra minus discount,
                    // e.g. 200 + 0 - 10 = 190; with a zero rate the VAT already in the cell is
                    // kept.
                    if (vatRate != 0) {
                        double baseVAT = (total + extraItems - discItems);
                        vatItems = ArbPluginGlobal.getCalcVAT(this, baseVAT, vatRate);

                        setVatValueGrid(row, vatItems);
                    }
                    // Taken together, these four checks add a row's VAT to the bill VAT whenever
                    // VAT, quantity and price are all nonzero, whatever their signs.
                    if (vatItems < 0 && qtyItems > 0 && priceItems != 0) {
                        t.vat += vatItems;
                    }
                    if (vatItems > 0 && qtyItems < 0 && priceItems != 0) {
                        t.vat += vatItems;
                    }
                    if (vatItems > 0 && qtyItems > 0 && priceItems != 0) {
                        t.vat += vatItems;
                    }
                    if (vatItems < 0 && qtyItems < 0 && priceItems != 0) {
                        t.vat += vatItems;
                    }
                    // When VAT and total have opposite signs, the VAT is added to totalMats and
                    // then set to 0, so it does not enter this row's final total; e.g. total 100
                    // with VAT -5 lowers totalMats by 5 and leaves the final total at 100 plus
                    // extra minus discount.
                    if (vatItems < 0 && total > 0) {
                        t.totalMats += vatItems;
                    } else if (vatItems > 0 && total < 0) {
                        t.totalMats += vatItems;
                    }
                    if (vatItems < 0 && total > 0) {
                        vatItems = 0;
                    } else if (vatItems > 0 && total < 0) {
                        vatItems = 0;
                    }
                    // Example: total 200, extra 0, discount 10 and VAT 28.5 give a final total of
                    // 218.5.
                    double totalFinal = total + extraItems - discItems + vatItems;
                    // Per-unit prices divide by quantity plus bonus, and a zero sum gives 0
                    // instead of dividing; with 9 units and 1 bonus, 218.5 gives a final price of
                    // 21.85.
                    double qtyAll = qtyItems + qtyBonus;
                    if (qtyAll == 0) {
                        setPriceFinalGrid(row, 0);
                    } else {
                        setPriceFinalGrid(row, totalFinal / qtyAll);
                    }
                    if (qtyAll == 0) {
                        setPriceNetGrid(row, 0);
                    } else {
                        // The net price takes VAT from the grid cell, which still holds the value
                        // zeroed above for opposite signs, uses its absolute value, and subtracts
                        // it per unit: 21.85 - 28.5 / 10 = 19.
                        double vatItemsPN = getVatValueGrid(row);
                        if (vatItemsPN < 0) {
                            vatItemsPN *= -1;
                        }
                        vatItemsPN = vatItemsPN / qtyAll;
                        setPriceNetGrid(row, totalFinal / qtyAll - vatItemsPN);
                    }
                    setTotalFinalGrid(row, totalFinal);

                    t.totalFinal += totalFinal;
                    // Base quantity multiplies by the unit factor and base price divides by it,
                    // e.g. 9 units of factor 12 give 108 base units at 20 / 12 each.
                    setBasicQuantityGrid(row, qtyItems * u.fact);
                    setBasePriceGrid(row, priceItems / u.fact);
                    t.qtyTotal += qtyItems + qtyBonus;
                    t.qtyFactTotal += (qtyItems + qtyBonus) * u.fact;
                    // The totals are flagged as enabled once any row has a positive quantity plus
                    // bonus.
                    if ((qtyItems + qtyBonus) > 0) {
                        t.isEnable = true;
                    }
                    // Both branches give the running final total minus the absolute VAT; the value
                    // is overwritten on every material row, so the one returned comes from the
                    // running totals after the last row.
                    if (t.vat < 0) {
                        t.beforeVAT = t.totalFinal + t.vat;
                    } else {
                        t.beforeVAT = t.totalFinal - t.vat;
                    }
                    t.itemsCount++;
                }
            }
            return t;
        }
    }
}
