/*
 * Clicking the form's single button scans one fixed folder for ".rpg" report layout files and
 * loads each one into a 1000-slot TFieldObject array through ZenteRexXML.loadFile. A file is
 * edited only if it contains a marker: a title or field element at Left 75 with Width 715. In that
 * case a fixed set of position and size edits is applied to special, line and text objects, and
 * saveFile writes the array back to the same path. Each file gets its own array and ZenteRexXML
 * instance, so nothing carries over from one file to the next. A finished run ends with showMes,
 * and any exception goes to ArbGlobal.addError.
 */
using System;
using SolveRix;
using QuasaLin;
using static ZenteRex.ZenteRexClass;

namespace ZenteRex
{
    /// <summary>
    /// Developer tool that shifts element positions and sizes in every report layout file of one
    /// fixed folder, in a single button click.
    /// </summary>
    public class frmDeveloper : ArbDbForm
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and passes
        /// only to the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Drawing.Color ResultColor;
        public System.Windows.Forms.Form fromMain;
        private ArbButton buttonChange;
        private ArbPanel miderexPanel2;
        private ArbPanel miderexPanel1;

        public frmDeveloper()
        {
            // This wires buttonChange.Click to buttonChange_Click; without this call the button
            // does nothing.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            // One try covers all files, so an error stops the rest of the folder. Files saved
            // before it stay changed, and "OK" is not shown.
            try
            {
                // The trailing backslash is needed because file names are joined to this path by
                // plain concatenation below.
                string newRepPath = @"W:\Project Out\TorveTix\reports1\";
                // GetFiles returns full paths of the files directly in the folder. A missing
                // folder throws here, so no file is touched and the catch logs the error.
                string[] file_list = System.IO.Directory.GetFiles(newRepPath, "*.rpg");
                foreach (string item in file_list)
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(item);
                    // The path is rebuilt from the folder and the bare name, which gives the same
                    // path as item for files found directly in that folder.
                    string nameFile = newRepPath + info.Name;
                    // This re-check skips a file that was removed after the listing, so loadFile
                    // is never called on it.
                    bool existFile = System.IO.File.Exists(nameFile);
                    if (existFile)
                    {
                        // Every slot is filled with an empty object before loading, so the checks
                        // below never meet a null entry, even when a layout holds fewer than 1000
                        // elements.
                        TFieldObject[] fieldObjects = new TFieldObject[1000];
                        for (int i = 0; i < fieldObjects.Length; i++)
                        {
                            fieldObjects[i] = new TFieldObject();
                        }

                        ZenteRexXML ar = new ZenteRexXML();
                        // fieldObjects is passed by ref, so loadFile may fill the prepared slots
                        // or replace the array. The checks below read whatever it leaves.
                        ar.loadFile(this, nameFile, ref fieldObjects);
                        // A file is changed only if some title or field element still sits at Left
                        // 75 with Width 715. Other files are neither altered nor rewritten.
                        bool isUpgrade = false;
                        // The scan does not stop at the first match. It runs over all slots, and
                        // one matching element is enough to mark the whole file.
                        for (int i = 0; i < fieldObjects.Length; i++)
                        {
                            if ((fieldObjects[i].SpecialField == TSpecialField.TitleReport || fieldObjects[i].SpecialField == TSpecialField.FieldReport)
                                && fieldObjects[i].Width == 715 && fieldObjects[i].Left == 75)
                            {
                                isUpgrade = true;
                            }
                        }

                        if (isUpgrade)
                        {
                            // All of the rules below are tested on each slot in turn. Lines are
                            // the only objects two rules can both change, so their order matters
                            // only there.
                            for (int i = 0; i < fieldObjects.Length; i++)
                            {
                                if (fieldObjects[i].Type == TObjectType.SpecialObject)
                                {
                                    if (fieldObjects[i].SpecialField == TSpecialField.TitleReport || fieldObjects[i].SpecialField == TSpecialField.FieldReport)
                                    {
                                        // 715 becomes 705, so these special objects no longer
                                        // match the marker above and a second run leaves them
                                        // alone.
                                        fieldObjects[i].Width -= 10;
                                    }
                                }

                                if (fieldObjects[i].Type == TObjectType.SpecialObject)
                                {
                                    if (fieldObjects[i].SpecialField == TSpecialField.TitleReportSum || fieldObjects[i].SpecialField == TSpecialField.FieldReportSum)
                                    {
                                        // Sum titles and fields move by 10 whatever their current
                                        // Left, for example 500 becomes 490. What keeps them from
                                        // moving again on a later run is only the marker, which is
                                        // gone after the save.
                                        fieldObjects[i].Left -= 10;
                                    }
                                }

                                if (fieldObjects[i].Type == TObjectType.LineObject)
                                {
                                    if (fieldObjects[i].Width == 760)
                                    {
                                        fieldObjects[i].Width -= 5;
                                    }
                                }

                                // A line that is 760 wide and starts at 599 meets both rules: 760
                                // - 5 - 9 = 746.
                                if (fieldObjects[i].Type == TObjectType.LineObject)
                                {
                                    if (fieldObjects[i].Left == 599)
                                    {
                                        fieldObjects[i].Width -= 9;
                                    }
                                }

                                if (fieldObjects[i].Type == TObjectType.SpecialObject)
                                {
                                    if (fieldObjects[i].SpecialField == TSpecialField.PrintDate)
                                    {
                                        // The print date now spans 700 to 780.
                                        fieldObjects[i].Left = 700;
                                        fieldObjects[i].Width = 80;
                                    }
                                }

                                if (fieldObjects[i].Type == TObjectType.SpecialObject)
                                {
                                    if (fieldObjects[i].SpecialField == TSpecialField.CompanyLogo)
                                    {
                                        // The logo also moves relative to its current Left, and
                                        // only the marker check keeps it from moving again on a
                                        // later run.
                                        fieldObjects[i].Left -= 5;
                                    }
                                }

                                if (fieldObjects[i].Type == TObjectType.TextObject)
                                {
                                    // This is an exact, case-sensitive match, so a caption in any
                                    // other form keeps its place.
                                    if (fieldObjects[i].Text.Equals("Print Date"))
                                    {
                                        // 570 + 127 = 697, so this caption ends just left of the
                                        // date at 700.
                                        fieldObjects[i].Left = 570;
                                        fieldObjects[i].Width = 127;
                                    }
                                }
                            }

                            // The whole array is written back over the source file. Files without
                            // the marker are never opened for writing.
                            ar.saveFile(nameFile, fieldObjects);
                        }
                    }
                }
                // This is reached after the last file, so an empty folder or a folder with no
                // marked files still shows "OK".
                showMes("OK");
            }
            catch (Exception ex)
            {
                // The exception is handed to ArbGlobal.addError with this code instead of leaving
                // the click handler.
                ArbGlobal.addError("MiderexDBReport0075", ex);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.miderexPanel2 = new SolveRix.ArbPanel();
            this.miderexPanel1 = new SolveRix.ArbPanel();
            this.buttonChange = new SolveRix.ArbButton();
            this.miderexPanel2.SuspendLayout();
            this.miderexPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel2
            // 
            this.miderexPanel2.Controls.Add(this.miderexPanel1);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(358, 171);
            this.miderexPanel2.TabIndex = 1522;
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.Controls.Add(this.buttonChange);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(358, 171);
            this.miderexPanel1.TabIndex = 1522;
            // 
            // buttonChange
            // 
            this.buttonChange.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChange.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChange.Location = new System.Drawing.Point(12, 12);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(334, 147);
            this.buttonChange.TabIndex = 0;
            this.buttonChange.Text = "OK";
            this.buttonChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // frmDeveloper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 171);
            this.Controls.Add(this.miderexPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeveloper";
            this.RegName = "OptionsDesktop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Developer";
            this.miderexPanel2.ResumeLayout(false);
            this.miderexPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
