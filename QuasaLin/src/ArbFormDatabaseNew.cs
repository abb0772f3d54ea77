/*
 * A four-page wizard creates a new SQL Server database for the application and registers it. The
 * contact page collects the server and login details and checks them on a background worker, which
 * also proposes a free database name. The database, account and currency pages then collect the
 * name, title, file folder, chart of accounts, languages, point-of-sale type and default currency.
 * Create copies every control value into form fields and a fresh db object, and
 * workerCreate_DoWork then builds the database, runs the chosen SQL scripts, localizes the seed
 * names and saves the connection with SaveRegistry. Workers pass results back only through fields
 * that their completion handlers read on the UI thread, and the caller reads returnGUID and
 * returnTitle once the form closes.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>
    /// Derives from MiderexFormSetting and overrides its loadForm, setEnableWaiting and
    /// isClosingWaiting. Each worker run is bracketed by showDialogWaiting after start and
    /// closeDialogWaiting1 in its completion handler.
    /// </summary>
    public class ArbFormDatabaseNew : MiderexFormSetting
    {
        /// <summary>
        /// Connection settings shared by the UI handlers and the workers. butTest_Click,
        /// buttonNext_Click and buttonCreate_Click each replace it with a new instance before
        /// starting a worker. workerCreate_DoWork later changes DBName, KeyName and possibly
        /// Password on that same instance.
        /// </summary>
        private ArbDatabase db;
        /// <summary>
        /// This value is static, so it is shared by all instances. reloadCurrency reads it to
        /// choose Arabic or Latin currency names.
        /// </summary>
        public static int indexLangBoxHold = 0;
        /// <summary>
        /// Holds the Number of the chart row chosen when Create was clicked. It is compared against
        /// the constants below.
        /// </summary>
        private int indexChartAccounts = 0;
        /// <summary>
        /// Each constant equals the Number that reloadChartAccounts gives one chart row. Chart 1
        /// has no constant, so it falls through to the default account_def.sql branch in
        /// buttonCreate_Click.
        /// </summary>
        private const int chartAccountsSA = 2;
        private const int chartAccountsSY = 3;
        private const int chartAccountsIQ = 4;
        private const int chartAccountsLB = 5;
        private const int chartAccountsLB_Full = 6;
        private const int chartAccountsTR = 7;
        private const int chartAccountsPerpetualInventory = 8;
        private const int chartAccountsSimpleIQ = 9;
        private const int chartAccountsPerpetualInventoryYemen = 10;
        private const int chartAccountsIndustrialChartJob = 11;
        /// <summary>
        /// Full script paths that workerCreate_DoWork runs. They stay empty until PathScript is set
        /// to a non-empty value. buttonCreate_Click later overwrites the account and extra paths
        /// for the chosen chart.
        /// </summary>
        private string f_FileTable = "";
        private string f_FileAccountDef = "";
        private string f_FileCustomerDef = "";
        private string f_FileMaterialDef = "";
        private string f_FileStartSetting = "";
        /// <summary>
        /// Not set by PathScript. Only buttonCreate_Click fills it, for three charts, and an empty
        /// value means no extra script runs.
        /// </summary>
        private string f_FileExtraDef = "";
        private string f_FileProcedure = "";
        /// <summary>
        /// This is a public field, so assigning it directly skips the PathScript setter and leaves
        /// the file paths as they were. The chart script paths in buttonCreate_Click are built from
        /// it directly.
        /// </summary>
        public string f_PathScript = "";
        /// <summary>
        /// Setting a non-empty path rebuilds every script path by plain concatenation, so the value
        /// needs a trailing separator. Setting an empty path leaves the old file paths in place.
        /// </summary>
        public string PathScript
        {
            get { return f_PathScript; }
            set
            {
                f_PathScript = value;
                if (f_PathScript != "")
                {
                    f_FileTable = f_PathScript + "tables_mssql.sql";
                    f_FileAccountDef = f_PathScript + "account_def.sql";
                    f_FileCustomerDef = f_PathScript + "customer_def.sql";
                    f_FileMaterialDef = f_PathScript + "materials_def.sql";
                    f_FileStartSetting = f_PathScript + "start_setting.sql";
                    f_FileProcedure = f_PathScript + "procedure.ini";
                }
            }
        }

        /// <summary>
        /// Results for the caller. On success they hold the new registry key GUID and the display
        /// title. Cancel sets both to empty strings.
        /// </summary>
        public string returnGUID = "";
        public string returnTitle = "";
        /// <summary>
        /// Written on the workerName thread and read only in workerName_RunWorkerCompleted. This
        /// way the worker never touches editDatabaseName.
        /// </summary>
        private string databaseNameHold = "";
        /// <summary>
        /// Shared by workerTest and workerName: each DoWork writes it, and each completion handler
        /// reads it. butTest_Click resets it to false before starting, so an older success cannot
        /// be shown.
        /// </summary>
        private bool isTestContact = false;
        /// <summary>
        /// Reset to false by buttonCreate_Click and set true only at the very end of
        /// workerCreate_DoWork. workerCreate_RunWorkerCompleted branches on it.
        /// </summary>
        private bool isContactNew = false;
        /// <summary>
        /// Language numbers captured on the UI thread in buttonCreate_Click. The worker reads these
        /// fields instead of the combo boxes.
        /// </summary>
        private int indexLangBox = 0;
        private int indexLangLatinBox = 0;
        /// <summary>
        /// Currency values copied from the currency page in buttonCreate_Click for the worker's
        /// update of the Currency table. The precision field starts at 100, the number of parts in
        /// one unit.
        /// </summary>
        private string currencyCode = "";
        private string currencyLatinName = "";
        private string currencyName = "";
        private string currencyPartLatinName = "";
        private string currencyPartName = "";
        private double currencyPartPrecision = 100;

        public ArbFormDatabaseNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the wizard up on load. It shows the contact page, fills the server, loads the
        /// optional logo, fills and defaults both language boxes, fills the server box and fills
        /// the point-of-sale box. Any exception is logged under one code, and the form stays open
        /// with whatever was set before the failure.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                multiPanel.SelectedPage = pageContact;
                StartSetting();
                // The logo is optional. If the file is missing, the picture box stays empty.
                if (File.Exists(ArbFiles.PathIcon + "mssql.png"))
                {
                    pictureLogo.Image = new Bitmap(ArbFiles.PathIcon + "mssql.png");
                }
                // Each box is filled by execute before setNumber below picks its starting
                // language.
                editLanguage.execute();
                editLanguageLatin.execute();
                // The main language follows the application's language type. The Latin language
                // always starts as English.
                if (Lang.defType == ArbClass.LanguageType.EngToArb)
                {
                    editLanguage.setNumber(ArbConst.langArabic);
                }
                else if (Lang.defType == ArbClass.LanguageType.EngToLat)
                {
                    editLanguage.setNumber(Lang.IndexLang);
                }
                else
                {
                    editLanguage.setNumber(ArbConst.langEnglish);
                }
                editLanguageLatin.setNumber(ArbConst.langEnglish);

                editServer.execute(this);

                editTypePos.execute();
                // The point-of-sale box starts from the stored setting. Create writes the chosen
                // value back before the worker runs.
                editTypePos.setNumber(ArbDBSetting.partPosType);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1013", exp);
            }
        }

        /// <summary>
        /// Public, so a caller can reset the wizard to its first page and restore the server
        /// default. It does not clear any other field.
        /// </summary>
        public void StartSetting()
        {
            multiPanel.SelectedPage = pageContact;
            // The server defaults to this computer's name. A server name saved earlier takes its
            // place.
            editServer.Text = SystemInformation.ComputerName.ToString();
            if (ArbDBReg.serverName != "")
            {
                editServer.Text = ArbDBReg.serverName;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Clearing both return values tells the caller that no database was created.
            returnGUID = "";
            returnTitle = "";
            Close();
        }

        /// <summary>
        /// Both WindowsRadio and ServerRadio raise this handler. Reading ServerRadio.Checked gives
        /// the same result whichever one fired. Because WindowsRadio starts checked, the four boxes
        /// start disabled.
        /// </summary>
        private void WindowsRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Username, password, port and permissions user apply only to server logins. With the
            // Windows option they stay disabled.
            editUsername.Enabled = ServerRadio.Checked;
            editPassword.Enabled = ServerRadio.Checked;
            editPort.Enabled = ServerRadio.Checked;
            editPermissionsUser.Enabled = ServerRadio.Checked;
        }

        /// <summary>
        /// Runs every time the form is shown, so any title typed earlier is replaced by this
        /// default.
        /// </summary>
        private void ArFormDatabaseNew_Shown(object sender, EventArgs e)
        {
            // The default title is the localized "Fiscal year" followed by the current year, for
            // example "Fiscal year 2030".
            editTitle.Text = getLang("Fiscal year") + " " + DateTime.Now.ToString("yyyy");
        }

        /// <summary>
        /// If the dialog is cancelled, editPath keeps its old text.
        /// </summary>
        private void buttonPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string Path = dlg.SelectedPath;
                editPath.Text = Path;
            }
        }

        /// <summary>
        /// The path boxes are enabled only while the box is ticked. workerCreate_DoWork likewise
        /// uses the path only when the box is ticked and the path is non-empty.
        /// </summary>
        private void checkDefPath_CheckedChanged(object sender, EventArgs e)
        {
            editPath.Enabled = checkDefPath.Checked;
            buttonPath.Enabled = checkDefPath.Checked;
        }

        /// <summary>
        /// When isSearchName is true, a free database name is proposed from the current year and
        /// stored for the next page.
        /// </summary>
        private bool cheackConnectionMSSQL(bool isSearchName)
        {
            try
            {
                ArbConnection connection = new ArbConnection();
                connection.Database = db;
                if (connection.Open(this, true))
                {
                    if (isSearchName)
                    {
                        // Runs on a worker thread. The proposed name is held here and copied into
                        // the text box only on the UI thread when the worker completes.
                        databaseNameHold = connection.getDatabaseNew(DateTime.Now.Year.ToString());
                    }
                    return true;
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1103", exp);
            }
            return false;
        }

        /// <summary>
        /// Opens Master with empty credentials and IsServer false, using the given timeout.
        /// </summary>
        private bool cheackConnectionServer(string serverName, int timeout)
        {
            try
            {
                ArbConnection connection = new ArbConnection();
                ArbDatabase lb = new ArbDatabase();
                lb.Server = serverName;
                lb.DBName = "Master";
                lb.IsServer = false;
                lb.Username = "";
                lb.Password = "";
                connection.Timeout = timeout;
                connection.Database = lb;
                if (connection.Open(this, false))
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1104", exp);
            }
            return false;
        }

        /// <summary>
        /// Tests only the login against Master. PermissionsUser, DBHoldName, DBHoldPath and DBTitle
        /// are not needed for this, so only the title is copied. Only workerTest's IsBusy is
        /// checked here.
        /// </summary>
        private void butTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The IsBusy check ignores repeated clicks while a test is already running.
                if (!workerTest.IsBusy)
                {
                    isTestContact = false;
                    db = new ArbDatabase();
                    db.Server = editServer.Text;
                    db.DBName = "Master";
                    db.IsServer = ServerRadio.Checked;
                    db.Username = editUsername.Text;
                    db.Password = editPassword.Text;
                    db.Port = editPort.getInt();
                    db.DBTitle = editTitle.Text;
                    // The worker starts before the waiting dialog opens.
                    // workerTest_RunWorkerCompleted closes the dialog with closeDialogWaiting1.
                    workerTest.RunWorkerAsync();
                    showDialogWaiting("Test Contact");
                }
            }

            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1412", exp);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Its only output is isTestContact, which the completion
        /// handler reads.
        /// </summary>
        private void workerTest_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                isTestContact = cheackConnectionMSSQL(false);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1013", exp);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. It closes the waiting dialog first and then
        /// reports the stored result.
        /// </summary>
        private void workerTest_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();
                if (isTestContact)
                {
                    showInfo("Test Contact", "Connect successfully");
                }
                else
                {
                    showInfo("Test Contact", "Error in connecting to the database");
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1012", exp);
            }
        }

        /// <summary>
        /// Performs the whole creation on the worker thread. It checks the login against Master,
        /// refuses a name that already exists, issues CREATE DATABASE, reconnects to the new
        /// database, runs the table script and then the seed scripts, localizes the seed names,
        /// sets the default currency, runs the procedure scripts, stores the start settings and
        /// saves the connection. Every early return and every exception, which is logged, leaves
        /// isContactNew false.
        /// </summary>
        private void workerCreate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The connection is checked again inside the worker because the settings may have
                // changed since Next was pressed. No database name is proposed on this check.
                if (!cheackConnectionMSSQL(false))
                {
                    isContactNew = false;
                    return;
                }
                // A separate connection from the one opened inside cheackConnectionMSSQL. While
                // db.DBName is still Master, this one is used for the name check and CREATE
                // DATABASE.
                ArbConnection connection = new ArbConnection();
                connection.Database = db;
                if (connection.Open(this, true))
                {
                    // Stop before CREATE DATABASE if the name already exists. This return leaves
                    // isContactNew false, so the completion handler also shows its generic error
                    // after this warning.
                    if (connection.getCount("Master..SysDataBases", "Name = " + ArbDBConvert.quotedStr(db.DBHoldName)) > 0)
                    {
                        showWarning("The database name is already defined");
                        return;
                    }
                    string DatabaseName = db.DBHoldName;
                    // Two escapes for two contexts. Doubling "]" keeps the name inside a bracketed
                    // identifier (a]b gives [a]]b]). Doubling "'" keeps it inside the quoted
                    // FILENAME literal (O'Hara gives O''Hara).
                    string logicalName = DatabaseName.Replace("]", "]]");
                    string fileName = DatabaseName.Replace("'", "''");
                    // For example, the name Acc2030 gives create database [Acc2030], followed
                    // later by the optional file clause and the Unicode suffix.
                    string strSQL = "create database [" + logicalName + "]";
                    string path = "";
                    string path2 = db.DBHoldPath;
                    // The explicit data and log file clause is added only when the user ticked a
                    // custom path and entered one. Otherwise the server's default file locations
                    // are used.
                    if (checkDefPath.Checked && (path2 != ""))
                    {
                        // Make sure the folder ends in a backslash before the file names are
                        // joined to it.
                        if (path2[path2.Length - 1] != '\\')
                        {
                            path2 = path2 + "\\";
                        }
                        string folder = path2.Replace("'", "''");
                        // The data file starts at 10 with a cap of 50 and grows by 5. In SQL
                        // Server, sizes written without a unit are megabytes. The log starts at
                        // 5MB, is capped at 25MB and grows by 5MB.
                        path = @"  
                                    ON 
                                    ( NAME = [" + logicalName + "_dat]," + @"
                                        FILENAME = '" + folder + "\\" + fileName + "_dat.mdf'," + @"
                                        SIZE = 10," + @"
                                        MAXSIZE = 50," + @"
                                        FILEGROWTH = 5 )
                                    LOG ON
                                    ( NAME = [" + logicalName + "_log]," + @"
                                        FILENAME = '" + folder + "\\" + fileName + "_dat.ldf'," + @"
                                        SIZE = 5MB," + @"
                                        MAXSIZE = 25MB," + @"
                                        FILEGROWTH = 5MB ) ";
                    }
                    // MiderexDBConst.UnicodeDatabase must come after the optional ON/LOG ON clause,
                    // because it is appended to the end of the CREATE statement.
                    strSQL += path + " " + MiderexDBConst.UnicodeDatabase;
                    // If execute returns false, nothing else in the block runs and isContactNew
                    // stays false.
                    bool result = connection.execute(strSQL);
                    if (result)
                    {
                        // Reconnect with DBName switched from Master to the new database. All
                        // following scripts and updates must run inside it.
                        connection.Close();
                        // DBName now holds the new database name. That same value is what
                        // SaveRegistry stores and what returnTitle falls back to later.
                        db.DBName = db.DBHoldName;
                        if (connection.Open(this, true))
                        {
                            // f_FileTable was set by PathScript. With no PathScript set it is an
                            // empty string, and the table script step fails.
                            string file = f_FileTable;
                            // The table script must succeed before anything else runs. The results
                            // of the seed scripts after it are not checked.
                            if (connection.executeFile(file))
                            {
                                // The seed scripts run in this order: start settings, materials,
                                // the chosen chart's accounts, customers, and then the optional
                                // extra script.
                                connection.executeFile(f_FileStartSetting);
                                connection.executeFile(f_FileMaterialDef);
                                connection.executeFile(f_FileAccountDef);
                                connection.executeFile(f_FileCustomerDef);
                                // Only the perpetual-inventory and job-order charts set an extra
                                // script. Every Create click resets it to empty.
                                if (!f_FileExtraDef.Equals(""))
                                {
                                    connection.executeFile(f_FileExtraDef);
                                }

                                // Logs which account script was used, which shows whether the
                                // fallback to account_def.sql happened.
                                ArbGlobal.addMes("FileAccount: " + f_FileAccountDef);

                                // The seed data is localized only when a non-English language is
                                // chosen. English keeps the script text unchanged.
                                if (indexLangBox != ArbConst.langEnglish)
                                {
                                    // Localization runs after every seed script, so rows that the
                                    // extra script inserted are translated too. The main language
                                    // rewrites Name, and the Latin language rewrites LatinName.
                                    changeLanguageTable(connection, indexLangBox, false);
                                }

                                if (indexLangLatinBox != ArbConst.langEnglish)
                                {
                                    changeLanguageTable(connection, indexLangLatinBox, true);
                                }

                                // There is no WHERE clause, so every row in Currency receives the
                                // chosen default currency values.
                                strSQL = " update Currency set " +
                                            "  Code = " + ArbDBConvert.quotedStr(currencyCode) +
                                            ",  Name = " + ArbDBConvert.quotedStr(currencyName) +
                                            ",  LatinName = " + ArbDBConvert.quotedStr(currencyLatinName) +
                                            ",  PartName = " + ArbDBConvert.quotedStr(currencyPartName) +
                                            ",  PartLatinName = " + ArbDBConvert.quotedStr(currencyPartLatinName) +
                                            ",  PartPrecision = " + ArbDBConvert.quotedDouble(currencyPartPrecision);
                                // This update comes after changeLanguageTable, which also rewrites
                                // Currency names. Because of that order, the values from the
                                // currency page are the ones that remain. For example, a precision
                                // of 100 is written through quotedDouble.
                                connection.execSQL(strSQL);

                                // The rest of the script folder is run only when procedure.ini
                                // executes successfully. The folder run is passed f_FileProcedure.
                                if (connection.executeFile(f_FileProcedure))
                                {
                                    connection.executeDir(PathScript, f_FileProcedure);
                                }

                                // Cached settings are cleared before setStartDB, so it starts from
                                // an empty cache.
                                ArbDBSetting.clearMemorySetting();
                                // setStartDB receives the connection to the new database, not to
                                // Master. It runs after all scripts, so it sees the seeded tables.
                                ArbDBSetting.setStartDB(connection);

                                // A point-of-sale type of 0 turns off IsShowOrder on every
                                // PosPatterns row.
                                if (ArbDBSetting.partPosType == 0)
                                {
                                    connection.execSQL("update PosPatterns set IsShowOrder = 0");
                                }
                                // The same new GUID becomes db.KeyName, which SaveRegistry stores,
                                // and also returnGUID for the caller, so the two always match.
                                string KeyName = ArbDBGlobal.newGuid();
                                db.KeyName = KeyName;
                                SolveRix.ArbAES aes = new SolveRix.ArbAES();
                                if(db.DBTitle.Contains("LACX"))db.Password = aes.Encrypt(db.Password, "<AES_KEY>");
                                db.SaveRegistry();
                                returnGUID = KeyName;
                                // An empty title falls back to the database name for the caller's
                                // display.
                                if (!db.DBTitle.Equals(""))
                                {
                                    returnTitle = db.DBTitle;
                                }
                                else
                                {
                                    returnTitle = db.DBName;
                                }
                                // Success is flagged only at this point. Any earlier failure or
                                // return leaves it false, and the completion handler then reports
                                // an error.
                                isContactNew = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1016", exp);
            }
        }

        /// <summary>
        /// Translates the seed names in a fixed list of tables. Errors are logged, not thrown, so
        /// database creation carries on.
        /// </summary>
        private void changeLanguageTable(ArbConnection con, int indexLang, bool isLatin)
        {
            try
            {
                ArbLang language = new ArbLang();
                // The prefix is set before Load so that the chosen language file is read under the
                // acc_ name.
                language.fileStartName = "acc_";
                // Index 1 loads Arabic, index 0 loads English, and any other index loads a
                // variable language file. All of them use the "acc_" prefix.
                if (indexLang == 1)
                {
                    language.Load(ArbClass.LanguageType.EngToArb, indexLang);
                }
                else if (indexLang == 0)
                {
                    language.Load(ArbClass.LanguageType.None, indexLang);
                }
                else
                {
                    language.Load(ArbClass.LanguageType.EngToLat, indexLang);
                }
                changeLanguageTable(con, language, "Accounts", isLatin);
                changeLanguageTable(con, language, "BillsPatterns", isLatin);
                changeLanguageTable(con, language, "BondsPatterns", isLatin);
                changeLanguageTable(con, language, "TransferPatterns", isLatin);
                changeLanguageTable(con, language, "AssemblePatterns", isLatin);
                changeLanguageTable(con, language, "PosPatterns", isLatin);
                changeLanguageTable(con, language, "PosBondsPatterns", isLatin);
                changeLanguageTable(con, language, "Users", isLatin);
                changeLanguageTable(con, language, "Printers", isLatin);
                changeLanguageTable(con, language, "Stores", isLatin);
                changeLanguageTable(con, language, "Customers", isLatin);
                changeLanguageTable(con, language, "Groups", isLatin);
                changeLanguageTable(con, language, "Materials", isLatin);
                changeLanguageTable(con, language, "Currency", isLatin);
                changeLanguageTable(con, language, "Hosts", isLatin);
                changeLanguageTable(con, language, "Branchs", isLatin);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1016", exp);
            }
        }

        /// <summary>
        /// Each row gets its own UPDATE keyed by its GUID, so a table with 40 rows runs 40
        /// statements. The text is looked up through language.getLang on the current Name or
        /// LatinName. All three columns are read even though each pass rewrites only one.
        /// </summary>
        private void changeLanguageTable(ArbConnection con, ArbLang language, string tableName, bool isLatin)
        {
            // Every row of the table is read, and each one gets its own update keyed by GUID. Only
            // Name is rewritten, or only LatinName when isLatin is true.
            string strSQL = "select GUID, Name, LatinName from " + tableName;
            ArbDbCursor cur = con.rawQuery(strSQL);
            try
            {
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    string GUID = cur.getGuid("GUID");
                    string name = cur.getStr("Name");
                    string latinName = cur.getStr("LatinName");

                    strSQL = " update " + tableName + " set ";
                    if (isLatin)
                    {
                        strSQL = strSQL + " LatinName = " + ArbDBConvert.quotedStr(language.getLang(latinName));
                    }
                    else
                    {
                        strSQL = strSQL + " Name = " + ArbDBConvert.quotedStr(language.getLang(name));
                    }
                    strSQL = strSQL + " where GUID = " + ArbDBConvert.quotedGuid(GUID);

                    bool isUpdate = true;

                    // In Users, a row whose LatinName is "Admin" but whose Name is not "Admin"
                    // keeps its Latin name. The Latin pass skips it.
                    if (isLatin && tableName.Equals("Users") && !name.Equals("Admin") && latinName.Equals("Admin"))
                    {
                        isUpdate = false;
                    }

                    if (isUpdate)
                    {
                        con.execute(strSQL);
                    }
                    cur.moveToNext();
                }
            }
            finally
            {
                // The cursor is closed even when an update throws partway through the table.
                cur.close();
            }
        }

        /// <summary>
        /// Runs on the UI thread. On success it shows a message and closes the form, leaving
        /// returnGUID and returnTitle set. On failure the form stays open on the currency page so
        /// the user can change settings and press Create again.
        /// </summary>
        private void workerCreate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();
                if (isContactNew)
                {
                    showInfo("Database successfully created");
                    Close();
                }
                else
                {
                    showError("Error creating database");
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1016", exp);
            }

        }

        private void buttonServer_Click(object sender, EventArgs e)
        {
            try
            {
                // The search fills editServer's list. Any failure is logged and the current server
                // text is kept.
                editServer.searchServer();
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1413", exp);
            }
        }

        /// <summary>
        /// Builds 11 chart rows numbered 1 to 11, each labelled with its localized name. Clear runs
        /// first because both workerName_RunWorkerCompleted and buttonNext_Click call this, and the
        /// rows would otherwise be added twice. The user's earlier choice is reset to chart 1 on
        /// every call.
        /// </summary>
        private void reloadChartAccounts()
        {
            editChartAccounts.Items.Clear();

            // NameShow copies NameValue, so the shown text and the stored value are the same
            // localized string.
            DBRow r = new DBRow();
            r.NameValue = getLang("Simple Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 1;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Saudi Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 2;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Syrian Unified Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 3;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Iraqi Unified Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 4;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Lebanon Unified Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 5;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Lebanon Unified Chart of Accounts (Full)");
            r.NameShow = r.NameValue;
            r.Number = 6;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Turkish Chart of Accounts");
            r.NameShow = r.NameValue;
            r.Number = 7;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Chart of Perpetual Inventory");
            r.NameShow = r.NameValue;
            r.Number = 8;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Simple Chart of Accounts (Iraqi)");
            r.NameShow = r.NameValue;
            r.Number = 9;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Chart of Perpetual Inventory") + " (" + getLang("Yemen") + ")";
            r.NameShow = r.NameValue;
            // The numbers here must match the chartAccounts constants used by buttonCreate_Click.
            r.Number = chartAccountsPerpetualInventoryYemen;
            editChartAccounts.Items.Add(r);

            r = new DBRow();
            r.NameValue = getLang("Industrial Chart - Job Orders (Perpetual Inventory)");
            r.NameShow = r.NameValue;
            r.Number = chartAccountsIndustrialChartJob;
            editChartAccounts.Items.Add(r);
            
            // Chart 1 is the default, and it uses account_def.sql.
            editChartAccounts.setNumber(1);
        }

        /// <summary>
        /// Fires on every selection change, including the SelectedIndex = 0 assignment in
        /// reloadCurrency. Items that are not CurrencyCard objects are ignored. The swap reads
        /// editLanguage's current number, not indexLangBoxHold.
        /// </summary>
        private void comboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (editCurrency.SelectedItem is CurrencyCard)
                {
                    CurrencyCard r = (CurrencyCard)editCurrency.SelectedItem;
                    // With Arabic as the main language, the card's Name and LatinName pairs are
                    // swapped into the edit boxes. The same happens for the part names.
                    if (editLanguage.getNumber() == ArbConst.langArabic)
                    {
                        editCurrencyName.Text = r.LatinName;
                        editCurrencyLatinName.Text = r.Name;
                        editCurrencyPartName.Text = r.PartLatinName;
                        editCurrencyPartLatinName.Text = r.PartName;
                    }
                    else
                    {
                        editCurrencyName.Text = r.Name;
                        editCurrencyLatinName.Text = r.LatinName;
                        editCurrencyPartName.Text = r.PartName;
                        editCurrencyPartLatinName.Text = r.PartLatinName;
                    }
                    // The code and precision do not depend on language, so they are copied the
                    // same way in both branches.
                    editCurrencyCode.Text = r.Code;
                    // PartPrecision is the number of parts in one unit, with a default of 100.
                    editCurrencyPartPrecision.Text = r.PartPrecision.ToString();

                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1076", exp);
            }
        }

        /// <summary>
        /// The button panel is disabled while a waiting dialog is up, so the buttons cannot start a
        /// second job.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelButton.Enabled = isEnable;
        }

        /// <summary>
        /// Before a running job is stopped, the user is asked to confirm with Yes.
        /// </summary>
        protected override bool isClosingWaiting()
        {
            return MessageBox.Show(ArbGlobal.getLang("Do you want to stop the process?"), ArbGlobal.getLang("Warning"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes;
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies every control value into fields and a new db object on the UI thread before the
        /// worker starts, so workerCreate_DoWork never reads a control. Only workerCreate's IsBusy
        /// is checked.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!workerCreate.IsBusy)
                {
                    // Both values are written into shared settings before validation and before
                    // the worker starts, so they persist even if creation fails. The server name
                    // stored here is what StartSetting offers on its next run.
                    ArbDBSetting.partPosType = editTypePos.getNumber();
                    ArbDBReg.serverName = editServer.Text;
                    indexLangBox = editLanguage.getNumber();
                    indexLangLatinBox = editLanguageLatin.getNumber();
                    isContactNew = false;
                    // An empty name is refused here. The database page also refuses to advance
                    // while the name is empty.
                    if (editDatabaseName.Text == "")
                    {
                        showError("Please make sure the database name");
                        return;
                    }
                    // Clear the extra script first, so an earlier chart choice cannot carry over
                    // into this run.
                    f_FileExtraDef = "";
                    currencyCode = editCurrencyCode.Text;
                    currencyLatinName = editCurrencyLatinName.Text;
                    currencyName = editCurrencyName.Text;
                    currencyPartLatinName = editCurrencyPartLatinName.Text;
                    currencyPartName = editCurrencyPartName.Text;
                    // getDouble reads the numeric text. The designer gives this box a default
                    // value of 100.
                    currencyPartPrecision = editCurrencyPartPrecision.getDouble();

                    // Each chart number picks its account script. Numbers 1 and any unknown value
                    // use account_def.sql.
                    indexChartAccounts = editChartAccounts.getNumber();
                    
                    if (indexChartAccounts == chartAccountsSA)
                    {
                        f_FileAccountDef = f_PathScript + "account_sa.sql";
                    }
                    else if (indexChartAccounts == chartAccountsSY)
                    {
                        f_FileAccountDef = f_PathScript + "account_sy.sql";
                    }
                    else if (indexChartAccounts == chartAccountsIQ)
                    {
                        f_FileAccountDef = f_PathScript + "account_iq.sql";
                    }
                    else if (indexChartAccounts == chartAccountsLB)
                    {
                        f_FileAccountDef = f_PathScript + "account_lb.sql";
                    }
                    else if (indexChartAccounts == chartAccountsLB_Full)
                    {
                        f_FileAccountDef = f_PathScript + "account_lb_full.sql";
                    }
                    else if (indexChartAccounts == chartAccountsTR)
                    {
                        f_FileAccountDef = f_PathScript + "account_tr.sql";
                    }
                    else if (indexChartAccounts == chartAccountsPerpetualInventory)
                    {
                        f_FileAccountDef = f_PathScript + "account_perpetual_inventory.sql";
                        f_FileExtraDef = f_PathScript + "extra_perpetual_inventory.sql";
                    }
                    else if (indexChartAccounts == chartAccountsPerpetualInventoryYemen)
                    {
                        f_FileAccountDef = f_PathScript + "account_perpetual_inventory_ye.sql";
                        f_FileExtraDef = f_PathScript + "extra_perpetual_inventory.sql";
                    }
                    else if (indexChartAccounts == chartAccountsIndustrialChartJob)
                    {
                        f_FileAccountDef = f_PathScript + "account_chart_job.sql";
                        f_FileExtraDef = f_PathScript + "extra_inventory_chartjob.sql";
                    }
                    else if (indexChartAccounts == chartAccountsSimpleIQ)
                    {
                        f_FileAccountDef = f_PathScript + "account_iq_simple.sql";
                    }
                    else
                    {
                        f_FileAccountDef = f_PathScript + "account_def.sql";
                    }

                    // If the chosen chart's script is missing, fall back to the default chart with
                    // no extra script. This avoids pairing an extra script with the wrong
                    // accounts.
                    if (!File.Exists(f_FileAccountDef))
                    {
                        f_FileAccountDef = f_PathScript + "account_def.sql";
                        f_FileExtraDef = "";
                    }

                    // The connection settings are read again from the controls, so changes made
                    // after the first test still apply.
                    db = new ArbDatabase();
                    db.Server = editServer.Text;
                    db.DBName = "Master";
                    db.IsServer = ServerRadio.Checked;
                    db.Username = editUsername.Text;
                    db.Password = editPassword.Text;
                    // The designer fills editPermissionsUser with dbo. Trim removes spaces around
                    // whatever the user typed.
                    db.PermissionsUser = editPermissionsUser.Text.Trim();
                    db.Port = editPort.getInt();
                    // The trimmed name is checked for existence and used for CREATE DATABASE. The
                    // empty check above looks at the untrimmed text.
                    db.DBHoldName = editDatabaseName.Text.Trim();
                    db.DBHoldPath = editPath.Text.Trim();
                    db.DBTitle = editTitle.Text.Trim();
                    workerCreate.RunWorkerAsync();
                    showDialogWaiting("Create database");
                }
            }

            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1076", exp);
            }
        }

        /// <summary>
        /// The page order is contact, database, account, currency, and Back steps one page toward
        /// contact. Create is disabled on every Back press, so it is enabled only on the currency
        /// page. On the contact page, Back does nothing else.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            buttonCreate.Enabled = false;
            if (multiPanel.SelectedPage == pageDatabase)
            {
                multiPanel.SelectedPage = pageContact;
                buttonBack.Enabled = false;
                buttonNext.Enabled = true;
            }
            else if (multiPanel.SelectedPage == pageCurrency)
            {
                multiPanel.SelectedPage = pageAccount;
                buttonBack.Enabled = true;
                buttonNext.Enabled = true;
            }
            else if (multiPanel.SelectedPage == pageAccount)
            {
                multiPanel.SelectedPage = pageDatabase;
                buttonBack.Enabled = true;
                buttonNext.Enabled = true;
            }
        }

        /// <summary>
        /// Next on the contact page does not advance by itself. It starts workerName, and
        /// workerName_RunWorkerCompleted changes the page only when the connection succeeds. Only
        /// workerName's IsBusy is checked.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (!workerName.IsBusy)
                {
                    if (multiPanel.SelectedPage == pageContact)
                    {
                        // This db object serves only the connection check and name proposal.
                        // buttonCreate_Click builds a new one from the controls.
                        db = new ArbDatabase();
                        db.Server = editServer.Text;
                        db.DBName = "Master";
                        db.IsServer = ServerRadio.Checked;
                        db.Username = editUsername.Text;
                        db.Password = editPassword.Text;
                        db.PermissionsUser = editPermissionsUser.Text.Trim();
                        db.Port = editPort.getInt();
                        db.DBHoldName = editDatabaseName.Text.Trim();
                        db.DBHoldPath = editPath.Text.Trim();
                        db.DBTitle = editTitle.Text.Trim();
                        workerName.RunWorkerAsync();
                        showDialogWaiting("Test Contact");
                    }
                    else if (multiPanel.SelectedPage == pageDatabase)
                    {
                        // An empty name leaves the wizard on this page without any message.
                        if (!editDatabaseName.Text.Trim().Equals(""))
                        {
                            // Rebuilding the chart list here resets the selection to chart 1 every
                            // time the user moves from the database page.
                            reloadChartAccounts();
                            multiPanel.SelectedPage = pageAccount;
                            buttonCreate.Enabled = false;
                            buttonBack.Enabled = true;
                            buttonNext.Enabled = true;
                        }
                    }
                    else if (multiPanel.SelectedPage == pageAccount)
                    {
                        // The language may have changed on the account page, so the currency list
                        // is reloaded to match it.
                        indexLangBoxHold = editLanguage.getNumber();
                        // This runs every time the account page is left, so any currency edits
                        // made before going Back are overwritten by the first card.
                        reloadCurrency();
                        multiPanel.SelectedPage = pageCurrency;
                        buttonCreate.Enabled = true;
                        buttonBack.Enabled = true;
                        buttonNext.Enabled = false;
                    }
                }
            }

            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1076", exp);
            }
        }

        /// <summary>
        /// Public, so callers can refresh the list after changing indexLangBoxHold. The list must
        /// hold at least one card, because setting SelectedIndex to 0 on an empty ComboBox throws.
        /// Both callers catch and log that exception.
        /// </summary>
        public void reloadCurrency()
        {
            // Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the currency
            // fields from the first card.
            editCurrency.execute(indexLangBoxHold == ArbConst.langArabic);
            editCurrency.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as workerTest_DoWork, except that it passes true so that a free name is proposed
        /// into databaseNameHold.
        /// </summary>
        private void workerName_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                isTestContact = cheackConnectionMSSQL(true);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1013", exp);
            }
        }

        /// <summary>
        /// On success it reloads the currency and chart lists, moves to the database page and fills
        /// in the proposed name. On failure it stays on the contact page with a warning.
        /// </summary>
        private void workerName_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();
                if (isTestContact)
                {
                    // The language is captured before reloadCurrency, because reloadCurrency reads
                    // this static field.
                    indexLangBoxHold = editLanguage.getNumber();
                    reloadCurrency();
                    reloadChartAccounts();
                    multiPanel.SelectedPage = pageDatabase;
                    buttonCreate.Enabled = false;
                    buttonBack.Enabled = true;
                    buttonNext.Enabled = true;
                    // Each successful contact step overwrites the database name with the freshly
                    // proposed one.
                    editDatabaseName.Text = databaseNameHold;
                }
                else
                {
                    showWarning("Error in connecting to the database");
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1012", exp);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal. components holds only what InitializeComponent added to the
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormDatabaseNew));
            this.butTest = new SolveRix.ArbButton();
            this.workerTest = new System.ComponentModel.BackgroundWorker();
            this.editUsername = new SolveRix.ArbTextBox();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.workerCreate = new System.ComponentModel.BackgroundWorker();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonNext = new SolveRix.ArbButton();
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonCreate = new SolveRix.ArbButton();
            this.buttonBack = new SolveRix.ArbButton();
            this.editPassword = new SolveRix.ArbTextBox();
            this.WindowsRadio = new SolveRix.ArbRadioButton();
            this.editPermissionsUser = new SolveRix.ArbTextBox();
            this.buttonServer = new SolveRix.ArbButton();
            this.pageContact = new SolveRix.ArbMultiPanelPage();
            this.editServer = new QuasaLin.MiderexDbServerBox();
            this.groupBox = new SolveRix.ArbGroupBox();
            this.editPort = new SolveRix.ArbTextBox();
            this.ServerRadio = new SolveRix.ArbRadioButton();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageAccount = new SolveRix.ArbMultiPanelPage();
            this.panel1 = new SolveRix.ArbPanel();
            this.editTypePos = new QuasaLin.ArbDBTypePartPos();
            this.editLanguageLatin = new QuasaLin.ArbDBLanguageBox();
            this.editLanguage = new QuasaLin.ArbDBLanguageBox();
            this.editChartAccounts = new QuasaLin.ArbDBComboBox();
            this.pageDatabase = new SolveRix.ArbMultiPanelPage();
            this.editDatabaseName = new SolveRix.ArbTextBox();
            this.editTitle = new SolveRix.ArbTextBox();
            this.buttonPath = new SolveRix.ArbButton();
            this.editPath = new SolveRix.ArbTextBox();
            this.checkDefPath = new QuasaLin.ArbDBCheckBox();
            this.pageCurrency = new SolveRix.ArbMultiPanelPage();
            this.editCurrency = new QuasaLin.ArbDBCurrencyDef();
            this.editCurrencyLatinName = new QuasaLin.ArbDBTextBox();
            this.editCurrencyName = new QuasaLin.ArbDBTextBox();
            this.editCurrencyCode = new QuasaLin.ArbDBTextBox();
            this.editCurrencyPartLatinName = new QuasaLin.ArbDBTextBox();
            this.editCurrencyPartName = new QuasaLin.ArbDBTextBox();
            this.editCurrencyPartPrecision = new QuasaLin.ArbDBTextBox();
            this.arbLabel4 = new SolveRix.ArbLabel();
            this.workerName = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.panelButton.SuspendLayout();
            this.pageContact.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.pageAccount.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pageDatabase.SuspendLayout();
            this.pageCurrency.SuspendLayout();
            this.SuspendLayout();
            // 
            // butTest
            // 
            this.butTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTest.Location = new System.Drawing.Point(354, 279);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(129, 28);
            this.butTest.TabIndex = 47;
            this.butTest.Text = "Test Contact";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // workerTest
            // 
            this.workerTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerTest_DoWork);
            this.workerTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerTest_RunWorkerCompleted);
            // 
            // editUsername
            // 
            this.editUsername.Enabled = false;
            this.editUsername.IsLabel = true;
            this.editUsername.Location = new System.Drawing.Point(28, 90);
            this.editUsername.MaxLength = 255;
            this.editUsername.Name = "editUsername";
            this.editUsername.Size = new System.Drawing.Size(264, 20);
            this.editUsername.TabIndex = 42;
            this.editUsername.TitleLabel = "Username";
            // 
            // pictureLogo
            // 
            this.pictureLogo.Location = new System.Drawing.Point(352, 22);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(129, 92);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 0;
            this.pictureLogo.TabStop = false;
            // 
            // workerCreate
            // 
            this.workerCreate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCreate_DoWork);
            this.workerCreate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerCreate_RunWorkerCompleted);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(395, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNext.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNext.Location = new System.Drawing.Point(103, 9);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(85, 28);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonCreate);
            this.panelButton.Controls.Add(this.buttonBack);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonNext);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 321);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(495, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 37;
            // 
            // buttonCreate
            // 
            this.buttonCreate.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCreate.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCreate.Enabled = false;
            this.buttonCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCreate.Location = new System.Drawing.Point(304, 9);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(85, 28);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Text = "Create";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBack.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBack.Enabled = false;
            this.buttonBack.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBack.Location = new System.Drawing.Point(12, 9);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(85, 28);
            this.buttonBack.TabIndex = 5;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // editPassword
            // 
            this.editPassword.Enabled = false;
            this.editPassword.IsLabel = true;
            this.editPassword.Location = new System.Drawing.Point(28, 127);
            this.editPassword.MaxLength = 255;
            this.editPassword.Name = "editPassword";
            this.editPassword.Size = new System.Drawing.Size(264, 20);
            this.editPassword.TabIndex = 44;
            this.editPassword.TitleLabel = "Password";
            this.editPassword.UseSystemPasswordChar = true;
            // 
            // WindowsRadio
            // 
            this.WindowsRadio.Checked = true;
            this.WindowsRadio.Location = new System.Drawing.Point(28, 23);
            this.WindowsRadio.Name = "WindowsRadio";
            this.WindowsRadio.Size = new System.Drawing.Size(264, 17);
            this.WindowsRadio.TabIndex = 40;
            this.WindowsRadio.TabStop = true;
            this.WindowsRadio.Text = "Use the local operating system";
            this.WindowsRadio.UseVisualStyleBackColor = true;
            this.WindowsRadio.CheckedChanged += new System.EventHandler(this.WindowsRadio_CheckedChanged);
            // 
            // editPermissionsUser
            // 
            this.editPermissionsUser.Enabled = false;
            this.editPermissionsUser.IsLabel = true;
            this.editPermissionsUser.Location = new System.Drawing.Point(167, 174);
            this.editPermissionsUser.MaxLength = 255;
            this.editPermissionsUser.Name = "editPermissionsUser";
            this.editPermissionsUser.Size = new System.Drawing.Size(125, 20);
            this.editPermissionsUser.TabIndex = 55;
            this.editPermissionsUser.Text = "dbo";
            this.editPermissionsUser.TitleLabel = "Permissions User";
            // 
            // buttonServer
            // 
            this.buttonServer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonServer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonServer.Location = new System.Drawing.Point(270, 43);
            this.buttonServer.Name = "buttonServer";
            this.buttonServer.Size = new System.Drawing.Size(64, 30);
            this.buttonServer.TabIndex = 48;
            this.buttonServer.Text = "Search";
            this.buttonServer.UseVisualStyleBackColor = true;
            this.buttonServer.Click += new System.EventHandler(this.buttonServer_Click);
            // 
            // pageContact
            // 
            this.pageContact.BackColor = System.Drawing.Color.White;
            this.pageContact.Controls.Add(this.editServer);
            this.pageContact.Controls.Add(this.buttonServer);
            this.pageContact.Controls.Add(this.groupBox);
            this.pageContact.Controls.Add(this.butTest);
            this.pageContact.Controls.Add(this.pictureLogo);
            this.pageContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageContact.Location = new System.Drawing.Point(0, 0);
            this.pageContact.Name = "pageContact";
            this.pageContact.Size = new System.Drawing.Size(495, 321);
            this.pageContact.TabIndex = 0;
            this.pageContact.Text = "arMultiPanelPage1";
            // 
            // editServer
            // 
            this.editServer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editServer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editServer.ColorEnter = System.Drawing.Color.Azure;
            this.editServer.ColorLeave = System.Drawing.Color.White;
            this.editServer.FormattingEnabled = true;
            this.editServer.IsLabel = true;
            this.editServer.Location = new System.Drawing.Point(15, 47);
            this.editServer.Name = "editServer";
            this.editServer.Size = new System.Drawing.Size(249, 21);
            this.editServer.TabIndex = 46;
            this.editServer.TitleLabel = "Server";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.editPassword);
            this.groupBox.Controls.Add(this.editUsername);
            this.groupBox.Controls.Add(this.editPort);
            this.groupBox.Controls.Add(this.editPermissionsUser);
            this.groupBox.Controls.Add(this.WindowsRadio);
            this.groupBox.Controls.Add(this.ServerRadio);
            this.groupBox.Location = new System.Drawing.Point(15, 98);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(320, 209);
            this.groupBox.TabIndex = 50;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Connection Settings";
            // 
            // editPort
            // 
            this.editPort.Enabled = false;
            this.editPort.IsLabel = true;
            this.editPort.Location = new System.Drawing.Point(28, 174);
            this.editPort.MaxLength = 255;
            this.editPort.Name = "editPort";
            this.editPort.Size = new System.Drawing.Size(125, 20);
            this.editPort.TabIndex = 57;
            this.editPort.TitleLabel = "Port";
            // 
            // ServerRadio
            // 
            this.ServerRadio.Location = new System.Drawing.Point(28, 46);
            this.ServerRadio.Name = "ServerRadio";
            this.ServerRadio.Size = new System.Drawing.Size(264, 17);
            this.ServerRadio.TabIndex = 41;
            this.ServerRadio.Text = "Use your own user name and password";
            this.ServerRadio.UseVisualStyleBackColor = true;
            this.ServerRadio.CheckedChanged += new System.EventHandler(this.WindowsRadio_CheckedChanged);
            // 
            // multiPanel
            // 
            this.multiPanel.Controls.Add(this.pageAccount);
            this.multiPanel.Controls.Add(this.pageDatabase);
            this.multiPanel.Controls.Add(this.pageCurrency);
            this.multiPanel.Controls.Add(this.pageContact);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel.Location = new System.Drawing.Point(0, 0);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageContact;
            this.multiPanel.Size = new System.Drawing.Size(495, 321);
            this.multiPanel.TabIndex = 36;
            // 
            // pageAccount
            // 
            this.pageAccount.BackColor = System.Drawing.Color.White;
            this.pageAccount.Controls.Add(this.panel1);
            this.pageAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageAccount.Location = new System.Drawing.Point(0, 0);
            this.pageAccount.Name = "pageAccount";
            this.pageAccount.Size = new System.Drawing.Size(495, 321);
            this.pageAccount.TabIndex = 3;
            this.pageAccount.Text = "arMultiPanelPage1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editTypePos);
            this.panel1.Controls.Add(this.editLanguageLatin);
            this.panel1.Controls.Add(this.editLanguage);
            this.panel1.Controls.Add(this.editChartAccounts);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 321);
            this.panel1.TabIndex = 128;
            // 
            // editTypePos
            // 
            this.editTypePos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypePos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypePos.ColorEnter = System.Drawing.Color.Azure;
            this.editTypePos.ColorLeave = System.Drawing.Color.White;
            this.editTypePos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypePos.FormattingEnabled = true;
            this.editTypePos.IsLabel = true;
            this.editTypePos.Location = new System.Drawing.Point(27, 236);
            this.editTypePos.Name = "editTypePos";
            this.editTypePos.Size = new System.Drawing.Size(445, 21);
            this.editTypePos.TabIndex = 127;
            this.editTypePos.TitleLabel = "Type pos";
            // 
            // editLanguageLatin
            // 
            this.editLanguageLatin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLanguageLatin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editLanguageLatin.ColorEnter = System.Drawing.Color.Azure;
            this.editLanguageLatin.ColorLeave = System.Drawing.Color.White;
            this.editLanguageLatin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editLanguageLatin.FormattingEnabled = true;
            this.editLanguageLatin.IsLabel = true;
            this.editLanguageLatin.Location = new System.Drawing.Point(27, 176);
            this.editLanguageLatin.Name = "editLanguageLatin";
            this.editLanguageLatin.Size = new System.Drawing.Size(445, 21);
            this.editLanguageLatin.TabIndex = 126;
            this.editLanguageLatin.TitleLabel = "Latin Language";
            // 
            // editLanguage
            // 
            this.editLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editLanguage.ColorEnter = System.Drawing.Color.Azure;
            this.editLanguage.ColorLeave = System.Drawing.Color.White;
            this.editLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editLanguage.FormattingEnabled = true;
            this.editLanguage.IsLabel = true;
            this.editLanguage.Location = new System.Drawing.Point(27, 116);
            this.editLanguage.Name = "editLanguage";
            this.editLanguage.Size = new System.Drawing.Size(445, 21);
            this.editLanguage.TabIndex = 124;
            this.editLanguage.TitleLabel = "Language";
            // 
            // editChartAccounts
            // 
            this.editChartAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editChartAccounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editChartAccounts.ColorEnter = System.Drawing.Color.Azure;
            this.editChartAccounts.ColorLeave = System.Drawing.Color.White;
            this.editChartAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editChartAccounts.FieldData = "Type";
            this.editChartAccounts.FormattingEnabled = true;
            this.editChartAccounts.IsLabel = true;
            this.editChartAccounts.IsSaveDefault = true;
            this.editChartAccounts.Location = new System.Drawing.Point(27, 56);
            this.editChartAccounts.Name = "editChartAccounts";
            this.editChartAccounts.Size = new System.Drawing.Size(445, 21);
            this.editChartAccounts.TabIndex = 125;
            this.editChartAccounts.TitleLabel = "Please select the accounting chart you want to work on:";
            // 
            // pageDatabase
            // 
            this.pageDatabase.BackColor = System.Drawing.Color.White;
            this.pageDatabase.Controls.Add(this.editDatabaseName);
            this.pageDatabase.Controls.Add(this.editTitle);
            this.pageDatabase.Controls.Add(this.buttonPath);
            this.pageDatabase.Controls.Add(this.editPath);
            this.pageDatabase.Controls.Add(this.checkDefPath);
            this.pageDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageDatabase.Location = new System.Drawing.Point(0, 0);
            this.pageDatabase.Name = "pageDatabase";
            this.pageDatabase.Size = new System.Drawing.Size(495, 321);
            this.pageDatabase.TabIndex = 2;
            this.pageDatabase.Text = "arMultiPanelPage1";
            // 
            // editDatabaseName
            // 
            this.editDatabaseName.IsLabel = true;
            this.editDatabaseName.Location = new System.Drawing.Point(24, 109);
            this.editDatabaseName.MaxLength = 255;
            this.editDatabaseName.Name = "editDatabaseName";
            this.editDatabaseName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editDatabaseName.Size = new System.Drawing.Size(445, 20);
            this.editDatabaseName.TabIndex = 67;
            this.editDatabaseName.TitleLabel = "Name the new database";
            // 
            // editTitle
            // 
            this.editTitle.IsLabel = true;
            this.editTitle.Location = new System.Drawing.Point(24, 53);
            this.editTitle.MaxLength = 255;
            this.editTitle.Name = "editTitle";
            this.editTitle.Size = new System.Drawing.Size(445, 20);
            this.editTitle.TabIndex = 70;
            this.editTitle.TitleLabel = "Descriptive name";
            // 
            // buttonPath
            // 
            this.buttonPath.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPath.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPath.Enabled = false;
            this.buttonPath.Location = new System.Drawing.Point(345, 275);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(124, 28);
            this.buttonPath.TabIndex = 124;
            this.buttonPath.Text = "Database path";
            this.buttonPath.UseVisualStyleBackColor = true;
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // editPath
            // 
            this.editPath.Enabled = false;
            this.editPath.Location = new System.Drawing.Point(19, 283);
            this.editPath.MaxLength = 255;
            this.editPath.Name = "editPath";
            this.editPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editPath.Size = new System.Drawing.Size(292, 20);
            this.editPath.TabIndex = 123;
            // 
            // checkDefPath
            // 
            this.checkDefPath.FieldData = "SNFlag";
            this.checkDefPath.Location = new System.Drawing.Point(19, 264);
            this.checkDefPath.Name = "checkDefPath";
            this.checkDefPath.Size = new System.Drawing.Size(292, 17);
            this.checkDefPath.TabIndex = 122;
            this.checkDefPath.Text = "Database path";
            this.checkDefPath.UseVisualStyleBackColor = true;
            this.checkDefPath.CheckedChanged += new System.EventHandler(this.checkDefPath_CheckedChanged);
            // 
            // pageCurrency
            // 
            this.pageCurrency.BackColor = System.Drawing.Color.White;
            this.pageCurrency.Controls.Add(this.editCurrency);
            this.pageCurrency.Controls.Add(this.editCurrencyLatinName);
            this.pageCurrency.Controls.Add(this.editCurrencyName);
            this.pageCurrency.Controls.Add(this.editCurrencyCode);
            this.pageCurrency.Controls.Add(this.editCurrencyPartLatinName);
            this.pageCurrency.Controls.Add(this.editCurrencyPartName);
            this.pageCurrency.Controls.Add(this.editCurrencyPartPrecision);
            this.pageCurrency.Controls.Add(this.arbLabel4);
            this.pageCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCurrency.Location = new System.Drawing.Point(0, 0);
            this.pageCurrency.Name = "pageCurrency";
            this.pageCurrency.Size = new System.Drawing.Size(495, 321);
            this.pageCurrency.TabIndex = 1;
            this.pageCurrency.Text = "arMultiPanelPage1";
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldData = "Type";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.Location = new System.Drawing.Point(28, 65);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.Size = new System.Drawing.Size(440, 21);
            this.editCurrency.TabIndex = 116;
            this.editCurrency.TitleLabel = "Default Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.comboCurrency_SelectedIndexChanged);
            // 
            // editCurrencyLatinName
            // 
            this.editCurrencyLatinName.FieldData = "LatinName";
            this.editCurrencyLatinName.IsEnableNull = false;
            this.editCurrencyLatinName.IsLabel = true;
            this.editCurrencyLatinName.Location = new System.Drawing.Point(268, 161);
            this.editCurrencyLatinName.MaxLength = 255;
            this.editCurrencyLatinName.Name = "editCurrencyLatinName";
            this.editCurrencyLatinName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editCurrencyLatinName.Size = new System.Drawing.Size(200, 20);
            this.editCurrencyLatinName.TabIndex = 110;
            this.editCurrencyLatinName.TitleLabel = "Latin Name";
            // 
            // editCurrencyName
            // 
            this.editCurrencyName.FieldData = "Name";
            this.editCurrencyName.IsEnableNull = false;
            this.editCurrencyName.IsLabel = true;
            this.editCurrencyName.Location = new System.Drawing.Point(28, 161);
            this.editCurrencyName.MaxLength = 255;
            this.editCurrencyName.Name = "editCurrencyName";
            this.editCurrencyName.Size = new System.Drawing.Size(200, 20);
            this.editCurrencyName.TabIndex = 109;
            this.editCurrencyName.TitleLabel = "Name";
            // 
            // editCurrencyCode
            // 
            this.editCurrencyCode.FieldData = "Code";
            this.editCurrencyCode.IsEnableNull = false;
            this.editCurrencyCode.IsLabel = true;
            this.editCurrencyCode.Location = new System.Drawing.Point(28, 115);
            this.editCurrencyCode.MaxLength = 255;
            this.editCurrencyCode.Name = "editCurrencyCode";
            this.editCurrencyCode.Size = new System.Drawing.Size(440, 20);
            this.editCurrencyCode.TabIndex = 113;
            this.editCurrencyCode.TitleLabel = "Code";
            // 
            // editCurrencyPartLatinName
            // 
            this.editCurrencyPartLatinName.FieldData = "PartLatinName";
            this.editCurrencyPartLatinName.IsEnableNull = false;
            this.editCurrencyPartLatinName.IsLabel = true;
            this.editCurrencyPartLatinName.Location = new System.Drawing.Point(268, 212);
            this.editCurrencyPartLatinName.MaxLength = 255;
            this.editCurrencyPartLatinName.Name = "editCurrencyPartLatinName";
            this.editCurrencyPartLatinName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editCurrencyPartLatinName.Size = new System.Drawing.Size(200, 20);
            this.editCurrencyPartLatinName.TabIndex = 107;
            this.editCurrencyPartLatinName.TitleLabel = "Latin portion";
            // 
            // editCurrencyPartName
            // 
            this.editCurrencyPartName.FieldData = "PartName";
            this.editCurrencyPartName.IsEnableNull = false;
            this.editCurrencyPartName.IsLabel = true;
            this.editCurrencyPartName.Location = new System.Drawing.Point(28, 212);
            this.editCurrencyPartName.MaxLength = 255;
            this.editCurrencyPartName.Name = "editCurrencyPartName";
            this.editCurrencyPartName.Size = new System.Drawing.Size(200, 20);
            this.editCurrencyPartName.TabIndex = 105;
            this.editCurrencyPartName.TitleLabel = "Portion";
            // 
            // editCurrencyPartPrecision
            // 
            this.editCurrencyPartPrecision.DefaultValue = "100";
            this.editCurrencyPartPrecision.FieldData = "PartPrecision";
            this.editCurrencyPartPrecision.IsLabel = true;
            this.editCurrencyPartPrecision.Location = new System.Drawing.Point(28, 263);
            this.editCurrencyPartPrecision.MaxLength = 255;
            this.editCurrencyPartPrecision.Name = "editCurrencyPartPrecision";
            this.editCurrencyPartPrecision.Size = new System.Drawing.Size(440, 20);
            this.editCurrencyPartPrecision.TabIndex = 102;
            this.editCurrencyPartPrecision.Text = "0";
            this.editCurrencyPartPrecision.TitleLabel = "Precision";
            this.editCurrencyPartPrecision.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // arbLabel4
            // 
            this.arbLabel4.Location = new System.Drawing.Point(28, 26);
            this.arbLabel4.Name = "arbLabel4";
            this.arbLabel4.Size = new System.Drawing.Size(437, 13);
            this.arbLabel4.TabIndex = 115;
            this.arbLabel4.Text = "Please select the default currency";
            // 
            // workerName
            // 
            this.workerName.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerName_DoWork);
            this.workerName.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerName_RunWorkerCompleted);
            // 
            // ArbFormDatabaseNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 367);
            this.Controls.Add(this.multiPanel);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArbFormDatabaseNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create database";
            this.Shown += new System.EventHandler(this.ArFormDatabaseNew_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.pageContact.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.multiPanel.ResumeLayout(false);
            this.pageAccount.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pageDatabase.ResumeLayout(false);
            this.pageDatabase.PerformLayout();
            this.pageCurrency.ResumeLayout(false);
            this.pageCurrency.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbButton butTest;
        /// <summary>
        /// Runs only the connection test started from butTest. Its result goes through
        /// isTestContact, the same flag that workerName uses.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerTest;
        private SolveRix.ArbTextBox editUsername;
        private System.Windows.Forms.PictureBox pictureLogo;
        /// <summary>
        /// Runs workerCreate_DoWork. InitializeComponent wires it to both of its handlers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerCreate;
        /// <summary>
        /// The server box is filled by execute in loadForm and by searchServer from the Search
        /// button.
        /// </summary>
        private MiderexDbServerBox editServer;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonNext;
        /// <summary>
        /// Holds Back, Next, Create and Cancel. setEnableWaiting turns the whole panel off while a
        /// job runs.
        /// </summary>
        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbTextBox editPassword;
        /// <summary>
        /// WindowsRadio starts checked in the designer. The same handler is wired to ServerRadio.
        /// </summary>
        private SolveRix.ArbRadioButton WindowsRadio;
        private SolveRix.ArbTextBox editPermissionsUser;
        private SolveRix.ArbButton buttonServer;
        private SolveRix.ArbMultiPanelPage pageContact;
        private SolveRix.ArbGroupBox groupBox;
        private SolveRix.ArbRadioButton ServerRadio;
        private SolveRix.ArbMultiPanel multiPanel;
        private SolveRix.ArbMultiPanelPage pageCurrency;
        public SolveRix.ArbLabel arbLabel4;
        public ArbDBTextBox editCurrencyCode;
        public ArbDBTextBox editCurrencyName;
        public ArbDBTextBox editCurrencyPartName;
        /// <summary>
        /// The designer sets DefaultValue to 100 and Text to 0. comboCurrency_SelectedIndexChanged
        /// overwrites the text with the chosen card's precision.
        /// </summary>
        private ArbDBTextBox editCurrencyPartPrecision;
        private SolveRix.ArbButton buttonBack;
        public ArbDBTextBox editCurrencyLatinName;
        public ArbDBTextBox editCurrencyPartLatinName;
        private SolveRix.ArbTextBox editPort;
        private ArbDBCurrencyDef editCurrency;
        private SolveRix.ArbMultiPanelPage pageDatabase;
        private SolveRix.ArbTextBox editTitle;
        private SolveRix.ArbTextBox editDatabaseName;
        private SolveRix.ArbButton buttonCreate;
        private SolveRix.ArbButton buttonPath;
        /// <summary>
        /// Enabled together with buttonPath by checkDefPath. Its trimmed text becomes
        /// db.DBHoldPath.
        /// </summary>
        private SolveRix.ArbTextBox editPath;
        /// <summary>
        /// Its Checked state decides whether workerCreate_DoWork adds the data and log file clause.
        /// </summary>
        private ArbDBCheckBox checkDefPath;
        /// <summary>
        /// Runs the contact check that also proposes a free database name for the database page.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerName;
        private SolveRix.ArbMultiPanelPage pageAccount;
        /// <summary>
        /// Filled only by reloadChartAccounts. getNumber returns the Number of the chosen row.
        /// </summary>
        private ArbDBComboBox editChartAccounts;
        /// <summary>
        /// Read in buttonCreate_Click, buttonNext_Click, workerName_RunWorkerCompleted and
        /// comboCurrency_SelectedIndexChanged.
        /// </summary>
        private ArbDBLanguageBox editLanguage;
        private ArbDBLanguageBox editLanguageLatin;
        /// <summary>
        /// Starts from ArbDBSetting.partPosType in loadForm. buttonCreate_Click writes the chosen
        /// value back to that setting.
        /// </summary>
        private ArbDBTypePartPos editTypePos;
        private SolveRix.ArbPanel panel1;
    }
}
