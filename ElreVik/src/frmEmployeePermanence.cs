/*
 * Lists employee attendance (permanence) records from a start date, optionally for one employee,
 * and adds new records from barcode scans and from CSV files written by a fingerprint tool. reload
 * copies the date and employee filter into fields and starts workerReload. workerReload_DoWork
 * queries into the permanence array off the UI thread, and workerReload_RunWorkerCompleted copies
 * that array into gridItems, so the array is the hand-off between the two. Barcode scans and
 * imported attendance rows both go through Global.createPermanences with the matched employee
 * GUID. butReload first imports any pending DataCard.csv (new employees), then DataUser.csv
 * (attendance), archiving each fully imported file, and only then reloads the list.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ElreVik {
    //*******************************************************************
    public class frmEmployeePermanence : DorleVel.ArbPluginForm {
        /// <summary>
        /// Rebuilt from scratch on every load by workerReload_DoWork and read only by
        /// workerReload_RunWorkerCompleted, which runs after DoWork has finished.
        /// </summary>
        private Permanence[] permanence;
        public SolveRix.ArbPanel panelButtonSmart;
        public QuasaLin.ArbDBGrid gridItems;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        private SolveRix.ArbButton butReload;
        private SolveRix.ArbButton butOpen;
        public QuasaLin.ArbDBTextBox editBarcode;
        private SolveRix.ArbButton butFingerprint;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent; reload
        /// checks IsBusy before starting it.
        /// </summary>
        private BackgroundWorker workerReload;
        /// <summary>
        /// Its GuidValue becomes the employee filter for the list, and buttonAdd_Click reads its
        /// GUID to preselect the employee on a new record.
        /// </summary>
        private DorleVel.EmployeesEdit editEmployees;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbPanel arbPanel1;
        private DataGridViewTextBoxColumn clmGuid;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmDate;
        private DataGridViewTextBoxColumn clmTime;
        private DataGridViewTextBoxColumn clmDay;
        private DataGridViewCheckBoxColumn clmEnable;
        private SolveRix.ArbButton buttonAdd;
        /// <summary>
        /// Column positions used for every grid cell access; they must match the order in which
        /// InitializeComponent adds the columns: Guid, Name, Date, Time, Day, Enable.
        /// </summary>
        public int IndexColGuid = 0;
        public int IndexColName = 1;
        public int IndexColDate = 2;
        public int IndexColTime = 3;
        public int IndexColDay = 4;
        public int IndexColActive = 5;
        /// <summary>
        /// When true, the barcode box gets focus after the next load completes. It is cleared after
        /// one use.
        /// </summary>
        private bool isFocusThread = true;
        /// <summary>
        /// reload takes a snapshot of the filters here before starting the worker, so DoWork reads
        /// these fields instead of the picker or the employee box from its background thread. The
        /// date is stored already quoted by ArbDBConvert.quotedDate and is joined straight into the
        /// query text.
        /// </summary>
        private string dateHold = "";
        /// <summary>
        /// The empty GUID here means no employee filter, so every employee is listed.
        /// </summary>
        private string employeesGUIDHold = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Separators tried when splitting import files: the comma first, the tab second.
        /// </summary>
        private string comma1 = ",";
        private string comma2 = "\t";
        /// <summary>
        /// Becomes false once the missing-defaults warning has been shown.
        /// </summary>
        private bool isStartMesSetting = true;
        private System.ComponentModel.IContainer components = null;
        //*******************************************************************
        public frmEmployeePermanence() {
            // Builds the controls and wires every event handler; the first data load happens
            // later, in the Shown handler.
            InitializeComponent();
        }
        //*******************************************************************
        private void reload() {
            try {
                // A request made while a load is still running is dropped, not queued, so the grid
                // keeps the earlier result until the next reload.
                bool isBusy = workerReload.IsBusy;
                if (isBusy == false) {
                    dateHold = QuasaLin.ArbDBConvert.quotedDate(pickerDate.Value);
                    employeesGUIDHold = editEmployees.GuidValue;
                    // The worker is started before the waiting dialog opens;
                    // workerReload_RunWorkerCompleted closes it with closeDialogWaiting1 once the
                    // grid is filled.
                    workerReload.RunWorkerAsync();
                    showDialogWaiting("");
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik116", ex);
            }
        }
        //*******************************************************************
        protected override void loadForm() {
            base.loadForm();
            // The list starts from the first day of the current month.
            pickerDate.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            editEmployees.execute(con);
            // The menu caption passes through getLang, so it appears in the current interface
            // language.
            gridItems.MenuName3 = getLang("Permanence record");
            gridItems.startRegistry("employee_permanence");
        }
        //*******************************************************************
        private void FormEmployeePermanence_Shown(object sender, System.EventArgs e) {
            try {
                // isFocusThread starts as true, so when this first load finishes the barcode box
                // is focused again and the flag is cleared.
                reload();
                editBarcode.Focus();
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik116", ex);
            }
        }
        //*******************************************************************
        private void butOpen_Click(object sender, System.EventArgs e) {
            // An empty string from the dialog helper skips the import entirely.
            string fileCSV = SolveRix.ArbFiles.openFileDialogCSV();
            if (fileCSV.Equals("") == false) {
                // The manual import uses importEmployee, the same attendance import that
                // reloadFileReg runs on DataUser.csv. The list reloads only when importEmployee
                // returns true, and the chosen file is neither moved nor archived here.
                bool isImported = importEmployee(fileCSV);
                if (isImported) reload();
            }
        }
        //*******************************************************************
        public void runSound(string s) {
            try {
                // The name is appended to PathSound as given, so s must include its file
                // extension; when the file is missing, nothing plays and no message is shown.
                string sFile = SolveRix.ArbFiles.PathSound + s;
                if (System.IO.File.Exists(sFile) == true) {
                    System.Media.SoundPlayer sp = new System.Media.SoundPlayer(sFile);
                    // SoundPlayer.Play returns at once and the sound keeps playing while the
                    // handler continues to the message.
                    sp.Play();
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik116", ex);
            }
        }
        //*******************************************************************
        private void editBarcode_KeyPress(object sender, KeyPressEventArgs e) {
            try {
                // Scanners end a code with Enter, so one scan is handled per Enter key press.
                if (e.KeyChar == (char)(int)Keys.Enter) {
                    // The whole box text is passed on; searchBarcode trims it before the lookup.
                    string barcode = editBarcode.Text;
                    bool isFound = searchBarcode(barcode);
                    // On success the box is emptied and isFocusThread is set, so focus returns to
                    // the box after the refreshed list appears, ready for the next scan.
                    if (isFound) {
                        editBarcode.Text = "";
                        isFocusThread = true;
                        reload();
                    } else {
                        // The text stays in the box, already selected by searchBarcode when the
                        // code is unknown, so the next scan replaces it.
                        runSound("error_barcode.wav");
                        showMes("Was not found on barcode");
                    }
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik116", ex);
            }
        }
        //*******************************************************************
        private bool searchBarcode(string barcode) {
            // Returns true only when an employee with this Barcode exists and
            // Global.createPermanences reports success. An unknown code, a false from
            // createPermanences or an exception all return false, and the caller then shows the
            // same not-found message for each of them.
            bool returnValue = true;
            try {
                barcode = barcode.Trim();
                // Single quotes are doubled so the barcode is safe inside the quoted SQL literal.
                string guid = con.getValueGuid("Employees", "GUID", "Barcode = '" + barcode.Replace("'", "''") + "'");
                if (guid.Equals("00000000-0000-0000-0000-000000000000") == false) {
                    // A scan is stamped with the local clock at the moment it is read, while file
                    // imports use the time written in the file.
                    System.DateTime time = System.DateTime.Now;
                    bool isCreated = Global.createPermanences(con, guid, time);
                    returnValue = isCreated;
                } else {
                    // When no match is found, the text is selected so the next scan replaces it
                    // instead of being appended.
                    editBarcode.SelectAll();
                    SolveRix.ArbGlobal.addMes("searchBarcode: Select ALL");
                    returnValue = false;
                }
            } catch (System.Exception e) {
                SolveRix.ArbGlobal.addError("ElreVik294", e);
                returnValue = false;
            }
            return returnValue;
        }
        //*******************************************************************
        public string getComma(string line) {
            // For "12,2024-01-05 08:00" the comma count is 1, so "," is returned. For
            // "12\t2024-01-05" no comma is found, the tab count reaches 1 and "\t" is returned.
            // countComma is still zero when the tab scan starts, because that scan runs only when
            // no comma was found.
            int countComma = 0;
            // The scan stops one character short of the end, so a separator in the last position
            // is not counted. A comma wins over a tab whenever any comma appears. When neither is
            // found, the comma is returned.
            for (int i = 0; i < line.Length - 1; i++) {
                string ch1 = line.Substring(i, 1);
                if (ch1.Equals(comma1)) {
                    countComma++;
                }
            }
            if (countComma != 0) {
                return comma1;
            } else {
                for (int i = 0; i < line.Length - 1; i++) {
                    string ch1 = line.Substring(i, 1);
                    if (ch1.Equals(comma2)) {
                        countComma++;
                    }
                }
                if (countComma != 0) {
                    return comma2;
                } else {
                    return comma1;
                }
            }
        }
        //*******************************************************************
        public bool importEmployee(string fileCSV) {
            // Works in three passes: read every line, rejoin lines that were split across physical
            // lines by comparing separator counts with the first line, then look up each line's
            // code in Employees.FingerprintCode and add a permanence for it. Returns true only
            // when the file was read and repaired, no row threw, and every code matched an
            // employee. reloadFileReg archives the file only on true.
            bool returnValue = true;
            if (fileCSV.Equals("")) {
                return false;
            }
            string comma = comma1;
            // Collects each code with no matching employee, one per line, for the warning shown in
            // finally.
            string codeOutFingerprint = "";
            try {
                int count = 0;
                int max = -1;
                int countInsert = 0;

                int numMax = -1;
                // Lines are held in a fixed array of 100000 entries; a file with more lines than
                // that throws and is reported by the outer catch as an error in the file.
                string[] line0 = new string[100000];
                // The whole file is read before any parsing so the second pass can merge and shift
                // lines in place. numMax ends as the index of the last line, or -1 for an empty
                // file; in that case both loops are skipped and true is returned.
                using (StreamReader reader = new StreamReader(fileCSV)) {
                    string line;
                    while ((line = reader.ReadLine()) != null) {
                        numMax++;
                        line0[numMax] = line;
                    }
                }
                ////////////////////////////////////////////////////////////
                int countComma = 0;
                for (int i = 0; i <= numMax; i++) {
                    string line = line0[i];
                    if (i == 0) {
                        SolveRix.ArbGlobal.addMes(line);
                        // The separator is chosen from the first line only and then used for the
                        // whole file. The first line is also parsed as an ordinary data line in
                        // the last pass.
                        comma = getComma(line);
                        SolveRix.ArbGlobal.addMes(comma);
                        // This count stops one character short of the end, as getComma does, so a
                        // trailing separator is left out in every line alike and the comparison
                        // stays consistent.
                        for (int j = 0; j < line.Length - 1; j++) {
                            string ch1 = line.Substring(j, 1);
                            if (ch1.Equals(comma)) {
                                countComma++;
                            }
                        }
                        SolveRix.ArbGlobal.addMes("comma: %" + comma + "%");
                        SolveRix.ArbGlobal.addMes("CountComma: " + countComma.ToString());
                    } else {
                        int countComma0 = 0;
                        for (int j = 0; j < line.Length - 1; j++) {
                            string ch1 = line.Substring(j, 1);
                            if (ch1.Equals(comma)) {
                                countComma0++;
                            }
                        }
                        // Example with a first line holding 1 comma: a line "17" followed by
                        // ",2024-01-05 08:00" has 0 commas, so the two are joined into
                        // "17,2024-01-05 08:00". That line is checked again, has 1 comma and
                        // passes.
                        if (countComma0 < countComma) {
                            SolveRix.ArbGlobal.addMes("i: " + i.ToString());
                            SolveRix.ArbGlobal.addMes("countComma: " + countComma.ToString());
                            SolveRix.ArbGlobal.addMes("c1: " + countComma0.ToString());
                            SolveRix.ArbGlobal.addMes("s1: " + line);
                            // The merged line takes slot i, every later line moves up one slot and
                            // numMax shrinks by one. The i-- makes the merged line get checked
                            // again, because it may still be short.
                            line0[i] = line0[i] + line0[i + 1];
                            for (int j = i + 1; j < numMax; j++) {
                                line0[j] = line0[j + 1];
                            }
                            numMax--;
                            i--;
                            // count holds the number of merges in a row and resets on a line that
                            // matches. More than 50 in a row is treated as a broken file, which
                            // stops a runaway joining loop.
                            count++;
                            if (count > 50) {
                                showMes("There is an error in the file");
                                return false;
                            }
                        } else if (countComma0 > countComma) {
                            SolveRix.ArbGlobal.addMes("i: " + i.ToString());
                            SolveRix.ArbGlobal.addMes("c2: " + countComma0.ToString());
                            SolveRix.ArbGlobal.addMes("s2: " + line);
                            count++;
                            showMes("There is an error in the file");
                            return false;
                        } else {
                            count = 0;
                        }
                    }
                }
                ////////////////////////////////////////////////////////////
                string dateStr = "";
                string code = "";
                // Only the first two fields of each line are used: field 0 is the fingerprint code
                // and field 1 the date and time. Extra fields are read and then dropped. code and
                // dateStr are declared outside the loop, so a line with fewer fields keeps the
                // values from the line before it.
                for (int i = 0; i <= numMax; i++) {
                    string line = line0[i];
                    max++;
                    try {
                        int offset = -1;
                        // Each turn cuts one field off the front of line until nothing is left,
                        // and offset numbers the fields from 0. For "17 , 2024-01-05 08:00" the
                        // first turn gives "17" (trimmed) and the second gives " 2024-01-05 08:00"
                        // untrimmed. For "17," the first turn leaves line empty, so only the code
                        // is set and dateStr keeps its earlier value.
                        while ((line.IndexOf(comma) >= 0) || (line.Equals("") == false)) {
                            string s;
                            if (line.IndexOf(comma) >= 0) {
                                // A separator at the very start gives an empty field, so positions
                                // stay aligned for ",2024-..." style lines.
                                if (line.IndexOf(comma) == 0) {
                                    s = "";
                                    line = line.Substring(1, line.Length - 1);
                                } else {
                                    int size = line.IndexOf(comma);
                                    // Fields that end at a separator are trimmed. The last field
                                    // on a line is taken as it is.
                                    s = line.Substring(0, size).Trim();
                                    line = line.Substring(size + 1, line.Length - (size + 1));
                                }
                            } else {
                                // No separator is left, so the rest of the line is the final field
                                // and the loop ends.
                                s = line;
                                line = "";
                            }
                            offset++;
                            if (offset == 0) code = s;
                            if (offset == 1) dateStr = s;
                        }
                        SolveRix.ArbGlobal.addMes("-------------++++++++++++++++++");
                        SolveRix.ArbGlobal.addMes("code: " + code);
                        SolveRix.ArbGlobal.addMes("datetime: " + dateStr);
                        // Single quotes are doubled because the code is placed inside a quoted SQL
                        // literal.
                        string guid = con.getValueGuid("Employees", "GUID", "FingerprintCode = '" + code.Replace("'", "''") + "'");
                        SolveRix.ArbGlobal.addMes(guid);
                        if (guid.Equals("00000000-0000-0000-0000-000000000000") == false) {
                            // Any exception in this row, from the lookup, the date conversion or
                            // the insert, goes to the row catch below, which ends the import at
                            // this row. Rows already passed to createPermanences are not undone.
                            System.DateTime time = SolveRix.ArbConvert.strToDateTime(dateStr);
                            bool isCreated = Global.createPermanences(con, guid, time);
                            // A false from createPermanences only leaves the row out of
                            // countInsert; the return value is not changed.
                            if (isCreated) {
                                countInsert++;
                            }
                        } else {
                            // An unmatched code makes the method return false, so reloadFileReg
                            // leaves the file in place and a manual import does not reload the
                            // list.
                            if (codeOutFingerprint.IndexOf(System.Environment.NewLine + code + System.Environment.NewLine) < 0) {
                                SolveRix.ArbGlobal.addMes("not found" + code);
                                codeOutFingerprint = codeOutFingerprint + code + System.Environment.NewLine;
                                returnValue = false;
                            }
                        }
                    } catch (System.Exception e) {
                        // Returning here still runs the outer finally, so codes that were already
                        // collected are reported.
                        showMes("An error occurred in the download file");
                        SolveRix.ArbGlobal.addError("ElreVik150", e);
                        return false;
                    }
                }
                // countInsert is used only for this log entry.
                if (countInsert != 0) SolveRix.ArbGlobal.addMes("countInsert: " + countInsert.ToString());
                return returnValue;
            } catch (System.Exception ex) {
                showMes("There is an error in the file");
                SolveRix.ArbGlobal.addError("ElreVik072", ex);
                return false;
            } finally {
                // finally runs on every exit path, early returns included, so the codes collected
                // before a failure are still shown.
                if (codeOutFingerprint.Equals("") == false) {
                    showWarning("The following codes were not found", codeOutFingerprint);
                }
            }
        }
        //*******************************************************************
        private void gridItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            try {
                int row = gridItems.CurrentRow.Index;
                // The GUID cell can be null on the trailing empty row, which is why it is checked
                // before it is read.
                if (row != -1) {
                    if (gridItems[IndexColGuid, row].Value != null) {
                        string guid = gridItems[IndexColGuid, row].Value.ToString();
                        // Opens the same record card as the grid's extra menu, this time by form
                        // name and the row's GUID.
                        DorleVel.ArbPluginGlobal.showForm("card_permanences", guid, this);
                    }
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik0074", ex);
            }
        }
        //*******************************************************************
        private void butFingerprint_Click(object sender, System.EventArgs e) {
            // Nothing happens when the database is read-only.
            if (SolveRix.ArbGlobal.frmMain.isDatabaseReadOnly() == false) {
                try {
                    // The same path, PathFingerprint plus DataCard.csv, is tested here and read by
                    // reloadFileReg.
                    string fileName = SolveRix.ArbFiles.PathFingerprint + "DataCard.csv";
                    bool exist = System.IO.File.Exists(fileName);
                    // A DataCard.csv still waiting means the last export was not imported. The
                    // device tool is not started, so a new export cannot replace the pending one.
                    if (exist == true) {
                        showWarning(getLang("Please click on Update Records")
                           + System.Environment.NewLine + getLang("There is a file not added"));
                    } else {
                        // The export folder is stored before the tool is launched, so the tool
                        // writes where reloadFileReg later reads.
                        SolveRix.ArbReg.pathDataFingerprint = SolveRix.ArbFiles.PathFingerprint;
                        string file = SolveRix.ArbFiles.PathTools + "ObbevexFingerprint.exe";
                        // The tool is started with ArbGlobal.openExe, and its results are picked
                        // up only when the user presses butReload, which runs reloadFileReg.
                        SolveRix.ArbGlobal.openExe(file);
                    }
                } catch (System.Exception ex) {
                    SolveRix.ArbGlobal.addError("ElreVik0074", ex);
                }
            }
        }
        //*******************************************************************
        private void reloadFileReg() {
            // Imports the two files the fingerprint tool leaves in PathFingerprint: DataCard.csv
            // first, creating employees for new codes, then DataUser.csv, adding attendance for
            // known codes. The order matters because attendance rows can match only employees that
            // already exist. Each file has its own try, so an error with the first does not stop
            // the second.
            try {
                string fileN = SolveRix.ArbFiles.PathFingerprint + "DataCard.csv";
                bool exist = System.IO.File.Exists(fileN);
                if (exist == true) {
                    bool isImported = importNewCard(fileN);
                    // A file is archived only after a full import. It is copied to the first free
                    // name among "_1", "_2" and so on, then deleted, so earlier archives are never
                    // overwritten.
                    if (isImported == true) {
                        // With DataCard.csv_1 and DataCard.csv_2 already present, the loop stops
                        // at 3 and the file is copied to DataCard.csv_3.
                        int i = 1;
                        while (System.IO.File.Exists(fileN + "_" + i.ToString()) == true) {
                            i++;
                        }
                        System.IO.File.Copy(fileN, fileN + "_" + i.ToString());
                        // Once the original is deleted, butFingerprint_Click no longer finds a
                        // pending file and will start the tool again.
                        System.IO.File.Delete(fileN);
                    }
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik0074", ex);
            }
            try {
                string fileN = SolveRix.ArbFiles.PathFingerprint + "DataUser.csv";
                bool exist = System.IO.File.Exists(fileN);
                if (exist == true) {
                    // DataUser.csv goes through the same importEmployee as a manual import, so one
                    // unmatched code keeps the whole file in place.
                    bool isImported = importEmployee(fileN);
                    if (isImported == true) {
                        int i = 1;
                        while (System.IO.File.Exists(fileN + "_" + i.ToString()) == true) {
                            i++;
                        }
                        System.IO.File.Copy(fileN, fileN + "_" + i.ToString());
                        System.IO.File.Delete(fileN);
                    }
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik0074", ex);
            }
        }
        //*******************************************************************
        public bool importNewCard(string fileCSV) {
            // Uses the same three passes and separator rules as importEmployee, but each line
            // describes an employee card. Codes not yet in Employees.FingerprintCode are created
            // through createEmployees, and codes already present are skipped. Returns false when
            // any creation fails or any row throws.
            bool returnValue = true;
            if (fileCSV.Equals("")) {
                return false;
            }
            string comma = comma1;
            string codeOutFingerprint = "";
            try {
                int count = 0;
                int max = -1;
                int countInsert = 0;

                int numMax = -1;
                string[] line0 = new string[100000];
                using (StreamReader reader = new StreamReader(fileCSV)) {
                    string line;
                    while ((line = reader.ReadLine()) != null) {
                        numMax++;
                        line0[numMax] = line;
                    }
                }
                ////////////////////////////////////////////////////////////
                int countComma = 0;
                // Lines are checked against the first line's separator count exactly as in
                // importEmployee, with the same limit of 50 merges in a row and the same stop on a
                // line with too many separators.
                for (int i = 0; i <= numMax; i++) {
                    string line = line0[i];
                    if (i == 0) {
                        SolveRix.ArbGlobal.addMes(line);
                        comma = getComma(line);
                        SolveRix.ArbGlobal.addMes(comma);
                        for (int j = 0; j < line.Length - 1; j++) {
                            string ch1 = line.Substring(j, 1);
                            if (ch1.Equals(comma)) {
                                countComma++;
                            }
                        }
                        SolveRix.ArbGlobal.addMes("comma: %" + comma + "%");
                        SolveRix.ArbGlobal.addMes("CountComma: " + countComma.ToString());
                    } else {
                        int countComma0 = 0;
                        for (int j = 0; j < line.Length - 1; j++) {
                            string ch1 = line.Substring(j, 1);
                            if (ch1.Equals(comma)) {
                                countComma0++;
                            }
                        }
                        if (countComma0 < countComma) {
                            SolveRix.ArbGlobal.addMes("i: " + i.ToString());
                            SolveRix.ArbGlobal.addMes("countComma: " + countComma.ToString());
                            SolveRix.ArbGlobal.addMes("c1: " + countComma0.ToString());
                            SolveRix.ArbGlobal.addMes("s1: " + line);
                            line0[i] = line0[i] + line0[i + 1];
                            for (int j = i + 1; j < numMax; j++) {
                                line0[j] = line0[j + 1];
                            }
                            numMax--;
                            i--;
                            count++;
                            if (count > 50) {
                                showMes("There is an error in the file");
                                return false;
                            }
                        } else if (countComma0 > countComma) {
                            SolveRix.ArbGlobal.addMes("i: " + i.ToString());
                            SolveRix.ArbGlobal.addMes("c2: " + countComma0.ToString());
                            SolveRix.ArbGlobal.addMes("s2: " + line);
                            count++;
                            showMes("There is an error in the file");
                            return false;
                        } else {
                            count = 0;
                        }
                    }
                }
                ////////////////////////////////////////////////////////////
                string code = "";
                string name = "";
                for (int i = 0; i <= numMax; i++) {
                    string line = line0[i];
                    max++;
                    try {
                        int offset = -1;
                        while ((line.IndexOf(comma) >= 0) || (line.Equals("") == false)) {
                            string s;
                            if (line.IndexOf(comma) >= 0) {
                                if (line.IndexOf(comma) == 0) {
                                    s = "";
                                    line = line.Substring(1, line.Length - 1);
                                } else {
                                    int size = line.IndexOf(comma);
                                    s = line.Substring(0, size).Trim();
                                    line = line.Substring(size + 1, line.Length - (size + 1));
                                }
                            } else {
                                s = line;
                                line = "";
                            }
                            offset++;
                            // Field 0 is the fingerprint code and field 1 the display name. An
                            // empty name is replaced with the code inside createEmployees.
                            if (offset == 0) code = s;
                            if (offset == 1) name = s;
                        }
                        SolveRix.ArbGlobal.addMes("-------------++++++++++++++++++");
                        SolveRix.ArbGlobal.addMes("code: " + code);
                        SolveRix.ArbGlobal.addMes("name: " + name);
                        string guid = con.getValueGuid("Employees", "GUID", "FingerprintCode = '" + code.Replace("'", "''") + "'");
                        SolveRix.ArbGlobal.addMes(guid);
                        // A code that already exists is neither updated nor counted, so a changed
                        // name in the file does not reach the existing card.
                        if (guid.Equals("00000000-0000-0000-0000-000000000000")) {
                            bool isCreated = createEmployees(code, name);
                            if (isCreated) {
                                countInsert++;
                            } else {
                                // One failed creation marks the whole file as not imported. The
                                // file then stays in place, and cards that were already created
                                // are skipped on the next run.
                                returnValue = false;
                            }
                        }
                    } catch (System.Exception e) {
                        // An exception in one row ends the import at once; cards created from
                        // earlier rows stay, and the file is not archived.
                        showMes("An error occurred in the download file");
                        SolveRix.ArbGlobal.addError("ElreVik150", e);
                        return false;
                    }
                }
                if (countInsert != 0) SolveRix.ArbGlobal.addMes("countInsert: " + countInsert.ToString());
                return returnValue;
            } catch (System.Exception ex) {
                showMes("There is an error in the file");
                SolveRix.ArbGlobal.addError("ElreVik072", ex);
                return false;
            } finally {
                if (codeOutFingerprint.Equals("") == false) {
                    showWarning("The following codes were not found", codeOutFingerprint);
                    SolveRix.ArbGlobal.addMes(codeOutFingerprint);
                }
            }
        }
        //*******************************************************************
        //*******************************************************************
        private string getHrPartDef() {
            // Picks the visible HrParts row with the lowest Number as the default for new cards.
            // When no row is visible or the query throws, the zero GUID is returned, which
            // createEmployees treats as a missing default.
            try {
                setInfoCurrentSystem();
                string sql = " select Top 1 Number, GUID from HrParts " +
                                "where IsView = 1 " +
                                "order by Number ";
                QuasaLin.ArbDbCursor c = con.rawQuery(sql);
                c.moveToFirst();
                if (c.isAfterLast() == false) {
                    return c.getGuid("GUID");
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        //*******************************************************************
        private string getJobDef() {
            // Same rule as getHrPartDef, applied to Jobs.
            try {
                setInfoCurrentSystem();
                string sql = " select Top 1 Number, GUID from Jobs " +
                                "where IsView = 1 " +
                                "order by Number ";
                QuasaLin.ArbDbCursor c = con.rawQuery(sql);
                c.moveToFirst();
                if (c.isAfterLast() == false) {
                    return c.getGuid("GUID");
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        //*******************************************************************
        private string getShiftDef() {
            // Same rule as getHrPartDef, applied to Shifts.
            try {
                setInfoCurrentSystem();
                string sql = " select Top 1 Number, GUID from Shifts " +
                                "where IsView = 1 " +
                                "order by Number ";
                QuasaLin.ArbDbCursor c = con.rawQuery(sql);
                c.moveToFirst();
                if (c.isAfterLast() == false) {
                    return c.getGuid("GUID");
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        //*******************************************************************
        private string getSalarySystemsDef() {
            // Same rule as getHrPartDef, applied to SalarySystems.
            try {
                setInfoCurrentSystem();
                string sql = " select Top 1 Number, GUID from SalarySystems " +
                                "where IsView = 1 " +
                                "order by Number ";
                QuasaLin.ArbDbCursor c = con.rawQuery(sql);
                c.moveToFirst();
                if (c.isAfterLast() == false) {
                    return c.getGuid("GUID");
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        //*******************************************************************
        private bool createEmployees(string fingerprintCode, string name) {
            try {
                // An empty name would give a blank account and card, so the fingerprint code is
                // used as the name.
                if (name.Equals("")) name = fingerprintCode;
                // All four defaults are looked up, one query each, every time a card is created,
                // and any one of them missing stops the creation before an account is made.
                string salarySystem = getSalarySystemsDef();
                string hrPart = getHrPartDef();
                string job = getJobDef();
                string shift = getShiftDef();
                if (hrPart.Equals("00000000-0000-0000-0000-000000000000") == true ||
                   salarySystem.Equals("00000000-0000-0000-0000-000000000000") == true ||
                   job.Equals("00000000-0000-0000-0000-000000000000") == true ||
                   shift.Equals("00000000-0000-0000-0000-000000000000") == true) {
                    // The missing-defaults warning is shown only once per form instance, even when
                    // an import fails on many rows.
                    if (isStartMesSetting) {
                        isStartMesSetting = false;
                        showWarning("Please make sure the default HR cards");
                    }
                    return false;
                }
                // The account is created under parentEmployeeDef, with name passed in both name
                // arguments. A zero GUID result returns false before any employee row is written.
                string accountGUID = DorleVel.ArbPluginAccounts.getAccountNew(con, DorleVel.ArbPluginSetting.parentEmployeeDef, name, name, 0);
                if (accountGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    return false;
                }
                string code = QuasaLin.ArbDBGlobal.getCode(con, "Employees", "Code", "", true);
                // When no automatic code is produced, the fingerprint code becomes the employee
                // code.
                if (code.Equals("")) {
                    code = fingerprintCode;
                }
                // Number is the current maximum plus one. With numbers 1 to 41 in use, the new
                // card gets 42.
                int number = con.getValueMaxE("Employees", "Number", "") + 1;
                string sql = " insert into Employees\r\n" +
                                "                        (\r\n" +
                                "                          Number, GUID, Code, FingerprintCode, Name, LatinName, FatherName, MotherName, Phone, Mobile, Address, Email, Notes, Birthday, \r\n" +
                                "                          Gender, FamilyStatus, Driver, BloodCode, Expertise, Education, Barcode, DateRegister, DateStart, \r\n" +
                                "                          DateEnd, SalarySystemGUID, HrPartGUID, JobGUID, ShiftGUID, Salary, Ord, Color, AccountGUID, IsView, ModifiedDate, UserGUID\r\n" +
                                "                        ) values (\r\n" +
                                "                          @Number, @GUID, @Code, @FingerprintCode, @Name, @LatinName, @FatherName, @MotherName, @Phone, @Mobile, @Address, @Email, @Notes, @Birthday, \r\n" +
                                "                          @Gender, @FamilyStatus, @Driver, @BloodCode, @Expertise, @Education, @Barcode, @DateRegister, @DateStart, \r\n" +
                                "                          @DateEnd, @SalarySystemGUID, @HrPartGUID, @JobGUID, @ShiftGUID, @Salary, @Ord, @Color, @AccountGUID, @IsView, @ModifiedDate, @UserGUID\r\n" +
                                "                        )";
                // Every value is bound as a parameter. Birthday, DateRegister, DateStart and
                // DateEnd all get the current time, Salary, Gender, FamilyStatus, Ord and Color
                // get 0, and the text fields the file does not supply stay empty.
                QuasaLin.ArbDbStatement stmt = con.compileStatement(sql);
                stmt.bindInt("@Number", number);
                // Each card gets a fresh GUID from ArbDBGlobal.newGuid, which getValueGuid returns
                // on later lookups by FingerprintCode.
                stmt.bindGuid("@GUID", QuasaLin.ArbDBGlobal.newGuid());
                stmt.bindStr("@Code", code);
                stmt.bindStr("@FingerprintCode", fingerprintCode);
                stmt.bindStr("@Name", name);
                stmt.bindStr("@LatinName", name);
                stmt.bindStr("@FatherName", "");
                stmt.bindStr("@MotherName", "");
                stmt.bindStr("@Phone", "");
                stmt.bindStr("@Mobile", "");
                stmt.bindStr("@Address", "");
                stmt.bindStr("@Email", "");
                stmt.bindStr("@Notes", "");
                stmt.bindDate("@Birthday", System.DateTime.Now);
                stmt.bindInt("@Gender", 0);
                stmt.bindInt("@FamilyStatus", 0);
                stmt.bindStr("@Driver", "");
                stmt.bindStr("@BloodCode", "");
                stmt.bindStr("@Expertise", "");
                stmt.bindStr("@Education", "");
                stmt.bindStr("@Barcode", "");
                stmt.bindDate("@DateRegister", System.DateTime.Now);
                stmt.bindDate("@DateStart", System.DateTime.Now);
                stmt.bindDate("@DateEnd", System.DateTime.Now);
                stmt.bindGuid("@SalarySystemGUID", salarySystem);
                stmt.bindGuid("@HrPartGUID", hrPart);
                stmt.bindGuid("@JobGUID", job);
                stmt.bindGuid("@ShiftGUID", shift);
                stmt.bindDouble("@Salary", 0);
                stmt.bindInt("@Ord", 0);
                stmt.bindInt("@Color", 0);
                stmt.bindGuid("@AccountGUID", accountGUID);
                stmt.bindBool("@IsView", true);
                stmt.bindDateTime("@ModifiedDate", System.DateTime.Now);
                stmt.bindGuid("@UserGUID", QuasaLin.ArbDBGlobal.userGUID);
                stmt.executeInsert();
                return true;
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik072", ex);
                return false;
            }
        }
        //*******************************************************************
        private void workerReload_DoWork(object sender, DoWorkEventArgs e) {
            try {
                // Runs on the worker thread and touches no control; it reads only dateHold and
                // employeesGUIDHold, which reload set before starting it. With showMaxSearch at 5,
                // the query asks for Top 500 rows.
                setInfoCurrentSystem();
                // The row limit is the search setting times 100. Newest records come first, so the
                // cut drops the oldest ones.
                string sql = " select Top " + (QuasaLin.ArbDBSetting.showMaxSearch * 100).ToString() +
                    " Permanences.Number, Permanences.GUID, Permanences.Date, Permanences.IsActive, Permanences.DateTime, Employees." +
                    QuasaLin.ArbDBGlobal.getFieldName()
                    + " as Name from Permanences " +
                    " inner join Employees on Employees.GUID = EmployeeGUID " +
                    " where (Permanences.Date >= " + dateHold + ")";
                if (employeesGUIDHold.Equals("00000000-0000-0000-0000-000000000000") == false) {
                    // quotedGuid supplies the quoting for the GUID literal, because it is joined
                    // into the query text.
                    sql = sql + " and EmployeeGUID = " + QuasaLin.ArbDBConvert.quotedGuid(employeesGUIDHold);
                }
                sql += " order by Permanences.DateTime DESC ";
                QuasaLin.ArbDbCursor c = con.rawQuery(sql);
                // The array is sized from the row count before reading. When the query throws,
                // permanence is left empty.
                permanence = new Permanence[c.getCountRow()];
                long i = -1;
                c.moveToFirst();
                while (c.isAfterLast() == false) {
                    // dateValue is used only to get the weekday; the displayed date text is read
                    // directly from the Date column.
                    System.DateTime dateValue = SolveRix.ArbConvert.strToDate(c.getDate("Date", false));
                    i++;
                    permanence[i] = new Permanence();
                    permanence[i].guid = c.getGuid("GUID");
                    permanence[i].num = c.getStr("Number");
                    permanence[i].name = c.getStr("Name");
                    permanence[i].date = c.getDate("Date", false);
                    // The time shown omits seconds, so two records in the same minute show the
                    // same time.
                    permanence[i].time = c.getTimeNotSecond("DateTime");
                    // The weekday name is formatted with the current culture.
                    permanence[i].day = dateValue.ToString("dddd");
                    permanence[i].isActive = c.getBool("IsActive");
                    c.moveToNext();
                }
            } catch (System.Exception ex) {
                permanence = new Permanence[0];
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
        }
        //*******************************************************************
        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // Runs on the UI thread after DoWork, so it may write to the grid. permanence is
                // never null here, because DoWork either builds it or sets an empty array in its
                // catch.
                long count = permanence.Length;
                // One row more than the data gives the grid its trailing row.
                gridItems.RowCount = (int)(count) + 1;
                for (long i = 0; i < count; i++) {
                    gridItems[IndexColGuid, (int)(i)].Value = permanence[i].guid;
                    gridItems[IndexColName, (int)(i)].Value = permanence[i].name;
                    gridItems[IndexColDate, (int)(i)].Value = permanence[i].date;
                    gridItems[IndexColTime, (int)(i)].Value = permanence[i].time;
                    gridItems[IndexColDay, (int)(i)].Value = permanence[i].day;
                    gridItems[IndexColActive, (int)(i)].Value = permanence[i].isActive;
                    // The UI is pumped every 50 rows so that large lists do not freeze the window
                    // while they fill.
                    if (i % 50 == 0) {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                closeDialogWaiting1();
                // The flag is cleared after one use, so reloads started from butReload or from the
                // file import leave focus where it is unless a scan set the flag again.
                if (isFocusThread == true) {
                    editBarcode.FocusThread();
                    isFocusThread = false;
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
        }
        //*******************************************************************
        protected override void setEnableWaiting(bool isEnable) {
            // Enables or disables the whole top panel, buttons and filter boxes alike, because
            // panel1 and arbPanel1 both sit inside panelButtonSmart.
            panelButtonSmart.Enabled = isEnable;
        }
        //*******************************************************************
        private void butReload_Click(object sender, System.EventArgs e) {
            // Pending device files are imported before the reload, so the refreshed list already
            // includes their records.
            reloadFileReg();
            reload();
        }
        //*******************************************************************
        private void gridItems_OnClickMenuExtra(object sender, System.EventArgs e, SolveRix.ArbClass.EventGridProperty property) {
            // Users without view rights on card_permanences get no action and no message.
            bool view = QuasaLin.ArbDBUser.isView("card_permanences");
            if (!view) {
                return;
            }
            try {
                string guid = SolveRix.ArbConvert.Str(gridItems[IndexColGuid, property.row].Value);
                // Rows with no GUID, or with the empty GUID, have no record to open.
                if ((!guid.Equals("00000000-0000-0000-0000-000000000000")) && (!guid.Equals(""))) {
                    frmCardPermanences f = new frmCardPermanences();
                    f.GuidValue = guid;
                    // The card opens as a modal dialog, and the list is not reloaded after it
                    // closes.
                    f.ShowDialogLang(this);
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
        }
        //*******************************************************************
        public void resizeGrid() {
            gridItems.resizeGrid();
        }
        //*******************************************************************
        private double gridItems_OnColSize(object sender, System.EventArgs e, int col) {
            // Returns relative widths: Name takes 2 shares and Active, Date, Time and Day take 1
            // each. The hidden Guid column and any other index get 0.
            try {
                if (col == IndexColName) {
                    return 2;
                }
                if (col == IndexColActive) {
                    return 1;
                }
                if (col == IndexColDate) {
                    return 1;
                }
                if (col == IndexColTime) {
                    return 1;
                }
                if (col == IndexColDay) {
                    return 1;
                }
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
            return 0;
        }
        //*******************************************************************
        private void editBarcode_TextChanged(object sender, System.EventArgs e) {

        }
        //*******************************************************************
        private void buttonAdd_Click(object sender, System.EventArgs e) {
            bool view = QuasaLin.ArbDBUser.isView("card_permanences");
            if (!view) {
                return;
            }
            try {
                frmCardPermanences f = new frmCardPermanences();
                // The new record form starts with the employee from the filter already set.
                f.EmployeeGuidValue = editEmployees.getGUID();
                // The dialog is modal, and no reload follows, so a newly added record appears only
                // after the next reload.
                f.ShowDialogLang(this);
            } catch (System.Exception ex) {
                SolveRix.ArbGlobal.addError("ElreVik090", ex);
            }
        }
        //*******************************************************************
        private void frmEmployeePermanence_OnReloadSize(object sender, System.EventArgs e) {
            // Passes the form's resize on to the grid's own resize.
            resizeGrid();
        }
        //*******************************************************************
        protected override void Dispose(bool disposing) {
            // components holds the designer-created components, and it is disposed only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //*******************************************************************
        //*******************************************************************
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeePermanence));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.buttonAdd = new SolveRix.ArbButton();
            this.butOpen = new SolveRix.ArbButton();
            this.butReload = new SolveRix.ArbButton();
            this.butFingerprint = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.workerReload = new System.ComponentModel.BackgroundWorker();
            this.panelButtonSmart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.panel1);
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(841, 59);
            this.panelButtonSmart.TabIndex = 112;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonAdd);
            this.panel1.Controls.Add(this.butOpen);
            this.panel1.Controls.Add(this.butReload);
            this.panel1.Controls.Add(this.butFingerprint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(612, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 59);
            this.panel1.TabIndex = 149;
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(118, 6);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(50, 50);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // butOpen
            // 
            this.butOpen.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOpen.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOpen.Image = ((System.Drawing.Image)(resources.GetObject("butOpen.Image")));
            this.butOpen.Location = new System.Drawing.Point(62, 6);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(50, 50);
            this.butOpen.TabIndex = 2;
            this.butOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butOpen.TypeImage = SolveRix.ArbClass.TypeImage.Folder32;
            this.butOpen.UseVisualStyleBackColor = true;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // butReload
            // 
            this.butReload.ColorGradationTopForm = System.Drawing.Color.White;
            this.butReload.ColorGradationTopTo = System.Drawing.Color.White;
            this.butReload.Image = ((System.Drawing.Image)(resources.GetObject("butReload.Image")));
            this.butReload.Location = new System.Drawing.Point(174, 6);
            this.butReload.Name = "butReload";
            this.butReload.Size = new System.Drawing.Size(50, 50);
            this.butReload.TabIndex = 4;
            this.butReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butReload.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butReload.UseVisualStyleBackColor = true;
            this.butReload.Click += new System.EventHandler(this.butReload_Click);
            // 
            // butFingerprint
            // 
            this.butFingerprint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butFingerprint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butFingerprint.Image = ((System.Drawing.Image)(resources.GetObject("butFingerprint.Image")));
            this.butFingerprint.Location = new System.Drawing.Point(6, 6);
            this.butFingerprint.Name = "butFingerprint";
            this.butFingerprint.Size = new System.Drawing.Size(50, 50);
            this.butFingerprint.TabIndex = 1;
            this.butFingerprint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butFingerprint.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butFingerprint.UseVisualStyleBackColor = true;
            this.butFingerprint.Click += new System.EventHandler(this.butFingerprint_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editBarcode);
            this.arbPanel1.Controls.Add(this.editEmployees);
            this.arbPanel1.Controls.Add(this.pickerDate);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(593, 59);
            this.arbPanel1.TabIndex = 150;
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.IsLabel = true;
            this.editBarcode.Location = new System.Drawing.Point(416, 27);
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(165, 20);
            this.editBarcode.TabIndex = 0;
            this.editBarcode.TitleLabel = "Barcode";
            this.editBarcode.TextChanged += new System.EventHandler(this.editBarcode_TextChanged);
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // editEmployees
            // 
            this.editEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployees.FieldCode = "Code";
            this.editEmployees.FieldGUID = "GUID";
            this.editEmployees.FieldLatinName = "LatinName";
            this.editEmployees.FieldName = "Name";
            this.editEmployees.FieldNumber = "Number";
            this.editEmployees.IsLabel = true;
            this.editEmployees.IsMenuGeneral = true;
            this.editEmployees.IsReg = true;
            this.editEmployees.IsShowCode = false;
            this.editEmployees.Location = new System.Drawing.Point(198, 27);
            this.editEmployees.Name = "editEmployees";
            this.editEmployees.Size = new System.Drawing.Size(203, 20);
            this.editEmployees.TabIndex = 6;
            this.editEmployees.TableName = "Employees";
            this.editEmployees.TitleLabel = "Employee";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.Location = new System.Drawing.Point(14, 27);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(168, 20);
            this.pickerDate.TabIndex = 5;
            this.pickerDate.TitleLabel = "Date";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGuid,
            this.clmName,
            this.clmDate,
            this.clmTime,
            this.clmDay,
            this.clmEnable});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 59);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(841, 462);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnClickMenuExtra += new SolveRix.ArbClass.EventGrid(this.gridItems_OnClickMenuExtra);
            this.gridItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridItems_CellMouseDoubleClick);
            // 
            // clmGuid
            // 
            this.clmGuid.HeaderText = "Guid";
            this.clmGuid.Name = "clmGuid";
            this.clmGuid.ReadOnly = true;
            this.clmGuid.Visible = false;
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 250;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Width = 175;
            // 
            // clmTime
            // 
            this.clmTime.HeaderText = "Time";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            this.clmTime.Width = 175;
            // 
            // clmDay
            // 
            this.clmDay.HeaderText = "Day";
            this.clmDay.Name = "clmDay";
            // 
            // clmEnable
            // 
            this.clmEnable.FillWeight = 50F;
            this.clmEnable.HeaderText = "Use Movement";
            this.clmEnable.Name = "clmEnable";
            this.clmEnable.ReadOnly = true;
            this.clmEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // workerReload
            // 
            this.workerReload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            // 
            // frmEmployeePermanence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(841, 521);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmEmployeePermanence";
            this.Text = "Employee permanence";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmEmployeePermanence_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormEmployeePermanence_Shown);
            this.panelButtonSmart.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }
        //*******************************************************************
        private class Permanence {
            /// <summary>
            /// Holds one grid row already formatted as text, built on the worker thread so that the
            /// UI thread only copies values into cells.
            /// </summary>
            public string guid;
            public string num;
            public string name;
            public string date;
            public string time;
            public string day;
            public bool isActive;
            public Permanence() {
            }
        }
        //*******************************************************************
    }
    //*******************************************************************
}
