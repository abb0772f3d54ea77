/*
 * Adds a right-click Export item to a DataGridView that writes the visible columns of all data
 * rows to a comma-separated file. The constructor builds the menu only when no context menu is set
 * yet. A click names the file after the current time and calls export. export first gathers the
 * header and every row as text, then asks for a target through a save dialog and writes the lines
 * in UTF-8. Before a cell is added, currectStringFile strips from its text the characters that
 * would act as separators.
 */
using System;
using System.Windows.Forms;

namespace GoldenFingerprint
{
    public class MiderexDataGridView : DataGridView
    {
        private ContextMenuStrip menuGridBill;
        private ToolStripMenuItem menuBillExport;

        public MiderexDataGridView()
        {
            CreateMenu();
        }

        private void CreateMenu()
        {
            try
            {
                // If a ContextMenuStrip is already assigned, it is kept and no Export item is
                // added.
                if (this.ContextMenuStrip == null)
                {
                    menuGridBill = new ContextMenuStrip();
                    menuBillExport = new ToolStripMenuItem();
                    menuBillExport.Text = "Export";
                    menuBillExport.Click += menuBillExport_Click;
                    menuGridBill.Items.Add(menuBillExport);
                    this.ContextMenuStrip = menuGridBill;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void menuBillExport_Click(object sender, EventArgs e)
        {
            // The suggested name has the form year_month_day_hour_minute_second, and export
            // appends .csv to it.
            if (!export(DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss")))
                MessageBox.Show("Export failed.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public string currectStringFile(string n)
        {
            try
            {
                // Blank or whitespace-only text is returned as is. Otherwise commas, line feeds
                // and semicolons are removed, so "a,b;c" becomes "abc". A null argument throws in
                // Trim, and the catch returns it unchanged.
                if (n.Trim().Equals(""))
                    return n;
                string s = n.Replace(",", "");
                s = s.Replace("\n", "");
                s = s.Replace(";", "");
                return s;
            }
            catch (Exception ex)
            {
                return n;
            }
        }

        public bool export(string tableName)
        {
            try
            {
                int i;
                string s;
                string str;
                System.Collections.Specialized.StringCollection strCollecAllLine;
                SaveFileDialog sfdlgReportFiler;
                string strFile;
                System.IO.StreamWriter sw;
                str = ",";
                s = "";
                // Every header and every cell is followed by a comma, the last one included, so
                // each written line ends with a trailing comma.
                for (i = 0; i <= Columns.Count - 1; i++)
                {
                    if (Columns[i].Visible == true)
                    {
                        s = s + Columns[i].HeaderText + str;
                    }
                }
                strCollecAllLine = new System.Collections.Specialized.StringCollection();
                // The last row is left out only when it is the new-row placeholder, that is when
                // AllowUserToAddRows is on.
                for (int j = 0, loopTo = Rows.Count - (AllowUserToAddRows ? 2 : 1); j <= loopTo; j++)
                {
                    string strLine = "";
                    for (i = 0; i <= Columns.Count - 1; i++)
                    {
                        if (Columns[i].Visible == true)
                        {
                            // A null cell still writes its comma, so the later columns keep their
                            // positions.
                            if (this[i, j].Value is null)
                                strLine += str;
                            else
                                strLine = strLine + currectStringFile(this[i, j].Value.ToString()) + str;
                        }
                    }

                    strCollecAllLine.Add(strLine);
                }

                sfdlgReportFiler = new SaveFileDialog();
                sfdlgReportFiler.Filter = "txt files (*.csv)|*.csv|All files (*.*)|*.*";
                sfdlgReportFiler.FilterIndex = 1;
                sfdlgReportFiler.RestoreDirectory = true;
                sfdlgReportFiler.FileName = tableName + ".csv";
                // If the dialog is cancelled, nothing is written and the method still returns
                // true; false comes only from an exception.
                if (sfdlgReportFiler.ShowDialog() == DialogResult.OK)
                {
                    strFile = sfdlgReportFiler.FileName;
                    // The check ignores case and looks anywhere in the name, so "report" becomes
                    // "report.csv" while "data.CSV" is left as is.
                    if (strFile.ToUpper().IndexOf(".CSV") < 0)
                        strFile += ".csv";

                    // Passing false overwrites an existing file rather than appending to it.
                    sw = new System.IO.StreamWriter(strFile, false, System.Text.Encoding.UTF8);
                    sw.WriteLine(s);
                    for (int j = 0, loopTo1 = strCollecAllLine.Count - 1; j <= loopTo1; j++)
                    {
                        sw.WriteLine(strCollecAllLine[j]);
                    }

                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
