/*
 * Reuses the waiter report form for deliveries: the inherited panel, date pickers, list and check
 * boxes are only restyled and preset here, and the overrides change the title, the settings key
 * and the report name.
 */
namespace BelmeTix
{
	using System.Drawing;
	using System.Windows.Forms;
	using QuasaLin;
	
	public class FormDeliveryReport : FormWaiterReport
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		public FormDeliveryReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		protected override void loadForm()
		{
			base.loadForm();
			// Runs after base.loadForm(), so this title is the last one set on load.
			this.Text = getLang("Delivery report");
		}
		
		protected override string getRegName()
		{
			// The key carries RegVersion, so a RegVersion of 2 gives "delivery_report_2", and a
			// new version means a new key.
			return "delivery_report_" + RegVersion.ToString();
		}

		protected override string getReportName()
		{
			return "Delivery report";
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			this.checkShowIntegratedBills.BackColor = Color.Transparent;
			this.checkShowIntegratedBills.Checked = false;
			this.checkShowIntegratedBills.CheckState = CheckState.Unchecked;
			this.checkShowIntegratedBills.UseVisualStyleBackColor = false;
			this.checkEmptyBalances.BackColor = Color.Transparent;
			this.checkEmptyBalances.UseVisualStyleBackColor = false;
			this.checkDetailsBill.BackColor = Color.Transparent;
			this.checkDetailsBill.Checked = true;
			this.checkDetailsBill.CheckState = CheckState.Checked;
			this.checkDetailsBill.UseVisualStyleBackColor = false;
			this.panelReport.Size = new Size(663, 348);
			this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyBalances, 0);
			this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(663, 393);
			this.Name = "FormDeliveryReport";
			this.Text = "Delivery report";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
