using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace SelveRio
{
    partial class frmNewWhat : ArbPluginForm
    {
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonHelp;
        public SolveRix.ArbTextBox editNew;
        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbPanel panel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewWhat));
            this.arPanel1 = new SolveRix.ArbPanel();
            this.editNew = new SolveRix.ArbTextBox();
            this.panelButton = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.buttonHelp = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.editNew);
            this.arPanel1.Controls.Add(this.panelButton);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPanel1.Location = new System.Drawing.Point(0, 0);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(861, 497);
            this.arPanel1.TabIndex = 131;
            // 
            // editNew
            // 
            this.editNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editNew.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editNew.Location = new System.Drawing.Point(0, 0);
            this.editNew.Multiline = true;
            this.editNew.Name = "editNew";
            this.editNew.ReadOnly = true;
            this.editNew.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editNew.Size = new System.Drawing.Size(859, 450);
            this.editNew.TabIndex = 10;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.panel1);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 450);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(859, 45);
            this.panelButton.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonHelp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 45);
            this.panel1.TabIndex = 87;
            // 
            // buttonHelp
            // 
            this.buttonHelp.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonHelp.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHelp.Location = new System.Drawing.Point(10, 8);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(137, 28);
            this.buttonHelp.TabIndex = 0;
            this.buttonHelp.Text = "Close";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // frmNewWhat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(861, 497);
            this.Controls.Add(this.arPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewWhat";
            this.Text = "WHAT\'S NEW";
            this.Load += new System.EventHandler(this.FormNew_Load);
            this.arPanel1.ResumeLayout(false);
            this.arPanel1.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
