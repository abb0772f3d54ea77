/*
 * Reuses the inherited analytical materials report form and only moves and resizes its controls,
 * hides the empty-materials checkbox, and sets the window title.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.XPath;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

using SolveRix;
using DorleVel;
using QuasaLin;

using RalvoRix;



namespace RalvoRix
{
	public class frmFinishedMaterials : frmAnalyticalMaterials
	{
		private System.ComponentModel.IContainer components = null;
		public frmFinishedMaterials()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		private void InitializeComponent()
		{
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// checkEmptyMaterials
			this.checkEmptyMaterials.Location = new System.Drawing.Point(634, 319);
			this.checkEmptyMaterials.Size = new System.Drawing.Size(75, 17);
			this.checkEmptyMaterials.Visible = false;
			// listSourceReport
			this.listSourceReport.Location = new System.Drawing.Point(420, 255);
			this.listSourceReport.Size = new System.Drawing.Size(225, 139);
			// checkServiceMaterials
			this.checkServiceMaterials.Location = new System.Drawing.Point(25, 357);
			// checkStoreMaterials
			this.checkStoreMaterials.Location = new System.Drawing.Point(25, 334);
			// checkNotMovement
			this.checkNotMovement.Location = new System.Drawing.Point(25, 380);
			// panelReport
			this.panelReport.Size = new System.Drawing.Size(659, 414);
			this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// listView
			this.listView.Size = new System.Drawing.Size(225, 199);
			// frmFinishedMaterials
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 459);
			this.Name = "frmFinishedMaterials";
			this.Text = "New material";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
