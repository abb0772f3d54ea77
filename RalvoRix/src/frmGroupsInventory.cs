/*
 * Turns the inherited materials inventory form into a per-group report: the constructor sets
 * isByGroup, lays out the controls, then disables ordering, and the materials editor stays hidden.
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
	public class frmGroupsInventory : frmMaterialsInventory
	{
		private System.ComponentModel.IContainer components = null;
		public frmGroupsInventory()
		{
			isByGroup = true;
			InitializeComponent();
			setEnableOrder(false);
		}

		/// <summary>
		/// Sends focus to the group editor, which the layout below also makes first in tab order.
		/// </summary>
		public override void setFocusReport()
		{
			editGroups.Focus();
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
			// listSourceReport
			this.listSourceReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// editParts
			this.editParts.Location = new System.Drawing.Point(25, 71);
			this.editParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editParts.Size = new System.Drawing.Size(375, 20);
			// editQtyAmond
			this.editQtyAmond.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editQtyAmond.WatermarkText = "None";
			// editQtyType
			this.editQtyType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			// editGroups
			this.editGroups.Location = new System.Drawing.Point(25, 30);
			this.editGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editGroups.Size = new System.Drawing.Size(375, 20);
			this.editGroups.TabIndex = 0;
			// editMaterials
			this.editMaterials.Location = new System.Drawing.Point(493, 4);
			this.editMaterials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editMaterials.Size = new System.Drawing.Size(177, 20);
			this.editMaterials.TabIndex = 1;
			this.editMaterials.Visible = false;
			// panelReport
			this.panelReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelReport.Size = new System.Drawing.Size(684, 533);
			this.panelReport.Controls.SetChildIndex(this.checkIncludePos, 0);
			this.panelReport.Controls.SetChildIndex(this.checkAssembledMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
			this.panelReport.Controls.SetChildIndex(this.checkIncludeTax, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// listView
			this.listView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			// frmGroupsInventory
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 578);
			this.Items = "GroupsInventoryReport\r\nGroupsInventoryReport_ar";
			this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
			this.Name = "frmGroupsInventory";
			this.Text = "Groups inventory report";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
