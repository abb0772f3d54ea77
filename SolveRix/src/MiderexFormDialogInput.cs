/*
 * Collects one line of search text in a fixed-size, centered window. Before showing the window, a
 * caller can set the text box caption, a preselected default text, and whether the filter check
 * box is visible. After the window closes, the caller reads search and getCheckedType. Both the OK
 * button and the Enter key copy the box's text into search before setting DialogResult, but only
 * OK rejects blank text.
 */
using System;
using System.Windows.Forms;
using static SolveRix.ArbClass;
using System.ComponentModel;

namespace SolveRix
{
    /// <summary>
    /// Search text dialog. After DialogResult.OK, the text entered is in search, untrimmed.
    /// </summary>
    public class MiderexFormDialogInput : MiderexFormMenu
    {
        /// <summary>
        /// Stays empty until OK or Enter copies the text box into it. After Cancel it keeps
        /// whatever was last copied, including blank text that OK rejected. After Enter on an empty
        /// box, it is "" with DialogResult.OK.
        /// </summary>
        public String search = "";

        /// <summary>
        /// InitializeComponent creates this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private ArbPanel miderexPanel2;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbPanel miderexPanel1;
        public ArbTextBox editSearch;
        private ArbCheckBox checkFilterSearch;
        
        public MiderexFormDialogInput()
        {
            InitializeComponent();
        }
        private void buttonOK_Click(Object sender, EventArgs e)
        {
            search = editSearch.Text;
            // Text that is empty or only whitespace shows a message and keeps the dialog open.
            // search still holds what was typed.
            if (search.Trim().Equals("")) showMes("Please confirm the record"); 
            else this.DialogResult = DialogResult.OK;
        }
        private void buttonClose_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter accepts the text as typed, without the blank check that the OK button
                // makes.
                if (e.KeyChar == '\r')
                {
                    search = editSearch.Text;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2042", ex);
            }
        }

        /// <summary>
        /// Write-only; the value goes to editSearch.TitleLabel, not to the form's Text.
        /// </summary>
        public String TextTitle
        {
            set
            {
                editSearch.TitleLabel = value;
            }
        }
        /// <summary>
        /// The filter check box starts hidden. getCheckedType reads its state whether or not it is
        /// shown.
        /// </summary>
        public Boolean setViewType
        {
            set
            {
                checkFilterSearch.Visible = value;
            }
        }
        public Boolean getCheckedType
        {
            get
            {
                return checkFilterSearch.Checked;
            }
        }
        public String TextDefault
        {
            set
            {
                editSearch.Text = value;
                // Selecting all lets the first keystroke replace the default text.
                editSearch.SelectAll();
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormDialogInput));
            this.miderexPanel2 = new ArbPanel();
            this.buttonClose = new ArbButton();
            this.buttonOK = new ArbButton();
            this.miderexPanel1 = new ArbPanel();
            this.editSearch = new ArbTextBox();
            this.checkFilterSearch = new ArbCheckBox();
            this.miderexPanel2.SuspendLayout();
            this.miderexPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // miderexPanel2
            // 
            this.miderexPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel2.Controls.Add(this.buttonClose);
            this.miderexPanel2.Controls.Add(this.buttonOK);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 89);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(345, 47);
            this.miderexPanel2.TabIndex = 3;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(248, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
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
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miderexPanel1.Controls.Add(this.editSearch);
            this.miderexPanel1.Controls.Add(this.checkFilterSearch);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(345, 136);
            this.miderexPanel1.TabIndex = 2;
            // 
            // editSearch
            // 
            this.editSearch.IsLabel = true;
            this.editSearch.Location = new System.Drawing.Point(11, 35);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(321, 20);
            this.editSearch.TabIndex = 0;
            this.editSearch.TitleLabel = "Search";
            this.editSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress);
            // 
            // checkFilterSearch
            // 
            this.checkFilterSearch.IsReg = true;
            this.checkFilterSearch.Location = new System.Drawing.Point(11, 67);
            this.checkFilterSearch.Name = "checkFilterSearch";
            this.checkFilterSearch.Size = new System.Drawing.Size(322, 17);
            this.checkFilterSearch.TabIndex = 54;
            this.checkFilterSearch.Text = "Filter search";
            this.checkFilterSearch.UseVisualStyleBackColor = true;
            this.checkFilterSearch.Visible = false;
            // 
            // MiderexFormDialogInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 136);
            this.Controls.Add(this.miderexPanel2);
            this.Controls.Add(this.miderexPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiderexFormDialogInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search";
            this.TypeIcon = ArbClass.TypeIcon.Search;
            this.miderexPanel2.ResumeLayout(false);
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
