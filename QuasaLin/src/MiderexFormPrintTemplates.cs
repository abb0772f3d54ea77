/*
 * Builds a modal picker for print layouts: the standard layout, up to five custom templates, or
 * all of them together. On load it asks MiderexDBPrinter whether a report file exists for each
 * template, then uses the answers to enable the buttons and to store how many layouts exist. Each
 * click handler writes resTemplates and sets DialogResult to OK. The "All templates" handler
 * depends on the enabled states and the count from loading staying in step. Errors from loading or
 * from collecting all templates are reported through ArbGlobal.addError under the same code.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;
using SolveRix;

#endregion

namespace QuasaLin
{
    /// <summary>
    /// Dialog that lets the user pick the standard layout, one custom template, or all available
    /// layouts; the caller sets fileName, specialGUID, isLatin and isPrintA4 before showing it and
    /// reads resTemplates after OK.
    /// </summary>
    public class MiderexFormPrintTemplates : MiderexFormMes
    {
        public string fileName = "";
        public bool isLatin = false;
        public bool isPrintA4 = false;
        /// <summary>
        /// Has no initial value, so it stays null until a button handler runs; it is only
        /// meaningful once the dialog has returned OK.
        /// </summary>
        public TPrintTemplates[] resTemplates;
        public string specialGUID = "";
        private ArbPanel miderexPanel2;
        private ArbButton buttonDefault;
        private ArbButton buttonTemplates01;
        private ArbPanel panelMain;
        private ArbButton buttonTemplates02;
        private ArbButton buttonTemplates03;
        private ArbButton buttonTemplates05;
        private ArbButton buttonTemplates04;
        private ArbButton buttonAllTemplates;
        /// <summary>
        /// Defaults to 1, covering only the standard layout; loadForm replaces it with 1 plus the
        /// number of custom templates found, and buttonAllTemplates_Click uses it as the length of
        /// the result array.
        /// </summary>
        private int countTemplates = 1;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; the template checks wait for loadForm, so the public fields
        /// have to be set before that runs.
        /// </summary>
        public MiderexFormPrintTemplates()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // With an empty fileName no check runs, the five template buttons keep their
                // designer default (enabled), and countTemplates stays 1, so "All templates" would
                // size its array for one entry while still writing the enabled templates after it.
                if (!fileName.Equals(""))
                {
                    // The five checks pass identical settings and differ only in the template
                    // value; each result sets one button's Enabled state and adds to the count
                    // below.
                    bool t1 = MiderexDBPrinter.isFileReport(fileName, specialGUID, isLatin, isPrintA4,
                        TPrintTemplates.Templates1);
                    bool t2 = MiderexDBPrinter.isFileReport(fileName, specialGUID, isLatin, isPrintA4,
                        TPrintTemplates.Templates2);
                    bool t3 = MiderexDBPrinter.isFileReport(fileName, specialGUID, isLatin, isPrintA4,
                        TPrintTemplates.Templates3);
                    bool t4 = MiderexDBPrinter.isFileReport(fileName, specialGUID, isLatin, isPrintA4,
                        TPrintTemplates.Templates4);
                    bool t5 = MiderexDBPrinter.isFileReport(fileName, specialGUID, isLatin, isPrintA4,
                        TPrintTemplates.Templates5);

                    // Each button is enabled only when a report file exists for that template with
                    // the current GUID, Latin and A4 settings.
                    buttonTemplates01.Enabled = t1;
                    buttonTemplates02.Enabled = t2;
                    buttonTemplates03.Enabled = t3;
                    buttonTemplates04.Enabled = t4;
                    buttonTemplates05.Enabled = t5;

                    // Example: if only templates 2 and 5 exist, count goes from 1 to 2 to 3, so
                    // countTemplates becomes 3 and the All button is enabled.
                    int count = 1;
                    if (t1)
                    {
                        count++;
                    }
                    if (t2)
                    {
                        count++;
                    }
                    if (t3)
                    {
                        count++;
                    }
                    if (t4)
                    {
                        count++;
                    }
                    if (t5)
                    {
                        count++;
                    }

                    // Starts at 1 for the standard layout; with all five custom templates present
                    // this is 6.
                    countTemplates = count;
                    // "All templates" is offered only when at least one custom template exists
                    // besides the standard one.
                    buttonAllTemplates.Enabled = count > 1;
                }
            }
            catch (Exception e)
            {
                // Failures are logged and the dialog stays open with the designer button states.
                ArbGlobal.addError("QuasaLin1002", e);
            }
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            // None stands for the standard layout, the same value the All choice puts in slot 0.
            setTemplates(TPrintTemplates.None);
        }

        private void buttonTemplates01_Click(object sender, EventArgs e)
        {
            setTemplates(TPrintTemplates.Templates1);
        }

        private void buttonTemplates02_Click(object sender, EventArgs e)
        {
            setTemplates(TPrintTemplates.Templates2);
        }

        private void buttonTemplates03_Click(object sender, EventArgs e)
        {
            setTemplates(TPrintTemplates.Templates3);
        }

        private void buttonTemplates04_Click(object sender, EventArgs e)
        {
            setTemplates(TPrintTemplates.Templates4);
        }

        private void buttonTemplates05_Click(object sender, EventArgs e)
        {
            setTemplates(TPrintTemplates.Templates5);
        }

        /// <summary>
        /// Every single choice returns a one-element array, so callers read the result the same way
        /// as for "All templates".
        /// </summary>
        private void setTemplates(TPrintTemplates t)
        {
            resTemplates = new TPrintTemplates[1];
            resTemplates[0] = t;
            // Setting DialogResult closes the modal dialog and signals the caller to read
            // resTemplates.
            DialogResult = DialogResult.OK;
        }

        private void buttonAllTemplates_Click(object sender, EventArgs e)
        {
            try
            {
                // Array length is countTemplates, one slot for None plus one per enabled custom
                // template, so the Enabled checks below must match those made in loadForm or an
                // index goes out of range; e.g. templates 1 and 3 available gives length 3 holding
                // None, Templates1, Templates3.
                resTemplates = new TPrintTemplates[countTemplates];
                // count holds the index of the last slot written, not how many were written; it is
                // incremented before each write so that slot 0 keeps None.
                int count = 0;
                {
                    // Slot 0 always holds the standard layout, so "all" returns at least None even
                    // with no custom templates.
                    resTemplates[count] = TPrintTemplates.None;
                    if (buttonTemplates01.Enabled)
                    {
                        count++;
                        resTemplates[count] = TPrintTemplates.Templates1;
                    }
                    if (buttonTemplates02.Enabled)
                    {
                        count++;
                        resTemplates[count] = TPrintTemplates.Templates2;
                    }
                    if (buttonTemplates03.Enabled)
                    {
                        count++;
                        resTemplates[count] = TPrintTemplates.Templates3;
                    }
                    if (buttonTemplates04.Enabled)
                    {
                        count++;
                        resTemplates[count] = TPrintTemplates.Templates4;
                    }
                    if (buttonTemplates05.Enabled)
                    {
                        count++;
                        resTemplates[count] = TPrintTemplates.Templates5;
                    }
                }
                // Reached only if every write stayed in range; after an exception the dialog stays
                // open and resTemplates keeps a partly filled array.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ez)
            {
                ArbGlobal.addError("QuasaLin1002", ez);
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the seven buttons, each 200 by 35, in one column on a 240 by 315 panel and
        /// wires each Click to its handler. All templates starts disabled while the five template
        /// buttons start enabled, so loadForm has to set their real states.
        /// </summary>
        private void InitializeComponent()
        {
            miderexPanel2 = new SolveRix.ArbPanel();
            panelMain = new SolveRix.ArbPanel();
            buttonAllTemplates = new SolveRix.ArbButton();
            buttonTemplates05 = new SolveRix.ArbButton();
            buttonTemplates04 = new SolveRix.ArbButton();
            buttonTemplates03 = new SolveRix.ArbButton();
            buttonTemplates02 = new SolveRix.ArbButton();
            buttonTemplates01 = new SolveRix.ArbButton();
            buttonDefault = new SolveRix.ArbButton();
            miderexPanel2.SuspendLayout();
            panelMain.SuspendLayout();
            SuspendLayout();
            miderexPanel2.Controls.Add(panelMain);
            miderexPanel2.Dock = DockStyle.Fill;
            miderexPanel2.Location = new Point(0, 0);
            miderexPanel2.Name = "miderexPanel2";
            miderexPanel2.Size = new Size(240, 315);
            miderexPanel2.TabIndex = 2;
            panelMain.Controls.Add(buttonAllTemplates);
            panelMain.Controls.Add(buttonTemplates05);
            panelMain.Controls.Add(buttonTemplates04);
            panelMain.Controls.Add(buttonTemplates03);
            panelMain.Controls.Add(buttonTemplates02);
            panelMain.Controls.Add(buttonTemplates01);
            panelMain.Controls.Add(buttonDefault);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(240, 315);
            panelMain.TabIndex = 6;
            buttonAllTemplates.ColorGradationTopForm = Color.White;
            buttonAllTemplates.ColorGradationTopTo = Color.White;
            buttonAllTemplates.Enabled = false;
            buttonAllTemplates.Location = new Point(20, 270);
            buttonAllTemplates.Name = "buttonAllTemplates";
            buttonAllTemplates.Size = new Size(200, 35);
            buttonAllTemplates.TabIndex = 130;
            buttonAllTemplates.Text = "All templates";
            buttonAllTemplates.UseVisualStyleBackColor = true;
            buttonAllTemplates.Click += buttonAllTemplates_Click;
            buttonTemplates05.ColorGradationTopForm = Color.White;
            buttonTemplates05.ColorGradationTopTo = Color.White;
            buttonTemplates05.Location = new Point(20, 220);
            buttonTemplates05.Name = "buttonTemplates05";
            buttonTemplates05.Size = new Size(200, 35);
            buttonTemplates05.TabIndex = 129;
            buttonTemplates05.Text = "Templates 5";
            buttonTemplates05.UseVisualStyleBackColor = true;
            buttonTemplates05.Click += buttonTemplates05_Click;
            buttonTemplates04.ColorGradationTopForm = Color.White;
            buttonTemplates04.ColorGradationTopTo = Color.White;
            buttonTemplates04.Location = new Point(20, 180);
            buttonTemplates04.Name = "buttonTemplates04";
            buttonTemplates04.Size = new Size(200, 35);
            buttonTemplates04.TabIndex = 128;
            buttonTemplates04.Text = "Templates 4";
            buttonTemplates04.UseVisualStyleBackColor = true;
            buttonTemplates04.Click += buttonTemplates04_Click;
            buttonTemplates03.ColorGradationTopForm = Color.White;
            buttonTemplates03.ColorGradationTopTo = Color.White;
            buttonTemplates03.Location = new Point(20, 140);
            buttonTemplates03.Name = "buttonTemplates03";
            buttonTemplates03.Size = new Size(200, 35);
            buttonTemplates03.TabIndex = 127;
            buttonTemplates03.Text = "Templates 3";
            buttonTemplates03.UseVisualStyleBackColor = true;
            buttonTemplates03.Click += buttonTemplates03_Click;
            buttonTemplates02.ColorGradationTopForm = Color.White;
            buttonTemplates02.ColorGradationTopTo = Color.White;
            buttonTemplates02.Location = new Point(20, 100);
            buttonTemplates02.Name = "buttonTemplates02";
            buttonTemplates02.Size = new Size(200, 35);
            buttonTemplates02.TabIndex = 126;
            buttonTemplates02.Text = "Templates 2";
            buttonTemplates02.UseVisualStyleBackColor = true;
            buttonTemplates02.Click += buttonTemplates02_Click;
            buttonTemplates01.ColorGradationTopForm = Color.White;
            buttonTemplates01.ColorGradationTopTo = Color.White;
            buttonTemplates01.Location = new Point(20, 60);
            buttonTemplates01.Name = "buttonTemplates01";
            buttonTemplates01.Size = new Size(200, 35);
            buttonTemplates01.TabIndex = 4;
            buttonTemplates01.Text = "Templates 1";
            buttonTemplates01.UseVisualStyleBackColor = true;
            buttonTemplates01.Click += buttonTemplates01_Click;
            buttonDefault.ColorGradationTopForm = Color.White;
            buttonDefault.ColorGradationTopTo = Color.White;
            buttonDefault.Location = new Point(20, 15);
            buttonDefault.Name = "buttonDefault";
            buttonDefault.Size = new Size(200, 35);
            buttonDefault.TabIndex = 3;
            buttonDefault.Text = "Default";
            buttonDefault.UseVisualStyleBackColor = true;
            buttonDefault.Click += buttonDefault_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(240, 315);
            Controls.Add(miderexPanel2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IsReg = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MiderexFormPrintTemplates";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Print Templates";
            miderexPanel2.ResumeLayout(false);
            panelMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
