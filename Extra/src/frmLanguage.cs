/*
 * Edits a set of parallel translation text files, one per language, in which line N of every file
 * holds the same phrase. Reload builds one grid row per line of the English file, then fills each
 * other column by line position from its own file. The Save button first deletes rows whose
 * English text repeats an earlier row, then writes every column back to its file and reloads.
 * Every file path is PathData plus the prefix typed in editStartFile plus a language code plus
 * ".txt", so changing the folder or the prefix switches the whole file set that is read and
 * written.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SolveRix;
using System.IO;
using DorleVel;

namespace Extra
{
    public partial class frmLanguage : ArbPluginForm
    {

        public frmLanguage()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            gridView.startRegistry("frmLanguage_grid");
        }

        /// <summary>
        /// Uses the stored folder only if it holds the English file for the current prefix;
        /// otherwise falls back to the data folder beside the executable. With prefix "lang_", the
        /// check is for "&lt;folder&gt;lang_en.txt". Loads and saves both go through this property,
        /// so they use the same folder.
        /// </summary>
        public string PathData
        {
            get
            {
                string s = Reg.PathLanguageExtra;
                if (!File.Exists(s + getStartFile() + "en.txt")) s = Application.StartupPath + "\\data\\";
                return s;
            }
        }

        private void SetCount()
        {
            // The row count shown includes the grid's trailing placeholder row.
            this.Text = "Language              Path: " + PathData + "                   RowCount: " + Convert.ToString(gridView.Rows.Count);
        }

        private void Reload()
        {
            try
            {
                showDialogWaiting("");
                Application.DoEvents();
                int row = 0;
                // Setting RowCount to 1 drops all data rows and leaves only the placeholder row
                // before the file is read.
                gridView.RowCount = 1;
                gridView.RowCount = 1;
                StreamReader reader = new StreamReader(PathData + getStartFile() + "en.txt");
                try
                {
                    String line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        gridView.Rows.Add();
                        // Rows.Add inserts above the placeholder, so Count - 2 is the index of the
                        // row just added.
                        row = gridView.Rows.Count - 2;
                        // Every cell starts as "" rather than null, so a language file shorter
                        // than the English one leaves empty, non-null cells.
                        for (int j = 0; j < gridView.ColumnCount; j++) gridView[j, row].Value = "";
                        gridView[ArbConst.langEnglish, row].Value = Convert.ToString(line);                        
                    }   
                }
                finally
                {                    
                    reader.Close(); 
                }
                // Starts at column 1 because column 0 was already filled from the English file;
                // each column is matched to its file through ArbConst.getFileLangCode.
                for (int j = 1; j < gridView.ColumnCount; j++) reloadLangColumn(ArbConst.getFileLangCode(j), j);
                SetCount(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error02: " + ex.Message);
            }
            finally
            {
                closeDialogWaiting1();
            }
        }

        private void reloadLangColumn(string code, int col)
        {
            string path = PathData + getStartFile() + code + ".txt";
            if (File.Exists(path))
            {
                int row = -1;
                StreamReader reader = new StreamReader(path);
                try
                {
                    String line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        row++;
                        // Index Count - 1 is the placeholder row, so a file longer than the
                        // English one adds rows; those rows have null in the other columns.
                        if (row >= gridView.Rows.Count - 1) gridView.Rows.Add();
                        gridView[col, row].Value = Convert.ToString(line);
                        // Pumps the message loop on rows 0, 100, 200 and so on, so the window
                        // keeps responding during long files.
                        if (row % 100 == 0) Application.DoEvents();
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Trims the text and removes one space in front of common punctuation, including the
        /// Arabic question mark. For example, " Hello , world ." becomes "Hello, world.". A run of
        /// two spaces before a mark loses only one.
        /// </summary>
        private string CorrectWord(string s)
        {
            s = s.Trim();
            s = s.Replace(" ?", "?");
            s = s.Replace(" !", "!");
            s = s.Replace(" ,", ",");
            s = s.Replace(" .", ".");
            s = s.Replace(" ؟", "؟");            
            s = s.Replace(" !", "!");
            s = s.Replace(" ,", ",");
            s = s.Replace(" .", ".");
            return s;
        }

        public string getStartFile()
        {
            // This prefix becomes part of every file name, so an empty box reads and writes files
            // named only by language code.
            return editStartFile.getStr();
        }

        private void saveLangColumn(string code, int col)
        {
            // Overwrites the whole file with UTF-8 text.
            StreamWriter sw = new StreamWriter(PathData + getStartFile() + code + ".txt", false, Encoding.UTF8);
            // RowCount - 1 skips the trailing new-row placeholder. Rows whose cell Value is null
            // are written as empty lines, so every later line stays aligned with the other files.
            for (int j = 0; j < gridView.RowCount - 1; j++)
                if (gridView[col, j].Value != null)
                {
                    // Text is normalised only on write, so the grid shows the corrected text after
                    // the reload that follows a save.
                    sw.WriteLine(CorrectWord(gridView.GetCellStr(col, j, "")));                             
                }
                else sw.WriteLine("");
            sw.Close();
        }

        /// <summary>
        /// Keeps the first row that has a given trimmed English text and deletes every later
        /// duplicate, with its translations, without asking. Scanning from the bottom up means a
        /// deletion shifts only rows that have already been checked. Rows whose English cell is ""
        /// count as equal to each other, so only the first of them survives.
        /// </summary>
        private void checkSave()
        {
            try
            {                
                for (int j = gridView.RowCount - 1; j >= 0; j--)
                    if (gridView[0, j].Value != null)
                    {
                        string s = gridView.GetCellStr(0, j, "").Trim();
                        for (int j2 = 0; j2 < j; j2++)
                        {
                            string s2 = gridView.GetCellStr(0, j2, "").Trim();
                            if (s.Equals(s2))
                            {                                
                                gridView.DeleteRowNotMessage(j);
                                break;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error00: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes column 0 as well, using the code returned for index 0. The reload in finally runs
        /// even after an error, so the grid then shows what is actually on disk.
        /// </summary>
        private void Save()
        {
            try
            {                
                showDialogWaiting("");
                for (int j = 0; j < gridView.ColumnCount; j++) saveLangColumn(ArbConst.getFileLangCode(j), j);                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error00: " + ex.Message);
            }
            finally
            {
                // The waiting dialog is closed before Reload opens its own.
                closeDialogWaiting1();
                Reload();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Duplicates are removed before writing, so the saved files never contain repeated
            // English lines.
            checkSave();
            Save();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void deleteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gridView.DeleteRowDB(-1);
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The trailing backslash is needed because PathData joins the folder and the file
                // name directly. If the chosen folder lacks the English file, PathData still falls
                // back to the data folder.
                Reg.PathLanguageExtra = dlg.SelectedPath + "\\";
                Reload();
            }
        }

        private void textEnglish_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter searches column 0 for the trimmed text.
            if (e.KeyChar == '\r') gridView.findText(textEnglish.Text.Trim(), 0);
        }

        private void textArabic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') gridView.findText(textArabic.Text.Trim(), 1);
        }

        private void menuAddFile_Click(object sender, EventArgs e)
        {
            frmAddFile dlg = new frmAddFile();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Count - 2 is the last data row. With 10 data rows plus the placeholder, Count is
                // 11 and start is 9, so the first pasted line goes to row 10, which is added
                // because 10 >= 10.
                int start = gridView.Rows.Count - 2;
                int row = start;
                for (int j = 0; j < dlg.editEnglish.Lines.Count(); j++)
                    if (dlg.editEnglish.Lines[j] != null)
                    {
                        row++;
                        if (row >= gridView.Rows.Count - 1) gridView.Rows.Add();                        
                        for (int i = 0; i < gridView.ColumnCount; i++) gridView[i, row].Value = "";
                        gridView[0, row].Value = dlg.editEnglish.Lines[j].ToString();                        
                    }
                // Arabic lines restart from the same row, so they pair with the English lines by
                // position. Extra Arabic lines add rows whose other cells stay null.
                row = start;
                for (int j = 0; j < dlg.editArabic.Lines.Count(); j++)
                    if (dlg.editArabic.Lines[j] != null)
                    {                        
                        row++;
                        if (row >= gridView.Rows.Count - 1) gridView.Rows.Add(); 
                        gridView[1, row].Value = dlg.editArabic.Lines[j].ToString();
                    }
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            Reload();
        }

        private void ToUpper()
        {
            // Upper-cases the trimmed English cells and skips the placeholder row.
            for (int j = 0; j < gridView.RowCount - 1; j++) if (gridView[0, j].Value != null) gridView[0, j].Value = gridView.GetCellStr(0, j, "").Trim().ToUpper();
        }

        private void menuUpper_Click(object sender, EventArgs e)
        {
            ToUpper();
        }

        /// <summary>
        /// Reads lines shaped like name="x"&gt;text&lt;/ and returns the text of the first line
        /// whose name part equals codeAr. Returns "" if there is no match or no file. The name part
        /// keeps its quotes: for &lt;string name="abc"&gt;Hi&lt;/string&gt;, n is "abc" with
        /// quotes, so codeAr must include them.
        /// </summary>
        private string getTransAndroid(string file, string codeAr)
        {
            if (!File.Exists(file)) return "";
            else
            {
                StreamReader reader = new StreamReader(file);
                try
                {
                    String line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int i = line.IndexOf("\">");
                        int j = line.IndexOf("</");
                        if ((i > 0) && (j > 0))
                        {
                            i = i + 2;
                            string s = line.Substring(i, j - i);                            
                            i = line.IndexOf("=\"");
                            j = line.IndexOf("\">");
                            i = i + 1;
                            j = j + 1;
                            string n = line.Substring(i, j - i);                            
                            if (n == codeAr)
                            {
                                return s;
                            }
                        }
                    }
                    return "";
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        private void menuCorrectText_Click(object sender, EventArgs e)
        {           

        }

        private void frmLanguage_Shown(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Copies the selected column from the selected row downward, one value per line. It stops
        /// before the next value would push the text, not counting newlines, past 4995 characters.
        /// </summary>
        private void gridView_OnClickToolsCard(object sender, EventArgs e, SolveRix.ArbClass.EventGridProperty property)
        {
            try
            {
                int row = gridView.getRowSelect();
                int col = gridView.getColSelect();
                if ((row == -1) || (col == -1)) return;
                showDialogWaiting("");
                try
                {
                    setMaxProgress(gridView.Rows.Count);                    
                    string s = "";
                    string st = "";
                    for (int j = row; j < gridView.Rows.Count; j++)
                    {
                        st = ArbConvert.Str(gridView.Rows[j].Cells[col].Value);
                        if ((s + st).Length > 4995)
                        {
                            Clipboard.SetText(s);
                            // The early return still runs the finally block that closes the
                            // waiting dialog.
                            return;
                        }                        
                        s = s + st;
                        s = s + Environment.NewLine;
                        if (j % 100 == 0) Application.DoEvents();
                        IncProgress();
                    }
                    Clipboard.SetText(s);
                }
                finally
                {
                    closeDialogWaiting1();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error01: " + ex.Message);
            }
        }
    }
}
