using System;
using System.Windows.Forms;

namespace Extra
{
    /// <summary>
    /// Dialog where a block of English lines and the matching block of Arabic lines are pasted;
    /// the language editor appends line k of each block to the same new row after OK.
    /// </summary>
    public class frmAddFile : global::DorleVel.ArbPluginForm
    {

        #region Components
        private global::SolveRix.ArbPanel arbPanel1;
        private global::SolveRix.ArbButton buttonOK;
        private global::SolveRix.ArbButton buttonCancel;
        public global::SolveRix.ArbTextBox editEnglish;
        public global::SolveRix.ArbTextBox editArabic;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmAddFile()
        {
            InitializeComponent();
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
            this.arbPanel1 = new global::SolveRix.ArbPanel();
            this.buttonOK = new global::SolveRix.ArbButton();
            this.buttonCancel = new global::SolveRix.ArbButton();
            this.editEnglish = new global::SolveRix.ArbTextBox();
            this.editArabic = new global::SolveRix.ArbTextBox();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.buttonOK);
            this.arbPanel1.Controls.Add(this.buttonCancel);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 418);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(684, 44);
            this.arbPanel1.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(476, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(92, 26);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(574, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 26);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // editEnglish
            // 
            this.editEnglish.Dock = System.Windows.Forms.DockStyle.Left;
            this.editEnglish.Location = new System.Drawing.Point(0, 0);
            this.editEnglish.Multiline = true;
            this.editEnglish.Name = "editEnglish";
            this.editEnglish.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editEnglish.Size = new System.Drawing.Size(342, 418);
            this.editEnglish.TabIndex = 0;
            this.editEnglish.WordWrap = false;
            // 
            // editArabic
            // 
            this.editArabic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editArabic.Location = new System.Drawing.Point(342, 0);
            this.editArabic.Multiline = true;
            this.editArabic.Name = "editArabic";
            this.editArabic.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editArabic.Size = new System.Drawing.Size(342, 418);
            this.editArabic.TabIndex = 1;
            this.editArabic.WordWrap = false;
            // 
            // frmAddFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.editArabic);
            this.Controls.Add(this.editEnglish);
            this.Controls.Add(this.arbPanel1);
            this.Name = "frmAddFile";
            this.Text = "Add File";
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
