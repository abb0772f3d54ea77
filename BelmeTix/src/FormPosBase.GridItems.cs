/*
 * Keeps the point-of-sale bill grid, its totals and the customer display in step as items are
 * scanned, removed or adjusted. Most grid edits write the changed BillItems object and the
 * quantity cell for a row, then call reloadTotal and sendCustomer so totals and the display pick
 * up the change. Scanned barcodes are resolved either to a customer or to a material row; a
 * material can be matched by size and colour property codes, by an item code carrying quantity and
 * price, or applied to the current row. Virtual hooks with empty defaults let derived forms supply
 * barcode input state and bill details. Each method catches its own exceptions and passes them to
 * ArbGlobal.addError with a code string instead of throwing.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace BelmeTix
{
    public partial class FormPosBase : FormLibraryPos
    {
        #region - Store Grid -
        /// <summary>
        /// Walks the rows from the top and acts only on the first editable row whose material GUID
        /// matches uGuid (case-insensitively), whose printer is 0 and whose note is empty. When
        /// that row's quantity equals qtyMain the row is removed; otherwise qtyMain is subtracted
        /// from it. For example, a row at 5 with qtyMain 2 is left at 3.
        /// </summary>
        public void deleteMaterialsRow(string uGuid, double qtyMain)
        {
            try
            {
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    // Read-only rows are passed over even when their material matches.
                    if (!gridItems.Rows[i].ReadOnly)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(i);
                        if (billItems != null)
                        {
                            double qty = getQtyGrid(i);
                            string note = getNoteGrid(i);
                            // Both GUIDs are upper-cased so the match does not depend on letter
                            // case. Rows with a nonzero printer value or any note text never
                            // match.
                            if (billItems.matGUID.ToUpper() == uGuid.ToUpper() && billItems.printer == 0 && note == "")
                            {
                                if (qty == qtyMain)
                                {
                                    selectGridRow(i);
                                    // Deleting the whole row ends with reloadTotal only;
                                    // sendCustomer is called on the reduce branch but not on this
                                    // one.
                                    deleteRowGrid(false);
                                    reloadTotal();
                                    break;
                                }
                                else
                                {
                                    // The object's qty and the grid cell are both set to the new
                                    // value, and setMatGrid writes the object back to the row.
                                    billItems.qty = qty - qtyMain;
                                    setQtyGrid(i, qty - qtyMain);
                                    setMatGrid(i, billItems);
                                    selectGridRow(i);
                                    reloadTotal();
                                    sendCustomer();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }
        /// <summary>
        /// Base versions of the barcode input hooks: a quantity of 1, an empty override code, and
        /// no-op clear and select actions. Derived forms override them to supply their own input
        /// state.
        /// </summary>
        protected virtual double getQtyCul()
        {
            return 1;
        }

        protected virtual void clearBarcode()
        {
        }

        protected virtual void selectAllBarcode()
        {

        }

        /// <summary>
        /// searchCompositeBarcode looks this code up before the scanned code, so an override
        /// returning a nonempty material code takes priority.
        /// </summary>
        protected virtual string getCodeCal()
        {
            return "";
        }

        protected virtual void clearNumberCul()
        {

        }
        #endregion

        /// <summary>
        /// Calls the base version first. With a display index other than 0, it writes either the
        /// bill total or the selected line to the pole display; with index 0 it refreshes the
        /// second customer form instead. The display branches all reach the final return false, so
        /// true is returned only when the second customer form was reloaded.
        /// </summary>
        protected override bool sendCustomer()
        {
            base.sendCustomer();
            try
            {
                if (ArbPluginSetting.indexCustomerDisplay != 0)
                {
                    // reloadTotal runs every time this check is reached. The total is shown only
                    // when it returns false and the held net total is nonzero; any other case
                    // falls through to the selected-row branch.
                    if (!reloadTotal() && holdTotalNet != 0)
                    {

                        // Display mode 2 gets the raw number text; every other nonzero mode gets
                        // the value passed through priceFormat.
                        if (ArbPluginSetting.indexCustomerDisplay == 2)
                        {
                            ArbPrinter.sendCustomerDisplay("Total", holdTotalNet.ToString());
                        }
                        else
                        {
                            ArbPrinter.sendCustomerDisplay("Total", priceFormat(holdTotalNet, true));
                        }
                    }
                    else if (rowSelectHold != -1 && rowSelectHold < gridItems.getRowsCount())
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(rowSelectHold);
                        if (billItems != null)
                        {
                            double qty = getQtyGrid(rowSelectHold);
                            double price = getPriceGrid(rowSelectHold);
                            double vat = getVATGrid(rowSelectHold);
                            // When VAT is shown in screen prices, the per-unit VAT share is added
                            // to the unit price. For example, price 10 with VAT 3 on quantity 2
                            // shows 11.5. The qty != 0 test keeps the division from running on a
                            // zero quantity.
                            if (vat > 0 && qty != 0 && Setting.isPriceVATScreen)
                            {
                                price += vat / qty;
                            }
                            string name = billItems.matName;
                            // The Latin name replaces the regular name only when the setting is on
                            // and the item actually has a Latin name.
                            if (ArbPluginSetting.isCustomerLatinName && !billItems.matLatinName.Equals(""))
                            {
                                name = billItems.matLatinName;
                            }
                            // Mode 2 sends text such as "2*11.5" built from ToString; the other
                            // modes format the quantity with ArbFormat.qty and the price with
                            // priceFormat.
                            if (ArbPluginSetting.indexCustomerDisplay == 2)
                            {
                                ArbPrinter.sendCustomerDisplay(name, qty.ToString() + "*" + price.ToString());
                            }
                            else
                            {
                                ArbPrinter.sendCustomerDisplay(name, ArbFormat.qty(qty) + "*" + priceFormat(price));
                            }
                        }
                    }
                }
                else
                {
                    if (Global.isCustomerShow && Global.frmCustomer2 != null)
                    {
                        Global.frmCustomer2.reload(this);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix779", ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Looks up the Customers row whose Barcode equals the scanned text and selects it in the
        /// customer editor. The zero GUID makes it return false, and so does any exception.
        /// </summary>
        private bool searchBarcodeCust(string barcode)
        {
            try
            {
                // The barcode is passed through quotedStr before it is placed in the WHERE clause.
                string guid = conSync().getValueGuidE("Customers", "GUID", "Barcode = " + ArbDBConvert.quotedStr(barcode));
                if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    return false;
                }
                else
                {
                    getEditCustomers().GuidValue = guid;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix107", ex);
                return false;
            }
        }

        /// <summary>
        /// Resolves a composite barcode in up to three ways, in this order. First, size or colour
        /// codes are matched to a material's property items. Next, the item code is looked up in
        /// Materials, and quantity and price are taken from the barcode. Last, when isBacodeGrid is
        /// set, the barcode's price or total is applied to the current grid row. It returns true
        /// only when a row was added or changed.
        /// </summary>
        private bool searchCompositeBarcode(string barcodeComposite)
        {
            try
            {
                // When the code, size and colour barcode settings are all 0, composite parsing is
                // off and the text is not handled here.
                if (Setting.barcodeCode == 0 && ArbPluginSetting.barcodeProprtySize == 0 && ArbPluginSetting.barcodeProprtyColor == 0)
                {
                    return false;
                }
                else
                {
                    // getBarcodeBalance splits the text into code, size, colour, quantity and
                    // price parts. An empty code part means the text did not parse as a composite
                    // barcode.
                    ArbPluginClass.BarcodeBalance barcodeBalance = Global.getBarcodeBalance(barcodeComposite);
                    if (barcodeBalance.code.Equals(""))
                    {
                        return false;
                    }
                    else
                    {
                        string guid = "00000000-0000-0000-0000-000000000000";
                        if (!barcodeBalance.size.Equals("") || !barcodeBalance.color.Equals(""))
                        {
                            string sizeName = "";
                            string colorName = "";

                            int unity = 0;
                            // Only the first row the function returns is read, for the material
                            // GUID and its unity.
                            string qryPropety = "select * from dbo.funGetBarcodeGUID(" + ArbDBConvert.quotedStr(barcodeBalance.code) + ")";
                            ArbDbCursor cPropety = conSync().rawQuery(qryPropety);
                            cPropety.moveToFirst();
                            if (!cPropety.isAfterLast())
                            {
                                guid = cPropety.getGuid("GUID");
                                unity = cPropety.getInt("UnityID");
                            }

                            // The property lookups run only when a material was found; otherwise
                            // guid stays zero and this branch is skipped.
                            if (!barcodeBalance.size.Equals("") && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                // The size name is the PropertyItems row under the material's
                                // SizeGUID whose Code matches the barcode's size part, read from
                                // the language-specific name field.
                                qryPropety = "select PropertyItems." + ArbDBGlobal.getFieldName() + @" as Name from PropertyItems
                                inner join Materials on Materials.SizeGUID = PropertyItems.ParentGUID
                                where Materials.GUID = " + ArbDBConvert.quotedStr(guid) + @"
                                and PropertyItems.Code = " + ArbDBConvert.quotedStr(barcodeBalance.size);
                                sizeName = conSync().getValueStrE(qryPropety, "Name");
                            }
                            if (!barcodeBalance.color.Equals("") && !guid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                qryPropety = "select PropertyItems." + ArbDBGlobal.getFieldName() + @" as Name from PropertyItems
                                inner join Materials on Materials.ColorGUID = PropertyItems.ParentGUID
                                where Materials.GUID = " + ArbDBConvert.quotedStr(guid) + @"
                                and PropertyItems.Code = " + ArbDBConvert.quotedStr(barcodeBalance.color);
                                colorName = conSync().getValueStrE(qryPropety, "Name");
                            }

                            // When neither name resolves, control falls through to the plain code
                            // lookup below, which resets guid first.
                            if (!sizeName.Equals("") || !colorName.Equals(""))
                            {
                                // Adds one unit at price 0, with the unity from the lookup and the
                                // resolved size and colour names.
                                int addRow = addMaterial(guid, unity, 1, 0, sizeName, colorName);
                                return true;
                            }
                        }
                        string codeCal = barcodeBalance.code;
                        string codeOver = getCodeCal();
                        guid = "00000000-0000-0000-0000-000000000000";
                        if (!codeOver.Equals(""))
                        {
                            // The override code from getCodeCal is tried first. The scanned code
                            // is used only if that lookup gives the zero GUID.
                            guid = conSync().getValueGuid("Materials", "GUID", "Code = " + ArbDBConvert.quotedStr(codeOver));
                        }
                        if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            guid = conSync().getValueGuid("Materials", "GUID", "Code = " + ArbDBConvert.quotedStr(codeCal));
                        }
                        if (!guid.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            double qty = 1;
                            // The barcode quantity is scaled by the division setting. For example,
                            // "1250" with a division of 1000 gives 1.25. A division of 0 leaves
                            // the parsed value as it is, and an empty part keeps the quantity at
                            // 1.
                            if (!barcodeBalance.qty.Equals(""))
                            {
                                qty = ArbConvert.StrToDouble(barcodeBalance.qty);
                                if (Setting.barcodeQtyDivision != 0)
                                {
                                    qty = qty / Setting.barcodeQtyDivision;
                                }
                            }

                            double price = 0;
                            // The price is scaled the same way. For example, "350" with a division
                            // of 100 gives 3.5, and an empty part leaves the price at 0.
                            if (!barcodeBalance.price.Equals(""))
                            {
                                price = ArbConvert.StrToDouble(barcodeBalance.price);
                                if (Setting.barcodePriceDivision != 0)
                                {
                                    price = price / Setting.barcodePriceDivision;
                                }
                            }

                            // When the barcode carries the line total, the unit price is total
                            // divided by quantity. For example, a total of 3.5 over 1.25 gives
                            // 2.8.
                            if (Setting.isBarcodeTotal)
                            {
                                price = price / qty;
                            }

                            // On a delete order the quantity is negated, so the scanned line
                            // enters as a negative line.
                            if (isDeleteOrder())
                            {
                                qty *= -1;
                            }
                            
                            int addRow = addMaterial(guid, -1, qty, price, "", "");
                            // Both input hooks are cleared after a successful add so the next scan
                            // starts empty.
                            clearBarcode();
                            clearNumberCul();
                            return true;
                        }
                        else if (isBacodeGrid)
                        {
                            if (gridItems.CurrentRow == null)
                            {
                                return false;
                            }
                            int row = gridItems.CurrentRow.Index;
                            if (row == -1)
                            {
                                return false;
                            }
                            if (!isMatGrid(row))
                            {
                                return false;
                            }

                            double qty = 1;
                            if (!barcodeBalance.qty.Equals(""))
                            {
                                qty = ArbConvert.StrToDouble(barcodeBalance.qty);
                                if (Setting.barcodeQtyDivision != 0)
                                {
                                    qty = qty / Setting.barcodeQtyDivision;
                                }
                            }
                            double price = 0;
                            if (!barcodeBalance.price.Equals(""))
                            {
                                price = ArbConvert.StrToDouble(barcodeBalance.price);
                                if (Setting.barcodePriceDivision != 0)
                                {
                                    price = price / Setting.barcodePriceDivision;
                                }
                            }

                            // newPrice keeps the value from the barcode, and price is then reused
                            // for the row's existing unit price.
                            double newPrice = price;

                            price = getPriceGrid(row);
                            // In total mode the barcode value becomes the row total. Otherwise,
                            // when the barcode quantity is 1 and both prices are nonzero, the
                            // quantity is derived as barcode price over row price. For example, 15
                            // over 6 gives 2.5. In the remaining cases a nonzero barcode price
                            // replaces the row price.
                            if (Setting.isBarcodeTotal)
                            {
                                setGridTotal(newPrice);
                            }
                            else
                            {
                                if (newPrice != 0 && qty == 1 && price != 0)
                                {
                                    setGridQty(newPrice / price);
                                }
                                else if (newPrice != 0)
                                {
                                    setGridPrice(newPrice);
                                }
                            }
                            clearBarcode();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix107", ex);
                return false;
            }
        }
        #region - Events -

        /// <summary>
        /// Opens the plugin form registered as "screen_lock", with this form passed as its owner.
        /// </summary>
        private void buttonLock_Click(object sender, EventArgs e)
        {
            ArbPluginGlobal.showForm("screen_lock", this);
        }

        /// <summary>
        /// s is appended to the sound folder path with nothing added between them, so it must carry
        /// any needed name and extension. A missing file is skipped without any message.
        /// </summary>
        public void runSound(string s)
        {
            try
            {
                string soundPath = ArbFiles.PathSound + s;
                if (System.IO.File.Exists(soundPath))
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer(soundPath);
                    // SoundPlayer.Play loads and plays the file on another thread, so this returns
                    // without waiting for the sound.
                    player.Play();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }

        /// <summary>
        /// Prints with the defaults: not Latin, preview as the global setting says, no email, one
        /// copy, not A4 and not threaded.
        /// </summary>
        public void printOrderNew(string guid)
        {
            printOrderNew(guid, false, ArbDBSetting.isPrintPreview, false, 1, false, false);
        }
        public void printOrderNew(string guid, bool isLatin, bool isPreview, bool isSendEmail, int countPrint, bool isPrintA4, bool isThread)
        {
            try
            {
                ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                printOption.isPreview = isPreview;
                printOption.isLatin = isLatin;
                printOption.isSendEmail = isSendEmail;
                // isMes is always set to true here, whatever the caller passes.
                printOption.isMes = true;
                printOption.countPrint = countPrint;
                printOption.isPrintA4 = isPrintA4;
                printOption.isThread = isThread;
                ArbPluginPrinter.printOrderNew(this, con, guid, printOption, false, ArbGlobal.branchInfo.GUID);
                // The form closes after printing only when auto-close is on and the print was not
                // a preview.
                if (isAutoCloseOrderWindow && !printOption.isPreview)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix725", ex);
            }
        }

        #endregion

        #region - Methods - 

        /// <summary>
        /// The user's own store is used when it is not the zero GUID; otherwise the POS pattern's
        /// default store is used.
        /// </summary>
        protected override string getStoreMainGUID()
        {
            base.getStoreMainGUID();
            if (!ArbDBUser.StoreGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return ArbDBUser.StoreGUID;
            }
            else
            {
                return posPatterns.defStoreGUID;
            }
        }

        /// <summary>
        /// Maps shortcut keys to actions. The tests run in order and only the first match acts. The
        /// open-drawer key counts only when the drawer button setting is on, and the cost view
        /// needs both cost permissions.
        /// </summary>
        private void qry_OnEventKey(object sender, EventArgs e, Keys keyData)
        {
            try
            {
                if (Setting.isShowOpenDrawer && keyData == ArbShortcuts.getOpenStairs())
                {
                    clickOpenDrawer();
                }
                else if (keyData == ArbShortcuts.getCloseBill())
                {
                    cloaseBillF8();
                }
                else if (keyData == ArbShortcuts.getWarehousesQuantity())
                {
                    openWarehouseQty();
                }
                else if (keyData == ArbShortcuts.getCostBill())
                {
                    if (ArbDBUser.isView("show_cost_prices_materials") && ArbDBUser.isView("show_cost_prices_bill"))
                    {
                        showCostBill();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix259", ex);
            }
        }

        /// <summary>
        /// التأكد ان مخزن الدفع في الدفع الكاش والبنك صحيح
        /// </summary>
        protected virtual bool setCloseState(bool isCalculator)
        {
            // Payment type 0 must leave the first cash payment at zero, and type 2 must leave the
            // first bank payment at zero. Any other type passes. The method is virtual, so derived
            // forms can replace these checks.
            int type = getTypePayment();
            if (type == 0 && editBottomFirstPaymentCash.getDouble() != 0)
            {
                showWarning("There is an error in the cash payment");
                return false;
            }
            else if (type == 2 && editBottomFirstPaymentBank.getDouble() != 0)
            {
                showWarning("There is an error in the bank payment");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// عمل فاتورة جديدة بعد اغلاق الفاتورة الحالية
        /// </summary>
        private void cloaseBillF8()
        {
            try
            {
                // The bill is saved and cleared only when reloadTotal returns true and the payment
                // check passes. The drawer opens either way.
                if (reloadTotal())
                {
                    // Save runs only when setCloseState passes, and clearRow runs only after a
                    // successful save, so a failed save leaves the bill on screen.
                    if (setCloseState(true) && qry.Save())
                    {
                        qry.clearRow();
                    }
                }
                // An exception thrown while saving skips this call, because control jumps to the
                // catch.
                openDrawer();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix742", ex);
            }
        }


        /// <summary>
        /// Virtual so the shortcut path to the drawer can be replaced in derived forms.
        /// </summary>
        protected virtual void clickOpenDrawer()
        {
            openDrawer();
        }

        public bool isThreadPrint()
        {
            // Background printing is used only while the setting is on and the shared print
            // counter is below 50.
            return ArbPluginSetting.isPrintBackground && MiderexDBPrinter.currentPrintAll1 < 50;
        }

        /// <summary>
        /// Drops the cancel flag, so the caller cannot tell a cancelled dialog from a material with
        /// a single unit, since both return -1.
        /// </summary>
        public int changeUnity(string guidMat)
        {
            bool isCancel = false;
            return changeUnity(guidMat, ref isCancel);
        }

        /// <summary>
        /// عرض الوحدات عند شراء مادة
        /// -1 يدل على انه اختار الماده الرئيسه
        /// </summary>
        public int changeUnity(string guidMat, ref bool isCancel)
        {
            // Reads the material's name, its five unit names and its default unit, and counts the
            // unit names that are not empty. The picker is shown only when two or more units
            // exist. For example, "box" and "piece" give a count of 2 and open the dialog, while a
            // single unit returns -1 at once.
            try
            {
                int c = 0;//count unity
                string unity = "";
                string unit2 = "";
                string unit3 = "";
                string unit4 = "";
                string unit5 = "";
                string name = "";
                int defUnit = 0;
                string qry = " select " + ArbDBGlobal.getFieldName() + " as Name, Unity, Unit2, Unit3, Unit4, Unit5, Unit2Fact, Unit3Fact, Unit4Fact, Unit5Fact, DefUnit from Materials " +
                    " where GUID = " + ArbDBConvert.quotedStr(guidMat) + " ";
                QuasaLin.ArbDbCursor cursor = conSync().rawQuery(qry);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    name = cursor.getStr("Name");
                    unity = cursor.getStr("Unity");
                    unit2 = cursor.getStr("Unit2");
                    unit3 = cursor.getStr("Unit3");
                    unit4 = cursor.getStr("Unit4");
                    unit5 = cursor.getStr("Unit5");
                    defUnit = cursor.getInt("DefUnit");

                    if (!unity.Equals(""))
                    {
                        c++;
                    }
                    if (!unit2.Equals(""))
                    {
                        c++;
                    }
                    if (!unit3.Equals(""))
                    {
                        c++;
                    }
                    if (!unit4.Equals(""))
                    {
                        c++;
                    }
                    if (!unit5.Equals(""))
                    {
                        c++;
                    }
                }
                // An unknown GUID leaves the count at 0, so no dialog opens and -1 is returned.
                if (c > 1)
                {
                    FormOptionUnity frm = new FormOptionUnity();
                    frm.SetLang(ArbGlobal.lang);
                    frm.defUnit = defUnit;
                    frm.u1 = unity;
                    frm.u2 = unit2;
                    frm.u3 = unit3;
                    frm.u4 = unit4;
                    frm.u5 = unit5;
                    frm.Text = name;
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        return frm.selectUnit;
                    }
                    else
                    {
                        // Cancelling sets the flag and falls through to -1. An exception also
                        // returns -1, but leaves the flag unchanged.
                        isCancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix728", ex);
            }
            return -1;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                // Ctrl+Shift+S opens the properties screen of the second customer form and returns
                // false without passing the key to the base handler. Any other key, or this key
                // with no second customer form, goes to the base.
                if (keyData == (Keys.S | Keys.Shift | Keys.Control))
                {
                    if (Global.frmCustomer2 != null)
                    {
                        Global.frmCustomer2.showScreenProprties(this);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix728", ex);
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// 0 داخلي
        /// 1 خارجي
        /// </summary>
        public void updateInternalVat(int type)
        {
            // Type 0 applies one tax, taken from the POS pattern's internal VAT setting, to every
            // material row. When that tax is not found, every row gets the zero GUID and a rate of
            // 0. Any other type restores each row's tax from its own material record.
            try
            {
                if (type == 0)
                {
                    string internalVat = "select Taxes.GUID as TaxGUID, Taxes.Price as TaxPrice, Taxes.Type as TaxType from Taxes " +
                           "where GUID = " + ArbDBConvert.quotedGuid(posPatterns.defInternalVatGUID);
                    string taxGuid = "00000000-0000-0000-0000-000000000000";
                    double price = 0;
                    int type1 = 0;// نسبة او فئة او قيمة
                    ArbDbCursor cInternalVat = conSync().rawQuery(internalVat);
                    cInternalVat.moveToFirst();
                    if (!cInternalVat.isAfterLast())
                    {
                        taxGuid = cInternalVat.getGuid("TaxGUID");
                        price = cInternalVat.getDouble("TaxPrice");
                        type1 = cInternalVat.getInt("TaxType");
                    }

                    for (int i = 0; i < gridItems.RowCount; i++)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(i);
                        if (billItems != null)
                        {
                            billItems.taxGUID = taxGuid;
                            setMatGrid(i, billItems);
                            // setVatCelsiusGrid receives the tax's Price and Type values. A Price
                            // of 0 also clears the row's VAT amount on the next line.
                            setVatCelsiusGrid(i, price, type1);
                            if (price == 0)
                            {
                                setVatGrid(i, 0);
                            }
                            // Totals are recalculated after each row here, and again once at the
                            // end.
                            reloadTotal();
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < gridItems.RowCount; i++)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(i);
                        if (billItems != null)
                        {
                            string internalVat = "select Taxes.GUID as TaxGUID, Taxes.Price as TaxPrice, Taxes.Type as TaxType from Materials " +
                                   "inner join Taxes on Taxes.GUID = Materials.TaxGUID " +
                                   "where Materials.GUID = " + ArbDBConvert.quotedGuid(billItems.matGUID);
                            ArbDbCursor cInternalVat = conSync().rawQuery(internalVat);
                            cInternalVat.moveToFirst();
                            // Each returned tax row is applied in turn, so the last one read is
                            // the one kept. A material with no joined tax returns no rows and its
                            // row is left unchanged.
                            while (!cInternalVat.isAfterLast())
                            {
                                billItems.taxGUID = cInternalVat.getGuid("TaxGUID");
                                double price = cInternalVat.getDouble("TaxPrice");
                                int type1 = cInternalVat.getInt("TaxType");
                                setMatGrid(i, billItems);
                                setVatCelsiusGrid(i, price, type1);
                                cInternalVat.moveToNext();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
            // This is outside the try block, so totals are recalculated even when an exception
            // stopped the loop partway.
            reloadTotal();
        }
        /// <summary>
        /// Adds q to the current row's quantity, but only when the row holds a material with
        /// printer 0. For example, 3 plus -1 gives 2. A row at 0 given -1 goes to -1 only when
        /// cancelling is allowed, and the row then shows its cancel notes.
        /// </summary>
        public void addGridQty(double q)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int i = gridItems.CurrentRow.Index;
                    if (i != -1)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(i);
                        if (billItems != null)
                        {
                            if (billItems.printer == 0)
                            {
                                double qty = getQtyGrid(i);
                                // Reducing a quantity of exactly 1 is refused unless negative
                                // stock is allowed. Other quantities go on to the cancel test
                                // below.
                                if (qty == 1 && q < 0 && !Setting.isAllowNegativeStocks)
                                {
                                    return;
                                }
                                if ((qty + q) >= 0 || posPatterns.isAllowCancel)
                                {
                                    billItems.qty += q;
                                    // The warehouse check sees the new quantity. If it fails, the
                                    // change to the object is undone before returning, and the
                                    // grid is left untouched.
                                    if (isCheckWarehouse)
                                    {
                                        if (!billItems.checkWarehouse(this, false))
                                        {
                                            billItems.qty -= q;
                                            return;
                                        }
                                    }
                                    setMatGrid(i, billItems);
                                    // The cell is set from the grid's own value plus q, while the
                                    // object's qty was raised by q separately. This keeps both in
                                    // step only when they already agreed.
                                    setQtyGrid(i, qty + q);
                                    if ((qty + q) < 0)
                                    {
                                        setShowNotesCancel(i);
                                    }
                                }
                                // Totals and the display are refreshed even when the change was
                                // not applied.
                                reloadTotal();
                                sendCustomer();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        /// <summary>
        /// The cost menu item gets a label only for users who may view cost prices on both
        /// materials and bills. The empty string is returned otherwise.
        /// </summary>
        public override string getMenuName3()
        {
            if (ArbDBUser.isView("show_cost_prices_materials") && ArbDBUser.isView("show_cost_prices_bill"))
            {
                return "The cost of the bill";
            }
            else
            {
                return "";
            }
        }
        public override string getMenuName4()
        {
            if (ArbDBUser.isAdmin)
            {
                return "Bill refresh";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Item 3 checks the same two cost permissions again before it shows costs. Item 4
        /// recalculates and saves the bill.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            base.clickMenuBarAdd(id);
            if (id == 3 && ArbDBUser.isView("show_cost_prices_materials") && ArbDBUser.isView("show_cost_prices_bill"))
            {
                showCostBill();
            }
            else if (id == 4)
            {
                saveRecalculateBill2();
            }
        }
        /// <summary>
        /// Runs after a stored bill is loaded. It resets the delete-order flag, loads delivery
        /// materials for that bill's GUID and updates the shop state.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            isDeleteOrderMat = false;
            setOpenDeliveryMaterials(qryRow.GUID);
            changeStateShop();
        }

        /// <summary>
        /// Base versions of bill detail hooks that derived forms override: state and type 0, no
        /// phone, no automatic order or sales printing, and no date change.
        /// </summary>
        public virtual int getStateBill()
        {
            return 0;
        }
        public virtual void setStateBill(int i)
        {
        }
        public virtual int getTypeBill()
        {
            return 0;
        }
        public virtual string getPhoneCustomer()
        {
            return "";
        }
        public virtual bool isPrintingOrdersAutomatically()
        {
            return false;
        }
        public virtual bool isSalesPrint()
        {
            return false;
        }

        public virtual void setDateNow()
        {

        }

        /// <summary>
        /// Uses the grid's selected row. It returns quietly when nothing is selected or the row
        /// holds no material.
        /// </summary>
        public void openBalance()
        {
            try
            {
                int row = ((MiderexDataGridView)gridItems).getRowSelect();
                if (row == -1)
                {
                    return;
                }
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems == null)
                {
                    return;
                }
                openBalance(row, billItems);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }
        public void openBalance(int row, ArbPluginClass.BillItems billItems)
        {
            try
            {
                // The weighing dialog opens only for rows whose printer value is 0.
                if (billItems.printer == 0)
                {
                    FormBalance formBalance = new FormBalance();
                    formBalance.matName = billItems.matName;
                    formBalance.matGUID = billItems.matGUID;
                    if (formBalance.ShowDialogLang(this) == DialogResult.OK)
                    {
                        // The dialog's result replaces the quantity rather than adding to it. For
                        // example, a row at 2 given 0.75 becomes 0.75.
                        double qtyResult = formBalance.qtyResult;
                        billItems.qty = qtyResult;
                        setMatGrid(row, billItems);
                        setQtyGrid(row, qtyResult);
                        reloadTotal();
                        sendCustomer();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }

        #endregion

        #region Interface
        protected override void setQtyTotal(double qty, double qtyFact)
        {
            // When the unity field is on and the two quantities differ, both are shown, such as "3
            // = (36)". Equal quantities show a single value, and 0 shows "0".
            if (!posPatterns.isFieldUnity)
            {
                editQtyTitle100.setText(ArbFormat.qty(qty, true));
            }
            else
            {
                if (qty == 0)
                {
                    editQtyTitle100.setText("0");
                }
                else if (qty == qtyFact)
                {
                    editQtyTitle100.setText(ArbFormat.qty(qty));
                }
                else
                {
                    editQtyTitle100.setText(ArbFormat.qty(qty) + " = (" + ArbFormat.qty(qtyFact) + ")");
                }
            }
        }
        public void setTotalTitle(string total)
        {
            editTotalTitle100.setText(total);
        }
        public void hideTotalTitle()
        {
            groupInfoTop100.Visible = false;
        }
        public virtual void reloadSizeTotalTitle()
        {
            // Lays out only when the app state reports isAll.
            if (ArbGlobal.stateApp.isAll())
                try
                {
                    // The width left after the two labels is split into 3.5 parts, with 1.5 parts
                    // for each value box and a tenth of a part as the gap. For example, a width of
                    // 500 with labels of 80 and 80 gives parts of about 97.1, boxes of 145 and
                    // gaps of 9.
                    double neww = ((groupInfoTop100.Width - textQtyTop100.Width - textTotalTop100.Width) / 3.5);
                    int x2 = (int)(neww / 10);

                    editQtyTitle100.Width = (int)(neww * 1.5);
                    editTotalTitle100.Width = (int)(neww * 1.5);

                    // Right-to-left layouts place the total group leftmost; other layouts place
                    // the quantity group first. Each control starts one gap after the right edge
                    // of the one before.
                    if (Lang.isRightLayout())
                    {
                        editTotalTitle100.Left = x2;
                        textTotalTop100.Left = editTotalTitle100.Right + x2;
                        editQtyTitle100.Left = textTotalTop100.Right + x2;
                        textQtyTop100.Left = editQtyTitle100.Right + x2;
                    }
                    else
                    {
                        textQtyTop100.Left = x2;
                        editQtyTitle100.Left = textQtyTop100.Right + x2;
                        textTotalTop100.Left = editQtyTitle100.Right + x2;
                        editTotalTitle100.Left = textTotalTop100.Right + x2;
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix927", ex);
                }
        }
        #endregion
    }
}
