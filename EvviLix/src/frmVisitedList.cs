/*
 * Manages a list of customer visits for one user on one date. The user comes from editEditor and
 * the date from pickerDate. reloadItems reads the stored VisitsList rows into gridItems. Rows can
 * be added by typing an account into the first column or by picking filters in frmAddVisited.
 * butSave_Click writes the grid back inside a transaction, replacing that user's unconfirmed
 * visits for the date. The Tag of each row's visited cell holds a "latitude,longitude" string,
 * written by fullRegion and reloadItems and read by butMaps_Click to build a route.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;
using System.Drawing;
using DBRow = QuasaLin.ArbDBClass.DBRow;
using DBClass = QuasaLin.ArbDBClass;

namespace EvviLix
{
    public partial class frmVisitedList : ArbPluginForm
    {
        /// <summary>
        /// These column indexes must match the order the designer adds the columns to gridItems:
        /// customer, region, notes, visited. The handlers below address cells only through these
        /// constants.
        /// </summary>
        public const int IndexColAcc = 0;
        public const int IndexColRegion = 1;
        public const int IndexColNotes = 2;
        public const int IndexColVisited = 3;
        //------------------------------------------------------------------------------------------
        public frmVisitedList()
        {
            InitializeComponent();
        }
        //------------------------------------------------------------------------------------------
        protected override void loadForm()
        {
            // RegName is set before base.loadForm and is later the key that butSave_Click passes
            // to the add and modify permission checks.
            RegName = "visited_list";
            base.loadForm();

            // The editor is bound to the connection first, and then its Where filter is extended
            // so only users flagged with IsDistribution are offered.
            editEditor.execute(con);
            editEditor.Where += " and (IsDistribution = 1) ";

            pickerDate.Now();


            // Tells the grid which column holds account values and gives it its own settings key,
            // separate from the form's RegName.
            gridItems.IndexMenuAcc = IndexColAcc;
            gridItems.startRegistry("visited_list_grid");
        }
        //------------------------------------------------------------------------------------------
        private void gridItems_OnCellEndEditor(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only edits in the customer column (index 0) trigger account resolution. Edits to
                // notes or other columns are ignored here.
                int col = e.ColumnIndex;
                int row = e.RowIndex;
                if (col == 0)//accounts
                {
                    // The account lookup is limited to accounts that appear in Customers. It can
                    // return several rows, and they are placed from the edited row downward.
                    DBRow[] arrayDBRow = gridItems.changeColumnAccounts(con, row, IndexColAcc, "GUID in (select AccountGUID from Customers)");

                    if (arrayDBRow != null)
                    {
                        // Each returned account i lands on grid row row + i. For example, three
                        // accounts returned for row 5 fill the regions of rows 5, 6 and 7. Entries
                        // whose GUID equals ArbDBGlobal.nullGUID are skipped and get no region.
                        for (int i = 0; i < arrayDBRow.Length; i++)
                        {
                            if (!arrayDBRow[i].GuidValue.Equals(ArbDBGlobal.nullGUID))
                            {
                                fullRegion(arrayDBRow[i].GuidValue, row + i);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while resolving accounts is logged under this code instead of being
                // raised to the grid.
                ArbGlobal.addError("EvviLix0008", ex);
            }
        }
        //------------------------------------------------------------------------------------------
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            // Size weights per column: the visited column gets 0.75, region 1, and customer and
            // notes 1.5 each. The visited column therefore carries half the weight of the customer
            // column.
            if (clmVisited.Index == col)
            {
                return 0.75;
            }
            else if (clmRegion.Index == col)
            {
                return 1;
            }
            return 1.5;
        }
        //------------------------------------------------------------------------------------------
        private void frmVisitedList_OnReloadSize(object sender, EventArgs e)
        {
            // Recomputes grid column sizes on form resize, which in turn calls gridItems_OnColSize
            // for the weights.
            gridItems.resizeGrid();
        }
        //------------------------------------------------------------------------------------------
        public void fullRegion(string accGUID, int row)
        {
            // Looks up the customer record behind an account, with its address name in the current
            // language and its coordinates. The left join keeps a customer that has no address
            // row.
            string sql = " select Addy." + ArbDBGlobal.getFieldName() + " as AddyName, Addy." + ArbDBGlobal.getFieldNameLatin()+ " as AddyLatinName, Latitude, Longitude from Customers ";
            sql += " left join Addy on Addy.GUID = Customers.AddyGUID ";
            sql += " where Customers.AccountGUID = " + ArbDBConvert.quotedGuid(accGUID) + " ";
            ArbDbCursor cursor = conSync().rawQuery(sql);
            // Only the first matching customer is used. If none matches, the row's region and Tag
            // stay as they were.
            cursor.moveToFirst();
            if (!cursor.isAfterLast())
            {
                gridItems.setValue(IndexColRegion, row, cursor.getStr("AddyName"));
                // The coordinates are stored as one "lat,long" string on the visited cell's Tag.
                // They are not shown, but butMaps_Click reads them from there.
                string latLong = cursor.getStr("Latitude") + "," + cursor.getStr("Longitude");
                gridItems[IndexColVisited, row].Tag = latLong;
            }
        }
        //------------------------------------------------------------------------------------------
        private void gridItems_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {
                // The parent form is always set to this form, even when no GUID is found.
                parentForm = this;
                // The guid output is filled only when the customer cell holds a DBRow whose GUID
                // differs from ArbDBGlobal.nullGUID. Otherwise the caller's value is left
                // unchanged.
                if (((gridItems[IndexColAcc, property.row].Value != null) && (gridItems[IndexColAcc, property.row].Value is DBRow)))//hessab
                {
                    DBRow row = (DBRow)gridItems[IndexColAcc, property.row].Value;
                    if (row != null)
                    {
                        if (!row.GuidValue.Equals(ArbDBGlobal.nullGUID))
                        {
                            guid = row.GuidValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix170", ex);
            }
        }
        //------------------------------------------------------------------------------------------
        private void butSave_Click(object sender, EventArgs e)
        {
            // Saving needs both the add and the modify permission for RegName. Missing either one
            // stops the save with a warning.
            if (!ArbDBUser.isAdd(RegName) || !ArbDBUser.isModified(RegName))
            {
                showWarning("You do not have power to modify");
                return;
            }
            // A user must be chosen, because every deleted and inserted visit is keyed by that
            // user's GUID.
            if (editEditor.isClear())
            {
                showWarning("Please make sure the user");
                return;
            }
            // The delete and all inserts share one transaction. If any step throws, the rollback
            // in the catch block undoes the delete as well.
            con.transactionBegin();
            try
            {
                string userGUID = editEditor.getGUID();
                DateTime date = pickerDate.getValue();
                // Only unconfirmed visits (IsConform false) for this user and date are deleted.
                // Confirmed visits stay in the table and are not inserted again below.
                string sql = " delete from VisitsList ";
                sql += " where UserGUID = " + ArbDBConvert.quotedGuid(userGUID) + " and IsConform = " + ArbDBConvert.quotedBool(false);
                sql += " and Date = " + ArbDBConvert.quotedDate(date);
                con.execSQL(sql);
                // index counts every row that holds a valid account, confirmed or not, and becomes
                // the visit Number. For example, with rows A unconfirmed, B confirmed and C
                // unconfirmed, A is saved as 1, B is skipped and C is saved as 3, so the order
                // used by reloadItems is kept.
                int index = 0;
                for (int row = 0; row < gridItems.RowCount; row++)
                {
                    if (((gridItems[IndexColAcc, row].Value != null) && (gridItems[IndexColAcc, row].Value is DBRow)))//account
                    {
                        DBRow rowAcc = (DBRow)gridItems[IndexColAcc, row].Value;
                        if ((rowAcc != null) && !rowAcc.GuidValue.Equals(ArbDBGlobal.nullGUID))//account
                        {
                            index++;
                            // Turns the account GUID into the matching Customers GUID, since
                            // VisitsList refers to customers rather than accounts.
                            string custGUID = conSync().getValueGuid("Customers", "GUID", "AccountGUID = " + ArbDBConvert.quotedGuid(rowAcc.GuidValue));
                            string notes = gridItems.GetCellStr(IndexColNotes, row);
                            string latLng = ArbConvert.strToGUID(gridItems[IndexColAcc, row].Tag);
                            bool isConform = gridItems.GetCellBool(IndexColVisited, row);
                            // Rows whose visited box is ticked are not inserted, because their
                            // stored record survived the delete above.
                            if (!isConform)
                            {
                                sql = " insert into VisitsList ";
                                sql += " (GUID, Number, Date, CustomerGUID, Notes, Latitude, Longitude, IsConform, ModifiedDate, UserGUID)";
                                sql += " values ";
                                sql += " (@GUID, @Number, @Date, @CustomerGUID, @Notes, @Latitude, @Longitude, @IsConform, @ModifiedDate, @UserGUID)";
                                ArbDbStatement stat = con.compileStatement(sql);
                                // Each insert gets a fresh GUID and the current time as
                                // ModifiedDate, with latitude and longitude written as "0".
                                stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                stat.bindInt("@Number", index);
                                stat.bindDate("@Date", date);
                                stat.bindGuid("@CustomerGUID", custGUID);
                                stat.bindStr("@Notes", notes);
                                stat.bindStr("@Latitude", "0");
                                stat.bindStr("@Longitude", "0");
                                stat.bindBool("@IsConform", false);
                                stat.bindDateTime("@ModifiedDate", DateTime.Now);
                                stat.bindGuid("@UserGUID", userGUID);
                                stat.executeInsert();
                            }
                        }
                    }
                }
                con.transactionSuccess();
                // Reloading after the commit redraws the grid from what is now stored, including
                // the confirmed rows kept by the delete.
                reloadItems();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix170", ex);
                con.transactionRollback();
            }
        }
        //------------------------------------------------------------------------------------------
        private void butRefresh_Click(object sender, EventArgs e)
        {
            // Reload needs a selected user, because the query filters by that user's GUID.
            if (editEditor.isClear())
            {
                showWarning("Please make sure the user");
                return;
            }
            reloadItems();
        }
        //------------------------------------------------------------------------------------------
        private void reloadItems()
        {
            try
            {
                string userGUID = editEditor.getGUID();
                DateTime date = pickerDate.getValue();
                // Joins each visit to its customer, its account and, through a left join, its
                // address, for the selected user and date. Names come from the field chosen by
                // ArbDBGlobal.getFieldName.
                string sql = " select VisitsList.GUID, Accounts.GUID as AccountGUID, Accounts.Code as AccountCode, Accounts." + ArbDBGlobal.getFieldName() + " as AccountName, Addy." + ArbDBGlobal.getFieldName() + " as AddyName,";
                sql += " VisitsList.Notes, VisitsList.IsConform, VisitsList.Latitude, VisitsList.Longitude, Customers.Latitude as LatitudeCust, Customers.Longitude as LongitudeCust ";
                sql += " from VisitsList ";
                sql += " inner join Customers on Customers.GUID = VisitsList.CustomerGUID ";
                sql += " inner join Accounts on Accounts.GUID = Customers.AccountGUID ";
                sql += " left join Addy on Addy.GUID = Customers.AddyGUID ";
                sql += " where VisitsList.UserGUID = " + ArbDBConvert.quotedGuid(userGUID) + " and VisitsList.Date = " + ArbDBConvert.quotedDate(date);
                // Ordering by Number returns rows in the sequence that butSave_Click assigned.
                sql += " order by VisitsList.Number ";
                ArbDbCursor cursor = conSync().rawQuery(sql);
                // Leaves one extra row after the loaded ones. For example, three stored visits
                // give four rows, with rows 0 to 2 filled and the last one left empty.
                gridItems.setRowCount(cursor.getCountRow() + 1);
                int row = -1;
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    row++;
                    DBRow accRow = DBClass.GetDBRow(-1, cursor.getGuid("AccountGUID"), cursor.getStr("AccountCode"), cursor.getStr("AccountName"), false);
                    gridItems[IndexColAcc, row].Value = accRow;
                    gridItems[IndexColRegion, row].Value = cursor.getStr("AddyName");
                    gridItems[IndexColNotes, row].Value = cursor.getStr("Notes");
                    gridItems[IndexColVisited, row].Value = cursor.getBool("IsConform");
                    string latLong;
                    // Confirmed visits are locked and colored green and use the coordinates
                    // recorded on the visit. Unconfirmed ones use the customer's stored
                    // coordinates.
                    if (cursor.getBool("IsConform"))
                    {
                        gridItems.setRowReadOnly(row, true);
                        gridItems.setColorRow(row, Color.Green);
                        latLong = cursor.getStr("Latitude") + "," + cursor.getStr("Longitude");
                    }
                    else
                    {
                        latLong = cursor.getStr("LatitudeCust") + "," + cursor.getStr("LongitudeCust");
                    }
                    // The coordinates go on the Tag of the visited cell, which is where
                    // butMaps_Click reads them.
                    gridItems[IndexColVisited, row].Tag = latLong;
                    cursor.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // Query or grid errors are logged, and the grid keeps whatever rows were filled
                // before the failure.
                ArbGlobal.addError("EvviLix170", ex);
            }
        }
        //------------------------------------------------------------------------------------------
        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmAddVisited frm = new frmAddVisited();
                frm.con = con;
                // Rows are added only when the dialog closes with OK. The dialog shares this
                // form's connection.
                if (frm.ShowDialogLang(this) == DialogResult.OK)
                {
                    string accountGUID = frm.accountGUID;
                    string costGUID = frm.costGUID;
                    string regionGUID = frm.regionGUID;
                    string sql = " select Accounts.GUID as AccountGUID, Accounts.Code as AccountCode, Accounts." + ArbDBGlobal.getFieldName() + " as AccountName, Addy." + ArbDBGlobal.getFieldName() + " as AddyName from Accounts ";
                    sql += " inner join Customers on Accounts.GUID = Customers.AccountGUID ";
                    sql += " left join Addy on Addy.GUID = Customers.AddyGUID ";
                    // The constant true condition lets each of the three optional filters below be
                    // appended with "and". Selecting several filters narrows the result with each
                    // one.
                    sql += " where (1 = 1) ";
                    if (!regionGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        sql += " and Customers.AddyGUID in (select GUID from dbo.funGetParentAddress(" + ArbDBConvert.quotedGuid(regionGUID) + ")) ";
                    }
                    if (!accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        sql += " and Customers.AccountGUID in (select GUID from dbo.funGetMasterParent(" + ArbDBConvert.quotedGuid(accountGUID) + ")) ";
                    }
                    if (!costGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        sql += " and Customers.CostGUID in (select GUID from dbo.funGetParentCost(" + ArbDBConvert.quotedGuid(costGUID) + ")) ";
                    }
                    ArbDbCursor cursor = con.rawQuery(sql);
                    cursor.moveToFirst();
                    while (!cursor.isAfterLast())
                    {
                        // Each matching customer gets a new row, which is filled at index
                        // getRowsCount() - 2. For example, if the grid has 5 rows after addRow,
                        // row 3 is filled and the last row is left as it is.
                        gridItems.addRow();
                        int row = gridItems.getRowsCount() - 2;
                        DBRow accRow = DBClass.GetDBRow(-1, cursor.getGuid("AccountGUID"), cursor.getStr("AccountCode"), cursor.getStr("AccountName"), false);
                        gridItems[IndexColAcc, row].Value = accRow;
                        // Unlike the typed-account path, this path fills only the region and
                        // stores no coordinates in the visited cell's Tag.
                        gridItems[IndexColRegion, row].Value = cursor.getStr("AddyName");
                        cursor.moveToNext();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix170", ex);
            }
        }
        //------------------------------------------------------------------------------------------
        private void butPrint_OnClickPrint(object sender, EventArgs e, DBClass.PrintOption printState)
        {
            try
            {
                // This path reads the editor's GuidValue and the picker's Value directly, and it
                // checks the user against ArbDBGlobal.nullGUID rather than calling isClear.
                string guid = editEditor.GuidValue;
                if (guid.Equals(ArbDBGlobal.nullGUID))
                {
                    showWarning("Please make sure the user");
                    return;
                }
                DateTime date = pickerDate.Value;
                // The printer name comes from the default bill printer for the chosen language and
                // paper size, not from the incoming option.
                DBClass.PrinterResult res = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin, printState.isPrintA4);
                // Builds a new option object that copies the preview, PDF, language, email and A4
                // flags from the request. It forces one copy, isMes and threaded printing.
                DBClass.PrintOption printOp2 = new DBClass.PrintOption();
                printOp2.printerName = res.printerName;
                printOp2.isPreview = printState.isPreview;
                printOp2.isExportPDF = printState.isExportPDF;
                printOp2.isLatin = printState.isLatin;
                printOp2.isSendEmail = printState.isSendEmail;
                printOp2.isMes = true;
                printOp2.countPrint = 1;
                printOp2.isPrintA4 = printState.isPrintA4;
                printOp2.isThread = true;
                ArbPluginPrinter.printVisitsList(this, con, guid, date, printOp2);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix090", ex);
            }
        }
        //------------------------------------------------------------------------------------------
        private void editEditor_TextChanged(object sender, EventArgs e)
        {
            
        }
        //------------------------------------------------------------------------------------------
        private void editEditor_OnChangeEnd(object sender)
        {
            
        }
        //------------------------------------------------------------------------------------------
        private void editEditor_OnSelectedIndexChanged(object sender, EventArgs e, DBRow rowDB)
        {
            // Choosing a user reloads immediately with the date currently in the picker. Unlike
            // Refresh, there is no empty-user check here.
            reloadItems();
        }
        //------------------------------------------------------------------------------------------
        private void butMaps_Click(object sender, EventArgs e)
        {
            try
            {
                // The route is built from "lat,long/" segments. Only rows with a valid account and
                // usable coordinates contribute.
                string latLong = "";
                for (int row = 0; row < gridItems.RowCount; row++)
                {
                    if (((gridItems[IndexColAcc, row].Value != null) && (gridItems[IndexColAcc, row].Value is DBRow)))//hessab
                    {
                        DBRow rowAcc = (DBRow)gridItems[IndexColAcc, row].Value;
                        if ((rowAcc != null) && !rowAcc.GuidValue.Equals(ArbDBGlobal.nullGUID))
                        {
                            string ll = ArbConvert.strToGUID(gridItems[IndexColVisited, row].Tag);
                            // Coordinates are skipped when the Tag text is empty, only a comma, or
                            // "0,0", so customers with no stored position do not become stops.
                            if (!ll.Equals("") && !ll.Equals(",") && !ll.Equals("0,0"))
                            {
                                string f = ll + "/";
                                // A coordinate already in the route is not added twice. For
                                // example, two customers at the same position add one "lat,long/"
                                // segment.
                                if (latLong.IndexOf(f) < 0)
                                {
                                    latLong += f;
                                }
                            }
                        }
                    }

                }
                if (!latLong.Equals(""))
                {
                    // The collected segments are appended to a Google Maps directions URL, so each
                    // position becomes one stop, in grid order.
                    ArbGlobal.openUrl("https://www.google.com/maps/dir/" + latLong);
                }
                else
                {
                    showInfo("Site not found");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix464", ex);
            }
        }
        //------------------------------------------------------------------------------------------
    }
}
