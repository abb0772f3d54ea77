/*
 * Builds a subscriptions report form: it defines the result list's columns and totals, fills the
 * customer, subscription and user lookups, and turns the chosen filters into an EXECUTE statement
 * for the base report preview. loadForm sets the registry name, calls startSetting to build
 * columns, runs the base load and then loads the lookups over con. The Details Bill checkbox is
 * read twice: it switches the per-item columns on or off through changeDetailsBill, and it is
 * passed as a flag to the stored procedure. previewReport fills Sql, TitleReport and FileName
 * before handing off to the base class.
 */
using System;
using System.Windows.Forms;
using QuasaLin;

namespace FensaNo
{
	/// <summary>
	/// listView, panelReport, pickerBegin, pickerEnd, con, Sql and IsLatin are used here but come
	/// from the base report form.
	/// </summary>
	public class frmReportSubscriptions : DorleVel.ArbPluginFormReport
	{
		private DorleVel.UsersEdit editUsers;
		private DorleVel.CustomersEdit editCustomers;
		private SubscriptionsEdit editSubscriptions;
		/// <summary>
		/// The designer gives this checkbox DefaultValue true and IsReg true, and wires its
		/// CheckedChanged event to checkDetailsBill_CheckedChanged.
		/// </summary>
		public ArbDBCheckBox checkDetailsBill;
		/// <summary>
		/// Starts checked, and its state is sent as the sixth argument of the procedure.
		/// </summary>
		public ArbDBCheckBox checkShowIntegratedBills;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmReportSubscriptions()
		{
			InitializeComponent();
		}


		/// <summary>
		/// RegName must be set before startSetting and base.loadForm, since the column layout and
		/// registered settings are keyed by it.
		/// </summary>
		protected override void loadForm()
		{
			RegName = "report_subscriptions";
			startSetting();
			base.loadForm();
			// The lookup boxes load their lists only after base.loadForm has run, so they use the
			// connection it prepares.
			editCustomers.execute(con);
			editSubscriptions.execute(con);
			editUsers.execute(con);
		}

		/// <summary>
		/// A new frmPreview is created on every call.
		/// </summary>
		protected override DorleVel.ArbPluginFormPreview getFormPreview()
		{
			return new frmPreview();
		}

		public void startSetting()
		{
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnStr(0.5, "Number", "Number");
			listView.addColumnStr(1.5, "CustomerName", "Customer");
			// Columns marked isView = false are defined for the layout but start out hidden.
			listView.addColumnStr(1.5, "AccountName", "Account").isView = false;
			listView.addColumnDate(1, "Date", "Date");
			listView.addColumnDate(1, "DateFrom", "From Date");
			listView.addColumnDate(1, "DateTo", "To Date");
			listView.addColumnStr(1, "SubscriptionName", "Subscription");
			listView.addColumnQty(1, "QtyItems", "Qty");
			listView.addColumnPrice(1, "PriceItems", "Price");
			listView.addColumnPrice(1, "TotalItems", "Total").isView = false;
			listView.addColumnPrice(1, "DiscItems", "Items Disc").isView = false;
			listView.addColumnPrice(1, "ExtraItems", "Items Extra").isView = false;
			listView.addColumnPrice(1, "VATItems", "VAT").isView = false;
			listView.addColumnPrice(1, "TotalFinalItems", "Total Final").isView = false;
			listView.addColumnPrice(1, "TotalNet", "Net bill");
			// ## Card ##
			listView.addColumnCust("CustomerGUID");
			listView.addColumnAcc("AccountGUID");
			listView.addColumnCard("GUID");
			// ## sum ##
			listView.startColTotal();
			// Each total names the row column it sums, so renaming a column above needs the same
			// change here.
			listView.addTotalQty(1, "QtyAll", "QtyItems", "Qty");
			listView.addTotalPrice(1, "DiscAll", "DiscItems", "Disc");
			listView.addTotalPrice(1, "ExtraAll", "ExtraItems", "Extra");
			listView.addTotalPrice(1, "VATAll", "VATItems", "VAT");
			listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Net bill");
			// reloadBox comes after every column and total is added, so saved column choices apply
			// to the full set.
			listView.reloadBox("SubscriptionReport");
			// Runs once here so the detail columns match the saved checkbox state before the user
			// changes it.
			changeDetailsBill();
		}

		protected override void previewReport()
		{
			// Arguments are positional: begin date, end of the end day, customer, subscription,
			// user, integrated-bills flag, details flag, Latin flag. Reordering any of them
			// changes what the stored procedure receives.
			Sql = "EXECUTE proSubscriptionReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
			Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
			Sql = Sql + ", " + ArbDBConvert.quotedGuid(editSubscriptions.GuidValue);
			Sql = Sql + ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
			Sql = Sql + ", " + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
			Sql = Sql + ", " + ArbDBConvert.quotedBool(checkDetailsBill.Checked);
			Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
			TitleReport = "Subscriptions report";
			FileName = "SubscriptionReport";
			// Sql, TitleReport and FileName are set before the base call so that it sees this
			// run's values.
			base.previewReport();
		}

		/// <summary>
		/// Every toggle of the checkbox re-applies the column state, so the list stays in step with
		/// the checkbox.
		/// </summary>
		private void checkDetailsBill_CheckedChanged(object sender, EventArgs e)
		{
			changeDetailsBill();
		}

		/// <summary>
		/// The per-item columns only mean anything when the report returns bill details, so they
		/// follow the Details Bill checkbox.
		/// </summary>
		private void changeDetailsBill()
		{
			// For example, when the box is cleared, all eight per-item columns from
			// SubscriptionName to TotalFinalItems are disabled. Number, Customer, the three dates
			// and TotalNet are not touched.
			listView.setEnableItems("SubscriptionName", checkDetailsBill.Checked);
			listView.setEnableItems("QtyItems", checkDetailsBill.Checked);
			listView.setEnableItems("PriceItems", checkDetailsBill.Checked);
			listView.setEnableItems("TotalItems", checkDetailsBill.Checked);
			listView.setEnableItems("DiscItems", checkDetailsBill.Checked);
			listView.setEnableItems("ExtraItems", checkDetailsBill.Checked);
			listView.setEnableItems("VATItems", checkDetailsBill.Checked);
			listView.setEnableItems("TotalFinalItems", checkDetailsBill.Checked);
		}

		/// <summary>
		/// The customer lookup has TabIndex 0, so focus starts on the first filter.
		/// </summary>
		public override void setFocusReport()
		{
			editCustomers.Focus();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here, and only when disposing is true. The
			// base class handles the rest in both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editSubscriptions = new FensaNo.SubscriptionsEdit();
            this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
            this.checkDetailsBill = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editSubscriptions);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.checkDetailsBill);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new System.Drawing.Size(638, 277);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editSubscriptions, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(200, 229);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 165);
            this.pickerEnd.TabIndex = 4;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 165);
            this.pickerBegin.TabIndex = 3;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(495, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IndexReport = 2;
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 120);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 2;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldHold2 = "DefPrice";
            this.editCustomers.FieldHold3 = "CostGUID";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IndexReport = 0;
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 30);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 0;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1";
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 204);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 5;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.DefaultValue = true;
            this.checkDetailsBill.FieldData = "IsView";
            this.checkDetailsBill.IsReg = true;
            this.checkDetailsBill.Location = new System.Drawing.Point(25, 227);
            this.checkDetailsBill.Name = "checkDetailsBill";
            this.checkDetailsBill.Size = new System.Drawing.Size(375, 17);
            this.checkDetailsBill.TabIndex = 6;
            this.checkDetailsBill.Text = "Details Bill";
            this.checkDetailsBill.UseVisualStyleBackColor = true;
            this.checkDetailsBill.CheckedChanged += new System.EventHandler(this.checkDetailsBill_CheckedChanged);
            // 
            // editSubscriptions
            // 
            this.editSubscriptions.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSubscriptions.IndexReport = 1;
            this.editSubscriptions.IsLabel = true;
            this.editSubscriptions.Location = new System.Drawing.Point(25, 75);
            this.editSubscriptions.Name = "editSubscriptions";
            this.editSubscriptions.Size = new System.Drawing.Size(375, 20);
            this.editSubscriptions.TabIndex = 1;
            // 
            // frmReportSubscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(638, 322);
            this.Name = "frmReportSubscriptions";
            this.Text = "Subscriptions report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
