using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace TorveTix
{
    /// <summary>
    /// Activation information of a licensed copy: the device ID the server gave it, the customer
    /// details sent with the activation, the version and the licence period.
    /// </summary>
    public class frmInfo : ArbPluginForm
    {
        public int activeID = 0;
        private ArbLabel labelInfo;
        private System.ComponentModel.IContainer components = null;

        public frmInfo()
        {
            InitializeComponent();
        }

        private void frmInfo_Shown(object sender, EventArgs e)
        {
            try
            {
                string info = getLang("Device ID") + ": " + activeID.ToString();
                info += Environment.NewLine + getLang("Customer") + ": " + Reg.customerBill;
                info += Environment.NewLine + getLang("Phone") + ": " + Reg.phoneBill;
                info += Environment.NewLine + getLang("Email") + ": " + Reg.emailBill;
                info += Environment.NewLine + getLang("Version") + ": " + ArbGlobal.GetVersionStr();
                // A time-limited key shows the days left; any other licensed key is for life.
                if (AppSecurity.isDay())
                    info += Environment.NewLine + getLang("Activation period") + ": " + AppSecurity.getDay().ToString() + " " + getLang("Day");
                else
                    info += Environment.NewLine + getLang("Full Version Lifetime");
                labelInfo.Text = info;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App932", ex);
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
            this.labelInfo = new SolveRix.ArbLabel();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Padding = new System.Windows.Forms.Padding(12);
            this.labelInfo.Name = "labelInfo";
            // 
            // frmInfo
            // 
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activation information";
            this.Shown += new System.EventHandler(this.frmInfo_Shown);
            this.ResumeLayout(false);
        }
    }
}
