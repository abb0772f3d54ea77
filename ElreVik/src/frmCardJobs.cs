/*
 * Sets up an edit card for the "Jobs" table. InitializeComponent binds the inherited query to that
 * table and places the inherited edit controls. loadForm runs the base loading and then passes
 * "card_jobs" to openQry.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace ElreVik
{
    public class frmCardJobs : ArbPluginFormCard
    {
        private System.ComponentModel.IContainer components = null;

        public frmCardJobs()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            openQry("card_jobs");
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
        /// Sets size, position and tab order for controls inherited from the base card, and hides
        /// editOrd.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Size = new System.Drawing.Size(544, 258);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 175);
            this.editNotes.Size = new System.Drawing.Size(241, 20);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(23, 226);
            this.checkIsView.Size = new System.Drawing.Size(241, 17);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(297, 175);
            this.editOrd.Size = new System.Drawing.Size(51, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(23, 123);
            this.editLatinName.Size = new System.Drawing.Size(241, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(23, 79);
            this.editName.Size = new System.Drawing.Size(241, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(262, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Jobs";
            // 
            // frmCardJobs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 303);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardJobs";
            this.Text = "Jobs card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
