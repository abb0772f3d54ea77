/*
 * Runs the main form's background jobs, print-server dispatch, timer housekeeping and session
 * commands. printerServerHistory routes a job id to a backup, customer sync, the cash drawer or
 * one of several print routines. It builds a PrintOption per job from global settings and counts
 * print jobs in indexPrinterServer, which infoPrinterServer reports. timerClock_Tick drives the
 * periodic work: it refreshes the status area and gallery, advances the backup counter and, when
 * auto-lock is on, advances the idle counter that locks the screen. Background workers reload the
 * balance, prepare an update installer and check for a downloaded executable, and their completion
 * handlers resume on the form. Closing and logout are marshalled onto the UI thread through Invoke
 * before they touch the form.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using Microsoft.Win32;
using Utf8Json;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.Drawing;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        /// <summary>
        /// Runs on the balance worker's background thread and is started only by reloadBalance.
        /// setInfoCurrentSystem is called before any other work, as in the other DoWork handlers of
        /// this form. A failing reload is logged under App710 and adds no process message, because
        /// addProcess comes after reloadBalance.
        /// </summary>
        void workerBalance_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            setInfoCurrentSystem();
            try
            {
                galleryBack.reloadBalance();

                ArbGlobal.addProcess(getLang("Reload the balance"));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App710", ex);
            }
        }

        /// <summary>
        /// Starts a manual update check; any exception is logged under App784 rather than shown to
        /// the user.
        /// </summary>
        private void menuUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                checkUpdate(ArbPluginClass.UpdateType.Manual);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App784", ex);
            }
        }
        /// <summary>
        /// Dispatches one print-server job by its id. The two backup ids run only on an Offline
        /// connection, sync_customers opens the sync form, and cash_drawer opens the drawer on the
        /// printer named by printerGUID. Order, pos/pos_and_remote/remote, bill, marge and bond
        /// each build a PrintOption and call their print routine. Ids that match no branch do
        /// nothing. Each print branch increments indexPrinterServer first, so the counter also
        /// grows for jobs that later fail. Any exception ends the job and is logged under App782.
        /// </summary>
        void printerServerHistory(string id, string guid, string printerGUID, bool isLatin, string branchGUID)
        {
            try
            {
                // Threaded printing for orders needs speed printing on and fewer than 8 prints in
                // progress: with currentPrintAll1 at 5 the order prints on a thread, at 8 it does
                // not. The other print branches set isThread to true regardless.
                bool isPrintThread = false;
                if (ArbPluginSetting.isSpeedPrinting)
                {
                    isPrintThread = MiderexDBPrinter.currentPrintAll1 < 8;
                }
                if (id.Equals("backup_date"))
                {
                    if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Offline)
                    {
                        ArbDBGlobal.backupDate();
                    }
                }
                else if (id.Equals("backup_time"))
                {
                    if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Offline)
                    {
                        ArbDBGlobal.backupTime();
                    }
                }
                else if (id.Equals("sync_customers"))
                {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Sync customers"));
                    ArbPluginGlobal.showForm("sync_customers", ArbGlobal.nullGUID, this);
                }
                else if (id.Equals("cash_drawer"))
                {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Open stairs"));
                    string printerName = ArbPluginPrinter.getPrinterName(Global.conPrinter, printerGUID);
                    ArbPrinter.openCashDrawer(printerName);
                }
                else if (id.Equals("order"))
                {
                    indexPrinterServer++;

                    // Order jobs take their copy count from countPrintOrders and their threading
                    // from isPrintThread.
                    QuasaLin.ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.isPreview = ArbDBSetting.isPrintPreview;
                    printOption.isLatin = isLatin;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    printOption.countPrint = Setting.countPrintOrders;
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                    printOption.isThread = isPrintThread;

                    ArbPluginPrinter.printOrderNew(this, Global.conPrinter, guid, printOption, true, branchGUID);
                }
                else if (id.Equals("pos") || id.Equals("pos_and_remote") || id.Equals("remote"))
                {
                    indexPrinterServer++;

                    // These defaults apply when no Pos row is found: typeBill stays -1, both flags
                    // stay false and the pattern printer stays nullGUID, which the fallback below
                    // replaces with printerGUID.
                    int typeBill = -1;
                    bool isTypeMerge = false;
                    bool isPartPoint = false;
                    string printerPatternGUID = ArbGlobal.nullGUID;
                    // The guid is embedded as a SQL string literal. A null guid becomes an empty
                    // string and each single quote is doubled, so ab'c is sent as 'ab''c'.
                    string sqlLoadBills = @" select PosPatterns.IsUserPoint, Pos.NumberDay, PosPatterns.PrinterGUID, Pos.TypeBill, PosPatterns.TypeMerge from Pos
                                    inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID
                                    where Pos.GUID = '" + (guid ?? "").Replace("'", "''") + "'";
                    ArbDbCursor cursor = Global.conPrinter.rawQuery(sqlLoadBills);

                    // Only the first row is read. If the query returns no row, isAfterLast is true
                    // right after moveToFirst and the defaults above are kept.
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        printerPatternGUID = cursor.getGuid("PrinterGUID");
                        typeBill = cursor.getInt("TypeBill");
                        isTypeMerge = cursor.getBool("TypeMerge");
                        // Part-point printing needs both the pattern's IsUserPoint flag and the
                        // global part-point setting; if either is false it is false.
                        isPartPoint = cursor.getBool("IsUserPoint") && ArbPluginSetting.isPartPointSystem;
                        ArbGlobal.addProcess(ArbGlobal.getLang("Print invoice via server") + ": " + cursor.getInt32("NumberDay").ToString());
                    }

                    // A pattern without its own printer falls back to the printer sent with the
                    // job: PrinterGUID equal to nullGUID with printerGUID X prints on X.
                    if (printerPatternGUID.Equals(ArbGlobal.nullGUID))
                    {
                        printerPatternGUID = printerGUID;
                    }
                    string printerName = ArbPluginPrinter.getPrinterName(Global.conPrinter, printerPatternGUID);
                    ArbGlobal.addMes("printerName: " + printerName + "_" + isLatin);

                    QuasaLin.ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerName = printerName;
                    printOption.isPreview = ArbDBSetting.isPrintPreview;
                    printOption.isLatin = isLatin;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    // TypeBill 3 takes its copy count from countPrintBillsDelivery. Every other
                    // value uses countPrintBills, including the -1 default for a missing row.
                    if (typeBill == 3)
                    {
                        printOption.countPrint = Setting.countPrintBillsDelivery;
                    }
                    else
                    {
                        printOption.countPrint = Setting.countPrintBills;
                    }
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                    printOption.isThread = true;
                    // The id maps to two flags: pos sets only isPos, remote sets only isRemote,
                    // and pos_and_remote sets both, so one job can drive both outputs in a single
                    // printPOSNew call.
                    bool isRemote = id.Equals("pos_and_remote") || id.Equals("remote");
                    bool isPos = id.Equals("pos") || id.Equals("pos_and_remote");

                    ArbPluginPrinter.printPOSNew(this, Global.conPrinter, guid, printOption, isPosSales(), false, typeBill, isTypeMerge, isRemote, isPos, isPartPoint);
                }
                else if (id.Equals("bill"))
                {
                    indexPrinterServer++;

                    string printerName = ArbPluginPrinter.getPrinterName(Global.conPrinter, printerGUID);

                    QuasaLin.ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerName = printerName;
                    printOption.isPreview = ArbDBSetting.isPrintPreview;
                    printOption.isLatin = isLatin;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    printOption.countPrint = Setting.countPrintBills;
                    // Bills use the A4 default for bills, while pos, order and marge use the POS
                    // A4 default.
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Bill;
                    printOption.isThread = true;

                    bool isDelete = false;
                    bool isPartPoint = false;
                    string sqlLoadBills = @" select BillsPatterns.IsUserPoint, BillsPatterns.BillType from Bills
                                    inner join BillsPatterns on BillsPatterns.GUID = Bills.BillsPatternsGUID
                                    where Bills.GUID = '" + (guid ?? "").Replace("'", "''") + "'";
                    ArbDbCursor cursor = Global.conPrinter.rawQuery(sqlLoadBills);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        // BillType 2 or 3 sets isDelete for printBillNew. Any other type, or no
                        // matching row, leaves it false.
                        isDelete = cursor.getInt("BillType") == 2 || cursor.getInt("BillType") == 3;
                        isPartPoint = cursor.getBool("IsUserPoint") && ArbPluginSetting.isPartPointSystem;
                    }
                    ArbPluginPrinter.printBillNew(this, Global.conPrinter, guid, printOption, isDelete, isPartPoint);
                }
                else if (id.Equals("marge"))
                {
                    // Marge and bond jobs differ only in their A4 default and their print routine.
                    // Both use the bill copy count and the printer passed with the job.
                    indexPrinterServer++;
                    string printerName = ArbPluginPrinter.getPrinterName(Global.conPrinter, printerGUID);
                    QuasaLin.ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerName = printerName;
                    printOption.isPreview = ArbDBSetting.isPrintPreview;
                    printOption.isLatin = isLatin;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    printOption.countPrint = Setting.countPrintBills;
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                    printOption.isThread = true;
                    ArbPluginPrinter.printMigrateNew(this, Global.conPrinter, guid, printOption, true, false);
                }
                else if (id.Equals("bond"))
                {
                    indexPrinterServer++;
                    string printerName = ArbPluginPrinter.getPrinterName(Global.conPrinter, printerGUID);
                    QuasaLin.ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerName = printerName;
                    printOption.isPreview = ArbDBSetting.isPrintPreview;
                    printOption.isLatin = isLatin;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    printOption.countPrint = Setting.countPrintBills;
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Bill;
                    printOption.isThread = true;
                    ArbPluginPrinter.printBondNew(this, Global.conPrinter, guid, printOption);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App782", ex);
            }
        }

        /// <summary>
        /// Reports the running count of dispatched print jobs held in indexPrinterServer, together
        /// with the configured print-server interval. Nothing is shown unless the app state passes
        /// isAll.
        /// </summary>
        public override void infoPrinterServer()
        {
            try
            {
                if (ArbGlobal.stateApp.isAll())
                {
                    string res = getLang("Number of printing times") + ":" + indexPrinterServer.ToString();
                    res = res + "\n" + getLang("Print speed") + ":" + ArbPluginSetting.printersServerTime.ToString();
                    showMes(res);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App783", ex);
            }
        }
        /// <summary>
        /// With sync open, shows the local process count from the sync connection and then switches
        /// to offline through moveToOffline. With sync closed nothing happens.
        /// </summary>
        public override void infoSyncServer()
        {
            try
            {
                if (ArbGlobal.stateApp.isAll())
                {
                    if (ArbGlobal.infoDB.isOpenSync)
                    {
                        int indexTotal = ArbDBGlobal.conSync1.indexProcessorTotalLocal;
                        string res = getLang("The number of processes that the system was accelerated") + ":" + indexTotal.ToString();
                        showMes(res);
                        moveToOffline();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App783", ex);
            }
        }
        /// <summary>
        /// Asks before disconnecting, and only a Yes answer clears isOpenSync. Nothing is asked
        /// when no database or sync is open.
        /// </summary>
        public override void closeSyncServer()
        {
            try
            {
                if (ArbGlobal.stateApp.isOpenDB)
                {
                    if (ArbGlobal.infoDB.isOpenSync)
                    {
                        bool res = MessageBox.Show(getLang("Do you want to disconnect sync"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
                        if (res)
                        {
                            ArbGlobal.infoDB.isOpenSync = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App783", ex);
            }
        }

        /// <summary>
        /// Starts the balance worker only when it is idle, since RunWorkerAsync on a busy
        /// BackgroundWorker throws. It also requires the base display mode (typeShow not above 0),
        /// quick balances enabled and permission to view balances_screen. Calls that fail any guard
        /// are dropped, not queued.
        /// </summary>
        public override void reloadBalance()
        {
            try
            {
                if (!workerBalance.IsBusy)
                {
                    if (ArbGlobal.stateApp.isAll())
                    {
                        if ((int)ArbGlobal.stateApp.typeShow <= 0)
                        {
                            bool isShow = ArbPluginSetting.isShowBalancesQuick && ArbDBUser.isView("balances_screen");

                            if (ArbGlobal.stateApp.isAll() && isShow)
                            {
                                workerBalance.RunWorkerAsync();
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App710", ex);
            }
        }

        /// <summary>
        /// Manual backups are refused on client devices with an error message. On the server PC,
        /// the result of backupNow on the main connection decides between the success and failure
        /// messages.
        /// </summary>
        private void menuBackupNow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ArbGlobal.infoDB.isServerPC())
                {
                    showError(getLang("The backup operation failed") + System.Environment.NewLine + getLang("Cannot be backed up by client device"));
                    return;
                }
                bool res = ArbDBGlobal.backupNow(ArbDBGlobal.conMain, "", true, false);
                if (res)
                {
                    showMes("Backup successfully process");
                }
                else
                {
                    showMes("The backup operation failed");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App895", ex);
            }
        }

        private void workerRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void workerRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Makes the form visible before closing it through closeAll.
        /// </summary>
        public override void endTask()
        {
            try
            {
                Visible = true;
                closeAll();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }

        /// <summary>
        /// Sets both close flags before CloseMain, so they are already in place when the form
        /// starts closing. Failures are logged under App789.
        /// </summary>
        public override void closeAll()
        {
            try
            {
                isDialogClose = false;
                this.IsForcedShutdown = true;
                CloseMain();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }

        /// <summary>
        /// Close must run on the thread that owns the form. A call from another thread therefore
        /// re-enters this method through Invoke, which blocks until the UI thread has closed the
        /// form.
        /// </summary>
        public void CloseMain()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(CloseMain));
            }
            else
            {
                Close();
            }
        }


        /// <summary>
        /// Logs the local IP address and shows it. getLocalIPAddress is called once for each of the
        /// two outputs.
        /// </summary>
        private void textIP_Click(object sender, EventArgs e)
        {
            try
            {
                ArbGlobal.addMes(ArbNetwork.getLocalIPAddress(true));
                showMes(ArbNetwork.getLocalIPAddress(true));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App896", ex);
            }
        }

        /// <summary>
        /// First tries to start the executable from its known locations. Only if none exists does
        /// it start the worker and show a waiting dialog; the worker's completion handler closes
        /// the dialog and tries again. A call while the worker is busy does nothing.
        /// </summary>
        public override void openAnyDesk()
        {
            try
            {
                if (!workerAnyDesk.IsBusy)
                {
                    bool res = runAnyDesk();
                    if (!res)
                    {
                        workerAnyDesk.RunWorkerAsync();
                        showDialogWaiting("Download AnyDesk");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }
        /// <summary>
        /// Builds the installer path from the folder stored under the Shell Folders registry value,
        /// plus obbevex_accounting_ and fileDownload, and deletes any file already at that path.
        /// Nothing happens when fileDownload is empty. Every exception is swallowed, leaving
        /// pathDownload as it was.
        /// </summary>
        private void workerUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();

                if (!fileDownload.Equals(""))
                {
                    pathDownload = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders",
                    "{374DE290-123F-4565-9164-39C4925E467B}",
                    String.Empty).ToString();
                    pathDownload += "\\obbevex_accounting_" + fileDownload + ".exe";
                    if (System.IO.File.Exists(pathDownload))
                    {
                        System.IO.File.Delete(pathDownload);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs on the UI thread after the update worker. The installer starts only when both names
        /// are set, the file exists, the user agrees to close and closeHistoryForm(true) succeeds.
        /// Then checkLastAutoHistory is cleared, the installer is launched and the form is closed
        /// through closeAll.
        /// </summary>
        private void workerUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!pathDownload.Equals(""))
                {
                    if (!fileDownload.Equals(""))
                    {
                        if (System.IO.File.Exists(pathDownload))
                        {
                            bool res = showQuestion("You must close the program to update the version");
                            if (res)
                            {
                                bool result = closeHistoryForm(true);
                                if (result)
                                {
                                    Reg.checkLastAutoHistory = "";
                                    System.Diagnostics.Process.Start(pathDownload);
                                    closeAll();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App903", ex);
            }
        }

        private void menuCheckNew_Click(object sender, EventArgs e)
        {
        }

        public override ToolStripStatusLabel getTextUsername()
        {
            return textUsername;
        }

        /// <summary>
        /// Prefixes the status label, so a database named Sales shows as DB: Sales.
        /// </summary>
        public override void setDBText(string db)
        {
            textDBName.Text = "DB: " + db;
        }

        private void menuLogout_Click(object sender, EventArgs e)
        {
            showLogout();
        }


        /// <summary>
        /// Logout goes through showLogout2, which marshals the call onto the UI thread before
        /// showLogout3 touches the form, so it can be called from any thread.
        /// </summary>
        public override void showLogout()
        {
            showLogout2("");
        }
        private void showLogout2(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(showLogout2), new object[] { value });
            }
            else
            {
                showLogout3();
            }

        }
        /// <summary>
        /// Logout is refused while closeHistoryForm(false) reports open windows. Otherwise the
        /// order matters: the lock flag and automatic login are cleared first so the login form
        /// opens as a full login. Then the user is logged out, settings are cleared and reloaded
        /// for the next user, and only then is the login form opened.
        /// </summary>
        private void showLogout3()
        {
            try
            {
                if (!closeHistoryForm(false))
                {
                    showWarning("Please close all windows");
                    return;
                }
                ArbGlobal.stateApp.isLockScreen = false;
                Reg.LoginUserAuto = false;
                logout();
                ArbDBSetting.clearMemorySetting();
                ArbDBSetting.reloadMemorySetting();
                OpenLogin();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App898", ex);
            }
        }

        private void menuLock_Click(object sender, EventArgs e)
        {
            lockScreen();
        }

        /// <summary>
        /// Locking keeps the user logged in: it only sets isLockScreen and opens the login form,
        /// unlike showLogout3, which logs out and resets settings. While the flag is set,
        /// checkLogout stops counting idle ticks.
        /// </summary>
        private void lockScreen()
        {
            ArbGlobal.stateApp.isLockScreen = true;
            OpenLogin();
        }

        /// <summary>
        /// The button's Tag holds the form id passed to showForm. A sender that is not a
        /// ToolStripButton, or that has no Tag, throws and is logged under App702.
        /// </summary>
        private void menuGUID_Click(object sender, EventArgs e)
        {
            try
            {
                string tagID = ((ToolStripButton)sender).Tag.ToString();
                ArbPluginGlobal.showForm(tagID, ArbGlobal.nullGUID, this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App702", ex);
            }
        }
        private void menuShowForm_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the menu tags active, screen_lock, list_database, exit and about; other tags do
        /// nothing. Only active returns true. Every other tag, handled or not, returns false, and
        /// so does any exception.
        /// </summary>
        public override bool runMenuAsync(ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                if (menuClick.Tag.Equals("active"))
                {
                    showFormActive();
                    return true;
                }
                else if (menuClick.Tag.Equals("screen_lock"))
                {
                    lockScreen();
                }
                else if (menuClick.Tag.Equals("list_database"))
                {
                    showListDatabase();
                }
                else if (menuClick.Tag.Equals("exit"))
                {
                    Close();
                }
                else if (menuClick.Tag.Equals("about"))
                {
                    openAbout();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App705", ex);
            }
            return false;
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            openAbout();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            openAbout();
        }

        /// <summary>
        /// Shows the about box modally, so the caller waits until it is closed.
        /// </summary>
        public override void openAbout()
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void menuDownload_Click(object sender, EventArgs e)
        {
        }

        public override bool isDemoApp()
        {
            return AppSecurity.isDemo();
        }
        /// <summary>
        /// Failures while opening the extra libraries window are logged under App788.
        /// </summary>
        public override void showExtraLibraries()
        {
            try
            {
                frmPluginExtra frm = new frmPluginExtra();
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App788", ex);
            }
        }

        public override int getVersionCode()
        {
            return MiderexDBConst.versionCode;
        }

        private void textActive_Click(object sender, EventArgs e)
        {
            showFormActive();
        }
        /// <summary>
        /// Runs on the worker thread and checks the folder read from the Shell Folders registry
        /// value for the executable, using the same path rule as runAnyDesk. Exceptions are
        /// swallowed here. The completion handler then closes the waiting dialog and retries the
        /// launch.
        /// </summary>
        private void workerAnyDesk_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();

                string filePath = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders",
                            "{374DE290-123F-4565-9164-39C4925E467B}",
                            String.Empty).ToString();

                filePath += "\\anydesk.exe";
                if (!System.IO.File.Exists(filePath))
                {
                    WebClient webClient = new WebClient();
                }
            }
            catch
            {

            }
        }
        private void workerAnyDesk_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
            runAnyDesk();
        }
        /// <summary>
        /// Looks for the executable in three places in order: the 32-bit Program Files folder, the
        /// Program Files folder, then the folder read from the Shell Folders registry value. The
        /// first file that exists is started and true is returned. False means none was found or an
        /// exception was logged under App729.
        /// </summary>
        bool runAnyDesk()
        {
            try
            {
                string filePath = @"C:\Program Files (x86)\AnyDesk\AnyDesk.exe";
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start(filePath);
                    return true;
                }
                filePath = @"C:\Program Files\AnyDesk\AnyDesk.exe";
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start(filePath);
                    return true;
                }

                filePath = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders",
                            "{374DE290-123F-4565-9164-39C4925E467B}",
                            String.Empty).ToString();

                filePath += "\\anydesk.exe";
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start(filePath);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App729", ex);
            }
            return false;
        }
        private void pictureCompany_OnClickImage(object sender, EventArgs e, string fileName)
        {
        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the form's display on each timer tick. The gallery image is cleared when the
        /// desktop is off, typeShow is above 0 or forms open in the parent. Otherwise the gallery
        /// is brought in front of the status strip, GalleryBack is created once and an image is
        /// rendered at the control's current size. The status text, print counter and progress bar
        /// are updated in both cases.
        /// </summary>
        private void reloadGallery()
        {
            try
            {
                if (!Setting.isDesktopShow || (int)ArbGlobal.stateApp.typeShow > 0 || ArbSetting.isShowFormInParent)
                {
                    if (pictureGallery.Image != null)
                    {
                        pictureGallery.Image = null;
                    }
                }
                else
                {
                    statusMain.SendToBack();
                    pictureGallery.Visible = true;
                    pictureGallery.BringToFront();
                    if (galleryBack == null)
                    {
                        galleryBack = new GalleryBack();
                    }
                    pictureGallery.Image = galleryBack.execute(pictureGallery.Width, pictureGallery.Height, this.Font);
                }
                // sessionUser is advanced on every refresh. The latest process message is shown
                // with line breaks replaced by slashes, so two lines A and B show as A/B.
                Global.sessionUser++;
                textMessage.Text = ArbGlobal.historyProcess[0].Mes.Replace(System.Environment.NewLine, "/");

                // The two translated labels are looked up once and then cached; an empty
                // currentPrintingText means they have not been loaded yet.
                if (currentPrintingText.Equals(""))
                {
                    currentPrintingText = ArbGlobal.getLang("Current printing");
                    printText = ArbGlobal.getLang("Print");
                }
                // Shows the in-progress count while prints are running or no total exists,
                // otherwise the total. Current 0 with total 12 shows Print: 12, and current 3
                // shows Current printing: 3.
                if (MiderexDBPrinter.currentPrintAll1 > 0 || MiderexDBPrinter.countPrintAll == 0)
                {
                    textPrintCount.Text = currentPrintingText + ": " + MiderexDBPrinter.currentPrintAll1.ToString();
                }
                else
                {
                    textPrintCount.Text = printText + ": " + MiderexDBPrinter.countPrintAll.ToString();
                }
                
                // Maximum is set before Value because a ProgressBar rejects a Value outside its
                // range. The bar is hidden when the maximum is 0.
                progressBarMain.Maximum = ArbGlobal.maxProgressHold;
                progressBarMain.Value = ArbGlobal.valueProgressHold;
                progressBarMain.Visible = ArbGlobal.maxProgressHold != 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App912", ex);
            }
        }

        /// <summary>
        /// Each tick refreshes the display and advances the backup counter. When an auto-lock time
        /// is set and isEnablePrinter is false, it also advances the idle counter.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            reloadGallery();
            checkBackup();

            if (ArbPluginSetting.timeAutoLock > 0 && !isEnablePrinter())
            {
                checkLogout();
            }
        }

        /// <summary>
        /// Counts ticks while a user is logged in, the screen is unlocked and typeShow is not above
        /// 0. The limit is timeAutoLock times 60 ticks, so with timeAutoLock 5 the screen locks on
        /// tick 301. The counter is reset to 0 before locking.
        /// </summary>
        private void checkLogout()
        {
            if (ArbGlobal.stateApp.isLogin && !ArbGlobal.stateApp.isLockScreen)
            {
                if ((int)ArbGlobal.stateApp.typeShow <= 0)
                {
                    try
                    {
                        ArbGlobal.stateApp.timeLock++;
                        bool res = ArbGlobal.stateApp.timeLock > ArbPluginSetting.timeAutoLock * 60;
                        if (res)
                        {
                            ArbGlobal.stateApp.timeLock = 0;
                            lockScreen();
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("App700", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only with automatic backup on, an open database and this PC as server. indexBackup
        /// grows by one per tick. With backup by time it fires every 30 ticks, otherwise every
        /// 1000, and it resets to 0 before the backups run, so a failure is not retried on the next
        /// tick.
        /// </summary>
        private void checkBackup()
        {
            if (ArbPluginSetting.isAutoBackup)
            {
                if (ArbGlobal.stateApp.isOpenDB)
                {
                    if (ArbGlobal.infoDB.isServerPC())
                    {
                        indexBackup++;
                        if (indexBackup >= 30)
                        {
                            if ((indexBackup >= 1000 || ArbPluginSetting.isBackupByTime))
                            {
                                indexBackup = 0;
                                try
                                {
                                    // The dated backup runs first, and on success it is logged and
                                    // connection info is cleared. With backup by time, each of the
                                    // four configured times is then passed to backupTime
                                    // independently, and only the successful ones are logged.
                                    bool res = ArbDBGlobal.backupDate();
                                    if (res)
                                    {
                                        ArbGlobal.addProcess(ArbGlobal.getLang("Backup") + ":" + ArbPluginGlobal.getDateTimeNow());
                                        ArbConnection.clearInfo();
                                    }
                                    if (ArbPluginSetting.isBackupByTime)
                                    {
                                        res = ArbDBGlobal.backupTime(ArbPluginSetting.backupTime01);
                                        if (res)
                                        {
                                            ArbGlobal.addProcess(ArbGlobal.getLang("Backup time") + ":" + ArbPluginSetting.backupTime01);
                                        }
                                        res = ArbDBGlobal.backupTime(ArbPluginSetting.backupTime02);
                                        if (res)
                                        {
                                            ArbGlobal.addProcess(ArbGlobal.getLang("Backup time") + ":" + ArbPluginSetting.backupTime02);
                                        }
                                        res = ArbDBGlobal.backupTime(ArbPluginSetting.backupTime03);
                                        if (res)
                                        {
                                            ArbGlobal.addProcess(ArbGlobal.getLang("Backup time") + ":" + ArbPluginSetting.backupTime03);
                                        }
                                        res = ArbDBGlobal.backupTime(ArbPluginSetting.backupTime04);
                                        if (res)
                                        {
                                            ArbGlobal.addProcess(ArbGlobal.getLang("Backup time") + ":" + ArbPluginSetting.backupTime04);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ArbGlobal.addError("App700", ex);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
