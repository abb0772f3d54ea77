/*
 * Shows the stock balance of each material per store as of a chosen date, and lets the user
 * correct a single balance, save a manual inventory count or zero a warehouse. reload builds a
 * call to proListMaterials from the filter controls and stores it in sqlMain. workerReloadList
 * then runs that call on a background thread and leaves the result in cursorReload. The completion
 * handler copies the result into gridList, colours the rows and reselects rowSelect. Every balance
 * change goes through setBalanceNew inside a connection transaction, and is followed by a fresh
 * reload so the grid shows the stored result.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix
{
    public partial class frmMaterialList : frmMaterialInput
    {
        #region Declare

        /// <summary>
        /// Column positions in gridList; they must match the order of the columns added in
        /// InitializeComponent (Code, Material, Group, Balance, Manual, Unity, Store), because
        /// every cell access in this class uses these indexes.
        /// </summary>
        private const int IndexColCode = 0;
        private const int IndexColMat = 1;
        private const int IndexColGroup = 2;
        private const int IndexColQty = 3;
        private const int IndexColManual = 4;
        private const int IndexColUnity = 5;
        private const int IndexColStore = 6;
        private const int IndexColFact = 0;
        private const int IndexColUnityID = 1;

        /// <summary>
        /// While true, reload returns without querying; startReload clears it once the filter
        /// controls have been set up.
        /// </summary>
        private bool isStartApp = true;
        /// <summary>
        /// The proListMaterials call text that reload builds and workerReload_DoWork runs; it
        /// carries the query from the UI thread to the worker thread.
        /// </summary>
        private string sqlMain = "";
        /// <summary>
        /// Result handed from workerReload_DoWork to workerReload_RunWorkerCompleted; if the query
        /// throws, it still holds the previous result.
        /// </summary>
        private QuasaLin.ArbDbCursor cursorReload;
        /// <summary>
        /// Row to select after the next reload completes; -1 means the first row.
        /// </summary>
        private int rowSelect = -1;

        #endregion Declare

        #region Initial
        public frmMaterialList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the group and store lookups from the connection, sets the date to now and loads
        /// the unit list before the first reload, because reload reads all of these. The reset
        /// button is enabled only for admins. Material card menus are enabled only when the user
        /// may view material cards, and the saved grid layout is restored last.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                editGroupsList.execute(con);
                editStoresList.execute(con);
                editDateList.Now();
                editUnityList.execute();
                startReload();
                butWarehouseReset.Enabled = QuasaLin.ArbDBUser.isAdmin;
                if (QuasaLin.ArbDBUser.isView("card_materials"))
                {
                    gridList.IndexMenuMat = IndexColMat;
                }
                gridList.startRegistry("list_materials_grid_list");
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix694", ex);
            }
        }
        /// <summary>
        /// Resets the unit selector to its first entry and clears isStartApp so that later reload
        /// calls go through, then hands over to startBalance.
        /// </summary>
        protected void startReload()
        {
            try
            {
                editUnityList.setNumber(0);
                this.isStartApp = false;
                this.startBalance();
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix682", ex);
            }
        }

        /// <summary>
        /// Passes no row, so the grid selects its first row when the reload completes.
        /// </summary>
        private void butReload_Click(object sender, EventArgs e)
        {
            this.reload();
        }
        /// <summary>
        /// Puts the cursor in the search box once the form is first shown, so a barcode can be
        /// scanned straight away.
        /// </summary>
        private void FormUserCust_Shown(object sender, EventArgs e)
        {
            this.editSearchList.FocusThread();
        }
        #endregion Initial

        #region grid

        private void resizeGrid()
        {
            gridList.resizeGrid();
        }
        /// <summary>
        /// Writes a new balance for the material on the given grid row by calling the base-class
        /// setBalanceNew overload with the date picker value and the material GUID, then reselects
        /// the row. A null store GUID only shows a message and writes nothing. Exceptions are
        /// logged and rethrown, so the caller's transaction can roll back.
        /// </summary>
        private void setBalanceNew(string defStoreGUID, double balance, int row, int unityID, double fact)
        {
            try
            {
                if (defStoreGUID.Equals(ArbGlobal.nullGUID))
                {
                    this.showMes("Please make sure the store");
                }
                else if (gridList[IndexColMat, row].Value != null)
                {
                    if (gridList[IndexColMat, row].Value is QuasaLin.ArbDBClass.DBRow)
                    {
                        ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)gridList[IndexColStore, row].Value;
                        ArbDBClass.DBRow matRow = (ArbDBClass.DBRow)gridList[IndexColMat, row].Value;
                        string date = editDateList.Value.ToString();
                        setBalanceNew(true, date, defStoreGUID, balance, row, matRow.GuidValue, unityID, fact);

                        gridList.selectGridRow(row);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix223", ex);
                throw;
            }
        }
        private void gridItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.clickEdit();
        }
        /// <summary>
        /// Opens the edit dialog for the selected row and stores the balance the user enters. The
        /// user needs both add and modify rights on list_materials. The row's unit id and unit
        /// factor are read from the Tags set during reload. A row without a store is accepted only
        /// when the store filter names one, and that filter store is then used. After the save,
        /// reload(row) brings the same row back into selection.
        /// </summary>
        private void clickEdit()
        {
            if (!ArbDBUser.isAdd("list_materials") || !ArbDBUser.isModified("list_materials"))
            { this.showWarning("You do not have power to modify"); }
            else
            {
                try
                {
                    int row = gridList.getRowSelect();
                    if (row != -1)
                    {
                        if (gridList[IndexColMat, row].Value != null)
                        {
                            if (gridList[IndexColMat, row].Value is QuasaLin.ArbDBClass.DBRow)
                            {
                                ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)gridList[IndexColStore, row].Value;
                                ArbDBClass.DBRow matRow = (ArbDBClass.DBRow)gridList[IndexColMat, row].Value;
                                double qty = SolveRix.ArbConvert.StrToDouble(gridList[IndexColQty, row].Value);
                                // The unit id is kept in the material cell's Tag and the unit
                                // factor in the code cell's Tag; both are written in
                                // workerReload_RunWorkerCompleted.
                                int unityID = ArbConvert.StrToInt32(ArbConvert.Str(gridList[IndexColMat, row].Tag));
                                double fact = ArbConvert.StrToDouble(ArbConvert.Str(gridList[IndexColCode, row].Tag));

                                if ((storeRow.GuidValue.Equals(ArbGlobal.nullGUID)) && (editStoresList.getReportGUID().Equals(ArbGlobal.nullGUID)))
                                {
                                    this.showWarning("Please make sure the store");
                                    return;
                                }

                                frmListMaterialsEdit frm = new frmListMaterialsEdit();
                                frm.con = this.con;
                                frm.matGuid = matRow.GuidValue;
                                frm.matQty = qty;
                                frm.matUnity = ArbConvert.Str(gridList[IndexColUnity, row].Value);
                                if (frm.ShowDialogLang(this) == DialogResult.OK)
                                {
                                    string storeGUID = storeRow.GuidValue;
                                    if (storeGUID.Equals(ArbGlobal.nullGUID))
                                        storeGUID = editStoresList.getReportGUID();

                                    // The write runs in its own transaction, so a failed
                                    // setBalanceNew rolls back and shows the error instead of
                                    // leaving a partial change.
                                    this.con.transactionBegin();
                                    try
                                    {
                                        setBalanceNew(storeGUID, frm.balance, row, unityID, fact);
                                        this.con.transactionSuccess();
                                    }
                                    catch (Exception ex)
                                    {
                                        this.con.transactionRollback();
                                        this.showError(ex.Message);
                                        ArbGlobal.addError("RalvoRix223", ex);
                                    }
                                    // reload rebuilds sqlMain from the filters, so the cleared
                                    // value is replaced before the worker runs.
                                    this.sqlMain = "";
                                    this.reload(row);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SolveRix.ArbGlobal.addError("RalvoRix696", ex);
                }
            }
        }

        #endregion grid

        #region Reload
        /// <summary>
        /// Runs on the worker thread and only runs the query. The grid is filled in the completion
        /// handler, which WinForms raises back on the UI thread.
        /// </summary>
        private void workerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                cursorReload = this.con.rawQuery(this.sqlMain);
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix693", ex);
            }
        }
        /// <summary>
        /// Sizes the grid to the row count and fills one grid row for each cursor row. The
        /// material, group and store cells hold DBRow objects that carry the GUID and both name
        /// forms. Other methods find data rows by checking that the material cell holds a DBRow.
        /// The waiting dialog is closed in finally, so it also closes when filling the grid fails.
        /// </summary>
        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                QuasaLin.ArbDbCursor cursor = cursorReload;
                if (cursor.getCountRow() == 0)
                {
                    gridList.clearGrid();
                }
                else
                {
                    // With zero rows the grid is cleared instead, so an empty result never leaves
                    // stale rows behind.
                    gridList.RowCount = cursor.getCountRow();
                    int iRow = -1;

                    cursor.moveToFirst();
                    while (!cursor.isAfterLast())
                    {
                        iRow++;

                        ArbDBClass.DBRow matRow = ArbDBClass.GetDBRow(-1, cursor.getGuid("MaterialGUID"), "", cursor.getStr("MaterialName"), false);
                        ArbDBClass.DBRow groupRow = ArbDBClass.GetDBRow(-1, cursor.getGuid("GroupGUID"), "", cursor.getStr("GroupName"), false);
                        ArbDBClass.DBRow storeRow = ArbDBClass.GetDBRow(-1, cursor.getGuid("StoreGUID"), "", cursor.getStr("StoreName"), false);

                        matRow.LatinNameValue = cursor.getStr("MaterialLatinName");
                        groupRow.LatinNameValue = cursor.getStr("GroupLatinName");
                        storeRow.LatinNameValue = cursor.getStr("StoreLatinName");

                        gridList[IndexColCode, iRow].Value = cursor.getStr("MaterialCode");
                        gridList[IndexColMat, iRow].Value = matRow;
                        gridList[IndexColGroup, iRow].Value = groupRow;
                        gridList[IndexColQty, iRow].Value = ArbFormat.qty(cursor.getDouble("Qty"));
                        if (checkShowManualInventory.isChecked())
                        {
                            gridList[IndexColManual, iRow].Value = ArbFormat.qty(cursor.getDouble("QtyManual"));
                        }
                        gridList[IndexColUnity, iRow].Value = cursor.getStr("Unity");
                        gridList[IndexColStore, iRow].Value = storeRow;

                        gridList[IndexColCode, iRow].Tag = cursor.getDouble("UnitFact").ToString();
                        gridList[IndexColMat, iRow].Tag = cursor.getInt32("UnityID").ToString();

                        // Rows whose IsState flag is set get a yellow background, whatever their
                        // text colour.
                        if (cursor.getBool("IsState"))
                        {
                            gridList.setBackColorRow(iRow, Color.Yellow);
                        }

                        // With manual inventory shown, text colour follows Qty minus QtyManual.
                        // For example, Qty 5 and QtyManual 8 give -3, which is blue; 8 and 5 give
                        // 3, which is red; equal values are black.
                        if (checkShowManualInventory.isChecked()) //Diff between qty and Manual
                        {
                            double qty = cursor.getDouble("Qty");
                            double qtymanual = cursor.getDouble("QtyManual");
                            if (qty - qtymanual < 0)
                            {
                                gridList.setColorRow(iRow, Color.Blue);
                            }
                            else if (qty - qtymanual > 0)
                            {
                                gridList.setColorRow(iRow, Color.Red);
                            }
                            else
                            {
                                gridList.setColorRow(iRow, Color.Black);
                            }
                        }
                        else
                        {
                            // Without manual inventory, only a negative balance is highlighted in
                            // red.
                            if (cursor.getDouble("Qty") < 0)
                                gridList.setColorRow(iRow, Color.Red);
                            else
                                gridList.setColorRow(iRow, Color.Black);
                        }

                        cursor.moveToNext();
                    }

                    // Reselects the row saved by reload(row); -1 falls back to the first row.
                    if (rowSelect == -1)
                        gridList.selectGridRow(0);
                    else
                        gridList.selectGridRow(rowSelect);
                }
            }
            catch (Exception ex) { SolveRix.ArbGlobal.addError("RalvoRix695", ex); }
            finally
            {
                this.closeDialogWaiting1();
                editSearchList.Focus();
            }
        }
        /// <summary>
        /// Disables the filters, the grid and the bottom buttons while the waiting dialog is up, so
        /// no second reload or edit starts in the middle of a load.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelTopList.Enabled = isEnable;
            gridList.Enabled = isEnable;
            panelTotalList.Enabled = isEnable;
        }

        private void reload() //thread
        {
            this.reload(-1);
        }
        /// <summary>
        /// Passes its arguments to proListMaterials by position, so their order must match the
        /// procedure's parameter list. There are 14 arguments, plus a 15th manual-inventory flag
        /// appended only when that box is checked. For example, unit entry 3 becomes unit id 2. If
        /// the worker is still busy, RunWorkerAsync throws InvalidOperationException, which the
        /// catch below logs.
        /// </summary>
        private void reload(int row)
        {
            try
            {
                if (!isStartApp)
                {
                    this.rowSelect = row;

                    int unityID = editUnityList.getNumber() - 1; // 0 => SubUnity1, 1=>SubUnity2, 2=>DefUnity

                    string sqlMain = " execute proListMaterials ";
                    sqlMain += ArbDBConvert.quotedDate(this.editDateList.Value);
                    sqlMain += "," + ArbDBConvert.quotedGuid(editGroupsList.getReportGUID());
                    sqlMain += "," + ArbDBConvert.quotedGuid(editStoresList.getReportGUID());
                    sqlMain += "," + ArbDBConvert.quotedInt32(unityID);
                    sqlMain += "," + ArbDBConvert.quotedBool(checkUnusedMaterials.Checked);
                    sqlMain += "," + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                    sqlMain += "," + ArbDBConvert.quotedBool(checkEmptyMaterials.Checked);
                    sqlMain += "," + ArbDBConvert.quotedBool(Setting.isShowInventoryStatus);
                    sqlMain += "," + ArbDBConvert.quotedGuid(Setting.patternsStoreIn);
                    sqlMain += "," + ArbDBConvert.quotedGuid(Setting.patternsStoreOut);
                    sqlMain += "," + ArbDBConvert.quotedInt32(Setting.inventoryPeriod);
                    sqlMain += "," + ArbDBConvert.quotedBool(checkNegative.Checked);
                    sqlMain += "," + ArbDBConvert.quotedBool(checkIncludePos.Checked);
                    sqlMain += "," + ArbDBConvert.quotedBool(checkInvisible.Checked);
                    if (checkShowManualInventory.Checked)
                    {
                        sqlMain += "," + ArbDBConvert.quotedBool(checkShowManualInventory.Checked);
                    }
                    
                    this.sqlMain = sqlMain;

                    // The worker is started before the modal waiting dialog, so the query is
                    // already running while the dialog blocks input; the completion handler closes
                    // the dialog.
                    this.workerReloadList.RunWorkerAsync();
                    this.showDialogWaiting("");
                }
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix687", ex);
            }
        }
        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Prints the grid contents through the default bill printer for the chosen language and
        /// paper size. The grid rows are turned into a DataTable by getTablePrint and wrapped in a
        /// cursor. If building the table fails, nothing is printed.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                ArbDBClass.PrinterResult printRow = ArbPluginPrinter.getPrinterBillDef(this.con, printState.isLatin, printState.isPrintA4);

                DataTable tablePrint = this.getTablePrint(printState.isLatin);
                if (tablePrint != null)
                {
                    ArbDBClass.PrintOption state = new ArbDBClass.PrintOption();
                    state.printerGUID = printRow.printerGUID;
                    state.printerName = printRow.printerName;
                    state.fileName = "ListMaterials";
                    state.isPreview = printState.isPreview;
                    state.isExportPDF = printState.isExportPDF;
                    state.isLatin = printState.isLatin;
                    state.isSendEmail = printState.isSendEmail;
                    state.isMes = true;
                    state.countPrint = printState.countPrint;
                    state.isPrintA4 = printState.isPrintA4;
                    state.isThread = true;

                    ArbDbCursor printCursor = new ArbDbCursor(tablePrint);
                    ArbPluginPrinter.printTable(this, this.con, printCursor, state);
                }
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix698", ex);
            }
        }
        /// <summary>
        /// Builds the print table in two passes over the grid. The first pass sums the balances of
        /// every data row, and the second adds one numbered row per data row, carrying that sum in
        /// QtyAll and QtyTotal. For example, balances 2 and 3 give 5 on both rows. With isLatin the
        /// Latin name goes into the name columns and the local name into the Latin columns. Returns
        /// null on any exception.
        /// </summary>
        private DataTable getTablePrint(bool isLatin)
        {
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("NoItems", typeof(int)));
                table.Columns.Add(new DataColumn("MaterialCode", typeof(string)));
                table.Columns.Add(new DataColumn("MaterialName", typeof(string)));
                table.Columns.Add(new DataColumn("MaterialLatinName", typeof(string)));
                table.Columns.Add(new DataColumn("GroupName", typeof(string)));
                table.Columns.Add(new DataColumn("GroupLatinName", typeof(string)));
                table.Columns.Add(new DataColumn("Qty", typeof(float)));
                table.Columns.Add(new DataColumn("QtyItems", typeof(float)));
                table.Columns.Add(new DataColumn("UnityName", typeof(string)));
                table.Columns.Add(new DataColumn("StoreName", typeof(string)));
                table.Columns.Add(new DataColumn("StoreLatinName", typeof(string)));
                table.Columns.Add(new DataColumn("QtyAll", typeof(float)));
                table.Columns.Add(new DataColumn("QtyTotal", typeof(float)));

                double qtyTotal = 0;
                for (int iRow = 0; iRow < this.gridList.RowCount; iRow++)
                {
                    if (gridList[IndexColMat, iRow].Value != null)
                    {
                        if (gridList[IndexColMat, iRow].Value is QuasaLin.ArbDBClass.DBRow)
                        {
                            qtyTotal += SolveRix.ArbConvert.StrToDouble(gridList[IndexColQty, iRow].Value);
                        }
                    }
                }


                int noItems = 0;
                for (int iRow = 0; iRow < this.gridList.RowCount; iRow++)
                {
                    if (gridList[IndexColMat, iRow].Value != null)
                    {
                        if (gridList[IndexColMat, iRow].Value is QuasaLin.ArbDBClass.DBRow)
                        {
                            DataRow row = table.NewRow();

                            ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)gridList[IndexColStore, iRow].Value;
                            ArbDBClass.DBRow matRow = (ArbDBClass.DBRow)gridList[IndexColMat, iRow].Value;
                            ArbDBClass.DBRow groupRow = (ArbDBClass.DBRow)gridList[IndexColGroup, iRow].Value;

                            noItems++;
                            row["NoItems"] = noItems.ToString();
                            row["MaterialCode"] = ArbConvert.Str(gridList[IndexColCode, iRow].Value);

                            if (isLatin)
                            {
                                row["MaterialName"] = matRow.LatinNameValue;
                                row["MaterialLatinName"] = matRow.NameValue;
                                row["GroupName"] = groupRow.LatinNameValue;
                                row["GroupLatinName"] = groupRow.NameValue;

                                row["StoreName"] = storeRow.LatinNameValue;
                                row["StoreLatinName"] = storeRow.NameValue;
                            }
                            else
                            {
                                row["MaterialName"] = matRow.NameValue;
                                row["MaterialLatinName"] = matRow.NameValue;
                                row["GroupName"] = groupRow.NameValue;
                                row["GroupLatinName"] = groupRow.NameValue;

                                row["StoreName"] = storeRow.NameValue;
                                row["StoreLatinName"] = storeRow.NameValue;
                            }

                            row["UnityName"] = ArbConvert.Str(gridList[IndexColUnity, iRow].Value);
                            row["Qty"] = ArbConvert.StrToDouble(gridList[IndexColQty, iRow].Value);

                            row["QtyAll"] = ArbConvert.StrToDouble(qtyTotal);
                            row["QtyItems"] = ArbConvert.StrToDouble(gridList[IndexColQty, iRow].Value);
                            row["QtyTotal"] = ArbConvert.StrToDouble(qtyTotal);

                            table.Rows.Add(row);
                        }
                    }
                }

                return table;
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix634", ex);
                return null;
            }
        }
        private void checkIsBalanceNull_CheckedChanged(object sender, EventArgs e)
        {
            this.reload();
        }
        /// <summary>
        /// Searches the grid as the user types, before any barcode lookup.
        /// </summary>
        private void editSearch_TextChanged(object sender, EventArgs e)
        {
            gridList.findText(editSearchList.Text);
        }
        /// <summary>
        /// On Enter, the text is first looked up as a barcode through dbo.funGetBarcodeGUID, with
        /// single quotes doubled so they stay inside the string literal. If it matches a material,
        /// the first grid row with that GUID is selected; GUIDs are compared in upper case so their
        /// letter case does not matter. Otherwise a plain text search runs from row 0.
        /// </summary>
        private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    string s = editSearchList.Text;
                    s = s.Trim();
                    if (!s.Equals(""))
                    {
                        string materialGUID = ArbGlobal.nullGUID;
                        string sqlMain = "select * from dbo.funGetBarcodeGUID('" + s.Replace("'", "''") + "')";
                        QuasaLin.ArbDbCursor cursor = con.rawQuery(sqlMain);
                        cursor.moveToFirst();
                        if (!cursor.isAfterLast())
                        {
                            materialGUID = cursor.getGuid("GUID");
                            s = cursor.getStr("Barcode");
                        }

                        if (materialGUID != ArbGlobal.nullGUID)
                        {
                            materialGUID = materialGUID.ToUpper();
                            for (int iRow = 0; iRow < this.gridList.RowCount; iRow++)
                            {
                                if (this.gridList[IndexColMat, iRow].Value != null)
                                {
                                    if (this.gridList[IndexColMat, iRow].Value is QuasaLin.ArbDBClass.DBRow)
                                    {
                                        ArbDBClass.DBRow row = (ArbDBClass.DBRow)this.gridList[IndexColMat, iRow].Value;
                                        if (row.GuidValue.ToUpper().Equals(materialGUID))
                                        {
                                            this.gridList.selectGridRow(iRow);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.gridList.findText(editSearchList.Text, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix688", ex);
            }
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            this.reload();
        }
        /// <summary>
        /// Enter in the grid opens the same edit dialog as a double click.
        /// </summary>
        private void gridItems_OnEventKeyEnter(object sender, EventArgs e, int uRow, int uCol)
        {
            this.clickEdit();
        }
        /// <summary>
        /// Returns relative width weights for resizeGrid: the material column gets 2 and the other
        /// columns 1. The manual column gets 0 while manual inventory is hidden, so it takes no
        /// space.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            if (col == IndexColCode)
                return 1;
            else if (col == IndexColMat)
                return 2;
            else if (col == IndexColGroup)
                return 1;
            else if (col == IndexColQty)
                return 1;
            else if (col == IndexColManual)
            {
                if (checkShowManualInventory.Checked)
                    return 1;
                else
                    return 0;
            }
            else if (col == IndexColUnity)
                return 1;
            else if (col == IndexColStore)
                return 1;

            return 1;
        }
        private void gridItems_OnClickCard(object sender, EventArgs e, SolveRix.ArbClass.EventGridProperty property)
        {

        }
        private void gridItems_OnClickReport(object sender, EventArgs e, SolveRix.ArbClass.EventGridProperty property)
        {
        }
        /// <summary>
        /// Gives the grid's card and report menus the material GUID of the clicked row, with this
        /// form as parent. Rows without a material DBRow, or with a null GUID, leave the null GUID.
        /// </summary>
        private void gridItems_OnGetGUID(object sender, EventArgs e, ref SolveRix.ArbClass.EventGridProperty property, ref QuasaLin.ArbDbForm parentForm, ref string guid)
        {
            try
            {
                guid = ArbGlobal.nullGUID;
                parentForm = this;
                int row = property.row;
                if (this.gridList[IndexColMat, row].Value != null)
                {
                    if (this.gridList[IndexColMat, row].Value is QuasaLin.ArbDBClass.DBRow)
                    {
                        ArbDBClass.DBRow matRow = (ArbDBClass.DBRow)this.gridList[IndexColMat, row].Value;
                        if (!matRow.GuidValue.Equals(ArbGlobal.nullGUID))
                        {
                            guid = matRow.GuidValue;
                        }
                    }
                }

            }
            catch (Exception ex) { SolveRix.ArbGlobal.addError("RalvoRix701", ex); }
        }
        /// <summary>
        /// Supplies the row's store to grid reports; the store GUID is only overwritten when the
        /// row has a non-null store, and costGUID is left unchanged.
        /// </summary>
        private void gridItems_OnEventReportInfo(object sender, EventArgs e, int row, ref string storeGUID, ref string costGUID)
        {
            try
            {
                if (this.gridList[IndexColStore, row].Value != null)
                {
                    if (this.gridList[IndexColStore, row].Value is QuasaLin.ArbDBClass.DBRow)
                    {
                        ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)this.gridList[IndexColStore, row].Value;
                        if (!storeRow.GuidValue.Equals(ArbGlobal.nullGUID))
                        {
                            storeGUID = storeRow.GuidValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix686", ex);
            }
        }
        /// <summary>
        /// Shows or hides the manual count column to match the check box, reloads the saved grid
        /// layout, resizes the columns and enables the save button only while manual inventory is
        /// shown.
        /// </summary>
        public override void changeManualInventory()
        {
            try
            {
                clmManualList.Visible = this.checkShowManualInventory.Checked;
                gridList.startRegistry("list_materials_grid_list");
                resizeGrid();
                buttonSaveManualList.Enabled = this.checkShowManualInventory.Checked;
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("RalvoRix700", ex);
            }
        }
        private void FormListMaterials_OnReloadSize(object sender, EventArgs e)
        {
            this.resizeGrid();
        }
        /// <summary>
        /// Reads the manually counted quantity of a row from the manual column.
        /// </summary>
        public double getManualGrid(int row)
        {
            return gridList.getQty(IndexColManual, row);
        }
        /// <summary>
        /// Stores the manual count as the balance for every data row. For each row it passes qty
        /// minus manual to setBalanceNew; for example, balance 10 and count 7 pass 3. Rights on
        /// reports_materials_main are required. All rows share one transaction, so any failure
        /// rolls back every row. The finally block always reloads.
        /// </summary>
        private void buttonSaveManual_Click(object sender, EventArgs e)
        {
            if (!ArbDBUser.isAdd("reports_materials_main") || !ArbDBUser.isModified("reports_materials_main"))
            {
                this.showWarning("You do not have power to modify");
            }
            else
            {
                if (this.showQuestion("Do you want to save manual inventory?"))
                {
                    if (gridList.isEmptyDBRow(IndexColMat))
                    {
                        this.showWarning("Table is empty. Please check records");
                        return;
                    }


                    this.showDialogWaiting("");
                    this.con.transactionBegin();
                    try
                    {
                        this.setMaxProgress(gridList.RowCount);
                        for (int row = 0; row < gridList.RowCount; row++)
                        {
                            if (gridList[IndexColMat, row].Value != null)
                            {
                                if (gridList[IndexColMat, row].Value is QuasaLin.ArbDBClass.DBRow)
                                {
                                    ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)gridList[IndexColStore, row].Value;
                                    double qty = SolveRix.ArbConvert.StrToDouble(gridList[IndexColQty, row].Value);
                                    int unityID = ArbConvert.StrToInt32(ArbConvert.Str(gridList[IndexColMat, row].Tag));
                                    double fact = ArbConvert.StrToDouble(ArbConvert.Str(gridList[IndexColCode, row].Tag));

                                    double qtyManCal = getManualGrid(row);
                                    double qtychng = qty - qtyManCal;

                                    string storeGUID = storeRow.GuidValue;
                                    if (storeGUID.Equals(ArbGlobal.nullGUID))
                                        storeGUID = editStoresList.getReportGUID();
                                    setBalanceNew(storeGUID, qtychng, row, unityID, fact);

                                    this.IncProgress();
                                    // Lets the progress dialog repaint during the long loop, since
                                    // the loop runs on the UI thread.
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }
                        }
                        this.con.transactionSuccess();
                        this.showInfo("Update successfully");
                    }
                    catch (Exception ex)
                    {
                        this.con.transactionRollback();
                        this.showError(ex.Message);
                        ArbGlobal.addError("RalvoRix682", ex);
                    }
                    finally
                    {
                        this.closeDialogWaiting1();
                        this.startReload();
                        this.sqlMain = "";
                        this.reload();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the group column out of the registry column view; every other column is listed.
        /// </summary>
        private bool gridList_OnRegistryView(object sender, EventArgs e, string colName)
        {
            return !colName.Equals("clmGroupList");
        }
        #region clear

        /// <summary>
        /// Zeroes the warehouse by passing each row's current balance to setBalanceNew inside a
        /// single transaction. The button is enabled only for admins in loadForm. Rows without a
        /// store use the store filter, as in clickEdit. The grid is reloaded afterwards, whether
        /// the writes succeed or roll back.
        /// </summary>
        private void butWarehouseReset_Click(object sender, EventArgs e)
        {
            if (!this.showQuestion("Do you want to empty the warehouse?"))
            {
                return;
            }

            if (gridList.isEmptyDBRow(IndexColMat))
            {
                this.showWarning("Table is empty. Please check records");
                return;
            }
            //go one by one and update zero the warehouse 
            this.showDialogWaiting("");
            this.con.transactionBegin();
            try
            {
                this.setMaxProgress(gridList.RowCount);
                for (int row = 0; row < gridList.RowCount; row++)
                {
                    if (gridList[IndexColMat, row].Value != null)
                    {
                        if (gridList[IndexColMat, row].Value is QuasaLin.ArbDBClass.DBRow)
                        {
                            ArbDBClass.DBRow storeRow = (ArbDBClass.DBRow)gridList[IndexColStore, row].Value;
                            double qty = SolveRix.ArbConvert.StrToDouble(gridList[IndexColQty, row].Value);
                            int unityID = ArbConvert.StrToInt32(ArbConvert.Str(gridList[IndexColMat, row].Tag));
                            double fact = ArbConvert.StrToDouble(ArbConvert.Str(gridList[IndexColCode, row].Tag));

                            string storeGUID = storeRow.GuidValue;
                            if (storeGUID.Equals(ArbGlobal.nullGUID))
                                storeGUID = editStoresList.getReportGUID();
                            setBalanceNew(storeGUID, qty, row, unityID, fact);

                            this.IncProgress();
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                this.con.transactionSuccess();
            }
            catch (Exception ex)
            {
                this.con.transactionRollback();
                this.showError(ex.Message);
                ArbGlobal.addError("RalvoRix682", ex);
            }
            finally
            {
                this.closeDialogWaiting1();
                this.startReload();
                this.sqlMain = "";
                this.reload();
            }
            
        }

        #endregion clear

        private void checkShowManualInventory_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
