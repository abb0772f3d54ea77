using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace TorveTix
{
    /// <summary>
    /// The LMS (Help > LMS): the learning site whose student list Sync LMS imports, shown in a
    /// browser control.
    /// </summary>
    public class webview : ArbPluginForm
    {
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewLMS;
        private System.ComponentModel.IContainer components = null;

        public webview()
        {
            InitializeComponent();
        }

        private void webview_Shown(object sender, EventArgs e)
        {
            try
            {
                webViewLMS.Source = new Uri(Properties.Settings.Default.urlLMS);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App935", ex);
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
            this.webViewLMS = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.SuspendLayout();
            // 
            // webViewLMS
            // 
            this.webViewLMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webViewLMS.Name = "webViewLMS";
            // 
            // webview
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.webViewLMS);
            this.Name = "webview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.webview_Shown);
            this.ResumeLayout(false);
        }
    }
}
