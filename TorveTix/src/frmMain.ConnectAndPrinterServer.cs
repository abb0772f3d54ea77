/*
 * Handles the main desktop form's database connection, login, plugin menus, translations, language
 * choice, update and activation checks, and a network print server. OpenDB lets the user pick a
 * database and stores its GUID in ArbDBReg.LoginDatabase. workerConnect then opens the connection
 * in the background and sets isFullConnect, which the completion handler reads to decide whether
 * to open the login. The print server starts through startPrinter and openPrinter, which launch a
 * thread that calls threadCheckPrinter until closePrinter clears the shared isEnablePrinterServer
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;
using System.Collections.Generic;

namespace TorveTix
{
    /// <summary>
    /// نمای اصلی دسکتاپ
    /// </summary>
    public partial class frmMain : ArbPluginFormMain
    {
        #region ShowLogin
        /// <summary>
        /// فرم ورود به سیستم
        /// </summary>
        public override string showLoginForm(bool isSaveLogin)
        {
            // Shows the login dialog modally and returns the resulting user GUID only when the
            // dialog ends with OK. Any other result returns a fixed GUID string, which callers
            // such as powerOtherUser compare against to detect a cancelled login.
            frmLogin frm = new frmLogin();
            // Passes through whether the dialog should save the login; powerOtherUser passes false
            // so the second login is not kept.
            frm.isSaveLogin = isSaveLogin;
            bool isOk = (frm.ShowDialogLang(this) == DialogResult.OK);
            if (isOk)
                return frm.resGUID;
            return "00000000-0000-0000-0000-000000000000";
        }
        #endregion
        /// <summary>
        /// Asks a second user to log in, then checks whether that user holds the rights for
        /// patternsGUID. It returns false on a cancelled login, on missing rights (after showing an
        /// error) or on any exception, so callers only have to test the boolean.
        /// </summary>
        public override bool powerOtherUser(string patternsGUID, bool isUserAdmin)
        {
            try
            {
                string userGUID = showLoginForm(false);
                // Must compare against the same fixed string that showLoginForm returns on cancel;
                // if either one changes, a cancelled login would go on to the rights check.
                if (userGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    return false;
                bool result = ArbDBUser.powerOtherUser(ArbDBGlobal.conMain, userGUID, patternsGUID, isUserAdmin);
                if (!result)
                    showError("You do not have power to modify");
                return result;
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App921", Err);
                return false;
            }
        }
        /// <summary>
        /// Runs once a login succeeds, but only while the post-login worker is idle, so a repeated
        /// call during a sync does nothing.
        /// </summary>
        private void afterLogin()
        {
            try
            {
                if (workerAfterLogin.IsBusy == false)
                {
                    // Backup and desktop-options menus are shown or hidden from the logged-in
                    // user's view rights.
                    menuManBackup.Visible = ArbDBUser.isView("backup_main");
                    menuOptionsDesktop.Visible = ArbDBUser.isView("desktop_options");
                    // Set before the worker starts so the flag is already in place when the
                    // background sync runs.
                    isSyncStartApp = true;
                    workerAfterLogin.RunWorkerAsync();
                    showDialogWaiting("Sync. Please wait...");
                    Global.sessionUser = 0;
                    ArbGlobal.stateApp.clearTimeLock();
                    // Shows the activation reminder only when between 1 and 5 days remain; for
                    // example, 3 gives the translated text followed by "3" and the translated
                    // "Day". Values of 0 or less, and values above 5, show nothing.
                    if (AppSecurity.getDay() > 0 && AppSecurity.getDay() <= 5)
                        showMes(getLang("Please contact to activate the version, activation period") + " " + AppSecurity.getDay().ToString() + " " + getLang("Day"));
                }
            }
            catch (Exception oErr)
            {
                ArbGlobal.addError("App921", oErr);
            }
        }
        /// <summary>
        /// Rebuilds the plugin menus from scratch.
        /// </summary>
        private void reloadPlugin()
        {
            try
            {
                // The drop-downs are emptied first so that createPluginApp does not add its items
                // a second time to menus that already hold them.
                menuCards.DropDownItems.Clear();
                menuRestaurant.DropDownItems.Clear();
                menuBills.DropDownItems.Clear();
                menuBonds.DropDownItems.Clear();
                menuManufacture.DropDownItems.Clear();
                menuMaterialsReports.DropDownItems.Clear();
                menuAccountsReports.DropDownItems.Clear();
                menuCustomersReports.DropDownItems.Clear();
                menuPos.DropDownItems.Clear();
                menuHumanResources.DropDownItems.Clear();
                menuCostCenter.DropDownItems.Clear();
                menuShopping.DropDownItems.Clear();
                menuDistribution.DropDownItems.Clear();
                menuSubscriptions.DropDownItems.Clear();
                menuTools.DropDownItems.Clear();
                ArbPluginGlobal.createPluginApp(this, menuStripMain);
                reloadQuickButtons();
                // Developer and message menus are hidden after the plugins are created, so they
                // stay hidden even if plugin creation made them visible.
                menuDeveloper.Visible = false;
                menuDeveloper2.Visible = false;
                menuMessage.Visible = false;
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App731", Err);
            }
        }
        /// <summary>
        /// بازبینی و اطلاع رسانی بروز رسانی 
        /// </summary>
        public void reloadCheckActive()
        {
            //بارگزاری اطلاعات فعالیت نرم افزار
            try
            {
                ArbGlobal.addMes("reloadCheck");
                // The update check runs only when the check-active worker was idle; if the worker
                // is busy, neither the activity check nor the update check starts.
                if (workerCheckActive.IsBusy == false)
                {
                    workerCheckActive.RunWorkerAsync();
                    if (ArbPluginSetting.isAutoUpdate)
                        checkUpdate(ArbPluginClass.UpdateType.Auto);
                    else
                        menuUpdate.Visible = false;
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App857", Err);
            }

        }
        /// <summary>
        /// به روز رسانی افزونه های مجوزها
        /// </summary>
        public override void checkUpdate(ArbPluginClass.UpdateType updateType)
        {
            try
            {
                if (workerUpdate.IsBusy == false)
                {
                    // Stored before RunWorkerAsync so the update type is already set when the
                    // worker starts. A request made while the worker is busy is dropped silently,
                    // and the previous type stays in place.
                    checkUpdateType = updateType;
                    workerUpdate.RunWorkerAsync();
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App851", Err);
            }
        }
        public override void writeSettingGeneral()
        {
            Setting.writeSettingGeneral();
        }


        #region WorkerConnect

        private void OpenDB()
        {
            try
            {
                // Cleared before any selection so that a cancelled or failed open never leaves a
                // stale true value from an earlier connection.
                isFullConnect = false;

                QuasaLin.ArbFormListConnection frm = new QuasaLin.ArbFormListConnection(realS);
                {
                    if (frm.ShowDialogLang(this) != DialogResult.OK)
                        ArbGlobal.addMes("OpenDB: NO");
                    else
                    {
                        if (frm.returnDB != null)
                        {
                            // Selecting either of these two fixed database GUIDs logs two red
                            // warnings before the connection is opened.
                            if (frm.returnDB.guid.Equals("2562717E-35FB-4AB7-BE58-DF42D98708BB") || frm.returnDB.guid.Equals("2662717E-35FB-4AB7-BE58-DF42D98708BC"))
                            {
                                ArbGlobal.addProcessLang("database for this work can be slow", Color.Red);
                                ArbGlobal.addProcessLang("Please be aware that you are using an online", Color.Red);
                            }
                            ArbGlobal.addMes("OpenDB: " + frm.returnDB.title);
                            // workerConnect_DoWork reads this value to know which database to
                            // open.
                            ArbDBReg.LoginDatabase = frm.returnDB.guid;

                            // The waiting dialog is shown only when the worker actually starts; if
                            // a connect is already in progress, the new selection is stored but no
                            // second open runs.
                            if (workerConnect.IsBusy == false)
                            {
                                workerConnect.RunWorkerAsync();
                                showDialogWaiting("Open. Please wait...");
                            }
                        }
                        else
                            ArbGlobal.addMes("OpenDB: " + frm.returnDB.title);
                    }
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App736", Err);
            }
        }
        /// <summary>
        /// Runs on a background thread and only decides isFullConnect and loads settings;
        /// everything that touches the UI happens in workerConnect_RunWorkerCompleted.
        /// </summary>
        private void workerConnect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();
                // The sync database GUID is used as the first argument only when all four offline
                // conditions hold: an offline connection, a non-empty sync GUID, offline mode and
                // sync at startup. Otherwise the login database is passed twice.
                if (ArbGlobal.infoDB.isConOffline1 && !ArbDBReg.getGuidDBSync().Equals("") && ArbDBReg.isAppOffline && ArbDBReg.getIsSyncStartup())
                    isFullConnect = Global.OpenConnection(ArbDBReg.getGuidDBSync(), ArbDBReg.LoginDatabase, true);
                else
                    isFullConnect = Global.OpenConnection(ArbDBReg.LoginDatabase, ArbDBReg.LoginDatabase, true);

                if (isFullConnect)
                {
                    // For an offline connection that has a sync GUID and syncs at startup, the
                    // offline sync connection is also opened before the settings load.
                    if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Offline)
                        if (!ArbDBReg.getGuidDBSync().Equals("") && ArbDBReg.getIsSyncStartup())
                            new MiderexDbSyncOffline().openConnection();
                    // The settings are reloaded first, and the company lookup that follows then
                    // reads ArbSetting.companyInfoGUID.
                    Setting.reloadSetting();
                    ArbGlobal.companyInfo = Global.getBranchInfo(ArbSetting.companyInfoGUID);
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App733", Err);
            }
        }
        /// <summary>
        /// Refreshes both the company record and the current user's branch record, then flags the
        /// gallery background for reload so it shows the new values.
        /// </summary>
        public override void reloadCompanyInfo()
        {
            ArbGlobal.companyInfo = Global.getBranchInfo(ArbSetting.companyInfoGUID);
            ArbGlobal.branchInfo = Global.getBranchInfo(ArbDBUser.BranchGUID);
            GalleryBack.IsReload = true;
        }
        /// <summary>
        /// Loads the Translation table into ArbGlobal.lang.translation in Number order, then
        /// re-translates the top-level menu captions.
        /// </summary>
        private void reloadTranslation()
        {
            try
            {
                bool isOk = false;
                string sql = "select Name, Value from Translation order by Number";
                ArbDbCursor rs = ArbDBGlobal.conMain.rawQuery(sql);
                rs.moveToFirst();
                // An empty table clears the translations to null, and the menu captions are left
                // unchanged.
                if (rs.getCountRow() == 0)
                    ArbGlobal.lang.translation = null;
                else
                {
                    // The array is sized from the row count, and index starts at -1 so the first
                    // loop pass writes slot 0.
                    ArbGlobal.lang.translation = new  ArbClass.Translation[rs.getCountRow()];
                    int index = -1;
                    while (!rs.isAfterLast())
                    {
                        isOk = true;
                        index++;
                        ArbGlobal.lang.translation[index] = new  ArbClass.Translation();
                        ArbGlobal.lang.translation[index].Name = rs.getStr("Name");
                        ArbGlobal.lang.translation[index].Value = rs.getStr("Value");
                        rs.moveToNext();
                    }
                    // isOk becomes true only if the loop read at least one row, so the captions
                    // are repaired only after the array has been filled.
                    if (isOk)
                    {
                        menuFile.Text = ArbGlobal.lang.repairTranslation(menuFile.Text);
                        menuCards.Text = ArbGlobal.lang.repairTranslation(menuCards.Text);
                        menuBills.Text = ArbGlobal.lang.repairTranslation(menuBills.Text);
                        menuBonds.Text = ArbGlobal.lang.repairTranslation(menuBonds.Text);
                        menuManufacture.Text = ArbGlobal.lang.repairTranslation(menuManufacture.Text);
                        menuCostCenter.Text = ArbGlobal.lang.repairTranslation(menuCostCenter.Text);
                        menuMaterialsReports.Text = ArbGlobal.lang.repairTranslation(menuMaterialsReports.Text);
                        menuAccountsReports.Text = ArbGlobal.lang.repairTranslation(menuAccountsReports.Text);
                        menuCustomersReports.Text = ArbGlobal.lang.repairTranslation(menuCustomersReports.Text);
                        menuRestaurant.Text = ArbGlobal.lang.repairTranslation(menuRestaurant.Text);
                        menuPos.Text = ArbGlobal.lang.repairTranslation(menuPos.Text);
                        menuHumanResources.Text = ArbGlobal.lang.repairTranslation(menuHumanResources.Text);
                        menuDistribution.Text = ArbGlobal.lang.repairTranslation(menuDistribution.Text);
                        menuSubscriptions.Text = ArbGlobal.lang.repairTranslation(menuSubscriptions.Text);
                        menuTools.Text = ArbGlobal.lang.repairTranslation(menuTools.Text);
                        menuHelp.Text = ArbGlobal.lang.repairTranslation(menuHelp.Text);
                    }
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App733", Err);
            }
        }
        private void workerConnect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The waiting dialog is closed outside the try so it goes away even if the steps below
            // throw.
            closeDialogWaiting1();
            try
            {
                // Login and gallery run only after a full connection; afterChangeDesktop runs in
                // both cases.
                if (isFullConnect)
                {
                    ArbGlobal.addMes("ConnectFull: OK");
                    OpenLogin();
                    reloadGallery();
                }
                else
                    ArbGlobal.addMes("ConnectFull: No");
                afterChangeDesktop();
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App741", Err);
            }
        }
        private void menuCalculator_Click(object sender, System.EventArgs e)
        {
            try
            {
                ArbPluginGlobal.showForm("calculator", "00000000-0000-0000-0000-000000000000", this);
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App737", Err);
            }
        }
        private void menuCheckUpdate_Click(object sender, System.EventArgs e)
        {
        }
        private void textMessageSQL_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void textMessageSQL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void menuSql2008_Click(object sender, System.EventArgs e)
        {
        }
        private void menuHelpWeb_Click(object sender, System.EventArgs e)
        {
        }





        #endregion
        #region language
        /// <summary>
        /// تعیین نوع کاربر و تغیر زبان در دسترس
        /// </summary>
        public void StateLang()
        {
            try
            {
                // The current language index is loaded first so the checkmark below reflects it.
                Setting.loadIndexLangApp();
                menuLanguage.DropDownItems.Clear();
                for (int i = 0; i < ArbConst.itemsLanguage.Length; i++)
                {
                    ToolStripMenuItem it1 = new ToolStripMenuItem();
                    it1.Text = ArbConst.itemsLanguage[i];
                    it1.Tag = i;
                    // Each item's Tag holds its position in ArbConst.itemsLanguage, which
                    // menuLanguage_Click reads back as the new language index.
                    menuLanguage.DropDownItems.AddRange(new ToolStripItem[] { it1 });
                    it1.Click += new EventHandler(menuLanguage_Click);
                    it1.Checked = ArbSetting.indexLangApp == i;
                }
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App775", Err);
            }
        }
        /// <summary>
        /// تغیر دادن زبان
        /// </summary>
        private void menuLanguage_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches the two system language types to their sort variants; any other type is
                // left as it is.
                if (ArbGlobal.lang.defType == ArbClass.LanguageType.laSyStem)
                    ArbGlobal.lang.defType = ArbClass.LanguageType.laSortName;
                else if (ArbGlobal.lang.defType == ArbClass.LanguageType.laSysReplace)
                    ArbGlobal.lang.defType = ArbClass.LanguageType.laSysReplaceSort;
                setLang();
                // The index comes from the Tag that StateLang set on the clicked item.
                int Index = ArbConvert.StrToInt(((ToolStripMenuItem)sender).Tag.ToString());
                Setting.setIndexLangApp(Index);
                // Rebuilds the menu so the checkmark moves to the newly chosen item.
                StateLang();
                // Index 1 loads EngToArb, index 0 loads None, and every other index loads
                // EngToLat. For example, index 2 gives EngToLat.
                if (ArbSetting.indexLangApp == 1)
                    Lang.Load(ArbClass.LanguageType.EngToArb, ArbSetting.indexLangApp);
                else if (ArbSetting.indexLangApp == 0)
                    Lang.Load(ArbClass.LanguageType.None, ArbSetting.indexLangApp);
                else
                    Lang.Load(ArbClass.LanguageType.EngToLat, ArbSetting.indexLangApp);
                // setLang runs a second time after Lang.Load so the texts pick up the language
                // that was just loaded.
                setLang();
                GalleryBack.IsReload = true;
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App776", Err);
            }
        }
        #endregion
        #region Other

        #endregion language
        #region Perform
        private void menuLogin_Click(object sender, EventArgs e)
        {
            OpenLogin();
        }
        /// <summary>
        /// Runs in the background and calls the web block check only when at least one of three
        /// triggers is set.
        /// </summary>
        private void workerCheckActive_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();
                int index = Setting.setStartApp();

                bool isOk = false;
                // The start counter triggers the check on multiples of 15; for example, 30
                // triggers it and 31 does not.
                if (ArbPluginSetting.indexStart % 15 == 0)
                    isOk = true;

                if (ArbGlobal.infoDB.isUpdateDB)
                    isOk = true;

                // When the stored version code differs from 2400000, the check is forced once and
                // the code is stored, so later starts do not trigger this condition again.
                if (!2400000.Equals(Reg.versionCodeCheck))
                {
                    isOk = true;
                    Reg.versionCodeCheck = 2400000;
                }

                if (isOk)
                    new ArbDbActiveWeb().isChackBlock(this);
            }
            catch (Exception Err)
            {
                ArbGlobal.addError("App804", Err);
            }
        }
        #endregion
        public override bool isEnablePrinter()
        {
            return isEnablePrinterServer;
        }
        /// <summary>
        /// چک کردن اینکه سرور چاپ فعال است یا خیر، در صورت فعال نبرن سرور فعال می شود
        /// </summary>
        public override void checkPrinter()
        {
            base.checkPrinter();
            if (ArbPluginSetting.isPrintersRunServer)
                if (isEnablePrinterServer == false)
                    startPrinter();
        }
        /// <summary>
        /// راه اندازی سرور چاپ شبکه
        /// </summary>
        private void startPrinter()
        {
            // Starts the server only when typeShow is 0 or less, the server setting is on and no
            // server is already running.
            if (ArbGlobal.stateApp.typeShow <= 0)
            {
                if (ArbPluginSetting.isPrintersRunServer)
                {
                    if (isEnablePrinterServer == false)
                    {
                        // The branch-filter setting is copied into the field here, so
                        // threadCheckPrinter keeps using the value captured at start time.
                        isPrintersBranchServer = ArbPluginSetting.isPrintersBranchServer;
                        try
                        {
                            // Another running instance only produces two red warnings; the server
                            // starts anyway.
                            if (Global.IsApplicationAlreadyRunning())
                            {
                                ArbGlobal.addProcess(getLang("The application is already running"), Color.Red);
                                ArbGlobal.addProcess(getLang("An error may occur in running more than one printer server"), Color.Red);
                            }
                            indexPrinterServer = 0;
                            openPrinter();
                        }
                        catch (Exception Err)
                        {
                            ArbGlobal.addError("App780", Err);
                        }
                    }
                }
            }
        }
        private void closePrinter()
        {
            if (ArbGlobal.stateApp.typeShow <= 0)
            {
                if (ArbPluginSetting.isPrintersRunServer)
                {
                    if (isEnablePrinterServer == true)
                    {
                        try
                        {
                            // Clearing isEnablePrinterServer ends the while loop in openPrinter's
                            // thread after its current sleep. conPrinter is then closed, so a poll
                            // already in progress can fail and be logged by threadCheckPrinter.
                            indexPrinterServer = 0;
                            isEnablePrinterServer = false;
                            ArbGlobal.addProcess(getLang("Shutdown printer server"), Color.Blue);
                            Global.conPrinter.Close();
                        }
                        catch (Exception Err)
                        {
                            ArbGlobal.addError("App778", Err);
                        }
                    }
                }
            }
        }
        private void openPrinter()
        {
            if (!isEnablePrinterServer)
            {
                // The flag is set before the thread starts, so a second call to openPrinter
                // returns at once instead of starting a second poller.
                isEnablePrinterServer = true;
                // A non-positive interval is raised to 1, so the delay is at least 150 ms. For
                // example, 2 gives 2 × 150 = 300 ms between polls.
                if (ArbPluginSetting.printersServerTime <= 0)
                    ArbPluginSetting.printersServerTime = 1;
                int timer = ArbPluginSetting.printersServerTime * 150;
                try
                {
                    new System.Threading.Thread(() =>
                    {
                        try
                        {
                            setInfoCurrentSystem();
                            // Marked as a background thread so it does not keep the process alive
                            // after the form closes.
                            System.Threading.Thread.CurrentThread.IsBackground = true;
                            // Opens the separate print connection that threadCheckPrinter queries.
                            Global.openConnectionPrint();

                            // Waits one interval before the first poll, and each loop pass waits
                            // the same interval after polling.
                            System.Threading.Thread.Sleep(timer);
                            ArbGlobal.addProcess(getLang("Run a printer server"), Color.Blue);
                            while (isEnablePrinterServer)
                            {
                                threadCheckPrinter();
                                System.Threading.Thread.Sleep(timer);
                            }
                        }
                        catch (Exception Err)
                        {
                            ArbGlobal.addError("App894", Err);
                        }
                    }).Start();
                }
                catch (Exception Err)
                {
                    ArbGlobal.addError("App779", Err);
                }
            }
        }
        private void threadCheckPrinter()
        {
            try
            {
                // Wraps the counter back to 0 once it passes 1,000,000.
                if (indexPrinterServer > 1000000)
                    indexPrinterServer = 0;
                // Takes up to 25 enabled jobs, oldest ModifiedDate first. When the branch option
                // is on, only jobs for the current branch are included.
                string sql = " select Top 25 GUID, KeyName, PrintGUID, PrinterGUID, IsLatin, BranchGUID from Network " +
                    "         where IsEnable = 1 ";
                if (isPrintersBranchServer)
                    sql += " and BranchGUID = " + ArbDBConvert.quotedGuid(ArbGlobal.branchInfo.GUID);
                sql += " order by ModifiedDate ";

                ArbDbCursor rs = Global.conPrinter.rawQuery(sql);
                rs.moveToFirst();
                while (!rs.isAfterLast())
                {
                    string guid = rs.getGuid("GUID");
                    string keyName = rs.getStr("KeyName");
                    string printGuid = rs.getGuid("PrintGUID");
                    string printerGuid = rs.getGuid("PrinterGUID");
                    string branchGuid = rs.getGuid("BranchGUID");
                    bool isLatin = rs.getBool("IsLatin");
                    // Each row is deleted from Network before it is handed to
                    // printerServerHistory, so the next poll does not fetch the same job again.
                    Global.conPrinter.execute("delete from Network where GUID = " + ArbDBConvert.quotedGuid(guid));
                    printerServerHistory(keyName, printGuid, printerGuid, isLatin, branchGuid);
                    rs.moveToNext();
                }
            }
            catch (Exception Err)
            {
                // On any error, the message is logged and the thread waits 5 seconds before
                // returning, so the polling loop retries after this pause plus its normal
                // interval.
                ArbGlobal.addError("App869", Err);
                ArbGlobal.addProcessLang("The server printer is disconnected", Color.Red);
                ArbGlobal.addProcessLang("The connection will be retried", Color.Green);
                try
                {
                    System.Threading.Thread.Sleep(5000);
                }
                catch
                {
                }
            }
        }
    }
}
