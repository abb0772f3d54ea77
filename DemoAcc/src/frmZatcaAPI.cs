using System;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;
using ZenteRex;

namespace DemoAcc
{
    /// <summary>
    /// Tries an invoice XML file against the Zatca tools: signing through the command-line tool
    /// (ArbDBSetting.invoiceServerCMD) and validating through the server (ArbDBSetting.invoiceServerURL).
    /// </summary>
    public class frmZatcaAPI : DorleVel.ArbPluginForm
    {
        private SolveRix.ArbPanel arbPanel1;
        private QuasaLin.ArbDBTextBox editFile;
        private QuasaLin.ArbDBTextBox editHash;
        private SolveRix.ArbButton butBrowse;
        private SolveRix.ArbButton butSign;
        private SolveRix.ArbButton butValidate;

        private System.ComponentModel.IContainer components = null;

        public frmZatcaAPI()
        {
            InitializeComponent();
        }

        private void butBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "XML (*.xml)|*.xml";
            if (dialog.ShowDialog() == DialogResult.OK) editFile.setText(dialog.FileName);
        }

        /// <summary>
        /// An empty hash means the tool is not set or did not sign the invoice.
        /// </summary>
        private void butSign_Click(object sender, EventArgs e)
        {
            try
            {
                string hash = ZatcaServerCMD.getSignInvoiceCMD(editFile.getStr());
                editHash.setText(hash);
                if (hash.Equals("")) showWarning("The invoice was not signed");
                else showMes("Signed successfully");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0031", ex);
            }
        }

        /// <summary>
        /// The server call shows its own errors; only a pass is reported here.
        /// </summary>
        private void butValidate_Click(object sender, EventArgs e)
        {
            try
            {
                ZatcaServerURL server = new ZatcaServerURL();
                if (server.isFatooraValidateURL(this, editFile.getStr(), true))
                    showMes("Validated successfully");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0031", ex);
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
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editFile = new QuasaLin.ArbDBTextBox();
            this.editHash = new QuasaLin.ArbDBTextBox();
            this.butBrowse = new SolveRix.ArbButton();
            this.butSign = new SolveRix.ArbButton();
            this.butValidate = new SolveRix.ArbButton();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editFile
            // 
            this.editFile.IsLabel = true;
            this.editFile.Location = new System.Drawing.Point(26, 34);
            this.editFile.Name = "editFile";
            this.editFile.Size = new System.Drawing.Size(400, 20);
            this.editFile.TabIndex = 1;
            this.editFile.TitleLabel = "Invoice XML";
            // 
            // butBrowse
            // 
            this.butBrowse.Location = new System.Drawing.Point(432, 32);
            this.butBrowse.Name = "butBrowse";
            this.butBrowse.Size = new System.Drawing.Size(40, 24);
            this.butBrowse.TabIndex = 2;
            this.butBrowse.Text = "...";
            this.butBrowse.UseVisualStyleBackColor = true;
            this.butBrowse.Click += new System.EventHandler(this.butBrowse_Click);
            // 
            // editHash
            // 
            this.editHash.IsLabel = true;
            this.editHash.Location = new System.Drawing.Point(26, 84);
            this.editHash.Name = "editHash";
            this.editHash.ReadOnly = true;
            this.editHash.Size = new System.Drawing.Size(446, 20);
            this.editHash.TabIndex = 3;
            this.editHash.TitleLabel = "Invoice hash";
            // 
            // butSign
            // 
            this.butSign.Location = new System.Drawing.Point(26, 120);
            this.butSign.Name = "butSign";
            this.butSign.Size = new System.Drawing.Size(218, 42);
            this.butSign.TabIndex = 4;
            this.butSign.Text = "Sign (CMD)";
            this.butSign.UseVisualStyleBackColor = true;
            this.butSign.Click += new System.EventHandler(this.butSign_Click);
            // 
            // butValidate
            // 
            this.butValidate.Location = new System.Drawing.Point(254, 120);
            this.butValidate.Name = "butValidate";
            this.butValidate.Size = new System.Drawing.Size(218, 42);
            this.butValidate.TabIndex = 5;
            this.butValidate.Text = "Validate (API)";
            this.butValidate.UseVisualStyleBackColor = true;
            this.butValidate.Click += new System.EventHandler(this.butValidate_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editFile);
            this.arbPanel1.Controls.Add(this.butBrowse);
            this.arbPanel1.Controls.Add(this.editHash);
            this.arbPanel1.Controls.Add(this.butSign);
            this.arbPanel1.Controls.Add(this.butValidate);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(500, 180);
            this.arbPanel1.TabIndex = 0;
            // 
            // frmZatcaAPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(500, 180);
            this.Controls.Add(this.arbPanel1);
            this.Name = "frmZatcaAPI";
            this.Text = "Zatca API";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
