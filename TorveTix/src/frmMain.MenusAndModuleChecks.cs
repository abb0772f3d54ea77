/*
 * Main form logic that handles menu clicks, reports which licensed modules are switched on, runs
 * the post-login background work and moves the app between online and offline databases. The
 * isActive* checks combine AppSecurity licence calls with ArbPluginSetting or ArbDBSetting
 * switches, and demo mode turns many modules on outright; the isSecurity* overrides return the
 * licence calls alone. A sync click starts workerAfterLogin: DoWork syncs, logs the login and
 * loads branch info off the UI thread, then RunWorkerCompleted closes the waiting dialog and sets
 * up the sync menu. moveToOffline and reconnectOffline switch connections. Most handlers catch
 * exceptions and pass them to ArbGlobal.addError with a code instead of letting them reach the
 * message loop.
 */
using QuasaLin;
using DorleVel;
using ZenteRex;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;
using static SolveRix.ArbClass;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the quick-buttons editor only when the app state passes isAll(). The toolbar is
        /// rebuilt only when the dialog returns OK, so Cancel leaves the current buttons as they
        /// are.
        /// </summary>
        private void menuQuickButtons_Click(object sender, EventArgs e)
        {
            try
            {
                if (ArbGlobal.stateApp.isAll())
                {
                    frmQuickButtons frm = new frmQuickButtons();
                    if (frm.ShowDialogLang(this) == DialogResult.OK)
                    {
                        reloadQuickButtons();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App788", ex);
            }
        }
        /// <summary>
        /// Wraps the licence key check so a failure is logged under an error code instead of
        /// propagating to the caller.
        /// </summary>
        void checkDemoTime()
        {
            try
            {
                AppSecurity.chackKey();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App788", ex);
            }
        }
        /// <summary>
        /// Rebuilds the main toolbar from two per-user registry flags. The keys include the current
        /// user's GUID, e.g. "quick_buttons_" + guid + "_Show_Text", so each user keeps their own
        /// layout; a missing key reads as false. The image scaling size is set before getListMenu
        /// runs, so the items it adds to toolStripMain pick up that size.
        /// </summary>
        void reloadQuickButtons()
        {
            try
            {
                bool isSmall = ArbReg.registryDB.ReadBool("quick_buttons_" + ArbDBUser.GuidValue + "_Small_Icons", false);
                bool isText = ArbReg.registryDB.ReadBool("quick_buttons_" + ArbDBUser.GuidValue + "_Show_Text", false);
                if (isSmall)
                {
                    toolStripMain.ImageScalingSize = new System.Drawing.Size(32, 32);
                }
                else
                {
                    toolStripMain.ImageScalingSize = new Size(32, 32);
                }
                // isText is passed on so the plugin decides whether each quick button shows its
                // caption next to the icon.
                ArbPluginGlobal.pluginApp.getListMenu(toolStripMain, ArbDBGlobal.conMain, isText);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App805", ex);
            }
        }
        private void menuRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App806", ex);
            }
        }

        private void menuOptionsDesktop_Click(object sender, EventArgs e)
        {
            showOptionsDesktop();
        }
        /// <summary>
        /// Opens the desktop options form only when the app state passes isAll(). After the form is
        /// shown, the plugin's printers-branch-server setting is copied into this form's field.
        /// </summary>
        public override void showOptionsDesktop()
        {
            try
            {
                if (ArbGlobal.stateApp.isAll())
                {
                    frmOptionsDesktop frm = new frmOptionsDesktop();
                    frm.ShowLang(this);
                    isPrintersBranchServer = ArbPluginSetting.isPrintersBranchServer;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App771", ex);
            }
        }
        /// <summary>
        /// Module checks in this pattern: demo mode enables the module on its own. Otherwise both
        /// the plugin setting and the licence must be true. For example, isPartHR true with isHR
        /// false gives false. With || short-circuiting, the licence call is skipped in demo mode.
        /// </summary>
        public override bool isActiveHR()
        {
            return AppSecurity.isDemo() || (ArbPluginSetting.isPartHR && AppSecurity.isHR());
        }
        public override bool isActiveDistribution()
        {
            return AppSecurity.isDemo() || (ArbPluginSetting.isPartDistribution && AppSecurity.isDistributions());
        }
        public override bool isActiveSubscriptions()
        {
            return AppSecurity.isDemo() || (ArbPluginSetting.isPartSubscriptions && AppSecurity.isSubscriptions());
        }
        /// <summary>
        /// Unlike most of the checks above, shopping has no demo override: it needs both the plugin
        /// setting and the licence.
        /// </summary>
        public override bool isActiveShopping()
        {
            return (ArbPluginSetting.isPartShopping && AppSecurity.isShopping1());
        }
        /// <summary>
        /// Final delete depends on a database-level setting plus the licence, and demo mode does
        /// not enable it.
        /// </summary>
        public override bool isActiveDeleteFinal()
        {
            return ArbDBSetting.isDeleteFinalDB && AppSecurity.isDeleteFinal();
        }

        public override bool isActiveModifiedBill()
        {
            return ArbDBSetting.isModifiedBillDB && AppSecurity.isModifiedBill();
        }
        public override bool isActivePOS()
        {
            return AppSecurity.isDemo() || (ArbPluginSetting.isPartPos && AppSecurity.isPos());
        }
        /// <summary>
        /// Accounting has no plugin switch: demo mode or the accounting licence alone is enough.
        /// </summary>
        public override bool isActiveAcc()
        {
            return AppSecurity.isDemo() || AppSecurity.isAcc();
        }
        /// <summary>
        /// The three POS variants each need POS active and a specific partPosType: 1 here, 2 for
        /// hotels, 3 for saloon. Because partPosType holds one value, at most one of the three can
        /// be true at a time.
        /// </summary>
        public override bool isPosRestaurant()
        {
            return (isActivePOS() && ArbDBSetting.partPosType == 1);
        }
        public override bool isPosHotels()
        {
            return (isActivePOS() && ArbDBSetting.partPosType == 2);
        }
        public override bool isPosSaloon()
        {
            return (isActivePOS() && ArbDBSetting.partPosType == 3);
        }
        /// <summary>
        /// Cost centres and currencies need no licence call: demo mode or the plugin setting is
        /// enough.
        /// </summary>
        public override bool isActiveCostCenter()
        {
            return AppSecurity.isDemo() || ArbPluginSetting.isPartCostCenter;
        }
        public override bool isActiveManufacture()
        {
            return AppSecurity.isDemo() || (ArbPluginSetting.isPartManufacture && AppSecurity.isManufacture());
        }
        public override bool isActiveCurrency()
        {
            return AppSecurity.isDemo() || ArbPluginSetting.isPartCurrency;
        }
        /// <summary>
        /// The database is treated as read-only when the licence says so or when the fiscal year is
        /// locked. Demo mode does not affect this.
        /// </summary>
        public override bool isDatabaseReadOnly()
        {
            return AppSecurity.isReadOnly() || ArbPluginSetting.isLockFiscalYear;
        }
        /// <summary>
        /// Shows the main database name. A second message with the sync database name appears only
        /// under the same three conditions that trigger a sync in workerAfterLogin_DoWork: offline
        /// connection type, a sync database GUID set, and sync-at-startup on.
        /// </summary>
        private void textDBName_Click(object sender, EventArgs e)
        {
            try
            {
                showMes(ArbDBGlobal.databaseMain.DBName);

                if (ArbGlobal.infoDB.typeConnection == TypeConnection.Offline && !ArbDBReg.getGuidDBSync().Equals("") && ArbDBReg.getIsSyncStartup())
                {
                    showMes(ArbDBGlobal.databaseSync.DBName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App701", ex);
            }
        }

        /// <summary>
        /// While the app is working offline, this menu item reconnects instead of syncing.
        /// Otherwise it reruns the post-login worker.
        /// </summary>
        private void menuSync_Click(object sender, EventArgs e)
        {
            try
            {
                if (ArbGlobal.infoDB.isConOffline1)
                {
                    reconnectOffline();
                }
                else
                {
                    // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so
                    // a second click during a sync is ignored.
                    if (!workerAfterLogin.IsBusy)
                    {
                        // Marks this run as a manual sync rather than the startup one; the flag is
                        // passed to executeSync.
                        isSyncStartApp = false;
                        workerAfterLogin.RunWorkerAsync();
                        // The waiting dialog opened here is closed in
                        // workerAfterLogin_RunWorkerCompleted.
                        showDialogWaiting("Sync. Please wait...");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App733", ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so no controls are touched here; UI updates wait for
        /// RunWorkerCompleted. Every exception is caught here, so the worker always ends normally
        /// and the completion handler still closes the waiting dialog. The order matters: system
        /// info is set first, then the optional offline sync, then the login log and branch lookup.
        /// </summary>
        void workerAfterLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();

                if (ArbGlobal.infoDB.typeConnection == TypeConnection.Offline && !ArbDBReg.getGuidDBSync().Equals("") && ArbDBReg.getIsSyncStartup())
                {
                    // The sync runs only for an offline-type connection with a sync database GUID
                    // and sync-at-startup enabled. isSyncStartApp tells it whether this is the
                    // startup run or a manual one from the menu.
                    new MiderexDbSyncOffline().executeSync(ArbDBReg.isSyncFast, isSyncStartApp);
                }

                // This line is reached on every run of the worker, so a manual sync from the menu
                // also writes a Login entry to the user log.
                addUserLog(ArbDBClass.StateUserLog.Login);

                ArbGlobal.branchInfo = Global.getBranchInfo(ArbDBUser.BranchGUID);

                // Flags the background gallery to redraw, since branch and balance data may have
                // changed.
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App733", ex);
            }
        }
        /// <summary>
        /// Writes a user log row through the proUserLog stored procedure. Login maps to 0 and
        /// Logout to 1, and any other state stays 0. For Logout the command becomes "exec
        /// proUserLog " followed by the quoted user GUID, the quoted PC name and 1, separated by
        /// commas. The exact literal text depends on the ArbDBConvert quoting helpers.
        /// </summary>
        void addUserLog(ArbDBClass.StateUserLog state)
        {
            try
            {
                int stateInt = 0;
                if (state == ArbDBClass.StateUserLog.Login)
                {
                    stateInt = 0;
                }
                else if (state == ArbDBClass.StateUserLog.Logout)
                {
                    stateInt = 1;
                }
                string sql = "exec proUserLog " + ArbDBConvert.quotedGuid(ArbDBGlobal.userGUID);
                sql += ", " + ArbDBConvert.quotedStr(ArbGlobal.infoDB.NamePC);
                sql += ", " + ArbDBConvert.quotedInt32(stateInt);
                ArbDBGlobal.con().execute(sql);

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App733", ex);
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork finishes. The waiting dialog is closed first, so
        /// later warnings are not hidden behind it.
        /// </summary>
        void workerAfterLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();
                reloadBalance();

                if (ArbPluginSetting.isLockFiscalYear)
                {
                    showWarning("Warning, fiscal year is Locked");
                }
                if (ArbGlobal.infoDB.isOpenSync)
                {
                    setMenuSyncVisible(true);
                    menuSync.Text = ArbGlobal.getLang("Sync");
                }
                // This check comes after the isOpenSync one, so when both flags are set the menu
                // ends up labelled "Reconnect" rather than "Sync".
                if (ArbGlobal.infoDB.isConOffline1)
                {
                    setMenuSyncVisible(true);
                    menuSync.Text = ArbGlobal.getLang("Reconnect");
                }
                // A file path given at start is opened in the designer on the first completed run.
                // It is then cleared so later syncs do not reopen it.
                if (!startFilePath.Equals(""))
                {
                    openSmartDesign(this, startFilePath, "00000000-0000-0000-0000-000000000000");
                    startFilePath = "";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App733", ex);
            }
        }
        /// <summary>
        /// Keeps the menu item and its toolbar twin in step; every caller that shows or hides sync
        /// goes through here.
        /// </summary>
        void setMenuSyncVisible(bool v)
        {
            menuSync.Visible = v;
            toolMenuSync.Visible = v;
        }

        /// <summary>
        /// Disables the main menu and strip panel while a wait is in progress, and re-enables them
        /// with true, so the user cannot start another command meanwhile.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            try
            {
                menuStripMain.Enabled = isEnable;
                panelStrip.Enabled = isEnable;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App899", ex);
            }
        }


        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the gallery, the quick list and the balances through updateGallary.
        /// </summary>
        private void menuUpdateBalances_Click(object sender, EventArgs e)
        {
            updateGallary();
        }

        /// <summary>
        /// Opens the web view with a language-specific title and direction. In WinForms,
        /// RightToLeftLayout mirrors the form only when RightToLeft is Yes, so both are set
        /// together. indexLangApp 1 gets right-to-left, and any other value gets left-to-right with
        /// the title "LMS".
        /// </summary>
        private void showLMS(object sender, EventArgs e)
        {
            webview f = new webview();
            if (ArbSetting.indexLangApp == 1)
            {
                f.RightToLeft = RightToLeft.Yes;
                f.RightToLeftLayout = true;
                f.Text = "إدارة التعليم";
                f.ShowLang();
            }
            else
            {
                f.RightToLeft = RightToLeft.No;
                f.RightToLeftLayout = false;
                f.Text = "LMS";
                f.ShowLang();
            }
        }

        private void getStudents(object sender, EventArgs e)
        {
            getStudentsAsync();
        }

        private void pictureLogo_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The gallery may not exist yet, so clicks are forwarded only when galleryBack is set. e.X
        /// and e.Y are relative to the picture box.
        /// </summary>
        private void pictureGallery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (galleryBack != null)
                {
                    galleryBack.clickMouseDouble(e.X, e.Y);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App886", ex);
            }
        }

        /// <summary>
        /// A single click is passed to the gallery as a mouse-up at the same client coordinates.
        /// </summary>
        private void pictureGallery_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (galleryBack != null)
                {
                    galleryBack.clickMouseUp(e.X, e.Y);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App888", ex);
            }
        }
        /// <summary>
        /// Builds a three-line message with localized labels: the current print count, the total
        /// number of prints, and the maximum allowed from the registry. Shown only when the app
        /// state passes isAll().
        /// </summary>
        private void textPrintCount_Click(object sender, EventArgs e)
        {
            try
            {
                if (ArbGlobal.stateApp.isAll())
                {
                    string mes = ArbGlobal.getLang("Current printing") + ": " + MiderexDBPrinter.currentPrintAll1.ToString();
                    mes += "\n" + ArbGlobal.getLang("Number of printing times") + ": " + MiderexDBPrinter.countPrintAll.ToString();
                    mes += "\n" + ArbGlobal.getLang("Number of times for max printing") + ": " + ArbDBReg.currentPrintMax.ToString();
                    showMes(mes);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App783", ex);
            }
        }
        private void menuSendSystem_Click(object sender, EventArgs e)
        {
            try
            {
                // execute is called with true.
                UpdateInfo updateInfo = new UpdateInfo();
                updateInfo.execute(true);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App783", ex);
            }

        }

        private void menuMessage_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmMessage frm = new frmMessage();
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }
        /// <summary>
        /// Starts a thread that sleeps in 1 ms steps forever. IsBackground is set as the thread's
        /// first step, so it does not keep the process alive once the foreground threads end.
        /// </summary>
        void sleepTest()
        {
            try
            {
                new Thread(() =>
                {
                    try
                    {
                        Thread.CurrentThread.IsBackground = true;
                        while (true)
                        {
                            Thread.Sleep(1);
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("App881", ex);
                    }
                }).Start();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App881", ex);
            }
        }
        void loadFonts()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App881", ex);
            }
        }

        /// <summary>
        /// The timer is disabled before logout so the tick acts once. A slow logout also cannot be
        /// entered again by the next tick.
        /// </summary>
        void timerLogout_Tick(object sender, EventArgs e)
        {
            try
            {
                timerLogout.Enabled = false;
                logout();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App881", ex);
            }
        }

        private void menuPasswordRecovery_Click(object sender, EventArgs e)
        {
            try
            {
                frmPasswordRecovery form = new frmPasswordRecovery();
                form.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App916", ex);
            }
        }

        /// <summary>
        /// Without an open database the developer window cannot work, so the message form is shown
        /// in its place.
        /// </summary>
        private void menuDeveloper_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ArbGlobal.stateApp.isOpenDB)
                {
                    frmMessage frm = new frmMessage();
                    frm.ShowLang(this);
                }
                else
                {
                    frmDeveloper frm = new frmDeveloper();
                    frm.fromMain = this;
                    frm.ShowLang(this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }
        /// <summary>
        /// Resets the developer diagnostics: app and SQL messages, connection info and the SQL
        /// counter. The sync-master connection's counters are reset only when sync at startup is
        /// enabled.
        /// </summary>
        private void menuDeveloperClearMes_Click(object sender, EventArgs e)
        {
            try
            {
                ArbGlobal.messageApp = "";
                ArbGlobal.messageSQL = "";
                ArbConnection.clearInfo();
                ArbGlobal.countSql = 0;
                if (ArbDBSetting.isSyncStartup())
                {
                    ArbDBGlobal.conSyncMaster().countSql = 0;
                    ArbDBGlobal.conSyncMaster().messageSQL = "";
                }
                ArbGlobal.addProcessLang("Successfully deleted developer messages");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App001", ex);
            }
        }
        /// <summary>
        /// After the second developer form is shown, the current user is set as admin when the main
        /// database name equals "pos_web".
        /// </summary>
        private void menuDeveloper2_Click(object sender, EventArgs e)
        {
            try
            {
                frmDeveloper2 frm = new frmDeveloper2();
                frm.fromMain = this;
                frm.ShowLang(this);
                if (ArbDBGlobal.databaseMain.DBName.Equals("pos_web"))
                {
                    ArbDBUser.isAdmin = true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }

        /// <summary>
        /// Raw licence checks: unlike the isActive* methods, these ignore demo mode and the plugin
        /// and database settings. For example, isSecurityHR can be false in demo mode while
        /// isActiveHR is true.
        /// </summary>
        public override bool isSecurityDemo()
        {
            return AppSecurity.isDemo();
        }
        public override bool isSecurityPos()
        {
            return AppSecurity.isPos();
        }
        public override bool isSecurityAcc()
        {
            return AppSecurity.isAcc();
        }
        public override bool isSecurityDistributions()
        {
            return AppSecurity.isDistributions();
        }
        public override bool isSecurityManufacture()
        {
            return AppSecurity.isManufacture();
        }
        public override bool isSecurityHR()
        {
            return AppSecurity.isHR();
        }
        public override bool isSecurityEMR()
        {
            return AppSecurity.isEMR();
        }
        public override bool isSecurityShopping()
        {
            return AppSecurity.isShopping1();
        }
        public override bool isSecurityDeleteFinal()
        {
            return AppSecurity.isDeleteFinal();
        }

        public override bool isSecurityModifiedBill()
        {
            return AppSecurity.isModifiedBill();
        }
        public override bool isSecurityExtraDLL()
        {
            return AppSecurity.isExtraDLL();
        }
        public override bool isSecuritySubscriptions()
        {
            return (AppSecurity.isSubscriptions());
        }
        /// <summary>
        /// Opens the plugin form registered under the key "update_the_database".
        /// </summary>
        private void menuUpdateDB_Click(object sender, EventArgs e)
        {
            ArbPluginGlobal.showForm("update_the_database", this);
        }
        /// <summary>
        /// When forms are shown inside the parent, the centre panel is hidden and the form becomes
        /// an MDI container that hosts child windows. Otherwise the panel returns and MDI is turned
        /// off. The two settings are always switched together.
        /// </summary>
        public override void afterChangeDesktop()
        {
            if (ArbSetting.isShowFormInParent)
            {
                panelCenter.Visible = false;
                IsMdiContainer = true;
            }
            else
            {
                panelCenter.Visible = true;
                IsMdiContainer = false;
            }
        }
        /// <summary>
        /// Asks whether to update after the version check. If the user agrees, Reg.checkUpdate is
        /// reset and a mandatory update check is started.
        /// </summary>
        public override void showWarningUpdate()
        {
            try
            {
                if (showQuestion(getLang("The version is less than the server version. You cannot login") + Environment.NewLine + getLang("New update? Would you like to update the version?")))
                {
                    Reg.checkUpdate = "";
                    checkUpdate(UpdateType.Mandatory);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App789", ex);
            }
        }
        /// <summary>
        /// Marks the gallery for reload, refreshes the quick list with false and reloads balances,
        /// in that order.
        /// </summary>
        public override void updateGallary()
        {
            try
            {
                GalleryBack.IsReload = true;
                ArbPluginGlobal.refreshQuick(false);
                reloadBalance();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App701", ex);
            }
        }
        /// <summary>
        /// Closes every open form except the main one and reports whether only the main form is
        /// left. The loop runs backwards because each Close removes the form from OpenForms, and a
        /// forward index would skip the form after it. The main form is matched by reference
        /// against ArbGlobal.frmMain.
        /// </summary>
        public override bool closeHistoryForm(bool isMes)
        {
            try
            {
                FormCollection fc = Application.OpenForms;
                for (int i = fc.Count - 1; i >= 0; i--)
                {
                    Form form = fc[i];
                    if (!(form == ArbGlobal.frmMain))
                    {
                        form.Close();
                    }
                }
                // OpenForms is read again because some forms may have refused to close. If exactly
                // one form remains, count2 becomes 1 and the method returns true. With two or
                // more, e.g. a child that cancelled its closing, count2 stays 0 and the result is
                // false.
                fc = Application.OpenForms;
                ArbGlobal.addMes("frmCount: " + fc.Count);
                if (fc.Count <= 0)
                {
                    return true;
                }
                else
                {
                    int count2 = 0;
                    if (fc.Count == 1)
                    {
                        for (int i = fc.Count - 1; i >= 0; i--)
                        {
                            count2++;
                        }
                    }
                    if (count2 == 1)
                    {
                        return true;
                    }
                    else
                    {
                        // With isMes true, the user is warned and one more close pass runs with
                        // isMes false, so the recursion goes only one level deep. This call
                        // returns false whatever that pass finds.
                        if (isMes)
                        {
                            showWarning("Please close all windows");
                            if (!closeHistoryForm(false))
                            {
                                return false;
                            }
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App889", ex);
                return false;
            }
        }
        /// <summary>
        /// Switches to the offline database only when all of these hold: not already offline, app
        /// state passes isAll(), sync is open, the connection type is Offline, the app-offline
        /// option is on and sync-at-startup is on. The user must then confirm.
        /// </summary>
        public override bool moveToOffline()
        {
            if (!ArbGlobal.infoDB.isConOffline1 && ArbGlobal.stateApp.isAll() && ArbGlobal.infoDB.isOpenSync && (ArbGlobal.infoDB.typeConnection == TypeConnection.Offline) && ArbDBReg.isAppOffline && ArbDBReg.getIsSyncStartup())
            {
                if (!showQuestion("Do you want to work offline?"))
                {
                    return false;
                }
                // The offline flag and the offline database name are recorded before the
                // connection switch, from the current main database.
                ArbGlobal.infoDB.isConOffline1 = true;
                ArbGlobal.infoDB.databaseOffline = ArbDBGlobal.databaseMain.DBName;
                // Opens the connection to the sync database with the saved login database. The
                // result is kept in isFullConnect and is also this method's return value.
                isFullConnect = Global.OpenConnection(ArbDBReg.getGuidDBSync(), ArbDBReg.LoginDatabase, true);
                if (isFullConnect)
                {
                    // Each open database form is told to reconnect so it uses the new connection.
                    // The loop runs backwards over OpenForms, and both form kinds are handled
                    // through ArbDbForm.reconnection.
                    FormCollection forms = Application.OpenForms;
                    for (int i = forms.Count - 1; i >= 0; i--)
                    {
                        Form form = forms[i];
                        if (form is ArbPluginFormChange)
                        {
                            ArbDbForm ff = (ArbDbForm)form;
                            ff.reconnection();
                        }
                        else if (form is ArbDbForm)
                        {
                            ArbDbForm ff = (ArbDbForm)form;
                            ff.reconnection();
                        }
                    }
                    // Once offline, the sync menu is hidden.
                    setMenuSyncVisible(false);
                }
                return isFullConnect;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns to the online database after offline work, if there is something to upload. Rows
        /// in Pos, PosBonds and EntryBonds are counted; e.g. 2 + 0 + 1 = 3 leads to the prompt,
        /// while a total of 0 returns false without asking.
        /// </summary>
        bool reconnectOffline()
        {
            try
            {
                int count1 = ArbDBGlobal.con().getCountE("Pos");
                int count2 = ArbDBGlobal.con().getCountE("PosBonds");
                int count3 = ArbDBGlobal.con().getCountE("EntryBonds");
                int count = count3 + count1 + count2;

                if (count == 0)
                {
                    return false;
                }

                if (!showQuestion("Do you want to sync invoices?"))
                {
                    return false;
                }
                // The user is logged out and the offline flag is cleared before the connect worker
                // starts, so the worker runs in online mode.
                logout();
                showDialogWaiting("Open. Please wait...");
                ArbGlobal.infoDB.isConOffline1 = false;

                // If the connect worker is already running, the method returns false and does not
                // start it again. The waiting dialog opened above stays up.
                if (workerConnect.IsBusy)
                {
                    return false;
                }
                else
                {
                    workerConnect.RunWorkerAsync();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App889", ex);
                return false;
            }
        }

        private void menuHelpWeb_Click_1(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Opens the report designer only when smart print applies to the calling form. A
        /// background thread then opens the print connection, waits 100 ms and brings the designer
        /// to the front, so the UI thread is not blocked while the connection opens.
        /// </summary>
        public override void openSmartDesign(SolveRix.ArbFormGeneral act, string fileReport, string guid)
        {
            try
            {
                if (ArbPluginPrinter.isUseSmartPrint(act))
                {
                    frmDesign form = new frmDesign();
                    form.fileReport = fileReport;
                    form.GuidValue = guid;
                    form.ShowLang(this);

                    new Thread(() =>
                    {
                        try
                        {
                            Thread.CurrentThread.IsBackground = true;
                            Global.openConnectionPrint();
                            Thread.Sleep(100);
                            form.setBringToFront();
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("App894", ex);
                        }
                    }).Start();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App777", ex);
            }
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the settings dialog only for users with view rights on "setting"; other users get
        /// a message.
        /// </summary>
        public override void showSetting()
        {
            if (!ArbDBUser.isView("setting"))
            {
                showMes("You do not have permission to access");
            }
            else
            {
                ArbPluginGlobal.showDialogForm("setting", this);
            }
        }
        private void progressBarMain_Click(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer,
            // while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
