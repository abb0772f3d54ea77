/*
 * Reuses the inherited materials report screen and changes only its saved-settings key, its title
 * and its designer layout. The constructor's layout step checks the gift material box and moves
 * the canceled and gift boxes and the source list.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using System.Collections.Generic;

namespace BelmeTix
{
	/// <summary>
	/// Same shared layout as the base report, except that the gift material box starts checked.
	/// </summary>
	public class FormMaterialsGiftReport : FormMaterialsReport
	{
		private System.ComponentModel.IContainer components = null;

		public FormMaterialsGiftReport()
		{
			InitializeComponent();
		}

		protected override string getRegName()
		{
			// A key of its own keeps this screen's saved settings apart from the other material
			// reports.
			return "MaterialsGiftReport_" + RegVersion.ToString();
		}

		override public string titleReportSales()
		{
			// Kept equal to the Text set in InitializeComponent, so the window caption and the
			// report title match; change both together.
			return "Report material gift";
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Khoi tao
		/// </summary>
		private void InitializeComponent()
		{
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			this.checkShowDaily.BackColor = System.Drawing.Color.Transparent;
			this.checkShowDaily.UseVisualStyleBackColor = false;
			this.checkDetailsBill.BackColor = System.Drawing.Color.Transparent;
			this.checkDetailsBill.UseVisualStyleBackColor = false;
			this.checkShowIntegratedBills.BackColor = System.Drawing.Color.Transparent;
			this.checkShowIntegratedBills.UseVisualStyleBackColor = false;
			this.checkShowCanceledMaterial.BackColor = System.Drawing.Color.Transparent;
			this.checkShowCanceledMaterial.Location = new System.Drawing.Point(445, 458);
			this.checkShowCanceledMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkShowCanceledMaterial.UseVisualStyleBackColor = false;
			this.checkShowGiftMaterial.BackColor = System.Drawing.Color.Transparent;
			this.checkShowGiftMaterial.Checked = true;
			this.checkShowGiftMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkShowGiftMaterial.Location = new System.Drawing.Point(445, 414);
			this.checkShowGiftMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkShowGiftMaterial.UseVisualStyleBackColor = false;
			this.editState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkMergePrice.BackColor = System.Drawing.Color.Transparent;
			this.checkMergePrice.UseVisualStyleBackColor = false;
			this.listSourceReport.Location = new System.Drawing.Point(420, 391);
			this.listSourceReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.editParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelReport.Size = new System.Drawing.Size(661, 516);
			this.panelReport.Controls.SetChildIndex(this.checkEffecExtraDiscItems, 0);
			this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
			this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
			this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
			this.panelReport.Controls.SetChildIndex(this.checkShowCanceledMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.checkMergePrice, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.editState, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			this.listView.Items.AddRange(new object[] {
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport(),
			new QuasaLin.ArbDBClass.FieldReport()});
			this.listView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.listView.RegName = "MaterialsReport";
			this.listView.Size = new System.Drawing.Size(215, 319);
			this.pickerEnd.Value = new System.DateTime(2018, 11, 26, 21, 27, 25, 467);
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(661, 561);
			this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
			this.Name = "FormMaterialsGiftReport";
			this.Text = "Report material gift";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
