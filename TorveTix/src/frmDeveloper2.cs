/*
 * Developer form whose tabs edit the fixed chart-of-accounts GUIDs, build account insert scripts,
 * watch table row counts, toggle settings, stress-test printing, and sync report and view files
 * between project folders. loadForm fills every account picker and the printer picker from the
 * form's connection, fills the table combo, mirrors the settings into the check boxes, and finally
 * calls reloadAccounting so each picker shows its fixed GUID. Save rewrites the picked accounts'
 * GUIDs to those constants through changeAccount, then reloads. Several printer tests run on
 * background threads and reach the UI only through setText or setButtonTestDesktop. State kept
 * across clicks is limited to tableCountHold, which Check Tables compares against, and the
 * fromMain reference that Test Desktop needs.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using ZenteRex;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;

namespace TorveTix {
    public partial class frmDeveloper2 : ArbPluginForm {
        /// <summary>
        /// Main form reference used only by buttonTestDesktop_Click to change its timerClock. It
        /// must be assigned before that click; otherwise the access throws, and the handler's catch
        /// logs the exception under App880.
        /// </summary>
        public frmMain fromMain;

        #region Accounting
        private const string budgetGUID = "57CD48F6-B213-4717-A425-90068E56EFCD";
        /// <summary>
        /// Fixed account GUIDs. Each constant from here on is paired with one picker in
        /// reloadAccounting and buttonSave_Click. Save gives the account the user picked this GUID.
        /// </summary>
        private const string boxGUID = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
        private const string bankGUID = "35FEBB40-3C8C-4128-B25F-57DA55DB125A";
        private const string taxGUID = "81B2F7D7-938C-4D10-93D9-32B35C188057";
        private const string customersGUID = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
        private const string suppliersGUID = "1A1C59D1-7CED-409A-87F6-FA7580CADADB";
        private const string employeesGUID = "EFBA7AFC-7FAC-47DA-8AEC-4A2FD5489C48";
        private const string cashCustomerGUID = "3FD45325-65B8-4F43-87C5-308560F15BE5";
        private const string cashSupplierGUID = "4575EEB0-04CD-475C-BC9F-AF09F9E82053";
        private const string purchasesGUID = "2842AC64-2873-42D9-8ECA-5DBF323E4CE3";
        private const string acquiredDecisivenessGUID = "2CA61CC3-0C53-4D5A-88C0-30E27AA18700";
        private const string transferPurchasesExpensesGUID = "8B872ACE-2371-40B0-B2AD-E638B7573837";
        private const string payoffPurchasesGUID = "C44AF8A7-E019-46D7-ADC0-3BD59F364D97";
        private const string salesGUID = "432BF919-CB5B-4246-8EE9-2B6EF4F1C087";
        private const string rebateGUID = "1159B128-D270-4116-95D1-544788D1B31B";
        private const string transferSalesExpensesGUID = "1259B128-D370-4116-95D1-544788D1B31B";
        private const string returnSalesGUID = "FD4D6C0D-05C1-4298-8810-BF5BD316A573";
        private const string merchandiseFirstTermGUID = "7A6A6172-8912-405D-92A5-7059E5464F4F";
        private const string lastTimeGoodsGUID = "280C65EE-D462-45F1-A169-5F4AD3ED9210";
        private const string lastMerchandiseReadyTermStockGUID = "95124C29-8EF8-462B-8A56-5540646CA31F";

        private const string expensesGUID = "3D3E72A3-3C83-4A33-8F53-4AD92E2D97C3";

        private const string revenueGUID = "DC001509-FFD1-41BA-B9CF-8491B711FD3F";
        private const string deficitPosGUID = "868F9DFB-33C9-4BF0-A592-FDB088C98434";
        private const string surplusPosGUID = "49EA2D7A-AD74-5EFB-F4D9-DBDD7AA92C22";
        private const string costOfGoodsSoldGUID = "B27A7CA9-1FCB-49DA-9E55-3044E917AD73";

        #endregion

        /// <summary>
        /// Row counts from the previous Check Tables click, indexed by each table's position in the
        /// name-sorted table list. The array is allocated once, at the size of the first result, so
        /// positions stay meaningful only while that list is unchanged.
        /// </summary>
        private long[] tableCountHold;

        /// <summary>
        /// Only builds the controls. Everything that needs the database connection waits for
        /// loadForm.
        /// </summary>
        public frmDeveloper2() {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. Pickers and lists are loaded first, then settings are mirrored, and
        /// reloadAccounting runs last to select the fixed GUIDs in the already loaded pickers.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();

            editBoxChartAccounting.execute(con);
            editBankChartAccounting.execute(con);
            editTaxChartAccounting.execute(con);
            // These pickers, and a few more below, are loaded with executeParent instead of
            // execute. Keep each picker's call when reordering.
            editCustomersChartAccounting.executeParent(con);
            editSuppliersChartAccounting.executeParent(con);
            editEmployeesChartAccounting.executeParent(con);
            editPurchasesChartAccounting.execute(con);
            editAcquiredDecisivenessChartAccounting.execute(con);
            editTransferPurchasesExpensesChartAccounting.execute(con);
            editPayoffPurchasesChartAccounting.execute(con);
            editDefCostAccGUID.execute(con);
            editSalesChartAccounting.execute(con);
            editRebateChartAccounting.execute(con);
            editTransferSalesExpensesChartAccounting.execute(con);
            editReturnSalesChartAccounting.execute(con);
            editCashCustomerChartAccounting.execute(con);
            editCashSupplierChartAccountingChartAccounting.execute(con);
            editMerchandiseFirstTermChartAccounting.execute(con);
            editLastTimeGoodsChartAccounting.execute(con);
            editLastMerchandiseReadyTermStockChartAccounting.executeParent(con);
            editAccountExpenses.executeParent(con);

            editAccountRevenue.executeParent(con);
            editAccountDeficitPOS.execute(con);
            editAccountSurplusPOS.execute(con);

            // Fills the table-name combo on the Refresh tab.
            FullTables();

            // Assigning Checked can fire the CheckedChanged handlers, which write the same values
            // back to the settings.
            checkDeveloperApp.Checked = ArbSetting.isDeveloperApp;
            this.checkCheckBeforeSavingBill.Checked = ArbDBSetting.isCheckBeforeSavingBill1;

            #region Button Printer
            // The printer picker is loaded and then preselected with the default bill printer;
            // clickPrintDesignTest reads its GuidValue.
            editPrinterTest.execute(con);
            editPrinterTest.GuidValue = ArbPluginSetting.printerBillsDef;
            #endregion

            // Runs after all pickers are loaded, so each can show the account that currently has
            // its fixed GUID.
            reloadAccounting();
        }

        /// <summary>
        /// Points each account picker at its fixed GUID. It runs on load and after Save; after a
        /// Save, the pickers show the accounts that now carry those GUIDs.
        /// </summary>
        private void reloadAccounting() {
            editBoxChartAccounting.GuidValue = boxGUID;
            editBankChartAccounting.GuidValue = bankGUID;
            editTaxChartAccounting.GuidValue = taxGUID;
            editCustomersChartAccounting.GuidValue = customersGUID;
            editSuppliersChartAccounting.GuidValue = suppliersGUID;
            editEmployeesChartAccounting.GuidValue = employeesGUID;
            editPurchasesChartAccounting.GuidValue = purchasesGUID;
            editAcquiredDecisivenessChartAccounting.GuidValue = acquiredDecisivenessGUID;
            editTransferPurchasesExpensesChartAccounting.GuidValue = transferPurchasesExpensesGUID;
            editPayoffPurchasesChartAccounting.GuidValue = payoffPurchasesGUID;
            editSalesChartAccounting.GuidValue = salesGUID;
            editRebateChartAccounting.GuidValue = rebateGUID;
            editTransferSalesExpensesChartAccounting.GuidValue = transferSalesExpensesGUID;
            editReturnSalesChartAccounting.GuidValue = returnSalesGUID;
            editMerchandiseFirstTermChartAccounting.GuidValue = merchandiseFirstTermGUID;
            editLastTimeGoodsChartAccounting.GuidValue = lastTimeGoodsGUID;
            editLastMerchandiseReadyTermStockChartAccounting.GuidValue = lastMerchandiseReadyTermStockGUID;
            editCashCustomerChartAccounting.GuidValue = cashCustomerGUID;
            editCashSupplierChartAccountingChartAccounting.GuidValue = cashSupplierGUID;
            editAccountExpenses.GuidValue = expensesGUID;

            editAccountRevenue.GuidValue = revenueGUID;
            editAccountDeficitPOS.GuidValue = deficitPosGUID;
            editAccountSurplusPOS.GuidValue = surplusPosGUID;
            editDefCostAccGUID.GuidValue = costOfGoodsSoldGUID;
        }

        /// <summary>
        /// Calls changeAccount once per picker with its fixed GUID, then reloads the pickers. If
        /// one call throws, the remaining pairs are skipped. Updates already executed by earlier
        /// calls are not undone here, and the message is shown and logged.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e) {
            try {
                changeAccount(editBoxChartAccounting, boxGUID);
                changeAccount(editBankChartAccounting, bankGUID);
                changeAccount(editTaxChartAccounting, taxGUID);
                changeAccount(editCustomersChartAccounting, customersGUID);
                changeAccount(editSuppliersChartAccounting, suppliersGUID);
                changeAccount(editEmployeesChartAccounting, employeesGUID);
                changeAccount(editPurchasesChartAccounting, purchasesGUID);
                changeAccount(editAcquiredDecisivenessChartAccounting, acquiredDecisivenessGUID);
                changeAccount(editTransferPurchasesExpensesChartAccounting, transferPurchasesExpensesGUID);
                changeAccount(editPayoffPurchasesChartAccounting, payoffPurchasesGUID);
                changeAccount(editSalesChartAccounting, salesGUID);
                changeAccount(editRebateChartAccounting, rebateGUID);
                changeAccount(editTransferSalesExpensesChartAccounting, transferSalesExpensesGUID);
                changeAccount(editReturnSalesChartAccounting, returnSalesGUID);
                changeAccount(editMerchandiseFirstTermChartAccounting, merchandiseFirstTermGUID);
                changeAccount(editLastTimeGoodsChartAccounting, lastTimeGoodsGUID);
                changeAccount(editLastMerchandiseReadyTermStockChartAccounting, lastMerchandiseReadyTermStockGUID);
                changeAccount(editCashCustomerChartAccounting, cashCustomerGUID);
                changeAccount(editCashSupplierChartAccountingChartAccounting, cashSupplierGUID);
                changeAccount(editAccountExpenses, expensesGUID);

                changeAccount(editAccountRevenue, revenueGUID);
                changeAccount(editDefCostAccGUID, costOfGoodsSoldGUID);
                changeAccount(editAccountDeficitPOS, deficitPosGUID);
                changeAccount(editAccountSurplusPOS, surplusPosGUID);

                this.reloadAccounting();
            }
            catch (Exception ex) {
                showMes(ex.Message);
                ArbGlobal.addError("App016", ex);
            }
        }
        /// <summary>
        /// Gives the picked account the fixed GUID. An empty picker does nothing. A picker whose
        /// GUID already equals guidNew, compared case-insensitively, also does nothing. Otherwise
        /// the row's GUID is rewritten and its children's ParentGUID is repointed. Example: a
        /// picker holding account X under boxGUID makes X's row and every row with ParentGUID = X
        /// use boxGUID.
        /// </summary>
        private void changeAccount(MiderexDBSearchEdit accDB, string guidNew) {
            bool isEx = accDB.isClear();
            if (isEx == false) {
                // The upper-case comparison treats GUIDs that differ only in letter case as equal,
                // so no update runs for them.
                bool isEx1 = accDB.GuidValue.ToUpper().Equals(guidNew.ToUpper());
                if (isEx1 == false) {
                    // Both updates read accDB.GuidValue, so Clear must come after them; clearing
                    // first would lose the old GUID they match on.
                    con.execSQL("update Accounts set GUID = '" + guidNew + "' where GUID = '" + accDB.GuidValue + "'");
                    con.execSQL("update Accounts set ParentGUID = '" + guidNew + "' where ParentGUID = '" + accDB.GuidValue + "'");
                    accDB.Clear();
                }
            }
        }
        /// <summary>
        /// Builds an insert script for every row of the form's own Accounts table and shows it in
        /// editSQLChartAccounting. Each row becomes a GO line plus one insert. Number is renumbered
        /// 1..n in Type DESC, Number order. Notes is always empty, UserGUID is the current user,
        /// ModifiedDate is now, and GUIDs are upper-cased.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e) {
            try {
                #region Get Data
                // The handler assumes it was raised by an ArbButton, because it writes progress
                // into that button's text.
                ArbButton buttonExport = (ArbButton)sender;

                string sql = "";
                string query = " SELECT * FROM Accounts order by Type DESC , Number ";
                ArbDbCursor cursor = con.rawQuery(query);
                cursor.moveToFirst();
                int numberCount = 0;
                while (!cursor.isAfterLast()) {
                    sql += Environment.NewLine;
                    sql += "GO";

                    string item = "";
                    item += " insert into Accounts  ";
                    item += "(Number, Name, LatinName, Code, Type, GUID, ParentGUID, FinalGUID, TypeBalance, Notes, UserGUID, ModifiedDate)";
                    item += "  values  (";

                    // Renumbers instead of copying the source Number. The third row read gets 3.
                    numberCount++;
                    item += ArbDBConvert.quotedInt32(numberCount);

                    item += " , ";
                    // Name and LatinName get the same value: LatinName, or Name when LatinName is
                    // empty. Example: Name "Cash" with empty LatinName writes "Cash" into both
                    // columns.
                    bool is1 = cursor.getStr("LatinName").Equals("");
                    if (is1)
                        item += ArbDBConvert.quotedGuid(cursor.getStr("Name"));
                    else
                        item += ArbDBConvert.quotedGuid(cursor.getStr("LatinName"));

                    item += " , ";
                    if (cursor.getStr("LatinName").Equals(""))
                        item += ArbDBConvert.quotedGuid(cursor.getStr("Name"));
                    else
                        item += ArbDBConvert.quotedGuid(cursor.getStr("LatinName"));

                    item += " , ";
                    // quotedGuid is used here for text columns as well as GUIDs.
                    item += ArbDBConvert.quotedGuid(cursor.getStr("Code"));
                    item += " , ";
                    item += ArbDBConvert.quotedInt32(cursor.getInt("Type"));

                    item += " , ";
                    item += ArbDBConvert.quotedGuid(cursor.getGuid("GUID").ToUpper());
                    item += " , ";
                    item += ArbDBConvert.quotedGuid(cursor.getGuid("ParentGUID").ToUpper());
                    item += " , ";
                    item += ArbDBConvert.quotedGuid(cursor.getGuid("FinalGUID").ToUpper());
                    item += " , ";
                    item += ArbDBConvert.quotedInt32(cursor.getInt("TypeBalance"));
                    item += " , ";
                    item += ArbDBConvert.quotedGuid("");
                    item += " , ";
                    item += ArbDBConvert.quotedGuid(ArbDBUser.GuidValue.ToUpper());
                    item += " , ";
                    item += ArbDBConvert.quotedDateTimeNow();
                    item += " ) ";

                    sql += Environment.NewLine;
                    sql += item;

                    // Progress label, e.g. "Export 42" after the 42nd row.
                    buttonExport.Text = "Export " + numberCount.ToString();
                    // DoEvents lets the label repaint during the long loop, and it also lets other
                    // queued UI events run mid-export.
                    Application.DoEvents();

                    cursor.moveToNext();
                }
                // The closing GO is added only when at least one row was read. An empty Accounts
                // table yields empty text.
                bool isEx = !sql.Equals("");
                if (isEx) {
                    sql += Environment.NewLine;
                    sql += "GO";
                    sql += Environment.NewLine;
                }
                editSQLChartAccounting.Text = sql;
                #endregion
            }
            catch (Exception ex) {
                // Unlike Save, failures here are only logged, with no message shown.
                ArbGlobal.addError("App016", ex);
            }
        }
        /// <summary>
        /// Builds the same kind of insert script as buttonExport_Click, but reads from a second
        /// database opened here and not from the form's con. The differences: rows are sorted by
        /// Type ascending, Name and LatinName both take LatinName with no fallback to Name, and
        /// TypeBalance is always 0. If con1.Open returns false, the text box is left unchanged.
        /// </summary>
        private void buttonGetTables_Click(object sender, EventArgs e) {
            try {
                #region Con
                // A separate database and connection, independent of the form's con, built on
                // every click.
                ArbDatabase database1 = new ArbDatabase();
                database1.Server = "devpc.example\\SQL2017";
                database1.DBName = "GoldenDB003";
                database1.IsServer = false;
                database1.Open();

                ArbConnection con1 = new ArbConnection();
                con1.Database = database1;
                #endregion

                #region Get Data
                string sql = "";
                bool isOpen = con1.Open(this, true);
                if (isOpen) {
                    string query = " SELECT * FROM Accounts order by Type, Number ";
                    ArbDbCursor cursor = con1.rawQuery(query);
                    cursor.moveToFirst();
                    int numberCount = 0;
                    while (!cursor.isAfterLast()) {
                        sql += Environment.NewLine;
                        sql += "GO";

                        string item = "";
                        item += " insert into Accounts  ";
                        item += "(Number, Name, LatinName, Code, Type, GUID, ParentGUID, FinalGUID, TypeBalance, Notes, UserGUID, ModifiedDate)";
                        item += "  values  (";

                        // Renumbered 1..n in Type, Number order, as in Export.
                        numberCount++;
                        item += ArbDBConvert.quotedInt32(numberCount);

                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getStr("LatinName"));
                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getStr("LatinName"));

                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getStr("Code"));
                        item += " , ";
                        item += ArbDBConvert.quotedInt32(cursor.getInt("Type"));

                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getGuid("GUID").ToUpper());
                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getGuid("ParentGUID").ToUpper());
                        item += " , ";
                        item += ArbDBConvert.quotedGuid(cursor.getGuid("FinalGUID").ToUpper());
                        item += " , ";
                        // TypeBalance is written as 0 instead of the source value.
                        item += ArbDBConvert.quotedInt32(0);
                        item += " , ";
                        item += ArbDBConvert.quotedGuid("");
                        item += " , ";
                        item += ArbDBConvert.quotedGuid(ArbDBUser.GuidValue.ToUpper());
                        item += " , ";
                        item += ArbDBConvert.quotedDateTimeNow();
                        item += " ) ";

                        sql += Environment.NewLine;
                        sql += item;

                        Application.DoEvents();
                        // The button text shows only the running count, e.g. "17".
                        buttonGetTablesChartAccounting.Text = numberCount.ToString();

                        cursor.moveToNext();
                    }
                    // A trailing GO is appended without the final newline that Export adds.
                    bool isEx = !sql.Equals("");
                    if (isEx) {
                        sql += Environment.NewLine;
                        sql += "GO";
                    }
                    editSQLChartAccounting.Text = sql;
                    editSQLChartAccounting.Visible = true;
                }
                #endregion
            }
            catch (Exception ex) {
                ArbGlobal.addError("App016", ex);
            }
        }
        /// <summary>
        /// Lists, in editSQLChartAccounting, each table in the checked database whose row count
        /// changed since the previous click. On the first click the stored counts are all 0, so
        /// every non-empty table is listed. Example: Accounts has 12 rows on click one and is
        /// listed; still 12 on click two, not listed; 13 on click three, listed again.
        /// </summary>
        private void buttonCheckTables_Click(object sender, EventArgs e) {
            try {
                this.editSQLChartAccounting.Text = "";

                #region Con
                ArbDatabase database1 = new ArbDatabase();
                database1.Server = "devpc.example\\SQL2017";
                database1.DBName = "CheckDb001";
                database1.IsServer = false;
                database1.Open();

                ArbConnection con1 = new ArbConnection();
                con1.Database = database1;
                #endregion

                #region Get Data
                bool isOpen = con1.Open(this, true);
                if (isOpen) {
                    string sql = " SELECT name FROM sys.tables order by name";
                    ArbDbCursor cursor = con1.rawQuery(sql);

                    // Sized only on the first successful click, from that result's row count.
                    if (tableCountHold == null) {
                        this.tableCountHold = new long[cursor.getCountRow()];
                        for (int i = 0; i < tableCountHold.Length; i++) {
                            this.tableCountHold[i] = 0;
                        }
                    }

                    cursor.moveToFirst();
                    // Starts at -1 and is incremented before use, so the first table maps to index
                    // 0.
                    int itemInt = -1;

                    while (!cursor.isAfterLast()) {
                        string tableName = cursor.getStr("name");
                        itemInt++;

                        // Row count for the table, with an empty second argument.
                        long count = con1.getCountE(tableName, "");
                        bool is1 = !(tableCountHold[itemInt] == count);
                        if (is1) {
                            this.editSQLChartAccounting.Text += tableName;
                            this.editSQLChartAccounting.Text += Environment.NewLine;
                        }

                        // Stored after the comparison, so the next click compares against this
                        // click's count.
                        tableCountHold[itemInt] = count;

                        cursor.moveToNext();
                    }


                }
                #endregion
            }
            catch (Exception ex) {
                ArbGlobal.addError("App019", ex);
            }
        }

        #region General
        /// <summary>
        /// Delegates to ArbPluginRefreshDatabase using the form's connection.
        /// </summary>
        private void buttonRefreshReport_Click(object sender, EventArgs e) {
            new ArbPluginRefreshDatabase().refreshDatabaseReport(con);
        }
        /// <summary>
        /// Inserts count rows into Network on a background thread. Each row gets a fresh GUID,
        /// KeyName 'pos', the POS with Number 1, the printer whose Server matches editNamePrinter,
        /// the current branch and IsEnable 1. All inputs are read on the UI thread before the
        /// thread starts. A count of 0 or less inserts nothing and the label goes straight to
        /// "TestPrinter: End".
        /// </summary>
        private void buttonTestPrinter_Click(object sender, EventArgs e) {
            try {
                int count = this.editCountPrinter.getInt();
                string guidPos = this.con.getValueGuid("Pos", "GUID", "Number = 1");
                string serverPrinter = editNamePrinter.getStr().Trim();
                // Quotes are doubled so the name stays one SQL literal. Example: a'b becomes a''b.
                string guidPrinter = this.con.getValueGuid("Printers", "GUID", "Server = '" + serverPrinter.Replace("'", "''") + "'");

                // The surrounding catch covers only the lookups and starting the thread. An
                // exception raised inside the thread is not caught by it.
                Thread th = new Thread(new ThreadStart(delegate () {
                    Thread.CurrentThread.IsBackground = true;

                    for (int i = 0; i < count; i++) {
                        string guid1111 = ArbDBGlobal.newGuid();

                        string sql111 = " insert into Network " +
                        " (GUID, KeyName, Name, PrintGUID, PrinterGUID, BranchGUID, IsLatin, IsEnable, ModifiedDate) " +
                        " values " +
                        " ('" + guid1111 + "', 'pos', '', '" + guidPos + "', '" + guidPrinter + "','" + ArbGlobal.branchInfo.GUID + "', 0, 1, '" + ArbPluginGlobal.getDateTimeNow() + "') ";
                        this.con.execute(sql111);

                        // Label shows the zero-based index of the row just inserted, so count 3
                        // shows 0, 1, 2.
                        buttonTestPrinter.setText("TestPrinter: " + i.ToString());
                        // A brief pause between inserts.
                        Thread.Sleep(1);
                    }

                    buttonTestPrinter.setText("TestPrinter: End");
                }));
                th.Start();
            }
            catch (Exception ex) {
                ArbGlobal.addError("App885", ex);
            }
        }
        /// <summary>
        /// Sets the main form's timerClock interval to 100. A background thread then sets
        /// GalleryBack.IsReload and updates the label once per second. With 100000000 iterations of
        /// a 1-second sleep it runs for the process lifetime in practice. Because it is a
        /// background thread, it does not keep the process alive on exit.
        /// </summary>
        private void buttonTestDesktop_Click(object sender, EventArgs e) {
            try {
                setButtonTestDesktop("TestDesktop: Start");
                fromMain.timerClock.Interval = 100;
                Thread th = new Thread(new ThreadStart(delegate () {
                    Thread.CurrentThread.IsBackground = true;

                    for (int i = 0; i < 100000000; i++) {
                        GalleryBack.IsReload = true;
                        setButtonTestDesktop("TestDesktop: " + i.ToString());
                        Thread.Sleep(1000);
                    }

                    setButtonTestDesktop("TestDesktop: End");
                }));
                th.Start();
            }
            catch (Exception ex) {
                ArbGlobal.addError("App880", ex);
            }
        }
        /// <summary>
        /// Safe to call from any thread. Off the UI thread it re-enters itself through Invoke,
        /// which waits for the UI thread to set the text.
        /// </summary>
        public void setButtonTestDesktop(string value) {

            if (this.InvokeRequired) {
                this.Invoke(new Action<string>(this.setButtonTestDesktop), new object[] { value });
                return;
            }

            this.buttonTestDesktop.Text = value;
        }
        /// <summary>
        /// Sets isAddMesSQL on the printer connection when one exists. When Global.conPrinter is
        /// null, the click does nothing.
        /// </summary>
        private void buttonMessagePrinter_Click(object sender, EventArgs e) {
            try {
                bool isEx = Global.conPrinter != null;
                if (isEx) {
                    Global.conPrinter.isAddMesSQL = true;
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("App882", ex);
            }
        }
        /// <summary>
        /// Rewrites a SQL script and two parallel word lists, English and Arabic, where line k of
        /// one matches line k of the other. For each script line with quoted strings, the first
        /// literal is taken as the English word and the second literal as its counterpart. A new
        /// English word is appended to both lists. The line is then rewritten so the second literal
        /// becomes a copy of the first. All three files are overwritten in place.
        /// </summary>
        private void buttonChangeLang_Click(object sender, EventArgs e) {
            try {
                #region Read SQL
                // Holds at most 100000 script lines. A longer file raises an index error that the
                // catch logs.
                string[] array = new string[100000];
                for (int r = 0; r < array.Length; r++) {
                    array[r] = "";
                }

                string path = @"W:\Project Out\TorveTix\scripts\account_perpetual_inventory.sql";

                string pathEng = @"W:\Project Out\TorveTix\language\acc_en.txt";
                string pathAra = @"W:\Project Out\TorveTix\language\acc_ar.txt";


                int count = -1;
                int n = -1;
                #region Read Ara
                string[] arrAra = new string[100000];
                System.IO.StreamReader modelReaderAra = new System.IO.StreamReader(pathAra, Encoding.UTF8);
                string lineAra;
                // Blank lines are skipped, so list positions count only non-empty lines. Both
                // lists must have their pairs on the same non-blank positions.
                while ((lineAra = modelReaderAra.ReadLine()) != null) {
                    bool is11 = !lineAra.Equals("");
                    if (is11) {
                        n++;
                        arrAra[n] = lineAra;
                    }
                }
                modelReaderAra.Close();
                #endregion


                // n is reset and then set by the English list. From here on, the English count
                // decides how many pairs exist and how many lines are written to both files.
                n = -1;
                #region Read Eng
                string[] arrEng = new string[100000];
                System.IO.StreamReader modelReaderEng = new System.IO.StreamReader(pathEng, Encoding.UTF8);
                string lineEng;
                while ((lineEng = modelReaderEng.ReadLine()) != null) {
                    bool is11 = !lineEng.Equals("");
                    if (is11) {
                        n++;
                        arrEng[n] = lineEng;
                    }
                }
                modelReaderEng.Close();
                #endregion



                #region Read
                System.IO.StreamReader modelReader = new System.IO.StreamReader(path, Encoding.UTF8);
                string line;
                while ((line = modelReader.ReadLine()) != null) {
                    // Unlike the word lists, blank script lines are kept, so the file is written
                    // back with its layout intact.
                    count++;
                    array[count] = line;
                }
                modelReader.Close();
                #endregion
                #endregion

                #region Edit
                int index = 0;
                for (int i = 0; i <= count; i++) {
                    bool is11 = !array[i].Equals("");
                    if (is11) {
                        string textLine = array[i];
                        // A line is processed only if its first quote is not at column 0.
                        bool is1 = textLine.IndexOf("'") > 0;
                        if (is1) {

                            // Between quotes 1 and 2 is word; between quotes 3 and 4 is word11.
                            // Example: values ('Cash', 'X') gives word Cash and word11 X. A line
                            // with fewer than four quotes makes Substring throw. Because the files
                            // are written only after this loop, the exception leaves all three
                            // files untouched.
                            int indexStart = textLine.IndexOf("'", 0);
                            int indexEnd = textLine.IndexOf("'", indexStart + 1);
                            string word = textLine.Substring(indexStart + 1, indexEnd - indexStart - 1);

                            indexStart = textLine.IndexOf("'", 0);
                            indexStart = textLine.IndexOf("'", indexStart + 1);
                            indexStart = textLine.IndexOf("'", indexStart + 1);
                            indexEnd = textLine.IndexOf("'", indexStart + 1);
                            string word11 = textLine.Substring(indexStart + 1, indexEnd - indexStart - 1);

                            bool isAdd = true;
                            // The match is case-insensitive and ignores surrounding spaces. n
                            // grows as words are appended, so later lines see words added by
                            // earlier lines.
                            for (int b = 0; b <= n; b++) {
                                if (arrEng[b].ToUpper().Trim().Equals(word.ToUpper().Trim())) {
                                    index++;
                                    isAdd = false;
                                }
                            }
                            if (isAdd) {
                                n++;
                                arrEng[n] = word.Trim();
                                arrAra[n] = word11.Trim();
                            }

                            // Every occurrence of 'word11' in the line is replaced. The example
                            // line becomes values ('Cash', 'Cash').
                            array[i] = textLine.Replace("'" + word11 + "'", "'" + word + "'");
                        }
                    }
                }
                #endregion

                #region Save SQL
                // false overwrites the script instead of appending to it.
                System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, Encoding.UTF8);
                for (int i = 0; i <= count; i++) {
                    file.WriteLine(array[i]);
                }
                file.Close();
                #endregion

                #region Save Eng
                System.IO.StreamWriter fileE = new System.IO.StreamWriter(pathEng, false, Encoding.UTF8);
                for (int i = 0; i <= n; i++) {
                    fileE.WriteLine(arrEng[i].Trim());
                }
                fileE.Close();
                #endregion

                #region Save Ara
                System.IO.StreamWriter fileA = new System.IO.StreamWriter(pathAra, false, Encoding.UTF8);
                for (int i = 0; i <= n; i++) {
                    // An Arabic slot can be null when the Arabic list had fewer lines than n
                    // covers; null is written as an empty line.
                    fileA.WriteLine((arrAra[i] ?? "").Trim());
                }
                fileA.Close();
                #endregion
            }
            catch (Exception ex) {
                ArbGlobal.addError("App884", ex);
            }
        }
        /// <summary>
        /// Copies each .jpg from the source view folder into the target view folder, scaled to
        /// three quarters of its width. Example: width 1200 passes 1200 - 300 = 900. With integer
        /// division, width 1001 passes 1001 - 250 = 751. An existing target is deleted first.
        /// </summary>
        private void buttonReloadView_Click(object sender, EventArgs e) {
            try {
                string path11 = @"W:\Project Out\TorveTix-view\";
                string path1 = @"W:\Project Out\TorveTix\view\";
                string[] files1 = Directory.GetFiles(path11, "*.jpg");
                foreach (string file in files1) {
                    FileInfo fInfo = new FileInfo(file);
                    string pic1 = path11 + fInfo.Name;
                    string pic2 = path1 + fInfo.Name;

                    if (File.Exists(pic1)) {
                        if (File.Exists(pic2)) {
                            File.Delete(pic2);
                        }

                        Bitmap bmp = new Bitmap(pic1);
                        Bitmap newImageA4 = ArbImage.resizeImage(bmp, ((bmp.Width - (bmp.Width / 4))));
                        ArbImage.saveImageJpg(newImageA4, pic2, true);
                    }
                }
                showInfo("Successfully");
            }
            catch (Exception ex) {
                ArbGlobal.addError("App809", ex);
                showError(ex.Message);
            }
        }
        private void buttonKey_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Turns each line of editTest into a script that adds an int SecurityID column with
        /// default 0 to that table and sets its null values to 0 via Coalesce. Scripts are appended
        /// to editTestMes. Blank lines produce nothing, and the input box is cleared afterwards.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e) {
            string[] arrTable = editTest.getArray();
            for (int i = 0; i < arrTable.Length; i++) {
                string tableName = arrTable[i];

                #region SQL
                string sql = "alter table " + tableName.Trim() + " add SecurityID int default 0;\r\n                    GO\r\n                    update " + tableName.Trim() + " set\r\n                      SecurityID = Coalesce(SecurityID, 0)\r\n                    GO\r\n                    ";
                #endregion

                bool isEx1 = !tableName.Trim().Equals("");
                if (isEx1)
                    this.editTestMes.addLine(sql);
            }

            editTest.Text = "";
            editTest.Focus();

        }
        private void editTest_TextChanged(object sender, EventArgs e) {

        }
        /// <summary>
        /// Runs against ArbDBGlobal.conMain, not the form's con: it sets the Options row keyed
        /// isDemoDB to the name 'false'.
        /// </summary>
        private void buttonWithoutPowers_Click(object sender, EventArgs e) {
            ArbDBGlobal.conMain.execSQL("update Options set Name = 'false' where KeyName = 'isDemoDB'");

        }
        /// <summary>
        /// Updates the in-memory flag and persists it under the key isDeveloperApp2.
        /// </summary>
        private void checkDeveloperApp_CheckedChanged(object sender, EventArgs e) {
            ArbSetting.isDeveloperApp = this.checkDeveloperApp.Checked;
            ArbDBSetting.setBool("isDeveloperApp2", ArbSetting.isDeveloperApp);
        }
        /// <summary>
        /// Only the in-memory flag changes; nothing is persisted here.
        /// </summary>
        private void checkDeveloperMes_CheckedChanged(object sender, EventArgs e) {
            ArbGlobal.isMesDeveloper = this.checkDeveloperMes.Checked;
        }
        #endregion



        #region POS
        /// <summary>
        /// Adds one item per entry of MiderexDbTables.tablesAll, using the table name as both value
        /// and display text and 1-based numbering. If an exception occurs, it is logged and the
        /// items added so far stay.
        /// </summary>
        private void FullTables() {
            try {
                for (int i = 0; i < MiderexDbTables.tablesAll.Length; i++) {
                    ArbDBClass.DBRow item = new ArbDBClass.DBRow();
                    item.NameValue = MiderexDbTables.tablesAll[i];
                    item.NameShow = item.NameValue;
                    item.Number = (i + 1);

                    this.editPrintTable.Items.Add(item);
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("App809", ex);
            }
        }
        private void buttonCreateViewPrint_Click(object sender, EventArgs e) {
            try {

            }
            catch (Exception ex) {
                ArbGlobal.addError("App809", ex);
            }
        }
        #endregion
        /// <summary>
        /// Writes straight to the setting property that loadForm reads into this box.
        /// </summary>
        private void checkCheckBeforeSavingBill_CheckedChanged(object sender, EventArgs e) {
            ArbDBSetting.isCheckBeforeSavingBill1 = this.checkCheckBeforeSavingBill.Checked;
        }

        #region Button
        /// <summary>
        /// Runs the print on a background thread so the form stays responsive. Exceptions are
        /// logged there.
        /// </summary>
        private void buttonPrintDesignTest_Click(object sender, EventArgs e) {
            Thread th = new Thread(new ThreadStart(delegate () {
                try {
                    Thread.CurrentThread.IsBackground = true;
                    clickPrintDesignTest();
                }
                catch (Exception ex) {
                    ArbGlobal.addError("App809", ex);
                }
            }));
            th.Start();
        }
        /// <summary>
        /// Prints one order and one POS receipt to the printer chosen in editPrinterTest. It stops
        /// with a warning when no printer name is found or the GUID is all zeros. It uses the first
        /// POS found with Number below 10 and does nothing when that lookup returns the all-zero
        /// GUID.
        /// </summary>
        private void clickPrintDesignTest() {
            try {
                string printerGuid = editPrinterTest.GuidValue;
                string printerName = ArbPluginPrinter.getPrinterName(con, printerGuid);

                bool isE = printerName.Equals("") || printerGuid.Equals("00000000-0000-0000-0000-000000000000");
                if (isE) {
                    showWarning("Please check the printer");
                    return;
                }

                #region Print
                string posGuid = this.con.getValueGuid("Pos", "GUID", "Number < 10");
                bool isEx = !posGuid.Equals("00000000-0000-0000-0000-000000000000");
                if (isEx) {
                    // Every item of that POS gets Printer = 0 before the order is printed.
                    this.con.execSQL("update PosItems set Printer = 0 where ParentGUID = '" + posGuid + "'");
                    // Arguments: not Latin, no preview, no email, one copy, not A4, not threaded.
                    this.printOrderNew(posGuid, false, false, false, 1, false, false);
                    this.printPosNew(posGuid, printerName);
                }
                #endregion
            }
            catch (Exception ex) {
                ArbGlobal.addError("App809", ex);
            }
        }
        /// <summary>
        /// Resets ArbDBReg.currentPrintMax, then starts ten threads at once, each running a full
        /// clickPrintDesignTest. The lambdas share the single loop variable i, so each thread
        /// writes i's value when it reaches setText; once the loop has finished, that value is 10.
        /// </summary>
        private void buttonPrinterTested_Click(object sender, EventArgs e) {
            ArbDBReg.currentPrintMax = 0;
            for (int i = 0; i < 10; i++) {
                Thread th = new Thread(new ThreadStart(delegate () {
                    try {
                        Thread.CurrentThread.IsBackground = true;
                        clickPrintDesignTest();
                        buttonPrinterTested.setText(i.ToString());
                    }
                    catch (Exception ex) {
                        ArbGlobal.addError("App809", ex);
                    }
                }));
                th.Start();
            }
        }
        /// <summary>
        /// Builds print options and calls ArbPluginPrinter.printPOSNew. Preview and A4 come from
        /// the settings; the print is not Latin, sends no email, shows no message, prints one copy,
        /// and is threaded. printFrom is -1 and the sales flag comes from the main form.
        /// </summary>
        public void printPosNew(string posGUID, string printerName) {
            try {
                int printFrom = -1;
                bool isLatin = false;

                ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
                option.printerName = printerName;
                option.isPreview = ArbDBSetting.isPrintPreview;
                option.isLatin = isLatin;
                option.isSendEmail = false;
                option.isMes = false;
                option.countPrint = 1;
                option.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                option.isThread = true;

                ArbPluginPrinter.printPOSNew(this, con, posGUID, option, ArbGlobal.frmMain.isPosSales(), false, printFrom, false, false, true, false);
            }
            catch (Exception ex) {
                ArbGlobal.addError("App725", ex);
            }
        }
        /// <summary>
        /// Copies its arguments into a PrintOption with isMes always true and no printer name set,
        /// then prints the order for the current branch.
        /// </summary>
        public void printOrderNew(string posGUID, bool isLatin, bool isPreview, bool isSendEmail, int countPrint, bool isPrintA4, bool isThread) {
            try {
                ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
                option.isPreview = isPreview;
                option.isLatin = isLatin;
                option.isSendEmail = isSendEmail;
                option.isMes = true;
                option.countPrint = countPrint;
                option.isPrintA4 = isPrintA4;
                option.isThread = isThread;
                ArbPluginPrinter.printOrderNew(this, con, posGUID, option, false, ArbGlobal.branchInfo.GUID);
            }
            catch (Exception ex) {
                ArbGlobal.addError("App725", ex);
            }
        }
        #endregion

        #region New Line
        /// <summary>
        /// Opens the NFC dialog modally, owned by this form.
        /// </summary>
        private void buttonNFC_Click(object sender, EventArgs e) {
            ArbNFCCoder.frmNFC frm = new ArbNFCCoder.frmNFC();
            frm.ShowDialog(this);
        }
        #endregion

        #region Android
        /// <summary>
        /// For each name in editFileReport whose .rpg report and .jpg view both exist in the
        /// project folders, it replaces both copies in the app's asset folders and appends "name,"
        /// to editRestReport. That list is then saved as print_&lt;name&gt;.ini with the name
        /// lower-cased. Example: names Sales and Stock with only Sales complete, and
        /// editFileReportIni "POS", write "Sales," to print_pos.ini.
        /// </summary>
        private void butCopyFile_Click(object sender, EventArgs e) {
            try {
                editRestReport.Clear();
                string[] arrFile = editFileReport.getArray();
                for (int i = 0; i < arrFile.Length; i++) {
                    string file1 = @"W:\Project Out\TorveTix\reports\" + arrFile[i] + ".rpg";
                    string pic1 = @"W:\Project Out\TorveTix\view\" + arrFile[i] + ".jpg";

                    bool is1 = File.Exists(file1) && File.Exists(pic1);
                    if (is1) {
                        string file1A = @"W:\Android\Accounting\Accounting\app\src\main\assets\reports\" + arrFile[i] + ".rpg";
                        string pic1A = @"W:\Android\Accounting\Accounting\app\src\main\assets\view\" + arrFile[i] + ".jpg";

                        // Targets are deleted first because File.Copy without the overwrite flag
                        // throws when the destination exists.
                        bool isEx = File.Exists(file1A);
                        if (isEx) {
                            File.Delete(file1A);
                        }

                        bool isEx1 = File.Exists(pic1A);
                        if (isEx1) {
                            File.Delete(pic1A);
                        }

                        File.Copy(file1, file1A);
                        File.Copy(pic1, pic1A);
                        editRestReport.Text += arrFile[i] + ",";
                    }
                }

                string fileIni = @"W:\Android\Accounting\Accounting\c_ArbDatabase\src\main\res\raw\print_" + editFileReportIni.getStr().ToLower() + ".ini";
                bool isE = File.Exists(fileIni);
                if (isE) {
                    File.Delete(fileIni);
                }

                // Writes the collected name list into the ini file, replacing any earlier one.
                editRestReport.saveFile(fileIni);

                showInfo("Successfully");
            }
            catch (Exception ex) {
                ArbGlobal.addError("App725", ex);
            }
        }
        private void butDownloadCenter_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Opens an external download page through ArbGlobal.openUrl.
        /// </summary>
        private void butDownloadSQLServer2022_64_Click(object sender, EventArgs e) {
            ArbGlobal.openUrl("https://www.microsoft.com/en-us/evalcenter/download-sql-server-2022");
        }
        /// <summary>
        /// Refreshes the app's report files and then its view images from the project folders,
        /// shows success, and logs failures.
        /// </summary>
        private void butRefreshReportAndroid_Click(object sender, EventArgs e) {
            try {
                #region Reports
                string pathAndroid = @"W:\Android\Accounting\Accounting\app\src\main\assets\reports\";
                string pathReport = @"W:\Project Out\TorveTix\reports\";
                refreshReportAndroid(pathAndroid, pathReport, ".rpg");
                #endregion

                #region View
                pathAndroid = @"W:\Android\Accounting\Accounting\app\src\main\assets\view\";
                pathReport = @"W:\Project Out\TorveTix\view\";
                refreshReportAndroid(pathAndroid, pathReport, ".jpg");
                #endregion

                showInfo("Successfully");
            }
            catch (Exception ex) {
                ArbGlobal.addError("App725", ex);
            }
        }
        /// <summary>
        /// Enumerates the destination folder, not the source, so only files already present there
        /// are refreshed; new source files are never added. Example: assets hold A.rpg and B.rpg
        /// and the project holds only A.rpg, so A is replaced and B kept. Delete comes before Copy
        /// because File.Copy does not overwrite.
        /// </summary>
        private void refreshReportAndroid(string pathAndroid, string pathReport, string type) {
            string[] files = Directory.GetFiles(pathAndroid, "*" + type);
            foreach (string file in files) {
                FileInfo fInfo = new FileInfo(file);
                string file1 = pathAndroid + fInfo.Name;
                string file2 = pathReport + fInfo.Name;

                bool is1 = File.Exists(file1) && File.Exists(file2);
                if (is1) {
                    File.Delete(file1);
                    File.Copy(file2, file1);
                }
            }
        }
        #endregion
    }
}
