/*
 * Fills rows of the bill's item grid with materials and keeps the bill's bottom totals in step
 * with the grid. A material is found by typed text through searchMaterials or by the dialog in
 * showFormSearchMaterials, and either path ends in fullMaterials. fullMaterials loads the
 * material's row from the database into a BillItems object and the grid cells, checks warehouse
 * limits, and then calls reloadTotal. gridItems_CellEndEdit checks, normalises and links the cell
 * edits, then calls reloadTotal after each one. Empty virtual hooks such as setMaterialsNew,
 * enbFullMaterials and getGridExtraTotal let derived forms add behaviour at fixed points in this
 * flow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace GalleVik {
    public partial class frmLibraryBills : ArbPluginFormChange
    {

        /// <summary>
        /// Recomputes every bottom figure from the grid and returns getTotalItems().isEnable, or
        /// false after logging an exception. The steps run in order: item total plus
        /// getGridExtraTotal, minus discount, plus extra, plus tax, and finally minus the first
        /// payments. Example: items 1000, grid extra 0, discount 10% gives 100 and leaves 900,
        /// extra 5% gives 45 and makes 945, tax 15% gives 141.75 and makes 1086.75, and payments of
        /// 500 leave a final figure of 586.75.
        /// </summary>
        public bool reloadTotal()
        {
            // While qry reports IsRunGetRow, no figure is recalculated and true is returned.
            if (qry.IsRunGetRow) return true;
            try
            {
                // The three rates stay 0 when their editor is in amount mode, so the matching
                // Celsius editors show 0 in that mode.
                double extraRate = 0;
                double taxRate = 0;
                double discRate = 0;
                
                // Points are part of the payment subtracted here, while getPaymentText adds only
                // cash and bank.
                double paymentTotal = editFirstPaymentCash.getDouble() + editFirstPaymentBank.getDouble() + editFirstPaymentPoints.getDouble();
                ArbPluginClass.TTotalItems totalItems = getTotalItems();

                double total = totalItems.totalFinal;
                editQtyItems.setDouble(totalItems.qtyTotal);

                editTotalMatsBottom.setValueHide(totalItems.totalMats);
                editTotalMatsBottom.setPrice(totalItems.totalMats);

                editTotalBeforeVAT.setPrice(totalItems.beforeVAT);

                editTotalBottom.setValueHide(total);

                editVATBottom.setPrice(totalItems.vat);
                // The per-item discount and extra totals are shown here only when their table
                // editor is hidden.
                if (!billsPatterns.isShowDiscTable)
                {
                    editDiscTableBottom.setPrice(totalItems.disc);
                }
                if (!billsPatterns.isShowExtraTable)
                {
                    editExtraTableBottom.setPrice(totalItems.extra);
                }

                // الثانوية
                double extraTotal = getGridExtraTotal();
                
                // The secondary total is added before the discount, so the rate-based discount,
                // extra and tax are also charged on it, but it is taken back out of the net figure
                // further down.
                total += extraTotal;

                setQtyTotal(totalItems.qtyTotal, totalItems.qtyFactTotal, totalItems.itemsCount);

                double disc;
                if (editDiscBottom.IsRate)
                {
                    discRate = editDiscBottom.getDouble();
                    // The computed amount is written into editDiscVal and read back, so the rest
                    // of the calculation uses the value as the editor stores it rather than the
                    // raw product. The extra and tax blocks below do the same.
                    disc = total * discRate / 100;
                    editDiscVal.setDouble(disc);
                    disc = editDiscVal.getDouble();
                }
                else
                {
                    disc = editDiscBottom.getDouble();
                    // In amount mode the bottom editor holds the discount amount itself, and its
                    // label is reset to the plain title.
                    editDiscBottom.setTitleLabel(getLang("Disc"));
                }
                total -= disc;

                double extra;
                if (editExtraBottom.IsRate)
                {
                    extraRate = editExtraBottom.getDouble();
                    // The extra rate applies to the total after the discount has been taken off,
                    // not to the item total.
                    extra = total * extraRate / 100;
                    editExtraVal.setDouble(extra);
                    extra = editExtraVal.getDouble();
                }
                else
                {
                    extra = editExtraBottom.getDouble();
                    editExtraBottom.setTitleLabel(getLang("Extra"));
                }
                total += extra;

                double tax;
                if (editTaxBottom.IsRate)
                {
                    taxRate = editTaxBottom.getDouble();
                    // Tax is charged on the total after both the discount and the extra, so it
                    // compounds on them.
                    tax = total * taxRate / 100;
                    editTaxVal.setDouble(tax);
                    tax = editTaxVal.getDouble();
                }
                else
                {
                    tax = editTaxBottom.getDouble();
                }

                total += tax;

                // The amounts are written back here even in amount mode, which keeps the value
                // editors matched to whatever the bottom editors hold.
                editDiscVal.setDouble(disc);
                editDiscCelsius.setDouble(discRate);

                editExtraVal.setDouble(extra);
                editExtraCelsius.setDouble(extraRate);
                
                editTaxVal.setDouble(tax);
                editTaxCelsius.setDouble(taxRate);

                // The net figure leaves out the secondary grid total that was added earlier. The
                // final figure below keeps it.
                editTotalNetBottom.setValueHide(total - extraTotal);
                
                double totalFinal = total - paymentTotal;
                editTotalFinalBottom.setValueHide(totalFinal);

                reloadTotalTitle();
                return totalItems.isEnable;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik809", ex);
                return false;
            }
        }

        /// <summary>
        /// The base form has no secondary grid, so it adds nothing. Derived forms return their own
        /// total, and reloadTotal adds it before the discount is applied.
        /// </summary>
        protected virtual double getGridExtraTotal()
        {
            return 0;
        }

        /// <summary>
        /// The text depends on the quantity. 0 shows "0". If qty equals qtyFact it shows one
        /// formatted figure, and otherwise both appear, for example qty 5 with qtyFact 12 shows "5
        /// = (12)" as formatted by ArbFormat.qty.
        /// </summary>
        protected virtual void setQtyTotal(double qty, double qtyFact, int itemsCount)
        {            
            if (qty == 0)
            {
                editTotalQtyBottom.setText("0");
            }
            else if (qty == qtyFact)
            {
                editTotalQtyBottom.setText(ArbFormat.qty(qty));
            }
            else editTotalQtyBottom.setText(ArbFormat.qty(qty) + " = (" + ArbFormat.qty(qtyFact) + ")");
        }

        /// <summary>
        /// Returns the final figure after payments, formatted with priceFormat, not the net figure
        /// shown in editTotalNetBottom.
        /// </summary>
        public string getTotalNet()
        {
            return priceFormat(editTotalFinalBottom.ValueHide);
        }

        /// <summary>
        /// Runs proSearchMaterials with the form's material filter and the search text, and fills
        /// the row from the first match, using that match's default unit. If there is no match or
        /// the query throws, the search dialog opens for a real row (row is not -1). If a match is
        /// found but fullMaterials fails, false is returned and no dialog is shown.
        /// </summary>
        bool searchMaterials(string search, int row)
        {
            try
            {
                string sql = "exec proSearchMaterials " + ArbDBConvert.quotedStr(whereMaterial) + "," + ArbDBConvert.quotedStr(search) + "," + ArbDBConvert.quotedBool(false);
                ArbDbCursor cursor = conSync().rawQuery(sql);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    string matGUID = cursor.getGuid("GUID");
                    int matUnityID = cursor.getInt("DefUnit");
                    reloadImage(matGUID);
                    // rowSelectHold is set before the row is filled so that it points at the row
                    // being edited.
                    rowSelectHold = row;
                    if (fullMaterials(matGUID, matUnityID, row))
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik699",ex);
            }
            if (row != -1)
            {
                showFormSearchMaterials(row, search);
            }
            return false;
        }

        /// <summary>
        /// Returns true only when all five warning and warehouse-hide settings are off and
        /// ArbPluginMaterials.isAllowSaleMaterialNone() returns true.
        /// </summary>
        public bool isShowAllStores1()
        {
            return !ArbPluginSetting.isMatNegativeWarning &&!ArbPluginSetting.isMatMinimumWarning && !ArbPluginSetting.isMatMaximumWarning && !ArbPluginSetting.isMatOrderWarning && !ArbPluginSetting.isMatWarehouseHide && ArbPluginMaterials.isAllowSaleMaterialNone();
        }

        /// <summary>
        /// Opens a multi-select search list over Materials, showing price and main-store quantity,
        /// and fills consecutive grid rows from the chosen materials. It returns true when the
        /// dialog ends with OK. On cancel it clears the material of the starting row and returns
        /// false.
        /// </summary>
        bool showFormSearchMaterials(int row, string search)
        {
            string viewGet = "select Top " + ArbDBSetting.showMaxSearch + " Materials.GUID , Code, Number, Ord, ";
            // With currency search turned on, the price column comes from the database conversion
            // function using the bill date and the bill's main currency. Otherwise priceField() is
            // used as it is.
            if (ArbPluginSetting.isPriceCurrencySearchMats)
            {
                viewGet += " dbo.funConvertCurrencyMat('2000-01-01', " + ArbDBConvert.quotedDate(getDateBill()) + ", " + priceField() + ", " + ArbDBConvert.quotedGuid(getCurrencyMainGUID()) + ", Materials.CurrencyGUID, Materials.CurrencyGUID, " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID) + ", Materials.CurrencyVal, " + ArbDBConvert.quotedDouble(getCurrencyMainVal()) + ", 0, " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats) + ", 0) as Price, ";
            }
            else
            {
                viewGet += priceField() + " as Price, ";
            }
            // The quantity shown is the inventory quantity plus the POS quantity for the main
            // store, each treated as 0 when there is no joined row.
            viewGet += "isNull(StoresInventory.Qty, 0) + isNull(StoresPos.Qty, 0) as Qty ,";
            // The StoresPos join matches rows only when isIncludeQtyBalancePOS makes the condition
            // 1 = true hold, so with that setting off the POS part of the sum adds 0.
            viewGet += " Materials.Name, Materials.LatinName From Materials \r\n\t                left join StoresInventory on StoresInventory.MaterialGUID = Materials.GUID and (StoresInventory.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ")\r\n\t                left join StoresPos on StoresPos.MaterialGUID = Materials.GUID and (StoresPos.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ") and (1 = " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) + ") ";

            ArbFormSearchList form = new ArbFormSearchList();
            form.SetLang(ArbGlobal.lang);
            form.FieldGUID = "GUID";
            form.FieldCode = "Code";
            form.FieldName = ArbDBGlobal.getFieldName();
            form.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            form.TableName = "Materials";
            form.FieldQty = "Qty";
            form.FieldPrice = "Price";
            form.SQL = viewGet;
            form.isMultiSelect = true;
            form.FunctionSearch = "funGetBarcodeGUID";
            form.Where = whereMaterial;
            form.con = conSync();
            form.editSearch.Text = search;
            // The list offers a new-material card only when isNewCardMat is set.
            if (isNewCardMat)
            {
                form.OnEventCardNew += newCardMat_Click;
            }
            form.reloadGrid("bill_materials_serash_form");
            if (form.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0, n = form.getCountSelect(); i < n; i++)
                {
                    // Rows are added only for multiple selections that reach the grid's last row.
                    // Example: with 3 rows, starting at row 1 with 3 items picked, a row is added
                    // at i = 1 and another at i = 2.
                    if (n > 1 && row + i >= gridItems.getRowsCount() - 1)
                    {
                        gridItems.Rows.Add();
                    }
                    reloadImage(form.getSelectGUID(i));
                    // Passing -1 as the unit makes fullMaterials use the material's default unit.
                    fullMaterials(form.getSelectGUID(i), -1, row + i);
                    rowSelectHold = row + i;
                }
                return true;
            }
            setMatGrid(row, null);
            return false;
        }

        /// <summary>
        /// Opens the card_materials form from the search list, passing along the field value given
        /// by the list.
        /// </summary>
        void newCardMat_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_materials", uFiled, this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik700",ex);
            }
        }

        /// <summary>
        /// Fills the row with quantity 1 and no price override.
        /// </summary>
        public bool fullMaterials(string guid, int unityID, int row)
        {
            return fullMaterials(guid, unityID, row, 1);
        }

        /// <summary>
        /// Fills the row with the given quantity and no price override (priceMain 0).
        /// </summary>
        public bool fullMaterials(string guid, int unityID, int row, double qty)
        {
            return fullMaterials(guid, unityID, row, qty, 0);
        }

        /// <summary>
        /// Loads one material through proFullMaterial and writes it into the grid row: identity,
        /// VAT, serial and expiry flags, limits, currency, optional fields, offers, unit price and
        /// table rates. It returns false when no row comes back, when the warehouse check fails or
        /// when an exception is logged. After a failed warehouse check the row is already filled,
        /// but totals are not reloaded and enbFullMaterials is not called.
        /// </summary>
        public bool fullMaterials(string guid, int unityID, int row, double qty, double priceMain)
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                string sql = "exec proFullMaterial " + ArbDBConvert.quotedGuid(guid) + ", " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) + ", " + ArbDBConvert.quotedInt32(unityID) + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                sql += getFunGetMatListPriceWhere();

                ArbDbCursor cursor;
                // The isReduceServerConnection setting picks the connection: the synchronous
                // connection when it is on, the form's own connection when it is off.
                if (ArbPluginSetting.isReduceServerConnection)
                {
                    cursor = conSync().rawQuery(sql);
                }
                else
                {
                    cursor = con.rawQuery(sql);
                }

                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    ArbPluginClass.BillItems billItems = new ArbPluginClass.BillItems();

                    // Each fill gets a new line GUID, so filling the same material twice gives two
                    // separate lines.
                    billItems.guid = ArbDBGlobal.newGuid();
                    billItems.matGUID = cursor.getGuid("GUID");
                    billItems.matName = cursor.getStr("Name");
                    billItems.matLatinName = cursor.getStr("LatinName");
                    billItems.matCode = cursor.getStr("Code");
                    billItems.incQty = cursor.getDouble("IncQty");
                    billItems.matNotes = cursor.getStr("Notes");
                    billItems.printer = 0;
                    billItems.isWeight = cursor.getBool("IsWeight");
                    billItems.matType = cursor.getInt("MatType");

                    if (unityID == -1)
                    {
                        // A unit of -1 is replaced with the material's default unit before
                        // fullUnity reads prices.
                        unityID = cursor.getInt("DefUnit");
                    }
                    billItems.numberOrder = numberOrder;

                    // VAT data is read and the row's VAT rate set only when the bill pattern
                    // calculates VAT.
                    if (billsPatterns.isCalVAT)
                    {
                        billItems.taxPrice = cursor.getDouble("TaxPrice");
                        billItems.taxType = cursor.getInt("TaxType");
                        billItems.taxGUID = cursor.getGuid("TaxGUID");

                        double taxPrice = cursor.getDouble("TaxPrice");
                        int taxType = cursor.getInt("TaxType");
                        
                        setVatRateGrid(row, taxPrice, taxType);
                    }
                    billItems.isNew = true;
                    // Serial and expiry in/out flags are read only when the material has that
                    // feature. Otherwise they keep the new object's defaults.
                    if (cursor.getBool("IsSerial"))
                    {
                        billItems.isSerialIn = cursor.getBool("IsSerialIn");
                        billItems.isSerialOut = cursor.getBool("IsSerialOut");
                    }
                    if (cursor.getBool("IsExpire"))
                    {
                        billItems.isExpireIn = cursor.getBool("IsExpireIn");
                        billItems.isExpireOut = cursor.getBool("IsExpireOut");
                    }
                    billItems.isSizeProperties = cursor.getBool("IsSizeProperties");
                    billItems.isColorProperties = cursor.getBool("IsColorProperties");
                    billItems.sizeGUID = cursor.getGuid("SizeGUID");
                    billItems.colorGUID = cursor.getGuid("ColorGUID");
                    billItems.warehouse = cursor.getDouble("Warehouse");

                    billItems.minLimit = cursor.getDouble("MinLimit");
                    billItems.maxLimit = cursor.getDouble("MaxLimit");
                    billItems.orderLimit = cursor.getDouble("OrderLimit");

                    billItems.currencyGUID = cursor.getGuid("CurrencyGUID");
                    billItems.currencyVal = cursor.getDouble("CurrencyVal");

                    billItems.qty= qty;
                    // Quantity and the first price are set before the later steps so that
                    // fullUnity and the checks work on a populated row.
                    setQtyGrid(row, qty);
                    setPriceGrid(row, billItems.matGUID, 1);
                    setBalanceGrid(row, billItems.warehouse);

                    if (!cursor.getGuid("CostGUID").Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        setCostGrid(row, ArbDBClass.GetDBRow(-1, cursor.getGuid("CostGUID"), cursor.getStr("CostCode"), cursor.getStr("CostName"), false));
                    }

                    // The note cell is always written, either with the material's notes or with an
                    // empty string, so a note from a material that was in this row before is
                    // cleared.
                    if (!billItems.matNotes.Equals(""))
                    {
                        setNoteGrid(row, billItems.matNotes);
                    }
                    else setNoteGrid(row, "");

                    if (billsPatterns.isFieldGroup)
                    {
                        setGroupGrid(row, cursor.getStr("GroupName"));
                    }

                    if (billsPatterns.isFieldPart)
                    {
                        setPartGrid(row, cursor.getStr("PartName"));
                    }

                    if (billsPatterns.isFieldVATName)
                    {
                        setVatNameGrid(row, cursor.getStr("VATName"));
                    }

                    if (billsPatterns.isFieldWeigh)
                    {
                        setWeighGrid(row, cursor.getDouble("WeighMat"));
                    }

                    if (billsPatterns.isFieldForm)
                    {
                        setFormGrid(row, cursor.getStr("FormMat"));
                    }

                    if (billsPatterns.isFieldFactory)
                    {
                        setFactoryGrid(row, cursor.getStr("FactoryMat"));
                    }

                    if (billsPatterns.isFieldMatCurrency)
                    {
                        setMatCurrencyGrid(row, cursor.getStr("CurrencyMat"));
                    }

                    // Offer discounts apply only to bills that are not input bills and not
                    // returned sales. A non-zero offer becomes a row rate or a row value depending
                    // on IsDiscRateOffer.
                    if (ArbPluginSetting.isOffersDiscountBill && !billsPatterns.isInput && !isReturnedSale())
                    {
                        double discOffer = cursor.getDouble("DiscOffer");
                        bool IsDiscRateOffer = cursor.getBool("IsDiscRateOffer");

                        if (discOffer != 0)
                        {
                            if (IsDiscRateOffer)
                            {
                                setDiscRateGrid(row, discOffer);
                            }
                            else setDiscValueGrid(row, discOffer);
                        }
                    }

                    setMatGrid(row, billItems);

                    setMaterialsNew(row, billItems);

                    #region fullPrice

                    // fullUnity gets the cursor still positioned on the material row. A result of
                    // -1 means no price, and then billItems.price keeps its default.
                    double price = fullUnity(cursor, guid, unityID, row, true);
                    if (price != -1)
                    {
                        billItems.price = price;
                        setMatGrid(row, billItems);
                    }

                    // A non-zero priceMain overrides the price in the grid cell only.
                    // billItems.price keeps the value from fullUnity.
                    if (priceMain != 0)
                    {
                        setPriceGrid(row, priceMain);
                    }
                    #endregion

                    #region setExtraTable
                    // When the discount table is shown in rate mode, its non-zero rate is copied
                    // into each new row. The extra table below works the same way.
                    if (billsPatterns.isShowDiscTable && editDiscTableBottom.IsRate)
                    {
                        double DiscTableRate = editDiscTableBottom.getDouble();
                        if (DiscTableRate != 0)
                        {
                            setDiscRateGrid(row, DiscTableRate);
                        }                                                                                
                    }

                    if (billsPatterns.isShowExtraTable && editExtraTableBottom.IsRate)
                    {
                        double ExtraTableRate = editExtraTableBottom.getDouble();
                        if (ExtraTableRate != 0)
                        {
                            setExtraRateGrid(row, ExtraTableRate);
                        }                        
                    }
                    #endregion

                    // With the automatic expiry setting on, the expiry date is filled from the
                    // database for output items.
                    if (ArbPluginSetting.isAutoSetExpiryDate)
                    {
                        setDefExpire(billItems, row);
                    }

                    if (!checkWarehouse(row))
                    {
                        return false;
                    }
                    reloadTotal();
                    enbFullMaterials(row, billItems);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik830",ex);
                return false;
            }
        }

        /// <summary>
        /// Only for items flagged isExpireOut on bills that are not input bills, this writes the
        /// first date returned by funExpireDate for the material and the current bill into the
        /// expiry cell. Failures are logged and the row is left as it is.
        /// </summary>
        public virtual void setDefExpire(ArbPluginClass.BillItems billItems, int row)
        {
            try
            {
                if (billItems.isExpireOut && !billsPatterns.isInput)
                {
                    string sql = " select * from dbo.funExpireDate(" + ArbDBConvert.quotedGuid(billItems.matGUID) + ", " + ArbDBConvert.quotedGuid(qry.GuidValue) + ") ";
                    ArbDbCursor cursor = con.rawQuery(sql);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        setExpiryGrid(row, ArbFormat.dateF(cursor.getDate("Date", false)));
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("GalleVik833",e);
            }
        }

        public virtual void enbFullMaterials(int row, ArbPluginClass.BillItems billItems) { }

        virtual protected void setMaterialsNew(int row, ArbPluginClass.BillItems billItems) { }

        /// <summary>
        /// Handles a finished cell edit only while isChangeCell is set, and reacts according to the
        /// column edited. Every handled edit ends by calling the CellEndEditGrid hook, then
        /// reloadTotal, then marking the form changed. Exceptions are logged and the edit is not
        /// rolled back.
        /// </summary>
        void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                if (isChangeCell)
                {
                    int col = e.ColumnIndex;
                    int row = e.RowIndex;

                    if (col == 2 || col == 3 || col == 4 || col == 5 || col == 10 || col == 11 || col == 13 || col == 14 || col == 15 || col == IndexColExtraRate)
                    {
                        // Clearing the cell's Tag drops any object attached to the cell before the
                        // new value is processed.
                        gridItems[col, row].Tag = null;
                    }

                    if (col == 2 || col == 3 || col == 4 || col == 10 || col == 11 || col == 12 || col == 13 || col == 14 || col == 15 || col == 20 || col == 21 || col == 22 || col == 23 || col == 24 || col == IndexColOffer)
                    {
                        if (!ArbConvert.Str(gridItems[col, row].Value).Equals(""))
                        {
                            // A non-empty numeric cell is first evaluated by calculatorCell. If
                            // the result is not a valid double, a message is shown and the cell is
                            // emptied. Otherwise the value is reformatted.
                            gridItems.calculatorCell(col, row);
                            if (!ArbConvert.IsCorrectDouble(gridItems[col, row].Value, true))
                            {
                                showMes("The value entered is incorrect");
                                gridItems[col, row].Value = "";
                            }
                            else gridItems[col, row].Value = ArbFormat.formatDouble(gridItems[col, row].Value);
                        }
                    }

                    // After an edit here, the row is reconciled from its total. With
                    // isChangePriceTotal on, price = total / qty. Otherwise sales-side bills get
                    // qty = total / price and input bills get price = total / qty. Example: total
                    // 120 and qty 3 give price 40. The zero checks prevent division by zero.
                    if (col == 4)
                    {
                        double qtyHold = getQtyGrid(row);
                        double priceHold = getPriceGrid(row);
                        double totalHold = getTotalGrid(row);

                        if (isChangePriceTotal)
                        {
                            if (qtyHold != 0)
                            {
                                setPriceGrid(row, totalHold / qtyHold);
                            }
                        }
                        else
                        {
                            if (priceHold != 0 && !billsPatterns.isInput)
                            {
                                setQtyGrid(row, totalHold / priceHold);
                            }
                            else if (qtyHold != 0 && billsPatterns.isInput)
                            {
                                setPriceGrid(row, totalHold / qtyHold);
                            }
                        }
                    }

                    if (col == 0)
                    {
                        // Non-blank text in the first column is used as a material search, and
                        // sendCustomer is called after the search.
                        string search = ArbConvert.Str(gridItems[0, row].Value);
                        if (!search.Trim().Equals(""))
                        {
                            searchMaterials(search, row);
                            sendCustomer();
                        }
                    }

                    if (col == 1)
                    {
                        changeUnity(row);
                    }

                    // Value and rate cells come in pairs: editing one sets the other to 0, so only
                    // the entered figure drives the row's discount, extra or VAT.
                    if (col == IndexColDiscValue)
                    {
                        setDiscRateGrid(row, 0);
                    }
                    if (col == IndexColExtraValue)
                    {
                        setExtraRateGrid(row, 0);
                    }
                    if (col == IndexColVatValue)
                    {
                        setVatRateGrid(row, 0);
                    }

                    if (col == IndexColVatRate)
                    {
                        setVatValueGrid(row, 0);
                    }
                    if (col == IndexColDiscRate)
                    {
                        setDiscValueGrid(row, 0);
                    }
                    if (col == IndexColExtraRate)
                    {
                        setExtraValueGrid(row, 0);
                    }

                    if (col == 7)
                    {
                        gridItems.changeColumnCost(con, row, col);
                    }

                    if (col == 6)
                    {
                        gridItems.changeColumnStores(con, row, col);
                    }

                    if (col == 9)
                    {
                        // The expiry text is normalised with fixDateInput. If the result is empty,
                        // the expiry picker is shown.
                        string qtyText = getExpiryGrid(row);
                        string dateResult = ArbConvert.fixDateInput(qtyText);
                        setExpiryGrid(row, dateResult);

                        if (dateResult.Equals(""))
                        {
                            showDateExpire(row);
                        }
                    }

                    if (col == IndexColSize)
                    {
                        // On input bills the size list is limited to children of the material's
                        // size group. The check skips materials whose sizeGUID equals the literal
                        // compared. On other bills an empty cell opens the size picker. The colour
                        // block below follows the same rules.
                        if (billsPatterns.isInput)
                        {
                            ArbPluginClass.BillItems billItems = getMatGrid(row);
                            if (billItems != null && !billItems.sizeGUID.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                gridItems.changeColumn(con, "viewPropertyItems", false, row, IndexColSize, "ParentGUID = " + ArbDBConvert.quotedGuid(billItems.sizeGUID));
                            }
                        }
                        else
                        {
                            string name = getSizeGrid(row);
                            if (name.Equals(""))
                            {
                                showFieldSize(row);
                            }
                        }
                    }

                    if (col == IndexColColor)
                    {
                        if (billsPatterns.isInput)
                        {
                            ArbPluginClass.BillItems billItems = getMatGrid(row);
                            if (billItems != null && !billItems.colorGUID.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                gridItems.changeColumn(con, "viewPropertyItems", false, row, IndexColColor, "ParentGUID = " + ArbDBConvert.quotedGuid(billItems.colorGUID));
                            }
                        }
                        else
                        {
                            string name = getColorGrid(row);
                            if (name.Equals(""))
                            {
                                showFieldColor(row);
                            }
                        }
                    }

                    if (col == IndexColSupplyDate)
                    {
                        string supplyText = getSupplyDateGrid(row);
                        gridItems[IndexColSupplyDate, row].Value = ArbConvert.fixDateInput(supplyText);
                    }

                    CellEndEditGrid(col, row);
                    reloadTotal();
                    // The warehouse is checked after reloadTotal, and only for edits in the first
                    // two data columns after the search column.
                    if (col == 2 || col == 1)
                    {
                        checkWarehouse(row);
                    }

                    setChangeTrue();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik702",ex);
            }
        }

        /// <summary>
        /// Shows the expiry picker only when the pattern enables expiry and the bill is not an
        /// input bill. showFieldSize and showFieldColor follow the same rule with their own pattern
        /// flags.
        /// </summary>
        public void showDateExpire(int row)
        {
            if (billsPatterns.isEnableExpire && !billsPatterns.isInput)
            {
                gridItems.showDateExpire(con, qry.GuidValue, row);
            }
        }

        public void showFieldSize(int row)
        {
            if (billsPatterns.isFieldSize && !billsPatterns.isInput)
            {
                gridItems.showFieldSize(con, qry.GuidValue, row);
            }            
        }

        public void showFieldColor(int row)
        {
            if (billsPatterns.isFieldColor && !billsPatterns.isInput)
            {
                gridItems.showFieldColor(con, qry.GuidValue, row);
            }
        }

        /// <summary>
        /// Returns true without any check when warehouse checking is off, when the bill is not a
        /// sales bill, when the row has no material or when an exception is logged. Otherwise the
        /// row's object is refreshed from the grid cells and BillItems.checkWarehouse decides.
        /// </summary>
        public bool checkWarehouse(int row)
        {
            if (!isCheckWarehouse) return true;
            if (!isBillSales()) return true;
            try
            {
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems != null)
                {
                    billItems.qty = getQtyGrid(row);
                    billItems.price = getPriceGrid(row);
                    billItems.bonusQty = getBonusQtyGrid(row);
                    billItems.disc = getDiscValueGrid(row);
                    billItems.extra = getExtraValueGrid(row);
                    billItems.fact = getFactGrid(row);
                    // The second argument here is always false, because bills that are not sales
                    // bills have already returned.
                    return billItems.checkWarehouse(this, !isBillSales());
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik835",ex);
            }
            return true;
        }

        public bool isBillSales()
        {
            // Only the bill types 1 and 3 count as sales.
            return billsPatterns.typeBill == 1 || billsPatterns.typeBill == 3;
        }

        void buttonPrint_Click(object sender, EventArgs e)
        {
            panelTop.RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// Runs the base grid resize, then splits the top info bar among the number and date
        /// fields. Example: a width of 800 minus 100 and 50 gives 650 / 3.5 ≈ 185.7, so the editor
        /// and the picker are 278 wide with gaps of 18. A right-to-left layout places the controls
        /// in reverse order.
        /// </summary>
        public void resizeGrid()
        {
            resizeGrid(false);
            try
            {
                double rows = (groupInfoTop.Width - textNumberTop.Width - textTimeTop.Width) / 3.5;
                int increaseWidth = (int)(rows / 10);

                editNumberTop.Width = (int)(rows * 1.5);
                pickerDateTime.Width = (int)(rows * 1.5);

                if (isRightLayout())
                {
                    pickerDateTime.Left = increaseWidth;
                    textTimeTop.Left = pickerDateTime.Right + increaseWidth;
                    editNumberTop.Left = textTimeTop.Right + increaseWidth;
                    textNumberTop.Left = editNumberTop.Right + increaseWidth;
                }
                else
                {
                    textNumberTop.Left = increaseWidth;
                    editNumberTop.Left = textNumberTop.Right + increaseWidth;
                    textTimeTop.Left = editNumberTop.Right + increaseWidth;
                    pickerDateTime.Left = textTimeTop.Right + increaseWidth;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik840",ex);
            }
        }

        public void setColName(string s)
        {
            clmName.HeaderText = s;
        }

        /// <summary>
        /// The query opens read-only when the database is read-only or when the caller asks for it.
        /// </summary>
        public void openQry(string id, bool isReadOnly)
        {
            bool isReadOnlyForm = ArbGlobal.frmMain.isDatabaseReadOnly();
            if (isReadOnly)
            {
                isReadOnlyForm = true;
            }
            qry.OpenPower(id, isReadOnlyForm);
        }

        public string getTotalText()
        {
            return priceFormat(editTotalBottom.ValueHide);
        }

        public string getDiscText()
        {
            return editDiscVal.getText();
        }

        public string getExtraText()
        {
            return editExtraVal.getText();
        }

        public string getTaxText()
        {
            return editTaxVal.getText();
        }

        /// <summary>
        /// The sum is converted with the default ToString, not with priceFormat as the other total
        /// texts are.
        /// </summary>
        public string getPaymentText()
        {
            return (editFirstPaymentCash.getDouble() + editFirstPaymentBank.getDouble()).ToString();
        }

        void AppFormBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The balance is reloaded only when no handler has cancelled the close.
            if (!e.Cancel)
            {
                ArbPluginGlobal.reloadBalance();
            }
        }

        /// <summary>
        /// A row of -1 is ignored. For any other row, the row is selected and its first cell is
        /// made current, and an invalid index is caught and logged.
        /// </summary>
        public void selectGridRow(int row)
        {
            try
            {
                if (row != -1)
                {
                    rowSelectHold = row;
                    gridItems.Rows[row].Selected = true;
                    gridItems.CurrentCell = gridItems[0, row];                    
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik530",ex);
            }
        }
    }
}
