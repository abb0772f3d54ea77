/*
 * Dialog that edits the sync options kept by ArbDBReg and builds the local offline database named
 * after DatabaseName. loadForm copies the stored options into the check boxes and shows the server
 * of the sync database recorded for DatabaseName. The OK button writes the options back and, when
 * sync at startup is on, calls createDatabase(false); the refresh button calls
 * createDatabase(true), which drops and recreates that database. createDatabase connects through
 * Master, creates the database, runs the table and procedure scripts found under PathScript, seeds
 * the Offline table through setStartDB and setSQL, and stores a new registry key for it.
 * PathScript and DatabaseName must be set before the form loads or a database is created.
 */
using System;
using System.Windows.Forms;
using SolveRix;

namespace QuasaLin
{
    public partial class ArbDbFormSync : ArbDbForm
    {
        public ArbDbFormSync()
        {
            InitializeComponent();
        }

        string f_FileTable = "";
        string f_FileAccountDef = "";
        string f_FileMaterialDef = "";
        string f_FileStartSetting = "";
        string f_FileProcedure = "";
        public string f_PathScript = "";
        string f_FileArabic = "";
        /// <summary>
        /// Setting a non-empty path builds each script file name by plain concatenation, so the
        /// value needs its trailing separator: "scripts/" gives "scripts/tables_mssql.sql". Setting
        /// an empty string keeps the file names from the previous path.
        /// </summary>
        public string PathScript
        {
            get
            {
                return f_PathScript;
            }
            set
            {
                f_PathScript = value;
                if (f_PathScript != "")
                {
                    f_FileTable = (f_PathScript + "tables_mssql.sql");
                    f_FileArabic = (f_PathScript + "arabic.sql");
                    f_FileAccountDef = (f_PathScript + "account_def.sql");
                    f_FileMaterialDef = (f_PathScript + "materials_def.sql");
                    f_FileStartSetting = (f_PathScript + "start_setting.sql");
                    f_FileProcedure = (f_PathScript + "procedure.ini");
                }
            }
        }

        public string DatabaseName = "";
        /// <summary>
        /// Name of the local sync database: a DatabaseName of "shop" gives "sync_offline_shop".
        /// createDatabase creates and drops the database under this name.
        /// </summary>
        public string getDatabaseOffline()
        {
            return ("sync_offline_" + DatabaseName);
        }

        /// <summary>
        /// Fills the check boxes from the stored options, then opens the sync database whose
        /// registry key createDatabase saved for DatabaseName, so that its server can be shown. Any
        /// failure is logged, and the steps already done stay in place.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                editServer.execute(this);
                this.checkSyncOnlyLatest.Checked = ArbDBReg.isSyncOnlyLatest;
                this.checkBigServer.Checked = ArbDBReg.isBigServer;
                this.checkSyncFast.Checked = ArbDBReg.isSyncFast;
                this.checkSyncStartup.Checked = ArbDBReg.getIsSyncStartup(DatabaseName);
                this.checkAppOffline.Checked = ArbDBReg.isAppOffline;
                this.checkSyncAllUsers.Checked = ArbDBReg.isSyncAllUsers;
                this.checkSyncMesBills.Checked = ArbDBReg.isSyncMesBills;
                this.checkCheckBillsOffline.Checked = ArbDBReg.isCheckBillsOffline;
                // The title is extended on each load, for example "Sync (sync_offline_shop)".
                this.Text = (this.Text + " (" + getDatabaseOffline() + ")");
                ArbDatabase database = new ArbDatabase();
                database.KeyName = ArbDBReg.getGuidDBSync(DatabaseName);
                database.LoadRegistry();
                database.Open();
                this.editServer.Text = database.Server;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1013", e);
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal dialog closes it.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The options are saved before anything else, so they persist even when the database step
        /// fails and the dialog stays open.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArbDBReg.isSyncOnlyLatest = this.checkSyncOnlyLatest.Checked;
                ArbDBReg.isBigServer = this.checkBigServer.Checked;
                ArbDBReg.isSyncFast = this.checkSyncFast.Checked;
                ArbDBReg.setIsSyncStartup(DatabaseName, this.checkSyncStartup.Checked);
                ArbDBReg.isAppOffline = this.checkAppOffline.Checked;
                ArbDBReg.isSyncAllUsers = this.checkSyncAllUsers.Checked;
                ArbDBReg.isSyncMesBills = this.checkSyncMesBills.Checked;
                ArbDBReg.isCheckBillsOffline = this.checkCheckBillsOffline.Checked;

                // Reads back the value just written. With sync at startup off, the dialog closes
                // without touching any database; otherwise it closes only if createDatabase
                // succeeds.
                if (!ArbDBReg.getIsSyncStartup(DatabaseName))
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                else
                {
                    if (createDatabase(false))
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception e2)
            {
                ArbGlobal.addError("QuasaLin1077", e2);
            }
        }

        /// <summary>
        /// Returns true once the new database has been created and reopened, even if the table
        /// script then fails. Returns false when the connection fails, when a drop fails, or when
        /// the database already exists and isDelete is false.
        /// </summary>
        bool createDatabase(bool isDelete)
        {
            bool result = false;
            ArbDatabase db = new ArbDatabase();
            // Connects to the Master database of the chosen server with empty credentials;
            // DBHoldName carries the name of the target database.
            db.Server = this.editServer.Text;
            db.DBName = "Master";
            db.IsServer = false;
            db.Username = "";
            db.Password = "";
            db.PermissionsUser = "dbo";
            db.DBTitle = "Master";
            db.DBHoldName = this.getDatabaseOffline();

            ArbConnection con = new ArbConnection();
            con.Database = db;
            bool isOpen = con.Open(this, true);
            if (isOpen)
            {
                // With isDelete, an existing database is dropped first. result records whether
                // that drop ran, and the success message is shown only in that case.
                if (isDelete)
                    if (con.getCount("Master..SysDataBases", "Name = " + ArbDBConvert.quotedStr(db.DBHoldName)) > 0)
                    {
                        string sql = "DROP database " + db.DBHoldName;
                        if (con.execute(sql))
                        {
                            ArbGlobal.addMes(sql);
                            result = true;
                        }
                    }

                // The database is created only when no database of that name is listed, which is
                // the case after a successful drop.
                if (con.getCount("Master..SysDataBases", "Name = " + ArbDBConvert.quotedStr(db.DBHoldName)) == 0)
                {
                    string newDB = db.DBHoldName;
                    string sql = "create database " + newDB + " " + MiderexDBConst.UnicodeDatabase;
                    if (con.execute(sql))
                    {
                        ArbGlobal.addMes(sql);
                        // The connection is reopened on the new database, so the scripts and
                        // settings go there rather than into Master.
                        con.Close();
                        db.DBName = db.DBHoldName;
                        if (con.Open(this, true))
                        {
                            string fileName = this.f_FileTable;
                            if (con.executeFile(fileName, false))
                            {
                                // The directory scripts run only after the procedure file itself
                                // has executed successfully.
                                if (con.executeFile(f_FileProcedure))
                                    con.executeDir(this.PathScript, f_FileProcedure);
                                //Создаем стартовые настройки
                                ArbDBSetting.clearMemorySetting();
                                // The cached settings are cleared first; then both the shared
                                // start rows and this form's start rows are written into the new
                                // database.
                                ArbDBSetting.setStartDB(con);
                                this.setStartDB(con);
                                // A fresh key is saved for the new database and recorded against
                                // DatabaseName, and loadForm reads that key the next time the form
                                // opens.
                                string guid = ArbDBGlobal.newGuid();
                                db.KeyName = guid;
                                db.DBTitle = "Sync";
                                db.SaveRegistry();
                                ArbDBReg.setGuidDBSync(DatabaseName, guid);
                            }
                            if (isDelete && result)
                                this.showMes("Modified successfully");
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Seeds six Offline rows under nullGUID. indexLangDB is 1 for the EngToArb language type
        /// and 0 otherwise, and VersionCode is stored one below MiderexDBConst.versionCode.
        /// </summary>
        public void setStartDB(ArbConnection con)
        {
            int indexLanguage = 0;
            if (ArbGlobal.lang.defType == ArbClass.LanguageType.EngToArb)
                indexLanguage = 1;
            this.setSQL(con, "isStartDemo", ArbDBConvert.quotedBool(false), nullGUID);
            this.setSQL(con, "Version", "data", nullGUID);
            this.setSQL(con, "VersionCode", ArbDBConvert.quotedInt32(MiderexDBConst.versionCode - 1), nullGUID);
            this.setSQL(con, "startLangDB", ArbDBConvert.quotedBool(false), nullGUID);
            this.setSQL(con, "indexLangDB", ArbDBConvert.quotedInt32(indexLanguage), nullGUID);
            this.setSQL(con, "partPosType", ArbDBConvert.quotedInt32(ArbDBSetting.partPosType), nullGUID);
        }

        /// <summary>
        /// Replaces a single setting: the delete removes any row with the same key, user and empty
        /// SystemID, so repeated calls leave one row. The value goes into the Name column. Errors
        /// are logged and not rethrown, so setStartDB continues with its next key.
        /// </summary>
        public void setSQL(ArbConnection con, string key, string value, string userGUID)
        {
            try
            {
                string systemID = "";
                string sql = " delete from Offline " +
                                " where KeyName = " + ArbDBConvert.quotedStr(key) +
                                " and UserGUID = " + ArbDBConvert.quotedGuid(userGUID) +
                                " and SystemID = " + ArbDBConvert.quotedStr(systemID);
                con.execSQL(sql);
                sql = " insert into Offline " +
                                " ( GUID, KeyName, Name, UserGUID, SystemID)" +
                                " values" +
                                " (" + ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) +
                                ", " + ArbDBConvert.quotedStr(key) +
                                ", " + ArbDBConvert.quotedStr(value) +
                                ", " + ArbDBConvert.quotedGuid(userGUID) +
                                ", " + ArbDBConvert.quotedStr(systemID) + ")";
                con.execSQL(sql);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1360", e);
            }
        }

        private void buttonServer_Click(object sender, EventArgs e)
        {
            try
            {
                this.editServer.searchServer();
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("QuasaLin1411", e1);
            }
        }

        /// <summary>
        /// Drops and recreates the offline database, and closes the dialog only on success.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (createDatabase(true))
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                else
                    this.showError("There was an error in the process");
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("QuasaLin1411", e1);
                this.showError(e1.Message);
            }
        }
    }
}
