/*
 * Records an assembly operation as a pair of linked bills, an in bill and an out bill, each built
 * from its own bill pattern named by the assembly pattern in patternsGUID. loadForm calls
 * reloadSettingBill, which reads both patterns and keeps their default accounts, stores and cost
 * centres in the fields below. On save, qry_OnEventBeforeCheckFields makes sure both bill GUIDs
 * exist, and qry_OnEventAfterTransaction calls createBillInOut. That method turns the grid rows
 * into one bill and derives the other bill's items through ArbPluginAssemble. typeAssemble decides
 * which side the grid feeds, and qry_OnEventGetRow reloads the grid from that same side. Deleting
 * a record removes both bills, or sends the record to the recycle bin.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;
using DorleVel.AppLibrary;

namespace GalleVik
{
    public partial class frmAssembleOperation : frmLibraryBills
    {
        //Integer
        private int typeAssemble = 0;

        //String
        private string patternsInGUID = ArbDBGlobal.nullGUID;
        /// <summary>
        /// Defaults read from the in-side bill pattern. createBillInOut uses them for the bill that
        /// carries the in pattern.
        /// </summary>
        private string defBillAccInGUID = ArbDBGlobal.nullGUID;
        private string defDiscAccInGUID = ArbDBGlobal.nullGUID;
        private string defCashAccInGUID = ArbDBGlobal.nullGUID;
        private string defBankAccInGUID = ArbDBGlobal.nullGUID;
        private string defExtraAccInGUID = ArbDBGlobal.nullGUID;
        private string defTaxAccInGUID = ArbDBGlobal.nullGUID;
        private string defStoreInGUID = ArbDBGlobal.nullGUID;
        private string defCostInGUID = ArbDBGlobal.nullGUID;
        private string patternsOutGUID = ArbDBGlobal.nullGUID;
        /// <summary>
        /// Defaults read from the out-side bill pattern. Prices are always computed against
        /// defStoreOutGUID and defCostOutGUID, whichever side the grid feeds.
        /// </summary>
        private string defBillAccOutGUID = ArbDBGlobal.nullGUID;
        private string defDiscAccOutGUID = ArbDBGlobal.nullGUID;
        private string defCashAccOutGUID = ArbDBGlobal.nullGUID;
        private string defBankAccOutGUID = ArbDBGlobal.nullGUID;
        private string defExtraAccOutGUID = ArbDBGlobal.nullGUID;
        private string defTaxAccOutGUID = ArbDBGlobal.nullGUID;
        private string defStoreOutGUID = ArbDBGlobal.nullGUID;
        private string defCostOutGUID = ArbDBGlobal.nullGUID;
        /// <summary>
        /// Bill patterns of the linked bills, found by changeButton, so that the In and Out buttons
        /// can open each bill with its own pattern.
        /// </summary>
        private string billsInPatternsGUID = ArbDBGlobal.nullGUID;
        private string billsOutPatternsGUID = ArbDBGlobal.nullGUID;

        /// <summary>
        /// Prices materials and derives one bill's items from the other's. Shared by setPriceGrid
        /// and createBillInOut.
        /// </summary>
        private ArbPluginAssemble assemble = new ArbPluginAssemble();

        public frmAssembleOperation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads both bill patterns for patternsGUID into form state. The out query also supplies
        /// the window title and typeAssemble.
        /// </summary>
        public void reloadSettingBill()
        {
            try
            {
                // The out pattern's name and AssemblePatterns.Type come back as Name and
                // AssembleType, next to every BillsPatterns column.
                isShowCurrency = false;
                //--Out Bill
                String strOut = " select AssemblePatterns." + ArbDBGlobal.getFieldName() + " as Name, AssemblePatterns.Type as AssembleType, " + Environment.NewLine +
                    "                        BillsPatterns.* from AssemblePatterns" + Environment.NewLine +
                    "                        inner join BillsPatterns on BillsPatterns.GUID = AssemblePatterns.PatternsOutGUID" + Environment.NewLine +
                    "                        where AssemblePatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
                ArbDbCursor cOut = conSync().rawQuery(strOut);
                cOut.moveToFirst();
                if (!cOut.isAfterLast())
                {
                    Text = cOut.getStr("Name");
                    patternsOutGUID = cOut.getGuid("GUID");
                    // typeAssemble 2 makes the grid feed the out bill. Any other value makes it
                    // feed the in bill (see createBillInOut and qry_OnEventGetRow).
                    typeAssemble = cOut.getInt("AssembleType");
                    //Fields
                    billsPatterns.isFieldPrice = cOut.getBool("IsPrice");
                    billsPatterns.isFieldUnity = cOut.getBool("IsUnity");
                    billsPatterns.isFieldNotes = cOut.getBool("IsNotes");
                    billsPatterns.isAutoEntry = cOut.getBool("IsAutoEntry");
                    billsPatterns.isInput = cOut.getBool("IsInput");
                    billsPatterns.isDeleteFinal = cOut.getBool("IsDeleteFinal");
                    defBillAccOutGUID = cOut.getGuid("DefBillAccGUID");
                    defDiscAccOutGUID = cOut.getGuid("DefDiscAccGUID");
                    defCashAccOutGUID = cOut.getGuid("DefCashAccGUID");
                    defBankAccOutGUID = cOut.getGuid("DefBankAccGUID");
                    defStoreOutGUID = cOut.getGuid("DefStoreGUID");
                    defExtraAccOutGUID = cOut.getGuid("DefExtraAccGUID");
                    defTaxAccOutGUID = cOut.getGuid("DefTaxAccGUID");
                    defCostOutGUID = cOut.getGuid("CostGUID");
                    // isDeleteFinal and defCostPrice are set only from the out pattern, because
                    // the in block further down does not touch them.
                    billsPatterns.defCostPrice = cOut.getInt("DefCostPrice");
                    //Default
                    billsPatterns.isShowDisc = false;
                    billsPatterns.isShowDiscTable = false;
                    billsPatterns.isShowExtra = false;
                    billsPatterns.isShowTax = false;
                    billsPatterns.isShowPayFirstCash = false;
                    billsPatterns.isShowPayFirstBank = false;
                    billsPatterns.priceFieldBill = "PriceNull";
                }
                else
                {
                    showMes("Please select an invoice pattern");
                    Close();
                }

                //--In Bill
                strOut = " select BillsPatterns.* from AssemblePatterns" + Environment.NewLine +
                    "                        inner join BillsPatterns on BillsPatterns.GUID = AssemblePatterns.PatternsInGUID" + Environment.NewLine +
                    "                        where AssemblePatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
                cOut = con.rawQuery(strOut);
                cOut.moveToFirst();
                if (!cOut.isAfterLast())
                {
                    patternsInGUID = cOut.getGuid("GUID");
                    //Fields
                    billsPatterns.isFieldPrice = cOut.getBool("IsPrice");
                    billsPatterns.isFieldUnity = cOut.getBool("IsUnity");
                    billsPatterns.isFieldNotes = cOut.getBool("IsNotes");
                    billsPatterns.isAutoEntry = cOut.getBool("IsAutoEntry");
                    billsPatterns.isInput = cOut.getBool("IsInput");
                    defBillAccInGUID = cOut.getGuid("DefBillAccGUID");
                    defDiscAccInGUID = cOut.getGuid("DefDiscAccGUID");
                    defCashAccInGUID = cOut.getGuid("DefCashAccGUID");
                    defBankAccInGUID = cOut.getGuid("DefBankAccGUID");
                    defStoreInGUID = cOut.getGuid("DefStoreGUID");
                    defExtraAccInGUID = cOut.getGuid("DefExtraAccGUID");
                    defTaxAccInGUID = cOut.getGuid("DefTaxAccGUID");
                    defCostInGUID = cOut.getGuid("CostGUID");
                }
                else
                {
                    showMes("Please select an invoice pattern");
                    Close();
                }

                // Final deletion is allowed only when both the pattern and the main form permit
                // it.
                if (!ArbGlobal.frmMain.isActiveDeleteFinal())
                    billsPatterns.isDeleteFinal = false;

                // With no automatic entry and no price column, the bottom-right panel is hidden.
                if (!billsPatterns.isAutoEntry && !billsPatterns.isFieldPrice)
                {
                    setPanelBottomRightFalse();
                }

                // The grid's material-card and price-change menu items are set only for users who
                // have those view rights.
                if (ArbDBUser.isView("card_materials"))
                    gridItems.IndexMenuMat = 0;
                if (ArbDBUser.isView("allow_price_change"))
                    gridItems.IndexMenuPrice = 3;

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik720", ex);
                showMes("Please select an invoice pattern");
                Close();
            }
            // Runs after both the success path and the catch path, so tab order and total settings
            // are applied even when loading fails.
            setTagAll();
            setSettingTotal();
        }

        /// <summary>
        /// Sets the tab order to the top panel, then date, notes and the item grid.
        /// </summary>
        private void setTagAll()
        {
            try
            {
                panelRight2.TabIndex = 0;
                pickerDate.TabIndex = 1;
                editNotes.TabIndex = 2;
                gridItems.TabIndex = 3;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik792", ex);
            }
        }

        private void setShowPrice()
        {
        }

        /// <summary>
        /// Order matters here: first-payment fields are nulled before the base load, and
        /// reloadSettingBill must run before reloadSetting and before the query filters that use
        /// its results.
        /// </summary>
        protected override void loadForm()
        {
            setNullFieldFirstPayment();
            base.loadForm();
            try
            {
                // The material picker offers only visible materials marked for assembly.
                whereMaterial = "(IsView=1) and (IsAssemble = 1)";
                reloadSettingBill();
                reloadSetting();

                pickerDate.DefaultNow();
                // New records default to the current assembly pattern, which the Where filter
                // below relies on to find them again.
                editPatterns.DefaultValue = patternsGUID;
                // Numbering counts records per assembly pattern. The listing also excludes records
                // in the recycle bin.
                qry.WhereNumber = "AssemblePatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID);
                qry.Where = "AssemblePatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " and IsRecycleBin = 0 ";
                qry.IsDeleteFinal = billsPatterns.isDeleteFinal;
                qry.IsThread = ArbSetting.isUseThread;
                openQry(patternsGUID, false);

                // Grid layout is stored per assembly pattern.
                gridItems.startRegistry(patternsGUID);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik708", ex);
            }
        }

        /// <summary>
        /// Runs once the form is shown. It checks the automatic-entry accounts and then opens a
        /// record that was requested before the form opened.
        /// </summary>
        private void FormGroups_Shown(object sender, EventArgs e)
        {
            try
            {
                //Check defGroups
                if (billsPatterns.isAutoEntry)
                {
                    // Automatic entry needs the bill account and the cash account of both sides.
                    // If any of the four is the null GUID, the form closes.
                    if (defBillAccInGUID.Equals(ArbDBGlobal.nullGUID) ||
                        defCashAccInGUID.Equals(ArbDBGlobal.nullGUID) ||
                        defBillAccOutGUID.Equals(ArbDBGlobal.nullGUID) ||
                        defCashAccOutGUID.Equals(ArbDBGlobal.nullGUID))
                    {
                        showError("Please check the settings");
                        Close();
                    }
                }

                // A caller can set GuidValue to open a given record. It is reset afterwards so
                // that later loads do not reopen it.
                if (GuidValue != ArbDBGlobal.nullGUID)
                {
                    qry.getRowAuto(GuidValue);
                    GuidValue = ArbDBGlobal.nullGUID;
                }

                resizeGrid();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik752", ex);
            }
        }

        private void FormBills_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        /// <summary>
        /// The grid shows the items of the bill the grid fed when saving: the out bill when
        /// typeAssemble is 2, otherwise the in bill.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            if (typeAssemble == 2)
                reloadDetail(editBillOutGUID.getStr());
            else
                reloadDetail(editBillInGUID.getStr());
            // Refreshes the In and Out buttons for the bill GUIDs of the loaded row.
            changeButton();
        }

        /// <summary>
        /// Runs before saving, except on delete. A save with no details is refused by setting
        /// uResult to false.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                if (!reloadTotal())
                {
                    uResult = false;
                    showWarning("There are no details");
                    return;
                }

                // The null GUID means no bill yet. A new GUID is written into the record so that
                // createBillInOut creates the bill under an id the record keeps.
                if (editBillInGUID.getStr() == ArbDBGlobal.nullGUID)
                {
                    editBillInGUID.setText(ArbDBGlobal.newGuid());
                }

                if (editBillOutGUID.getStr() == ArbDBGlobal.nullGUID)
                {
                    editBillOutGUID.setText(ArbDBGlobal.newGuid());
                }
            }
        }

        /// <summary>
        /// Bills are built only after the record's own transaction has finished, and only for
        /// inserts and updates.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                createBillInOut();
            }
        }

        /// <summary>
        /// On delete, both linked bills are removed by proDeleteBill, using the GUIDs still held in
        /// the edits.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                //Delete Old Bill
                String strDel = "Execute proDeleteBill " +
                    ArbDBConvert.quotedGuid(editBillInGUID.getStr()) + ", " + ArbDBConvert.quotedGuid(editBillOutGUID.getStr());
                con.execSQL(strDel);
            }
        }

        /// <summary>
        /// Resets both buttons to disabled with the In and Out captions. Then each one whose bill
        /// is found in Bills is relabelled "pattern name: number", enabled, and given the bill GUID
        /// in Tag.
        /// </summary>
        private void changeButton()
        {
            try
            {
                String bill_IN = editBillInGUID.getText();
                String bill_OUT = editBillOutGUID.getText();
                buttonInBill.Enabled = false;
                buttonOutBill.Enabled = false;
                buttonInBill.setText(getLang("In"));
                buttonOutBill.setText(getLang("Out"));
                // The queries run only if at least one GUID is set. A side whose query returns no
                // row keeps its disabled default.
                if ((!bill_IN.Equals(ArbDBGlobal.nullGUID)) || (!bill_OUT.Equals(ArbDBGlobal.nullGUID)))
                {
                    String strB = "select Bills.GUID, Bills.Number, Bills.StoreGUID, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name" +
                        " from Bills " +
                        " inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                        " where Bills.GUID = " + ArbDBConvert.quotedGuid(bill_IN) + " ";
                    ArbDbCursor cIN = con.rawQuery(strB);
                    cIN.moveToFirst();
                    if (!cIN.isAfterLast())
                    {
                        buttonInBill.setText(cIN.getStr("Name") + ": " + cIN.getStr("Number"));
                        buttonInBill.setEnabled(true);
                        buttonInBill.Tag = cIN.getGuid("GUID");
                        billsInPatternsGUID = cIN.getGuid("BillsPatternsGUID");
                    }

                    strB = "select Bills.GUID, Bills.Number, Bills.StoreGUID, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name" +
                      " from Bills " +
                      " inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                      " where Bills.GUID = " + ArbDBConvert.quotedGuid(bill_OUT) + " ";
                    ArbDbCursor cOut = con.rawQuery(strB);
                    cOut.moveToFirst();
                    if (!cOut.isAfterLast())
                    {
                        buttonOutBill.setText(cOut.getStr("Name") + ": " + cOut.getStr("Number"));
                        buttonOutBill.setEnabled(true);
                        buttonOutBill.Tag = cOut.getGuid("GUID");
                        billsOutPatternsGUID = cOut.getGuid("BillsPatternsGUID");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik743", ex);
            }
        }

        /// <summary>
        /// Opens the out bill in frmBills, using the GUID and pattern stored by changeButton.
        /// </summary>
        private void buttonOutBill_Click(object sender, EventArgs e)
        {
            try
            {
                frmBills frm = new frmBills();
                frm.GuidValue = buttonOutBill.Tag.ToString();
                frm.patternsGUID = billsOutPatternsGUID;
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik753", ex);
            }
        }

        /// <summary>
        /// Opens the in bill in frmBills, using the GUID and pattern stored by changeButton.
        /// </summary>
        private void buttonInBill_Click(object sender, EventArgs e)
        {
            try
            {
                frmBills frm = new frmBills();
                frm.GuidValue = buttonInBill.Tag.ToString();
                frm.patternsGUID = billsInPatternsGUID;
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik709", ex);
            }
        }

        /// <summary>
        /// After a row loads, focus moves to the date picker.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                pickerDate.Focus();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik754", ex);
            }
        }

        /// <summary>
        /// The main store of this form is always the in-side default store. The base result is
        /// discarded.
        /// </summary>
        protected override String getStoreMainGUID()
        {
            base.getStoreMainGUID();
            return defStoreInGUID;
        }

        /// <summary>
        /// Grid prices come from ArbPluginAssemble with the unit factor, the out pattern's cost
        /// price mode, the picker date and the out store and cost centre.
        /// </summary>
        public override void setPriceGrid(int row, String guid, double fact)
        {
            String strDate = pickerDate.getValue().ToString();
            double price = assemble.getPriceMaterial(con, guid, fact, billsPatterns.defCostPrice, strDate, defStoreOutGUID, defCostOutGUID);
            setPriceGrid(row, price);
        }

        public override DateTime getDateBill()
        {
            return pickerDate.Value;
        }

        /// <summary>
        /// A copied record must not share bills with its source. Clearing both GUIDs makes the next
        /// save create new ones, and changeButton then disables both buttons.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            editBillInGUID.setText(ArbDBGlobal.nullGUID);
            editBillOutGUID.setText(ArbDBGlobal.nullGUID);
            changeButton();
        }

        /// <summary>
        /// Rebuilds both bills of the current record from the grid. It is called after the record's
        /// transaction, once qry_OnEventBeforeCheckFields has set both bill GUIDs.
        /// </summary>
        public void createBillInOut()
        {
            String date = pickerDate.getValue().ToString();
            // The accounting date is the same as the bill date.
            String dateAccount = pickerDate.getValue().ToString();
            String notes = editNotes.getText();
            String patIN = patternsInGUID;
            String patOUT = patternsOutGUID;
            String idBill_IN = editBillInGUID.getText();
            String idBill_OUT = editBillOutGUID.getText();
            String cashAcc_In = defCashAccInGUID;
            String cashAcc_OUT = defCashAccOutGUID;
            String store_IN = defStoreInGUID;
            String store_OUT = defStoreOutGUID;
            String accCost_IN = defCostInGUID;
            String accCost_OUT = defCostOutGUID;
            // No payment is recorded. Both bills are created with cash, bank and points all set to
            // zero.
            int payType = 0;
            double bankMoney = 0;
            double cashMoney = 0;
            double payFirstPoints = 0;

            ////Delete Items

            //delete IN items
            String sql = "delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(idBill_IN);
            // Existing items of both bills are deleted first, so that re-saving replaces them
            // instead of adding duplicates.
            con.execSQL(sql);

            //delete OUT items
            sql = "delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(idBill_OUT);
            con.execSQL(sql);

            int addMat = 0;
            // Sized to the grid's row count and filled from index 0 with rows that hold a
            // material. itemCount ends as the index of the last filled slot, or -1 when no row was
            // filled.
            ArbPluginClass.BillItems[] bills_ItemsOUT = new ArbPluginClass.BillItems[gridItems.RowCount];
            int itemCount = -1;
            for (int row = 0; row < gridItems.RowCount; row++)
            {
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems != null)
                {
                    addMat++;

                    //Check Not Show Price
                    if (!billsPatterns.isFieldPrice)
                    {
                        // With the price column hidden, the grid price is first zeroed and then
                        // overwritten with the computed price two lines down.
                        setGridPrice(row, 0);
                    }

                    //Get Values
                    double qty = getQtyGrid(row);
                    double vat = 0;
                    String note = getNoteGrid(row);
                    String batch = getBatchNumberGrid(row);
                    ArbPluginClass.UnityItems unity = getUnityGrid(row);

                    // Priced from the out store and cost centre, as in setPriceGrid, and the
                    // result is written back to the grid.
                    double oprice = assemble.getPriceMaterial(con, billItems.matGUID, unity.fact, billsPatterns.defCostPrice, date, defStoreOutGUID, defCostOutGUID);
                    setPriceGrid(row, oprice);

                    itemCount++;
                    bills_ItemsOUT[itemCount] = new ArbPluginClass.BillItems();
                    bills_ItemsOUT[itemCount].matGUID = billItems.matGUID;
                    bills_ItemsOUT[itemCount].price = oprice;
                    // Quantity is stored in base units. For example, 3 units with a factor of 12
                    // gives 36.
                    bills_ItemsOUT[itemCount].qty = qty*unity.fact;
                    bills_ItemsOUT[itemCount].unity = unity.id;
                    bills_ItemsOUT[itemCount].fact = unity.fact;
                    bills_ItemsOUT[itemCount].vat = vat;
                }
            }

            // Totals are recomputed after the prices were written back, so editTotalBottom
            // reflects the prices just computed. That single total is passed as every total
            // argument of both bills.
            reloadTotal();
            double price_IN = editTotalBottom.ValueHide;
            {
                // When no row had a material, no bill is created, even though the old items were
                // already deleted above.
                if (itemCount >= 0)
                {
                    // Both bills use the database default currency at a rate of 1. The current
                    // user is both creator and modifier.
                    String rateGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                    double rateVal = 1;
                    String createUserGUID = ArbDBUser.GuidValue;
                    String modifiedUserGUID = ArbDBUser.GuidValue;
                    ArbPluginBills objBill = new ArbPluginBills();

                    // Type 2: the grid items form the out bill. The in bill's items are derived
                    // from them with the in store and cost centre.
                    if (typeAssemble == 2)
                    {
                        objBill.createBill(this, con, idBill_OUT, billsPatterns.isAutoEntry, false, patOUT, date, dateAccount, notes, payType, ArbDBGlobal.nullGUID, cashAcc_OUT, store_OUT,
                                  price_IN, price_IN, price_IN, price_IN, 0, 0, 0, 0, 0, 0,
                                  cashMoney, bankMoney, payFirstPoints, false, modifiedUserGUID, createUserGUID, rateGUID, rateVal, accCost_OUT, bills_ItemsOUT, null, false, billsPatterns.isAutoWarehouses, "");
                        // getBillItems receives the grid-based items and the opposite side's
                        // store, cost centre, date and cost price mode.
                        ArbPluginClass.BillItems[] bills_Items = assemble.getBillItems(con, bills_ItemsOUT, store_IN, accCost_IN, date, billsPatterns.defCostPrice);
                        objBill.createBill(this, con, idBill_IN, billsPatterns.isAutoEntry, false, patIN, date, dateAccount, notes, payType, ArbDBGlobal.nullGUID, cashAcc_In, store_IN,
                                  price_IN, price_IN, price_IN, price_IN, 0, 0, 0, 0, 0, 0,
                                  cashMoney, bankMoney, payFirstPoints, false, modifiedUserGUID, createUserGUID, rateGUID, rateVal, accCost_IN, bills_Items, null, false, billsPatterns.isAutoWarehouses, "");
                    }
                    else
                    {
                        // Any other type: the grid items form the in bill, and the out bill's
                        // items are derived from them with the out store and cost centre.
                        objBill.createBill(this, con, idBill_IN, billsPatterns.isAutoEntry, false, patIN, date, dateAccount, notes, payType, ArbDBGlobal.nullGUID, cashAcc_In, store_IN,
                                 price_IN, price_IN, price_IN, price_IN, 0, 0, 0, 0, 0, 0,
                                 cashMoney, bankMoney, payFirstPoints, false, modifiedUserGUID, createUserGUID, rateGUID, rateVal, accCost_IN, bills_ItemsOUT, null, false, billsPatterns.isAutoWarehouses, "");
                        ArbPluginClass.BillItems[] bills_Items = assemble.getBillItems(con, bills_ItemsOUT, store_OUT, accCost_OUT, date, billsPatterns.defCostPrice);
                        objBill.createBill(this, con, idBill_OUT, billsPatterns.isAutoEntry, false, patOUT, date, dateAccount, notes, payType, ArbDBGlobal.nullGUID, cashAcc_OUT, store_OUT,
                                 price_IN, price_IN, price_IN, price_IN, 0, 0, 0, 0, 0, 0,
                                 cashMoney, bankMoney, payFirstPoints, false, modifiedUserGUID, createUserGUID, rateGUID, rateVal, accCost_OUT, bills_Items, null, false, billsPatterns.isAutoWarehouses, "");
                    }
                }
            }
        }

        /// <summary>
        /// Non-final delete: the procedure moves the record to the recycle bin with the current
        /// user and the flag 1. Quick balances are then refreshed, and uResult true reports
        /// success.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            String str = "execute proSendAssembleRecycleBin " + ArbDBConvert.quotedGuid(qryRow.GUID) +
                "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) +
                "," + ArbDBConvert.quotedInt32(1);

            con.execSQL(str);

            ArbPluginRefreshDatabase objRef = new ArbPluginRefreshDatabase();
            objRef.updateQuickBalance(con, true, true, false);

            uResult = true;
        }
    }
}
