using DorleVel;
using SolveRix;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TorveTix
{
    /// <summary>
    /// Lists the help files in the program's help folder; a double click opens the chosen file.
    /// </summary>
    public class frmHelp : ArbPluginForm
    {
        private ListBox listHelp;
        private System.ComponentModel.IContainer components = null;

        public frmHelp()
        {
            InitializeComponent();
        }

        private void frmHelp_Shown(object sender, EventArgs e)
        {
            try
            {
                listHelp.Items.Clear();
                if (Directory.Exists(ArbFiles.PathHelp))
                {
                    foreach (string file in Directory.GetFiles(ArbFiles.PathHelp))
                    {
                        listHelp.Items.Add(Path.GetFileName(file));
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App933", ex);
            }
        }

        private void listHelp_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (listHelp.SelectedItem != null)
                {
                    Process.Start(ArbFiles.PathHelp + listHelp.SelectedItem.ToString());
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App934", ex);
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
            this.listHelp = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listHelp
            // 
            this.listHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listHelp.Name = "listHelp";
            this.listHelp.DoubleClick += new System.EventHandler(this.listHelp_DoubleClick);
            // 
            // frmHelp
            // 
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.Controls.Add(this.listHelp);
            this.Name = "frmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.Shown += new System.EventHandler(this.frmHelp_Shown);
            this.ResumeLayout(false);
        }
    }
}
