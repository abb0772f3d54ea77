namespace SelveRio
{
    partial class frmSMS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSMS));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonSend = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editMessageSMS = new SolveRix.ArbTextBox();
            this.panelButton.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonSend);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 327);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(622, 45);
            this.panelButton.TabIndex = 2;
            // 
            // buttonSend
            // 
            this.buttonSend.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSend.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSend.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSend.Location = new System.Drawing.Point(11, 9);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(125, 28);
            this.buttonSend.TabIndex = 86;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(470, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(137, 28);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editAccounts);
            this.arbPanel1.Controls.Add(this.editMessageSMS);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(622, 327);
            this.arbPanel1.TabIndex = 3;
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "ParentGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.Location = new System.Drawing.Point(12, 26);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(595, 20);
            this.editAccounts.TabIndex = 72;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Accounts";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // editMessageSMS
            // 
            this.editMessageSMS.BackColor = System.Drawing.Color.Azure;
            this.editMessageSMS.IsLabel = true;
            this.editMessageSMS.Location = new System.Drawing.Point(12, 72);
            this.editMessageSMS.Multiline = true;
            this.editMessageSMS.Name = "editMessageSMS";
            this.editMessageSMS.Size = new System.Drawing.Size(595, 232);
            this.editMessageSMS.TabIndex = 71;
            this.editMessageSMS.TitleLabel = "Message";
            this.editMessageSMS.WordWrap = false;
            // 
            // frmSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 372);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSMS";
            this.Text = "SMS";
            this.panelButton.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonSend;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbTextBox editMessageSMS;
        private DorleVel.AccountsEdit editAccounts;
    }
}
