/*
 * A modal dialog lets the user pick one of six print templates. Each button's Click handler stores
 * that template's numeric code in resType and then sets DialogResult to OK, which closes the form.
 * A caller can read resType once ShowDialog returns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix {
    public class FormPrintTemplates : DorleVel.ArbPluginForm {
        /// <summary>
        /// Stays -1 unless a button is clicked; closing the dialog any other way leaves it -1.
        /// Codes: 0 merging report, 1 receipt notice, 2 simplified, 3 canceled material, 4 deficit
        /// and surplus, 5 tax report.
        /// </summary>
        public int resType = -1;

        /// <summary>
        /// Field names differ from the captions: buttonDisabilitySurplus shows "Deficit and
        /// Surplus" and buttonMigrateTax shows "Tax report".
        /// </summary>
        private SolveRix.ArbButton butSimplified;
        private SolveRix.ArbButton butCanceledMaterial;
        private SolveRix.ArbButton buttonDisabilitySurplus;
        private SolveRix.ArbButton buttonMigrateTax;
        private SolveRix.ArbButton buttonMergingReport;
        private SolveRix.ArbButton buttonReceiptNotice;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the six buttons and wires their Click handlers, so it must
        /// run before the dialog is shown.
        /// </summary>
        public FormPrintTemplates() {
            InitializeComponent();
        }

        private void buttonMergingReport_Click(object sender, System.EventArgs e) {
            resType = 0;
            // Setting DialogResult closes the modal dialog, so resType must be assigned first to
            // be readable after ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        private void buttonReceiptNotice_Click(object sender, System.EventArgs e) {
            resType = 1;
            DialogResult = DialogResult.OK;
        }

        private void butSimplified_Click(object sender, System.EventArgs e) {
            resType = 2;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The handler name is plural while the field is singular; InitializeComponent attaches
        /// this handler to butCanceledMaterial.
        /// </summary>
        private void butCanceledMaterials_Click(object sender, System.EventArgs e) {
            resType = 3;
            DialogResult = DialogResult.OK;
        }

        private void buttonDisabilitySurplus_Click(object sender, System.EventArgs e) {
            resType = 4;
            DialogResult = DialogResult.OK;
        }

        private void buttonMigrateTax_Click(object sender, System.EventArgs e) {
            resType = 5;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The base Form disposal disposes the child buttons in Controls; components holds only
        /// extra non-control components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons sit 56 pixels apart from y=12, so 12, 68, 124, 180, 236, 292 follow the resType
        /// order 0 to 5.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintTemplates));
            this.butSimplified = new SolveRix.ArbButton();
            this.butCanceledMaterial = new SolveRix.ArbButton();
            this.buttonDisabilitySurplus = new SolveRix.ArbButton();
            this.buttonMigrateTax = new SolveRix.ArbButton();
            this.buttonMergingReport = new SolveRix.ArbButton();
            this.buttonReceiptNotice = new SolveRix.ArbButton();
            this.SuspendLayout();
            // 
            // butSimplified
            // 
            this.butSimplified.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSimplified.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSimplified.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSimplified.Location = new System.Drawing.Point(8, 124);
            this.butSimplified.Name = "butSimplified";
            this.butSimplified.Size = new System.Drawing.Size(225, 50);
            this.butSimplified.TabIndex = 2;
            this.butSimplified.Text = "Simplified merging report";
            this.butSimplified.UseVisualStyleBackColor = true;
            this.butSimplified.Click += new System.EventHandler(this.butSimplified_Click);
            // 
            // butCanceledMaterial
            // 
            this.butCanceledMaterial.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCanceledMaterial.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCanceledMaterial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCanceledMaterial.Location = new System.Drawing.Point(8, 180);
            this.butCanceledMaterial.Name = "butCanceledMaterial";
            this.butCanceledMaterial.Size = new System.Drawing.Size(225, 50);
            this.butCanceledMaterial.TabIndex = 3;
            this.butCanceledMaterial.Text = "Canceled material";
            this.butCanceledMaterial.UseVisualStyleBackColor = true;
            this.butCanceledMaterial.Click += new System.EventHandler(this.butCanceledMaterials_Click);
            // 
            // buttonDisabilitySurplus
            // 
            this.buttonDisabilitySurplus.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDisabilitySurplus.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDisabilitySurplus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDisabilitySurplus.Location = new System.Drawing.Point(8, 236);
            this.buttonDisabilitySurplus.Name = "buttonDisabilitySurplus";
            this.buttonDisabilitySurplus.Size = new System.Drawing.Size(225, 50);
            this.buttonDisabilitySurplus.TabIndex = 4;
            this.buttonDisabilitySurplus.Text = "Deficit and Surplus";
            this.buttonDisabilitySurplus.UseVisualStyleBackColor = true;
            this.buttonDisabilitySurplus.Click += new System.EventHandler(this.buttonDisabilitySurplus_Click);
            // 
            // buttonMigrateTax
            // 
            this.buttonMigrateTax.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMigrateTax.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMigrateTax.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMigrateTax.Location = new System.Drawing.Point(8, 292);
            this.buttonMigrateTax.Name = "buttonMigrateTax";
            this.buttonMigrateTax.Size = new System.Drawing.Size(225, 50);
            this.buttonMigrateTax.TabIndex = 5;
            this.buttonMigrateTax.Text = "Tax report";
            this.buttonMigrateTax.UseVisualStyleBackColor = true;
            this.buttonMigrateTax.Click += new System.EventHandler(this.buttonMigrateTax_Click);
            // 
            // buttonMergingReport
            // 
            this.buttonMergingReport.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMergingReport.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMergingReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMergingReport.Location = new System.Drawing.Point(8, 12);
            this.buttonMergingReport.Name = "buttonMergingReport";
            this.buttonMergingReport.Size = new System.Drawing.Size(225, 50);
            this.buttonMergingReport.TabIndex = 0;
            this.buttonMergingReport.Text = "Merging report";
            this.buttonMergingReport.UseVisualStyleBackColor = true;
            this.buttonMergingReport.Click += new System.EventHandler(this.buttonMergingReport_Click);
            // 
            // buttonReceiptNotice
            // 
            this.buttonReceiptNotice.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonReceiptNotice.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonReceiptNotice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReceiptNotice.Location = new System.Drawing.Point(8, 68);
            this.buttonReceiptNotice.Name = "buttonReceiptNotice";
            this.buttonReceiptNotice.Size = new System.Drawing.Size(225, 50);
            this.buttonReceiptNotice.TabIndex = 1;
            this.buttonReceiptNotice.Text = "Receipt notice";
            this.buttonReceiptNotice.UseVisualStyleBackColor = true;
            this.buttonReceiptNotice.Click += new System.EventHandler(this.buttonReceiptNotice_Click);
            // 
            // FormPrintTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(243, 356);
            this.Controls.Add(this.buttonReceiptNotice);
            this.Controls.Add(this.buttonMergingReport);
            this.Controls.Add(this.buttonMigrateTax);
            this.Controls.Add(this.buttonDisabilitySurplus);
            this.Controls.Add(this.butSimplified);
            this.Controls.Add(this.butCanceledMaterial);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintTemplates";
            this.Text = "Print templates";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Print;
            this.ResumeLayout(false);
        }
    }
}
