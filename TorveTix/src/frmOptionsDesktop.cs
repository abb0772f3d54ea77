/*
 * Options dialog that copies desktop, QR connection, printer, account, computer and shortcut
 * settings from the static stores Setting, ArbSetting, ArbPluginSetting, ArbDBSetting and ArbReg
 * into its controls in loadForm, and writes them back to the same stores in buttonOK_Click. The
 * two checked lists go through reloadSpeed/writeSpeed and reloadComputer/writeComputer, which
 * match items by string keys. The shortcut grid is filled by reloadShortcuts and saved row by row
 * into ArbDBSetting. The QR tab can test a database connection on a BackgroundWorker, with the db
 * field and isTestContact flag shared between the click handler, the worker and its completion
 * handler. Cancel closes the form without writing anything.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using ZenteRex;
using SolveRix;
using Newtonsoft.Json;

namespace TorveTix
{
    public partial class frmOptionsDesktop : ArbPluginForm
    {
        /// <summary>
        /// While true, the next addShortcuts call writes into the row already created by
        /// setRowCount(1) instead of adding a new one; reloadShortcuts sets it back to true before
        /// each refill.
        /// </summary>
        private bool isEnableStartGrid = true;
        /// <summary>
        /// Result of the last connection test. The worker thread writes it and the completion
        /// handler reads it, and it is reset to false before each run so a stale success is never
        /// reported.
        /// </summary>
        private bool isTestContact = false;

        #region Event
        /// <summary>
        /// Builds the controls only; the setting values are copied into them later, in loadForm.
        /// </summary>
        public frmOptionsDesktop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every tab from the current settings. Any exception is logged under its code, and
        /// the steps after the failing one are skipped, so those controls keep their designer
        /// defaults.
        /// </summary>
        protected override void loadForm()
        {
            // The base form runs first, ahead of the execute calls below that use con.
            base.loadForm();

            try
            {
                #region Setting
                // Each lookup edit is bound to the connection before its GuidValue is assigned
                // further down, so the assigned GUIDs can resolve against loaded data.
                editAccountBox.executeAssembly(con);
                editAccountBank.executeAssembly(con);
                editAccountExpenses.executeAssembly(con);
                editAccountRevenue.executeAssembly(con);

                editPrinterBillsDef.execute(con);
                editPrinterBondsDef.execute(con);
                editPrinterBillsA4Def.execute(con);
                editPrinterLatinBillsDef.execute(con);
                editPrinterReportsDef.execute(con);

                editDesktopWarningStore.execute(con);
                editDesktopWarningAccounts.executeAssembly(con);
                #endregion

                #region Window
                // Paths are shown left to right whatever the form's layout direction is.
                editPathDef.RightToLeft              = System.Windows.Forms.RightToLeft.No;
                editPathBackupOnline.RightToLeft     = System.Windows.Forms.RightToLeft.No;
                // The three print counts are restored here; buttonOK_Click writes them back and
                // turns a negative value into 1.
                editCountPrintBills.setInt(Setting.countPrintBills);
                editCountPrintBillsDelivery.setInt(Setting.countPrintBillsDelivery);
                editCountPrintOrders.setInt(Setting.countPrintOrders);

                checkDesktopShow.Checked                    = Setting.isDesktopShow;
                checkDesktopClock.Checked                   = Setting.isDesktopAnalog;
                checkDesktopProcesses.Checked               = Setting.isDesktopProcesses;
                checkDesktopButton.Checked                  = Setting.isDesktopButton;

                checkShowBalances.Checked                   = ArbPluginSetting.isShowBalancesQuick;
                checkDesktopWarMinMats.Checked              = Setting.isDesktopWarMinMats;
                checkDesktopWarMinAccs.Checked              = Setting.isDesktopWarMinAccs;
                checkShowFormInParent.Checked               = ArbSetting.isShowFormInParent;

                checkShowTaskbarWindows.Checked             = ArbSetting.isShowTaskbarWindows;
                #endregion

                #region Setting Desktop
                editDesktopWarningStore.GuidValue           = Setting.desktopWarningStoreGUID;
                editDesktopWarningAccounts.GuidValue        = Setting.desktopWarningAccountGUID;

                editTitleQR.Text                            = Setting.titleQR;
                editServerQR.Text                           = Setting.serverQR;
                editDatabaseQR.Text                         = Setting.databaseQR;
                editUsernameQR.Text                         = Setting.usernameQR;
                editPasswordQR.Text                         = Setting.passwordQR;
                editPassEncry.Text                          = Setting.passEncryQR;                
                editPortQR.Text                             = Setting.portQR.ToString();
                checkGeneratorQR.Checked                    = Setting.isGeneratorQR;
                checkServerAutomaticallyQR.Checked          = Setting.isServerAutomaticallyQR;
                checkPrintersRunServer.Checked              = ArbPluginSetting.isPrintersRunServer;
                checkPrintersBranchServer.Checked           = ArbPluginSetting.isPrintersBranchServer;

                checkSpeedPrinting.Checked                  = ArbPluginSetting.isSpeedPrinting;

                checkUsePrinterSystem.Checked               = Setting.isUsePrinterSystem;

                checkPrintPreview.Checked                   = ArbDBSetting.isPrintPreview;
                checkShowBalanceDetailsPOS.Checked          = Setting.isShowBalanceDetailsPOS;
                checkDisplayBalanceCurrency.Checked         = Setting.isDisplayBalanceCurrency;

                editPrinterBillsDef.GuidValue               = ArbPluginSetting.printerBillsDef;
                editPrinterBondsDef.GuidValue               = ArbPluginSetting.printerBondsDef;
                editPrinterBillsA4Def.GuidValue             = ArbPluginSetting.printerBillsA4Def;
                editPrinterLatinBillsDef.GuidValue          = ArbPluginSetting.printerLatinBillsDef;
                editPrinterReportsDef.GuidValue             = ArbPluginSetting.printerReportsDef;

                editAccountBox.GuidValue                    = ArbPluginSetting.accBox;
                editAccountBank.GuidValue                   = ArbPluginSetting.accBank;
                editAccountExpenses.GuidValue               = Setting.accExpenses;
                editAccountRevenue.GuidValue                = Setting.accRevenue;

                // Both checked lists are cleared and rebuilt, so calling this again does not
                // duplicate their items.
                reloadSpeed();
                reloadComputer();

                #region RightToLeft
                // QR connection fields hold server names, database names and credentials, so they
                // are forced to left-to-right entry.
                editTitleQR.RightToLeft                     = System.Windows.Forms.RightToLeft.No;
                editServerQR.RightToLeft                    = System.Windows.Forms.RightToLeft.No;
                editDatabaseQR.RightToLeft                  = System.Windows.Forms.RightToLeft.No;
                editUsernameQR.RightToLeft                  = System.Windows.Forms.RightToLeft.No;
                editPasswordQR.RightToLeft                  = System.Windows.Forms.RightToLeft.No;
                editPassEncry.RightToLeft                   = System.Windows.Forms.RightToLeft.No;
                editPortQR.RightToLeft                      = System.Windows.Forms.RightToLeft.No;
                #endregion

                // When the branch GUID equals the literal compared here, the checkbox is enabled
                // only for an offline connection or when the PC is set manually as server. For any
                // other branch GUID it is always enabled.
                checkPrintersRunServer.Enabled              = ArbGlobal.branchInfo.GUID.Equals("00000000-0000-0000-0000-000000000000") ? ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Offline || ArbReg.isManualServerPC : true;
                // If the setting is already on, the box stays enabled even where the rule above
                // would disable it, so the user can still switch it off.
                if (ArbPluginSetting.isPrintersRunServer) checkPrintersRunServer.Enabled = true;

                // All four account pickers share one rule: they are editable only when the user
                // has view rights on "setting".
                editAccountBox.Enabled                      = ArbDBUser.isView("setting");
                editAccountBank.Enabled                     = editAccountBox.Enabled;
                editAccountExpenses.Enabled                 = editAccountBox.Enabled;
                editAccountRevenue.Enabled                  = editAccountBox.Enabled;
                #endregion

                #region Setting Computer
                // Computer tab values; the font size is shown as text and parsed back with
                // ArbConvert.StrToInt on save.
                editSizeFontWin.Text = ArbSetting.sizeFontWin.ToString();
                editPathDef.Text = ArbSetting.pathFolderApp;
                editPathBackupOnline.Text = ArbSetting.pathBackupOnline;
                editTimeAutoLock.setInt(ArbPluginSetting.timeAutoLock);
                editMaxUseMemorySize.setInt(ArbDBSetting.maxUseMemorySize);
                #endregion

                // The grid is rebuilt last, after all the setting controls are filled.
                reloadShortcuts();
            }
            catch (Exception ex) { ArbGlobal.addError("App762", ex); }
        }
        #endregion

        #region Button
        /// <summary>
        /// Saves every tab in a fixed order. The static settings are assigned first, then persisted
        /// through Setting.writeSettingDesktop, then the shortcuts are written, and finally the
        /// main form is told to refresh. An exception is logged and the form stays open, because
        /// Close is never reached.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A user without modify rights on "desktop_options" must get approval through
                // powerOtherUser. If that fails the method returns before any setting is touched.
                if (!ArbDBUser.isModified("desktop_options")) { if (!ArbGlobal.frmMain.powerOtherUser("desktop_options", false)) return; }

                #region Setting
                Setting.countPrintBills              = editCountPrintBills.getInt();
                Setting.countPrintBillsDelivery      = editCountPrintBillsDelivery.getInt();
                Setting.countPrintOrders             = editCountPrintOrders.getInt();
                ArbPluginSetting.isPrintersBranchServer   = checkPrintersBranchServer.Checked;
                #endregion

                #region Window
                Setting.isDesktopShow                = checkDesktopShow.Checked;
                Setting.isDesktopAnalog              = checkDesktopClock.Checked;
                Setting.isDesktopProcesses           = checkDesktopProcesses.Checked;
                Setting.isDesktopButton              = checkDesktopButton.Checked;

                ArbPluginSetting.isShowBalancesQuick = checkShowBalances.Checked;
                Setting.isDesktopWarMinMats          = checkDesktopWarMinMats.Checked;
                Setting.isDesktopWarMinAccs          = checkDesktopWarMinAccs.Checked;
                ArbSetting.isShowFormInParent        = checkShowFormInParent.Checked;

                ArbSetting.isShowTaskbarWindows      = checkShowTaskbarWindows.Checked;
                #endregion

                #region Setting Desktop
                Setting.desktopWarningStoreGUID             = editDesktopWarningStore.GuidValue;
                Setting.desktopWarningAccountGUID           = editDesktopWarningAccounts.GuidValue;

                Setting.titleQR                             = editTitleQR.Text;
                Setting.serverQR                            = editServerQR.Text;
                Setting.databaseQR                          = editDatabaseQR.Text;
                Setting.usernameQR                          = editUsernameQR.Text;
                Setting.passwordQR                          = editPasswordQR.Text;
                Setting.passEncryQR                         = editPassEncry.Text;
                Setting.portQR                              = editPortQR.getInt();
                Setting.isGeneratorQR                       = checkGeneratorQR.Checked;
                Setting.isServerAutomaticallyQR             = checkServerAutomaticallyQR.Checked;

                ArbPluginSetting.isPrintersRunServer        = checkPrintersRunServer.Checked;

                ArbPluginSetting.isSpeedPrinting            = checkSpeedPrinting.Checked;

                ArbPluginSetting.accBox                     = editAccountBox.GuidValue;
                ArbPluginSetting.accBank                    = editAccountBank.GuidValue;
                Setting.accExpenses                         = editAccountExpenses.GuidValue;
                Setting.accRevenue                          = editAccountRevenue.GuidValue;

                // The counts are clamped after they are assigned. For example -3 becomes 1, while
                // 0 and positive values are kept as entered.
                if (Setting.countPrintBills < 0) Setting.countPrintBills = 1;
                if (Setting.countPrintBillsDelivery < 0) Setting.countPrintBillsDelivery = 1;
                if (Setting.countPrintOrders < 0) Setting.countPrintOrders = 1;                
                ArbDBSetting.isPrintPreview                 = checkPrintPreview.Checked;
                Setting.isUsePrinterSystem                  = checkUsePrinterSystem.Checked;
                Setting.isShowBalanceDetailsPOS             = checkShowBalanceDetailsPOS.Checked;
                Setting.isDisplayBalanceCurrency            = checkDisplayBalanceCurrency.Checked;

                ArbPluginSetting.printerBillsDef            = editPrinterBillsDef.GuidValue;
                ArbPluginSetting.printerBondsDef            = editPrinterBondsDef.GuidValue;
                ArbPluginSetting.printerBillsA4Def          = editPrinterBillsA4Def.GuidValue;
                ArbPluginSetting.printerLatinBillsDef       = editPrinterLatinBillsDef.GuidValue;
                ArbPluginSetting.printerReportsDef          = editPrinterReportsDef.GuidValue;
                // The checked lists are copied back using the same keys reloadSpeed and
                // reloadComputer used when adding them.
                writeSpeed();
                writeComputer();
                #endregion

                #region Setting Computer
                ArbSetting.sizeFontWin                      = ArbConvert.StrToInt(editSizeFontWin.Text);
                ArbSetting.pathFolderApp                    = editPathDef.Text;
                ArbSetting.pathBackupOnline                 = editPathBackupOnline.Text;
                ArbPluginSetting.timeAutoLock               = editTimeAutoLock.getInt();
                ArbDBSetting.maxUseMemorySize               = editMaxUseMemorySize.getInt();
               #endregion

               // Persists the Setting values assigned above. The ArbSetting, ArbPluginSetting,
               // ArbDBSetting and ArbReg assignments are not part of this call.
               Setting.writeSettingDesktop();

                // Only rows whose first cell carries a Tag, which is the registry name set by
                // addShortcuts, are saved.
                for (int i = 0; i < gridShortcuts.RowCount; i++)
                {
                    if (gridShortcuts[0, i].Tag != null)
                    {
                        string nameReg = gridShortcuts[0, i].Tag.ToString();
                        string shortcuts = gridShortcuts[1, i].Value.ToString();

                        // A value ending in "+" has a modifier with no key. For example "Ctrl+"
                        // becomes "-", and "-" values are never written, so the stored shortcut
                        // stays unchanged. A one-character value is not checked for the trailing
                        // "+".
                        if (shortcuts.Length > 1)
                        {
                            if (shortcuts.Substring(shortcuts.Length - 1, 1).Equals("+"))
                            {
                                shortcuts = "-";
                            }
                        }

                        if (!shortcuts.Equals("-"))
                        {
                            ArbDBSetting.setStr(nameReg, shortcuts);
                        }
                    }
                }

                // Reloads the shortcuts from the stored values, then lets the main form re-check
                // printers and redraw its desktop with the new options.
                Setting.reloadShortcuts();
                ArbGlobal.frmMain.checkPrinter();
                ArbGlobal.frmMain.afterChangeDesktop();
                GalleryBack.IsReload = true;
                showInfo("Save successfully");
                this.Close();
            }
            catch (Exception ex) { ArbGlobal.addError("App768", ex); }
        }

        /// <summary>
        /// Closes without saving; nothing on the form has changed any setting before OK.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the QR fields from the main database connection and turns on QR generation.
        /// Nothing is saved until OK.
        /// </summary>
        private void buttonAuto_Click(object sender, EventArgs e)
        {
            editTitleQR.Text                = ArbDBGlobal.databaseMain.DBTitle;

            // A server address containing "192.168." is reused as is. Any other server is replaced
            // by this machine's local IP address from ArbNetwork.getLocalIPAddress.
            if (ArbDBGlobal.databaseMain.Server.IndexOf("192.168.") >= 0)
            {
                editServerQR.Text           = ArbDBGlobal.databaseMain.Server;
            }
            else
            {
                editServerQR.Text           = ArbNetwork.getLocalIPAddress(false);
            }

            editDatabaseQR.Text             = ArbDBGlobal.databaseMain.DBName;

            // A port of 0 leaves whatever port is already in the field.
            if (ArbDBGlobal.databaseMain.Port != 0)
            {
                editPortQR.Text             = ArbDBGlobal.databaseMain.Port.ToString();
            }

            // An empty title falls back to the database name, for example title "" and database
            // "Sales" gives title "Sales".
            if (editTitleQR.Text.Equals("")) editTitleQR.Text = editDatabaseQR.Text;

            checkGeneratorQR.Checked = true;
        }
        #endregion

        #region Menu
        /// <summary>
        /// Menu entry 3 is labelled with the same text as the server-printers checkbox.
        /// </summary>
        public override string getMenuName3()
        {
            return "Printers run on server";
        }
        
        /// <summary>
        /// The id is ignored: any click enables the server-printers checkbox, whatever the rule
        /// applied in loadForm.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            checkPrintersRunServer.Enabled = true;
        }
        #endregion

        #region Account
        private void tabAccount_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Shortcuts
        /// <summary>
        /// Rebuilds the grid with one row per shortcut, 32 in all, in the order listed. The grid is
        /// first reduced to a single row, which the first addShortcuts call reuses.
        /// </summary>
        private void reloadShortcuts()
        {
            isEnableStartGrid = true;

            gridShortcuts.setRowCount(1);

            addShortcuts("New",                    "shortcuts_New",               ArbShortcuts.New);
            addShortcuts("Search",                 "shortcuts_Search",            ArbShortcuts.Search);
            addShortcuts("Bill suspension",        "shortcuts_BillSuspension",    ArbShortcuts.BillSuspension);
            addShortcuts("Print",                  "shortcuts_Print",             ArbShortcuts.Print);
            addShortcuts("Printing in Latin",      "shortcuts_PrintLatin",        ArbShortcuts.PrintLatin);
            addShortcuts("Move to table",          "shortcuts_MoveTable",         ArbShortcuts.MoveTable);
            addShortcuts("Close the bill",         "shortcuts_CloseBill",         ArbShortcuts.CloseBill);
            addShortcuts("Save",                   "shortcuts_Save",              ArbShortcuts.Save);
            addShortcuts("Open stairs",            "shortcuts_OpenStairs",        ArbShortcuts.OpenStairs);
            addShortcuts("Save without new",       "shortcuts_SaveWithoutNew",    ArbShortcuts.SaveWithoutNew);
            addShortcuts("Change the characters",  "shortcuts_ChangeCharacters",  ArbShortcuts.ChangeCharacters);
            addShortcuts("Balancing the bond",     "shortcuts_BalancingBond",     ArbShortcuts.BalancingBond);
            addShortcuts("Copy Notes",             "shortcuts_CopyNotes",         ArbShortcuts.CopyNotes);
            addShortcuts("Copy the form",          "shortcuts_CopyForm",          ArbShortcuts.CopyForm);
            addShortcuts("Record usage status",    "shortcuts_UsageStatus",       ArbShortcuts.UsageStatus);
            addShortcuts("Lock program",           "shortcuts_LockProgram",       ArbShortcuts.LockProgram);
            addShortcuts("Show customer",          "shortcuts_ShowCustomer",      ArbShortcuts.ShowCustomer);
            addShortcuts("Delete Cell",            "shortcuts_DeleteCell",        ArbShortcuts.DeleteCell);
            addShortcuts("Delete Row",             "shortcuts_DeleteRow",         ArbShortcuts.DeleteRow);
            addShortcuts("Insert row",             "shortcuts_InsertRow",         ArbShortcuts.InsertRow);
            addShortcuts("Cancelling order",       "shortcuts_DeleteOrder",       ArbShortcuts.DeleteOrder);
            addShortcuts("Shortcut Calculator at POS", "shortcuts_ShortcutCalculatorPOS", ArbShortcuts.ShortcutCalculatorPOS);
            addShortcuts("Full search",            "shortcuts_SearchAll",         ArbShortcuts.SearchAll);
            addShortcuts("Customer Screen",        "shortcuts_CustomerScreen",    ArbShortcuts.CustomerScreen);
            addShortcuts("Move to a discount",     "shortcuts_MoveInputDiscount", ArbShortcuts.MoveInputDiscount);
            addShortcuts("Move to a extra",        "shortcuts_MoveInputExtra",    ArbShortcuts.MoveInputExtra);
            addShortcuts("Move to a quantity",     "shortcuts_MoveInputQty",      ArbShortcuts.MoveInputQty);
            addShortcuts("The cost of the bill",   "shortcuts_CostBill",          ArbShortcuts.CostBill);
            addShortcuts("Note Templates",         "shortcuts_Templates",         ArbShortcuts.Templates);
            addShortcuts("Browse logs",            "shortcuts_BrowseLogs",        ArbShortcuts.BrowseLogs);
            addShortcuts("Move to the customer field", "shortcuts_MoveCustomer",   ArbShortcuts.MoveCustomer);
            addShortcuts("Warehouses quantity",    "shortcuts_WarehousesQuantity",ArbShortcuts.WarehousesQuantity);
        }

        /// <summary>
        /// Adds one grid row. s is the caption passed through getLang into column 0, g is the
        /// registry name stored in that cell's Tag for buttonOK_Click, and c is the current
        /// shortcut text in column 1. The first call fills the existing row and later calls append,
        /// so 32 calls give 32 rows.
        /// </summary>
        private void addShortcuts(string s, string g, string c)
        {
            if (isEnableStartGrid) isEnableStartGrid = false; else gridShortcuts.addRow();

            // The row just filled or added is the last one.
            int in1 = gridShortcuts.getRowsCount() - 1;

            gridShortcuts[0, in1].Tag = g;
            gridShortcuts[0, in1].Value = getLang(s);
            gridShortcuts[1, in1].Value = c;
        }

        /// <summary>
        /// Each key press goes to the grid along with column indexes 0, the tagged type column, and
        /// 1, the shortcut column.
        /// </summary>
        private void gridShortcuts_KeyDown(object sender, KeyEventArgs e)
        {
            gridShortcuts.setShortcuts(0, 1, e);
        }

        /// <summary>
        /// After confirmation, ArbShortcuts is reset and the grid is rebuilt so it shows the
        /// default values.
        /// </summary>
        private void buttonDefaultShortcuts_Click(object sender, EventArgs e)
        {
            if (showQuestion("Do you want to reset the default shortcuts?"))
            {
                ArbShortcuts.setDefault();
                reloadShortcuts();
            }
        }
        #endregion

        #region etc
        private void buttonPath_Click(object sender, EventArgs e)
        {
        }

        private void buttonOneDrive_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 6 is tabShortcuts, the seventh page added to tabMain, so the reset button appears
        /// only on that tab.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDefaultShortcuts.Visible = tabMain.SelectedIndex == 6;
        }

        private void editPathDef_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void editPathBackupOnline_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region Test
        /// <summary>
        /// The test runs only when server, database, username and password are all non-empty. With
        /// any of them blank, or with a test already running, the click does nothing.
        /// </summary>
        private void butTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (!editServerQR.Text.Equals("") && !editDatabaseQR.Text.Equals("") && !editUsernameQR.Text.Equals("") && !editPasswordQR.Text.Equals(""))
                {
                    if (!workerTest.IsBusy)
                    {
                        isTestContact = false;

                        // A fresh ArbDatabase is built from the unsaved field values, so the test
                        // uses what is typed, not the stored settings. It is kept in the db field
                        // for the worker thread to read.
                        db = new ArbDatabase();
                        db.Server   = editServerQR.Text;
                        db.DBName   = editDatabaseQR.Text;
                        db.IsServer = true;
                        db.Username = editUsernameQR.Text;
                        db.Password = editPasswordQR.Text;
                        db.Port     = editPortQR.getInt();
                        db.DBTitle  = editTitleQR.Text.Trim();

                        // The worker starts before the waiting dialog is shown. The completion
                        // handler closes that dialog.
                        workerTest.RunWorkerAsync();

                        showDialogWaiting("Test Contact");
                    }
                }
            }
            catch (Exception d45) { ArbGlobal.addError("App684", d45); }
        }

        /// <summary>
        /// Runs on the worker thread and only sets isTestContact. Any exception from building or
        /// opening the connection is treated as a failed test.
        /// </summary>
        private void workerTest_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                ArbConnection con = new ArbConnection();
                con.Database    = db;
                isTestContact   = con.Open(this, true);
            }
            catch { isTestContact = false; }
        }

        /// <summary>
        /// Runs after DoWork finishes. It closes the waiting dialog and reports the result of the
        /// single test.
        /// </summary>
        private void workerTest_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();

                if (isTestContact)
                {
                    showInfo("Connection successfully");
                }
                else
                {
                    showError("Error in connecting to the database");
                }                
            }
            catch (Exception ex) { ArbGlobal.addError("App684", ex); }
        }
        #endregion

        #region Speed
        /// <summary>
        /// Each row carries a display text, a key and the current value. The keys must match the
        /// getChecked calls in writeSpeed, or that setting is read back as a different item.
        /// </summary>
        private void reloadSpeed()
        {
            listSpeed.Items.Clear();

            listSpeed.AddRow("Use a computer as a server", "isManualServerPC", ArbReg.isManualServerPC);
            listSpeed.AddRow("Use a slow Internet connection", "isConnectionInternetSlow", ArbDBSetting.isConnectionInternetSlow);
            listSpeed.AddRow("Use of search memory", "isUseBuffersSerach", ArbDBSetting.isUseBuffersSerach);
            listSpeed.AddRow("Long database connection time usage", "isTimeoutBig", ArbDBSetting.isTimeoutBig);
            // Only this row's text is built from two getLang lookups joined with a parenthesis.
            listSpeed.AddRow(getLang("Use the remote connection pattern") + " (" + getLang("Under the experimental") + ")", "isUseThread",ArbSetting.isUseThread);
        }

        /// <summary>
        /// Copies the check state of each keyed row back to its setting, the reverse of
        /// reloadSpeed.
        /// </summary>
        private void writeSpeed()
        {
            ArbReg.isManualServerPC                 = listSpeed.getChecked("isManualServerPC");
            ArbDBSetting.isConnectionInternetSlow   = listSpeed.getChecked("isConnectionInternetSlow");
            ArbDBSetting.isUseBuffersSerach         = listSpeed.getChecked("isUseBuffersSerach");
            ArbDBSetting.isTimeoutBig               = listSpeed.getChecked("isTimeoutBig");
            ArbSetting.isUseThread                  = listSpeed.getChecked("isUseThread");
        }
        #endregion

        #region Computer
        /// <summary>
        /// Same key-based scheme as reloadSpeed, for the sign-in and single-instance options.
        /// writeComputer reads the same three keys.
        /// </summary>
        private void reloadComputer()
        {
            listComputer.Items.Clear();

            listComputer.AddRow("Sign in with an NFC card", "isSignWithNFC", ArbPluginSetting.isSignWithNFC);
            listComputer.AddRow("Sign in with an RFID card", "isSignWithRFID", Setting.isSignWithRFID);
            listComputer.AddRow("Run the application one time", "isRunOnlyAll", ArbReg.isRunOnlyAll);
        }

        /// <summary>
        /// Reverse of reloadComputer; it is called from buttonOK_Click before
        /// Setting.writeSettingDesktop.
        /// </summary>
        private void writeComputer()
        {
            ArbPluginSetting.isSignWithNFC  = listComputer.getChecked("isSignWithNFC");
            Setting.isSignWithRFID          = listComputer.getChecked("isSignWithRFID");
            ArbReg.isRunOnlyAll             = listComputer.getChecked("isRunOnlyAll");
        }
        #endregion

        private void frmOptionsDesktop_Load(object sender, EventArgs e)
        {
        }
    }
}
