/*
 * Dialog for typing an equation in the variable X, with a live preview of its value. Whenever the
 * equation or the example variable changes, each X or x is replaced by the variable's numeric
 * text, and the resulting string goes to the calculator, whose output fills the read-only Result
 * box. The caller sets variableExample and calculator before showing the form. OK keeps the
 * equation in resEquation and closes the dialog only when the equation is not blank.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static SolveRix.ArbClass;

namespace SolveRix
{
    /// <summary>
    /// Form matched to calculate equation and test results
    /// </summary>
    public class MiderexFormEquationGrid : MiderexFormMenu
    {
        /// <summary>
        /// Value put into the variable box when the form is shown, giving the preview its starting
        /// X.
        /// </summary>
        public double variableExample = 0;
        public String resEquation = "";

        /// <summary>
        /// Must be assigned before the user types; if it is null, the preview step throws, the
        /// exception is swallowed and no result appears.
        /// </summary>
        public MiderexCalculator calculator;
        private ArbPanel miderexPanel2;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbPanel miderexPanel1;
        public ArbTextBox editEquation;
        public ArbTextBox editVariable;
        public ArbTextBox editResult;
        private ArbPanel miderexPanel3;
        private ArbGroupBox miderexGroupBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public MiderexFormEquationGrid()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // The label is fixed to X because only X and x are substituted in the preview.
                editVariable.TitleLabel = getLang("Variable") + ": X";
                editVariable.RightToLeft = RightToLeft.No;
                editResult.RightToLeft = RightToLeft.No;
                editEquation.RightToLeft = RightToLeft.No;
            }
            catch (Exception e)
            {
                // Error Occurred
                ArbGlobal.addError("SolveRix2041", e);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            resEquation = editEquation.Text;
            // A blank or whitespace-only equation leaves DialogResult unset, so the dialog stays
            // open after the message.
            if (resEquation.Trim().Equals(""))
            {
                // Enter a description equation
                showMes("Please confirm the record");
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        // Cancelar
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog; resEquation is not cleared and still
            // holds the last typed text, so callers must check the result before reading it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void MiderexFormEquationGrid_Shown(object sender, EventArgs e)
        {
            editEquation.Focus();
            editVariable.setDouble(variableExample);
        }

        /// <summary>
        /// Shared handler for both the equation box and the variable box. Example: equation 2*x+1
        /// with variable 3 becomes 2*3+1 for the calculator.
        /// </summary>
        private void editEquation_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var varExample = editVariable.getDouble().ToString();
                resEquation = editEquation.Text;

                // Equations without X are not evaluated, so the previous result stays shown.
                if (resEquation.ToUpper().IndexOf("X") >= 0)
                {
                    var strEq = resEquation.Replace("X", varExample).Replace("x", varExample);
                    // Result changes only when the calculator reports success; a failed operation
                    // or any exception leaves the last value in place.
                    if (calculator.getOperation(strEq))
                        editResult.Text = calculator.ReturnOperation;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormEquationGrid));
            this.miderexPanel2 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.miderexPanel1 = new SolveRix.ArbPanel();
            this.miderexPanel3 = new SolveRix.ArbPanel();
            this.editEquation = new SolveRix.ArbTextBox();
            this.miderexGroupBox1 = new SolveRix.ArbGroupBox();
            this.editResult = new SolveRix.ArbTextBox();
            this.editVariable = new SolveRix.ArbTextBox();
            this.miderexPanel2.SuspendLayout();
            this.miderexPanel1.SuspendLayout();
            this.miderexPanel3.SuspendLayout();
            this.miderexGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel2
            // 
            this.miderexPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel2.Controls.Add(this.buttonClose);
            this.miderexPanel2.Controls.Add(this.buttonOK);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 275);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(423, 47);
            this.miderexPanel2.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(325, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel1.Controls.Add(this.miderexPanel3);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(423, 275);
            this.miderexPanel1.TabIndex = 2;
            // 
            // miderexPanel3
            // 
            this.miderexPanel3.Controls.Add(this.editEquation);
            this.miderexPanel3.Controls.Add(this.miderexGroupBox1);
            this.miderexPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel3.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel3.Name = "miderexPanel3";
            this.miderexPanel3.Size = new System.Drawing.Size(421, 273);
            this.miderexPanel3.TabIndex = 3;
            // 
            // editEquation
            // 
            this.editEquation.IsLabel = true;
            this.editEquation.Location = new System.Drawing.Point(11, 121);
            this.editEquation.Multiline = true;
            this.editEquation.Name = "editEquation";
            this.editEquation.Size = new System.Drawing.Size(399, 135);
            this.editEquation.TabIndex = 2;
            this.editEquation.TitleLabel = "Equation";
            this.editEquation.TextChanged += new System.EventHandler(this.editEquation_TextChanged);
            // 
            // miderexGroupBox1
            // 
            this.miderexGroupBox1.Controls.Add(this.editVariable);
            this.miderexGroupBox1.Controls.Add(this.editResult);
            this.miderexGroupBox1.Location = new System.Drawing.Point(11, 11);
            this.miderexGroupBox1.Name = "miderexGroupBox1";
            this.miderexGroupBox1.Size = new System.Drawing.Size(399, 86);
            this.miderexGroupBox1.TabIndex = 3;
            this.miderexGroupBox1.TabStop = false;
            this.miderexGroupBox1.Text = "Example";
            // 
            // editResult
            // 
            this.editResult.IsLabel = true;
            this.editResult.Location = new System.Drawing.Point(210, 40);
            this.editResult.Name = "editResult";
            this.editResult.ReadOnly = true;
            this.editResult.Size = new System.Drawing.Size(175, 20);
            this.editResult.TabIndex = 1;
            this.editResult.Text = "0";
            this.editResult.TitleLabel = "Result";
            this.editResult.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editVariable
            // 
            this.editVariable.IsLabel = true;
            this.editVariable.Location = new System.Drawing.Point(15, 40);
            this.editVariable.Name = "editVariable";
            this.editVariable.Size = new System.Drawing.Size(175, 20);
            this.editVariable.TabIndex = 0;
            this.editVariable.Text = "0";
            this.editVariable.TitleLabel = "Variable";
            this.editVariable.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            this.editVariable.TextChanged += new System.EventHandler(this.editEquation_TextChanged);
            // 
            // MiderexFormEquationGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 322);
            this.Controls.Add(this.miderexPanel1);
            this.Controls.Add(this.miderexPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiderexFormEquationGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Equation";
            this.TypeIcon = ArbClass.TypeIcon.Search;
            this.Shown += new System.EventHandler(this.MiderexFormEquationGrid_Shown);
            this.miderexPanel2.ResumeLayout(false);
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel3.ResumeLayout(false);
            this.miderexPanel3.PerformLayout();
            this.miderexGroupBox1.ResumeLayout(false);
            this.miderexGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
