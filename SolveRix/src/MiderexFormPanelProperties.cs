/*
 * Lets the user edit a panel's font size, bold flag and row and column counts. The caller sets the
 * public panel field first. loadForm then copies the panel's style values into the boxes, and
 * butSave_Click writes the edited values back through the panel's setters. Errors in either step
 * are logged under the same code and are not rethrown. Cancel only closes the dialog and changes
 * nothing on the panel.
 */
using static SolveRix.ArbClass;
using System;
using System.Windows.Forms;

namespace SolveRix {

    /// <summary>
    /// Dialog that edits a panel's font size, bold flag, and row and column counts.
    /// </summary>
    public class MiderexFormPanelProperties : ArbFormLang {

        public ArbPanel panel;

        private ArbPanel miderexPanel1;
        private ArbButton butSave;
        private ArbButton butCancel;
        private ArbPanel miderexPanel2;
        private ArbTextBox editSizeFont;
        private ArbCheckBox checkBold;
        private ArbTextBox editColCount;
        private ArbTextBox editRowCount;

        private System.ComponentModel.IContainer components = null;

        public MiderexFormPanelProperties() {
            InitializeComponent();
        }

        protected override void loadForm() {
            base.loadForm();
            // The caller must assign panel before the form loads; if it is null, no field is
            // filled and the error is logged.
            try {
                int styleSizeFont = panel.getSizeFontStyle();
                int styleRowCount = panel.getRowCountStyle();
                int styleColCount = panel.getColCountStyle();

                editSizeFont.Text = styleSizeFont.ToString();
                // A count of 0 is shown as an empty box rather than "0"; the font size is always
                // shown as a number.
                if (styleRowCount == 0) {
                    editRowCount.setStr("");
                } else {
                    editRowCount.setInt(styleRowCount);
                }
                if (styleColCount == 0) {
                    editColCount.setStr("");
                } else {
                    editColCount.setInt(styleColCount);
                }
                checkBold.Checked = panel.getBoldFontStyle();
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2041", ex);
            }
        }

        private void butSave_Click(object sender, EventArgs e) {
            try {
                panel.setSizeFontStyle(editSizeFont.getInt());
                panel.setBoldFontStyle(checkBold.Checked);
                panel.setRowCountStyle(editRowCount.getInt());
                panel.setColCountStyle(editColCount.getInt());
                // Set only after all four setters return. If one throws, the earlier ones have
                // already changed the panel and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2041", ex);
            }
        }

        private void butCancel_Click(object sender, EventArgs e) {
            // On a modal form, setting DialogResult closes it and makes ShowDialog return this
            // value.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer; the base class is disposed in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called once by the constructor. The buttons panel docks to the bottom and the fields
        /// panel fills the rest. This is also where the Save and Cancel click handlers are wired.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.miderexPanel1 = new ArbPanel();
            this.butSave = new ArbButton();
            this.butCancel = new ArbButton();
            this.miderexPanel2 = new ArbPanel();
            this.editSizeFont = new ArbTextBox();
            this.editColCount = new ArbTextBox();
            this.editRowCount = new ArbTextBox();
            this.checkBold = new ArbCheckBox();
            this.miderexPanel1.SuspendLayout();
            this.miderexPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.Controls.Add(this.butSave);
            this.miderexPanel1.Controls.Add(this.butCancel);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 156);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(328, 36);
            this.miderexPanel1.TabIndex = 1;
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Location = new System.Drawing.Point(8, 7);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "Save";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            //
            // butCancel
            //
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Location = new System.Drawing.Point(241, 7);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 0;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // miderexPanel2
            //
            this.miderexPanel2.Controls.Add(this.editRowCount);
            this.miderexPanel2.Controls.Add(this.editColCount);
            this.miderexPanel2.Controls.Add(this.editSizeFont);
            this.miderexPanel2.Controls.Add(this.checkBold);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(328, 192);
            this.miderexPanel2.TabIndex = 2;
            // 
            // editSizeFont
            // 
            this.editSizeFont.IsLabel = true;
            this.editSizeFont.Location = new System.Drawing.Point(29, 45);
            this.editSizeFont.Name = "editSizeFont";
            this.editSizeFont.Size = new System.Drawing.Size(265, 20);
            this.editSizeFont.TabIndex = 2;
            this.editSizeFont.TitleLabel = "Size Font";
            //
            // editColCount
            //
            this.editColCount.IsLabel = true;
            this.editColCount.Location = new System.Drawing.Point(173, 123);
            this.editColCount.Name = "editColCount";
            this.editColCount.Size = new System.Drawing.Size(121, 20);
            this.editColCount.TabIndex = 12;
            this.editColCount.TitleLabel = "Column Count";
            //
            // editRowCount
            //
            this.editRowCount.IsLabel = true;
            this.editRowCount.Location = new System.Drawing.Point(29, 123);
            this.editRowCount.Name = "editRowCount";
            this.editRowCount.Size = new System.Drawing.Size(121, 20);
            this.editRowCount.TabIndex = 10;
            this.editRowCount.TitleLabel = "Row Count";
            // 
            // checkBold
            //
            this.checkBold.Location = new System.Drawing.Point(29, 71);
            this.checkBold.Name = "checkBold";
            this.checkBold.Size = new System.Drawing.Size(265, 24);
            this.checkBold.TabIndex = 8;
            this.checkBold.Text = "Bold Font";
            this.checkBold.UseVisualStyleBackColor = true;
            // 
            // MiderexFormPanelProperties
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 192);
            this.Controls.Add(this.miderexPanel1);
            this.Controls.Add(this.miderexPanel2);
            this.Name = "MiderexFormPanelProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.TypeIcon = ArbClass.TypeIcon.Setting;
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel2.ResumeLayout(false);
            this.miderexPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
