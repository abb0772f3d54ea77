/*
 * Runs the subscription status report. loadForm sets the registry name and the list columns, lets
 * the base form load, and then fills the customer, subscription and user editors from con.
 * previewReport builds an EXECUTE statement for proSubscriptionStateReport from the two date
 * pickers, the three editors' selected GUIDs and IsLatin, sets the title and file name, and hands
 * off to the base preview. The inherited panel, pickers, list and buttons are only repositioned or
 * restyled here.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace FensaNo {
	public class frmReportStateSubscriptions : ArbPluginFormReport {
		private DorleVel.UsersEdit editUsers;
		private DorleVel.CustomersEdit editCustomers;
		private SubscriptionsEdit editSubscriptions;
		private System.ComponentModel.IContainer components = null;

		public frmReportStateSubscriptions() {
			this.InitializeComponent();
		}

		/// <summary>
		/// RegName and the columns are set before base.loadForm runs. The editors are filled after
		/// it.
		/// </summary>
		protected override void loadForm() {
			this.RegName = "report_subscriptions";
			this.startSetting();
			base.loadForm();
			this.editCustomers.execute(con);
			this.editSubscriptions.execute(con);
			this.editUsers.execute(con);
		}

		/// <summary>
		/// The AccountName and Barcode columns are built but hidden by default.
		/// </summary>
		public void startSetting() {
			this.listView.startColBody();
			this.listView.addColumnColor();
			this.listView.addColumnStr(1.5, "CustomerName", "Customer");
			this.listView.addColumnStr(1.5, "AccountName", "Account").isView = false;
			this.listView.addColumnStr(1, "Barcode", "Barcode").isView = false;
			this.listView.addColumnDate(1, "DateFrom", "From Date");
			this.listView.addColumnDate(1, "DateTo", "To Date");
			// These column names are the same as editCustomers' FieldData ("CustomerGUID") and
			// FieldHold ("AccountGUID").
			this.listView.addColumnEmployee("CustomerGUID");
			this.listView.addColumnAcc("AccountGUID");
			this.listView.reloadBox("SubscriptionStatusReport");
		}

		/// <summary>
		/// Arguments are positional: begin date, end date, customer, subscription, user, then the
		/// Latin flag. Their order must match the procedure's parameters.
		/// </summary>
		protected override void previewReport() {
			// The pickers' full Value is quoted, time of day included, so a non-midnight pickerEnd
			// passes its time as well.
			this.Sql = "EXECUTE proSubscriptionStateReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDate(pickerEnd.Value);
			this.Sql += ", " + ArbDBConvert.quotedGuid(this.editCustomers.GuidValue);
			this.Sql += ", " + ArbDBConvert.quotedGuid(this.editSubscriptions.GuidValue);
			this.Sql += ", " + ArbDBConvert.quotedGuid(this.editUsers.GuidValue);
			this.Sql += ", " + ArbDBConvert.quotedBool(this.IsLatin);
			this.TitleReport = "Subscription status report";
			this.FileName = "SubscriptionStatusReport";
			base.previewReport();
		}

		/// <summary>
		/// Customer is the first editor (TabIndex 0), so focus starts there.
		/// </summary>
		public override void setFocusReport() {
			this.editCustomers.Focus();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex(…, 0) moves that control to the front, so listView, moved last, ends
		/// up on top of the others in the panel.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.editUsers = new DorleVel.UsersEdit();
			this.editCustomers = new DorleVel.CustomersEdit();
			this.editSubscriptions = new FensaNo.SubscriptionsEdit();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.editCustomers);
			this.panelReport.Controls.Add(this.editSubscriptions);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Size = new System.Drawing.Size(642, 277);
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
			this.buttonClose.Location = new System.Drawing.Point(499, 8);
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
			this.editUsers.IndexReport = 3;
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
			// frmReportStateSubscriptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(642, 322);
			this.Name = "frmReportStateSubscriptions";
			this.Text = "Subscription status report";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
