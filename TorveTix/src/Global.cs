/*
 * Startup and database-opening helpers for the application, shared through static members.
 * OpenConnection reloads registry settings, runs any pending backup restore, opens the main
 * connection and, when asked, hands off to afterConnection. afterConnection reads the version
 * rows, then creates, upgrades or refreshes the schema before reloadInfoDatabase1 caches the
 * default currency, machine name, connection type and default printer. Resorts01 closes the main
 * connection on a worker thread, restores a backup and reopens through OpenConnection. The
 * remaining helpers cover the printing connection, language loading, the data folder path, a
 * second-instance check and reading one branch row by GUID.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace TorveTix
{
    class Global:ArbPluginGlobal
    {
        public static bool Is64Bit()
        {
            bool result = true;

            // Only the exact value "x86" gives false; any other value, or an unset variable,
            // leaves the result true.
            if (Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == "x86")
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Replaced by openConnectionPrint each time it runs, so callers should read it after that
        /// call rather than keep a reference.
        /// </summary>
        public static ArbConnection conPrinter = new ArbConnection();
        public static bool isMainError = false;
        public static string checkLastAutoHistory = "";
        public static bool isLastAutoHistory = false;
        public static int sessionUser = 0;

        /// <summary>
        /// Returns true only when a non-empty db key opens the main connection and, with isFull,
        /// afterConnection also succeeds. Every failure, thrown or not, comes back as false.
        /// </summary>
        public static bool OpenConnection(string db, string keyReg, bool isFull)
        {
            try
            {
                // Dots are stripped from the version string before it is parsed, so "2.4.1"
                // becomes 241. Only a result above 2400000 stops the open here, before any state
                // is touched.
                if (2400000 < ArbConvert.StrToInt32(ArbGlobal.GetVersionStr().Replace(".", "")))
                {
                    return false;
                }

                isMainError = true;
                refreshQuick(false);
                ArbGlobal.stateApp.isLockScreen = false;
                ArbGlobal.infoDB.isUpdateDB = false;

                // Settings for this key are reloaded from the registry first, since the
                // pending-restore values read next come from there.
                ArbReg.reloadSettingDB("Software\\BelviTro\\Accounting\\" + keyReg);

                string resortFile = Reg.ResortFile;
                string resortKey = Reg.ResortKey;

                bool isResorts = false;
                // A restore is attempted only when both the backup file and its database key are
                // set.
                if (resortFile != "" && resortKey != "")
                {
                    // Both values are cleared before the restore runs, so a failed or throwing
                    // restore is not retried on the next open.
                    Reg.ResortFile = "";
                    Reg.ResortKey = "";

                    if (ResortsFile(resortFile, resortKey) == true)
                    {
                        // Passed on to afterConnection so that a restored database gets its
                        // procedures refreshed even when its version already matches.
                        isResorts = true;
                    }
                }

                if (db != "")
                {
                    ArbDBGlobal.databaseMain = new ArbDatabase();
                    ArbDBGlobal.databaseMain.KeyName = db;
                    ArbDBGlobal.databaseMain.LoadRegistry();
                    ArbDBGlobal.databaseMain.Open();

                    ArbDBGlobal.conMain.Database = ArbDBGlobal.databaseMain;

                    // The database title is shown when it has one, otherwise the database name.
                    if (!ArbDBGlobal.databaseMain.DBTitle.Equals(""))
                    {
                        ArbGlobal.frmMain.setDBText(ArbDBGlobal.databaseMain.DBTitle);
                    }
                    else
                    {
                        ArbGlobal.frmMain.setDBText(ArbDBGlobal.databaseMain.DBName);
                    }

                    ArbDBGlobal.conMain.KeyName = "Main";
                    ArbDBGlobal.conMain.isMultiConnect = false;
                    ArbDBGlobal.conMain.isTransaction = false;
                    if (ArbDBGlobal.conMain.Open(ArbGlobal.frmMain, true) == true)
                    {
                        if (isFull == true)
                        {
                            if (afterConnection(isResorts) == false)
                            {
                                return false;
                            }
                        }

                        // The login database is recorded only when offline mode is not flagged.
                        if (ArbGlobal.infoDB.isConOffline1 == false)
                        {
                            ArbDBReg.LoginDatabase = db;
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App697", ex);

                ArbGlobal.frmMain.showError("Connection error", ex.Message);
                ArbGlobal.addProcess("Connection error", Color.Red);
                return false;
            }
        }

        /// <summary>
        /// Prepares the schema on a freshly opened main connection and returns false only when the
        /// version checks refuse the database. On success the refresh runs at most once: the
        /// create, update and upgrade paths clear isRefreshDatabase after calling
        /// refreshDatabaseStart, so the later block is skipped.
        /// </summary>
        public static bool afterConnection(bool isRefreshDatabase)
        {
            ArbPluginRefreshDatabase pluginRefreshDatabase = new ArbPluginRefreshDatabase();

            if (ArbGlobal.infoDB.isConOffline1 == true)
            {
                ArbGlobal.addProcess(ArbGlobal.getLang("Work offline"), Color.Red, true);
            }

            ArbGlobal.stateApp.isOpenDB = true;
            ArbGlobal.isEnableErrorMes = true;

            ArbGlobal.addProcess(ArbGlobal.getLang("Open the database successfully"));

            // The long timeout covers script execution and upgrades. It is set back to the normal
            // timeout only at the end of a successful pass.
            ArbDBGlobal.conMain.setTimeoutBig();
            Setting.startReseat();

            // Five blanks so the indexing below stays in range when getVersion throws.
            string[] nowInfoRegDatabase = { "", "", "", "", "" };
            // An empty database has no Options table yet: its versions stay blank, so it is created
            // from the scripts below.
            try
            {
                nowInfoRegDatabase = ArbPluginSetting.getVersion(ArbDBGlobal.conMain);
            }
            catch (ExceptionQry)
            {
            }
            ArbGlobal.addMes("Version: " + nowInfoRegDatabase[0]);
            ArbGlobal.addMes("VersionCode: " + nowInfoRegDatabase[1] + " _ " + MiderexDBConst.versionCode.ToString());
            string dbVersion = nowInfoRegDatabase[0];
            int dbVersionCode = ArbConvert.StrToInt(nowInfoRegDatabase[1]);
            int versionMiniServer = ArbConvert.StrToInt(nowInfoRegDatabase[2]);
            int versionWinMini = ArbConvert.StrToInt(nowInfoRegDatabase[3]);
            ArbGlobal.infoDB.versionCodeDB = dbVersionCode;
            string dbVersionExtra = nowInfoRegDatabase[4];

            // A stored value above 2400000 aborts the open with the update warning. A value below
            // the floor is raised in the settings, but the local variable keeps the value read,
            // which is what gets logged.
            if (versionMiniServer > 2400000)
            {
                ArbGlobal.frmMain.showWarningUpdate();
                return false;
            }

            if (versionMiniServer < 225580)
            {
                ArbDBSetting.setInt("VersionMini", 225580, "00000000-0000-0000-0000-000000000000");
            }

            if (versionWinMini > 2400000)
            {
                ArbGlobal.frmMain.showWarningUpdate();
                return false;
            }

            if (versionWinMini < 226510)
            {
                ArbDBSetting.setInt("VersionWinMini", 226510, "00000000-0000-0000-0000-000000000000");
            }

            ArbGlobal.addMes("versionMiniServer: " + versionMiniServer.ToString());

            // A version text other than the database name and other than "data" sends the database
            // down the new-or-foreign path. Whether Options can be queried then decides between
            // building from scripts and running the update script.
            if (dbVersion != ArbDBGlobal.conMain.Database.DBName && dbVersion != "data")
            {
                ArbGlobal.addMes("NewDB");
                ArbGlobal.addMes("versionDB:" + dbVersion);
                ArbGlobal.addMes("DBName:" + ArbDBGlobal.conMain.Database.DBName);

                if (ArbDBGlobal.conMain.execute("select Top 1 * from Options") == false)
                {
                    // The default-data scripts run only when table.sql succeeds. The Arabic script
                    // is added only for language index 1, which loadLanguageApp also maps to the
                    // English-to-Arabic table.
                    if (ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "table.sql") == true)
                    {
                        ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "start_setting.sql");

                        ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "account_def.sql");
                        ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "materials_def.sql");
                        ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "customer_def.sql");

                        if (ArbSetting.indexLangApp == 1)
                        {
                            ArbDBGlobal.conMain.executeFile(ArbFiles.PathScripts + "arabic.sql");
                        }

                        pluginRefreshDatabase.refreshProcedure(ArbDBGlobal.conMain);
                        // As on the new-database screen: the settings cached from the database open before are dropped.
                        ArbDBSetting.clearMemorySetting();
                        ArbGlobal.frmMain.showMes("Database successfully created");
                    }
                }
                else
                {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Update the database") + ": " + ArbGlobal.GetVersionStr());
                    ArbGlobal.addMes("UpdateDB2: " + dbVersionCode.ToString());

                    ArbGlobal.infoDB.isUpdateDB = true;

                    // Procedures are dropped before the update script and rebuilt after it, so the
                    // script runs without them and they end up matching the new schema.
                    pluginRefreshDatabase.deleteProcedure(ArbDBGlobal.conMain);

                    // The stored version code is passed so the update can start from it. The code
                    // is then set to the application's own value, so this path does not run again
                    // on the next open.
                    ArbDBGlobal.conMain.updateVersion(ArbFiles.PathScripts + "update_mssql.sql", dbVersionCode, true);

                    pluginRefreshDatabase.refreshProcedure(ArbDBGlobal.conMain);

                    ArbDBSetting.setInt("VersionCode", MiderexDBConst.versionCode, "00000000-0000-0000-0000-000000000000");
                }

                ArbDBSetting.setStartDB(ArbDBGlobal.conMain);

                pluginRefreshDatabase.refreshDatabaseStart(ArbGlobal.frmMain, ArbDBGlobal.conMain);
                // refreshDatabaseStart has already run, so clearing the flag stops it running a
                // second time further down.
                isRefreshDatabase = false;
            }
            else if (dbVersionCode < MiderexDBConst.versionCode)
            {
                // Codes below 218234 are refused outright, and the open fails.
                if (dbVersionCode < 218234)
                {
                    ArbGlobal.frmMain.showWarning("The database is too old, can't update");
                    return false;
                }

                ArbGlobal.addProcess(ArbGlobal.getLang("Update the database") + ": " + ArbGlobal.GetVersionStr(), Color.Blue);
                ArbGlobal.addMes("UpdateDB");

                ArbGlobal.infoDB.isUpdateDB = true;

                pluginRefreshDatabase.deleteProcedure(ArbDBGlobal.conMain);

                ArbDBGlobal.conMain.updateVersion(ArbFiles.PathScripts + "update_mssql.sql", dbVersionCode, true);
                pluginRefreshDatabase.refreshProcedure(ArbDBGlobal.conMain);

                ArbDBSetting.setInt("VersionCode", MiderexDBConst.versionCode, "00000000-0000-0000-0000-000000000000");
                // The extra version text is cleared on this upgrade path only.
                ArbDBSetting.setStr("versionExtra", "", "00000000-0000-0000-0000-000000000000");

                pluginRefreshDatabase.refreshDatabaseStart(ArbGlobal.frmMain, ArbDBGlobal.conMain);
                isRefreshDatabase = false;
            }
            else if (dbVersionCode > MiderexDBConst.versionCode)
            {
                // A database newer than the application is only reported; the open still
                // continues.
                ArbGlobal.addProcess(ArbGlobal.getLang("This version is the least version of the server version") + ": " + dbVersionCode.ToString(), Color.Red, true);
                ArbGlobal.addProcess(ArbGlobal.getLang("Please update the version"), Color.Red, true);
            }

            // Read once the schema is in place, so a database created above has its Currency table.
            reloadInfoDatabase1();

            // Reached for a restored database whose version needed no create or update.
            if (isRefreshDatabase == true)
            {
                pluginRefreshDatabase.refreshProcedure(ArbDBGlobal.conMain);

                pluginRefreshDatabase.refreshDatabaseStart(ArbGlobal.frmMain, ArbDBGlobal.conMain);
            }

            // When getCountE on Options returns 25 or fewer, the general settings are written into
            // the database.
            if (ArbDBGlobal.conMain.getCountE("Options") <= 25)
            {
                Setting.writeSettingGeneral();
            }

            ArbDBGlobal.conMain.setTimeoutMain();

            return true;
        }

        /// <summary>
        /// Fills the cached database info that other code reads after connecting. When no currency
        /// has IsDef = 1, the currency fields keep whatever values they already held.
        /// </summary>
        public static void reloadInfoDatabase1()
        {
            string cmdText = "select * from Currency where IsDef = 1 ";

            ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(cmdText);
            cur.moveToFirst();
            if (cur.isAfterLast() == false)
            {
                ArbGlobal.infoDB.CurrencyDefGUID = cur.getGuid("GUID");
                ArbGlobal.infoDB.CurrencyDefCode = cur.getStr("Code");
                ArbGlobal.infoDB.CurrencyDefName = cur.getStr("Name");

                ArbGlobal.infoDB.CurrencyDefPartPrecision = cur.getDouble("PartPrecision");
                // The precision's text length minus one gives the decimal count. A precision of
                // 100 gives "100", so 2 decimals; a precision of 1 gives 0.
                ArbGlobal.infoDB.CurrencyDefDecimals = ArbGlobal.infoDB.CurrencyDefPartPrecision.ToString().Length - 1;
                if (ArbGlobal.infoDB.CurrencyDefDecimals < 0)
                {
                    ArbGlobal.infoDB.CurrencyDefDecimals = 0;
                }
            }

            ArbGlobal.infoDB.NamePC = SystemInformation.ComputerName.ToString().Trim();
            // The "Win_" prefix is added only when a machine name was found; an empty name stays
            // empty.
            if (!ArbGlobal.infoDB.NamePC.Equals(""))
            {
                ArbGlobal.infoDB.NamePC = "Win_" + ArbGlobal.infoDB.NamePC;
            }

            if (ArbDBGlobal.databaseMain.IsServer == true)
            {
                ArbGlobal.infoDB.typeConnection = SolveRix.ArbClass.TypeConnection.Server;
            }
            else
            {
                ArbGlobal.infoDB.typeConnection = SolveRix.ArbClass.TypeConnection.Client;
            }

            try
            {
                // A new PrinterSettings names the system default printer. Any failure is logged,
                // and the previous printerDef is kept.
                System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
                if (settings != null)
                {
                    ArbGlobal.infoDB.printerDef = settings.PrinterName;
                }
                else
                {
                    ArbGlobal.infoDB.printerDef = "";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App922", ex);
            }
        }

        /// <summary>
        /// Restores a backup into the database described by the registry key uKey, using a
        /// connection of its own rather than the main one. The path is lowercased and has only to
        /// contain ".bakw" somewhere, so "D:\Backup.BAKW" passes. Returns true only when
        /// resortsFile reports success.
        /// </summary>
        public static bool ResortsFile(string uFile, string uKey)
        {
            try
            {
                string file = uFile.ToLower();
                if (file.IndexOf(".bakw") >= 0)
                {
                    ArbConnection con = new ArbConnection();
                    ArbDatabase databaseMain = new ArbDatabase();

                    con.setTimeoutBig();

                    databaseMain.KeyName = uKey;
                    databaseMain.LoadRegistry();
                    con.Database = databaseMain;

                    // The lowercased path is what gets passed to resortsFile, not the path as
                    // given.
                    if (con.resortsFile(ArbGlobal.frmMain, file, true) == true)
                    {
                        ArbGlobal.addMes("Restore");
                        ArbGlobal.frmMain.showInfo("The restoration process successfully");
                        return true;
                    }
                    else
                    {
                        ArbGlobal.addMes("Error restoring the database");
                        ArbGlobal.frmMain.showError("Error restoring the database");
                        return false;
                    }
                }
                else
                {
                    ArbGlobal.addMes("Error.BAK : " + file);
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App688", ex);
                return false;
            }
        }

        /// <summary>
        /// Opens a second connection on the main database for printing, with transactions off and
        /// SQL messages not logged. A failure is logged only, and conPrinter then holds the new
        /// connection that did not open.
        /// </summary>
        public static void openConnectionPrint()
        {
            try
            {
                conPrinter = new ArbConnection();
                conPrinter.Database = ArbDBGlobal.databaseMain;
                conPrinter.isTransaction = false;
                conPrinter.isAddMesSQL = false;
                conPrinter.Open(ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App688", ex);
            }
        }

        /// <summary>
        /// Runs only when closeHistoryForm(false) returns true. The restore then runs on a new
        /// thread so the form stays responsive, and the result is reported through the given form.
        /// </summary>
        static void Resorts01(ArbDbForm form, string vFile)
        {
            if (ArbGlobal.frmMain.closeHistoryForm(false) == true)
            {
                // The flag is set before the thread starts and reset in its finally block, so it
                // is cleared even when the restore or the reconnect throws.
                GalleryBack.IsStop = true;

                new Thread(() =>
                    {
                        try
                        {
                            ArbGlobal.messageApp = "";
                            ArbGlobal.messageSQL = "";

                            ArbGlobal.addMes("---Resorts:01");
                            ArbConnection.clearInfo();
                            // The main connection is closed so the database is free to be
                            // overwritten. The five-second pauses before and after the restore
                            // leave time for the close and the restore to settle.
                            ArbDBGlobal.conMain.Close();
                            ArbGlobal.addMes("---Resorts:02");
                            ArbGlobal.addMes("---Resorts:03");

                            // A background thread does not keep the process alive if the
                            // application exits during the restore.
                            Thread.CurrentThread.IsBackground = true;
                            Thread.Sleep(5 * 1000); //5 second

                            ArbGlobal.addMes("---Resorts:04");

                            ArbConnection con = new ArbConnection();
                            con.Database = ArbDBGlobal.databaseMain;

                            ArbGlobal.addMes("---Resorts:05");

                            if (con.resortsFile(ArbGlobal.frmMain, vFile, false) == true)
                            {
                                ArbGlobal.addMes("Restore");
                                form.showInfo("Restore");
                            }
                            else
                            {
                                ArbGlobal.addMes("Error restoring the database");
                                form.showError("Error restoring the database");
                            }

                            ArbGlobal.addMes("---Resorts:06");

                            Thread.Sleep(5 * 1000); //5 second

                            // The database's KeyName serves as both the database key and the
                            // registry key. isFull is true, so the restored database passes
                            // through the version checks again before the logout screen is shown.
                            OpenConnection(ArbDBGlobal.databaseMain.KeyName, ArbDBGlobal.databaseMain.KeyName, true);

                            ArbGlobal.frmMain.showLogout();
                        }
                        finally
                        {
                            GalleryBack.IsStop = false;
                        }
                    }).Start();
            }
        }

        /// <summary>
        /// ArbGlobal.lang is replaced before loading, so if Load throws, the error is logged and
        /// the new, unloaded instance stays in place.
        /// </summary>
        public static void loadLanguageApp()
        {
            Setting.loadIndexLangApp();
            ArbGlobal.lang = new ArbLang();
            try
            {
                // Index 1 loads English-to-Arabic, index 0 loads no translation, and any other
                // index loads English-to-Latin.
                if (ArbSetting.indexLangApp == 1)
                {
                    ArbGlobal.lang.Load(SolveRix.ArbClass.LanguageType.EngToArb, ArbSetting.indexLangApp);
                }
                else if (ArbSetting.indexLangApp == 0)
                {
                    ArbGlobal.lang.Load(SolveRix.ArbClass.LanguageType.None, ArbSetting.indexLangApp);
                }
                else
                {
                    ArbGlobal.lang.Load(SolveRix.ArbClass.LanguageType.EngToLat, ArbSetting.indexLangApp);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App695", ex);
            }
        }

        /// <summary>
        /// Never throws: any error turns into the same warning in the process list.
        /// </summary>
        public static void setDefPath()
        {
            try
            {
                if (!ArbSetting.pathFolderApp.Equals(""))
                {
                    // A trailing backslash is added so later code can append file names directly,
                    // for example "C:\Data" becomes "C:\Data\". The folder is then created if it
                    // is missing.
                    if (ArbSetting.pathFolderApp.Substring(ArbSetting.pathFolderApp.Length - 1, 1) != "\\")
                    {
                        ArbSetting.pathFolderApp = ArbSetting.pathFolderApp + "\\";
                    }

                    if (!System.IO.Directory.Exists(ArbSetting.pathFolderApp))
                    {
                        System.IO.Directory.CreateDirectory(ArbSetting.pathFolderApp);
                    }
                }
                else
                {
                    // With no folder configured, the default from setPathAppDef is used only if it
                    // already exists; otherwise the user is asked to check the settings.
                    string vPath = ArbDBGlobal.setPathAppDef();
                    if (System.IO.Directory.Exists(vPath))
                    {
                        ArbSetting.pathFolderApp = vPath;
                    }
                    else
                    {

                        if (!System.IO.Directory.Exists(ArbSetting.pathFolderApp))
                        {
                            ArbGlobal.addProcess(ArbGlobal.getLang("Please confirm the folder path in the program settings"), Color.Red, true);
                        }
                    }
                }
            }
            catch
            {
                ArbGlobal.addProcess(ArbGlobal.getLang("Please confirm the folder path in the program settings"), Color.Red, true);
            }
        }

        public static bool IsApplicationAlreadyRunning()
        {
            try
            {
                string processName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

                System.Diagnostics.Process[] processlist = System.Diagnostics.Process.GetProcessesByName(processName);
                // The current process is itself in the list, so any count above one means another
                // process with the same name is running.
                return (processlist.Length > 1);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one Branchs row into a BranchInfo. When the GUID is the fixed value checked below,
        /// no query is run and a default BranchInfo is returned.
        /// </summary>
        public static SolveRix.ArbClass.BranchInfo getBranchInfo(string guid)
        {
            if (guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return new SolveRix.ArbClass.BranchInfo();
            }

            SolveRix.ArbClass.BranchInfo info = new SolveRix.ArbClass.BranchInfo();

            try
            {
                // The GUID is passed through quotedGuid before it is placed in the SQL text.
                string cmdText = " select * from Branchs where GUID = " + ArbDBConvert.quotedGuid(guid);

                ArbDbCursor cur = ArbDBGlobal.conMain.rawQuery(cmdText);
                cur.moveToFirst();
                // With no matching row, or when the query throws and the error is logged, the
                // default BranchInfo is returned.
                if (cur.isAfterLast() == false)
                {
                    info.GUID = cur.getGuid("GUID");
                    info.ScreenGUID = cur.getGuid("ScreenGUID");

                    info.Photo00GUID = cur.getGuid("Photo00GUID");
                    info.Photo01GUID = cur.getGuid("Photo01GUID");
                    info.Photo02GUID = cur.getGuid("Photo02GUID");

                    info.TaxSystem = cur.getInt("TaxSystem");

                    info.Name = cur.getStr("Name");
                    info.LatinName = cur.getStr("LatinName");

                    info.TaxNumber = cur.getStr("TaxNumber");
                    info.VatNumber = cur.getStr("VatNumber");
                    info.CommercialRegistry = cur.getStr("CommercialRegistry");

                    info.Phone = cur.getStr("Phone");
                    info.Mobile = cur.getStr("Mobile");
                    info.Email = cur.getStr("Email");

                    info.Latitude = cur.getStr("Latitude");
                    info.Longitude = cur.getStr("Longitude");

                    info.CompanyInfo = cur.getStr("CompanyInfo");
                    info.CompanyLatinInfo = cur.getStr("CompanyLatinInfo");

                    info.PrintInfo = cur.getStr("PrintInfo");
                    info.PrintLatinInfo = cur.getStr("PrintLatinInfo");

                    // Some columns load under other property names: District goes to Region,
                    // BuildingNo to BuildingNumber and BranchID to ID.
                    info.Region = cur.getStr("District");
                    info.City = cur.getStr("City");
                    info.CountryCode = cur.getStr("CountryCode");
                    info.Country = cur.getStr("Country");
                    info.PostalCode = cur.getStr("PostalCode");
                    info.StreetName = cur.getStr("StreetName");
                    info.BuildingNumber = cur.getStr("BuildingNo");
                    info.PlotIdentification = cur.getStr("PlotIdentification");

                    info.WebURL = cur.getStr("WebURL");
                    info.Notes = cur.getStr("Notes");

                    info.Floor = cur.getStr("Floor");
                    info.Room = cur.getStr("Room");

                    info.Address = cur.getStr("Address");

                    info.ID = cur.getStr("BranchID");

                    info.DeviceSerialNumber = cur.getStr("DeviceSerialNumber");

                    info.ActivityCode = cur.getStr("ActivityCode");

                    info.ClientID = cur.getStr("ClientID");
                    info.ClientSecret = cur.getStr("ClientSecret");
                    info.License = cur.getStr("License");
                    info.DialingCode = cur.getStr("DialingCode");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App695", ex);
            }

            return info;
        }

    }
}
