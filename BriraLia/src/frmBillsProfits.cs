/*
 * Builds a bill profit report from filter controls. loadForm restores saved settings under a fixed
 * registry name, declares the list columns and totals, and fills each filter from the connection.
 * previewReport reads every filter into a single EXECUTE statement with positional arguments and
 * stores it in Sql, together with a title and file name, before calling the base preview. The
 * price field's change handler keeps the price policy box enabled only when it would be used,
 * matching the substitution in previewReport.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace BriraLia
{
	/// <summary>
	/// Profit report over sales bills; filters are sent to proBillsProfits and rows are shown with
	/// column totals and a two-series graph of cost and profit.
	/// </summary>
	public class frmBillsProfits : ArbPluginFormReport
	{
		/// <summary>
		/// Customer filter; its GuidValue is passed directly, while the stores, cost center and
		/// accounts filters pass getReportGUID instead.
		/// </summary>
		private CustomersEdit editCustomers;
		public ArbDBTextBox editNumber;
		public SourcePatternsList listSourceReport;
		private StoresEdit editStores;
		/// <summary>
		/// Its Checked state becomes one boolean argument; the designer starts it checked.
		/// </summary>
		public ArbDBCheckBox checkEffectDiscount;
		private UsersEdit editUsers;
		private CostCenterEdit editCostCenter;
		private CurrencyBox editCurrency;
		private PricePolicyBox editPricePolicy;
		private PriceFieldBox editPriceField;
		public PaymentBox editPayment;
		/// <summary>
		/// Its Checked state becomes the boolean argument placed between the Bank and Credit Card
		/// labels.
		/// </summary>
		public ArbDBCheckBox checkIncludeTax;
		private AccountsEdit editAccounts;
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// frmBillsProfits
		public frmBillsProfits()
		{
			// Creates every filter control; the fields used by loadForm and previewReport are null
			// until this runs.
			InitializeComponent();
		}

		// loadForm
		protected override void loadForm()
		{
			// RegName is set before startSetting and base.loadForm, which read saved settings
			// under this name.
			RegName = "bills_profits_report";
			startSetting();
			base.loadForm();

			// Only bill types 1 and 3 that affect profit are offered as sources, so the report
			// cannot be run over other bill types.
			listSourceReport.execute(con, "(BillType = 1 or BillType = 3) and (IsAffectProfit = 1)");
			editCurrency.execute(con, true);
			editAccounts.executeParent(con);
			editCustomers.execute(con);
			editUsers.execute(con);
			editCostCenter.execute(con);
			editStores.execute(con);
			editPayment.executeNont();
			// The price field is filled before setNumber(0) so that the value has a list to select
			// from.
			editPriceField.execute(true);
			// Field 0 is set before the defaults are checked so the policy box starts enabled;
			// checkDefault may then replace either selection.
			editPriceField.setNumber(0);
			editPricePolicy.execute();
			editPricePolicy.setNumber(1);
			editPriceField.checkDefault();
			editPricePolicy.checkDefault();
		}

		// startSetting
		public void startSetting()
		{
			// Column keys must match the result columns of proBillsProfits; hidden columns stay
			// available for the user to show.
			listView.startColBody();
			listView.addColumnColor();
			listView.addColumnStr(1,   "Number",      "Bill number");
			listView.addColumnStr(1.5, "TypeBill",    "Type bill");
			// Date is the graph's master column, and Cost and Profit below are its two amount
			// series, used with TypeGraph.Add set in the designer.
			listView.addColumnDate(2,  "Date",        "Date").isGraphMaster = true;
			listView.addColumnStr(2,   "CustomerName", "Customer");
			listView.addColumnPrice(1, "TotalMats",   "Total material").isView = false;
			listView.addColumnPrice(1, "VAT",         "Vat").isView = false;
			listView.addColumnPrice(1, "Total",       "Total").isView = false;
			listView.addColumnPrice(1, "Disc",        "Discount").isView = false;
			listView.addColumnPrice(1, "Extra",       "Extra").isView = false;
			listView.addColumnPrice(1, "Tax",         "Tax").isView = false;
			listView.addColumnPrice(1, "TotalFinal",  "Net");
			listView.addColumnPrice(1, "PayCash",     "Cash payment").isView = false;
			listView.addColumnPrice(1, "PayBank",     "Bank payment").isView = false;
			listView.addColumnPrice(1, "TotalNet",    "Final").isView = false;
			listView.addColumnPrice(1, "Cash",        "Cash").isView = false;
			listView.addColumnPrice(1, "Bank",        "Bank").isView = false;
			listView.addColumnPrice(1, "Cost",        "Cost").isGraphAmount0 = true;
			listView.addColumnPrice(1, "Profit",      "Profit").isGraphAmount1 = true;
			listView.addColumnPrice(1, "ProfitRatio", "Profit Ratio");
			listView.addColumnQty(1,   "Weigh",       "Weigh").isView = false;
			listView.addColumnStr(1,   "Notes",       "Notes").isView = false;
			listView.addColumnStr(1,   "PayType",     "Payment");
			listView.addColumnGuid("IsInput");
			listView.addColumnStr(1,   "UserName",    "User").isView = false;
			// Hidden key columns are added without widths or titles, unlike the display columns
			// above.
			listView.addColumnBill("BillGUID");

			// Each total names a detail column key as its source, so renaming a column above
			// requires renaming it here too.
			listView.startColTotal();
			listView.addTotalPrice(1,  "TotalMatsAll", "TotalMats", "Total material");
			listView.addTotalPrice(1,  "VatAll", "VAT", "VAT");
			listView.addTotalPrice(1,  "TotalAll", "Total", "Total");
			listView.addTotalPrice(1,  "DiscAll", "Disc", "Disc");
			listView.addTotalPrice(1,  "ExtraAll", "Extra", "Extra");
			listView.addTotalPrice(1,  "TaxAll", "Tax", "Tax");
			listView.addTotalPrice(1,  "TotalFinalAll", "TotalFinal", "Net");
			listView.addTotalPrice(1,  "PayCashAll", "PayCash", "Cash payment");
			listView.addTotalPrice(1,  "PayBankAll", "PayBank", "Bank payment");
			listView.addTotalPrice(1,  "TotalNetAll", "TotalNet", "Final");
			listView.addTotalPrice(1,  "CashAll", "Cash", "Cash");
			listView.addTotalPrice(1,  "BankAll", "Bank", "Bank");
			listView.addTotalPrice(1,  "CostAll", "Cost", "Cost");
			listView.addTotalPrice(1,  "ProfitAll", "Profit", "Profit");
			// The ratio total is tied to its detail column in the same way as the price totals
			// above.
			listView.addTotalPrice(1,  "ProfitRatioAll", "ProfitRatio", "Profit Ratio");
			listView.addTotalPrice(1,  "WeighAll", "Weigh", "Weigh");

			// setBold names columns by key, so it comes after the Profit and ProfitRatio columns
			// are declared.
			listView.reloadBox("BillsProfits");
			listView.setBold("Profit", true);
			listView.setBold("ProfitRatio", true);
		}

		// previewReport
		protected override void previewReport()
		{
			// When the source list reports a cleared report, no query is built and the base
			// preview is not run.
			bool isClear = listSourceReport.isClearReport(this);
			if (!isClear)
			{
				// A blank or non-numeric bill number becomes 0, which is passed through as the
				// number filter.
				int iNumber = ArbConvert.StrToInt32(editNumber.Text, 0);
				// Example: field 2 is sent as 2 and the policy is ignored; field 0 with a policy
				// holding 3 sends 3.
				int fieldPrice = editPriceField.getNumber();
				// Price field 0 means "use the price policy", so the policy's held value is sent
				// instead; the procedure never receives 0 from this path unless the policy holds
				// 0.
				if (fieldPrice == 0)
					fieldPrice = editPricePolicy.getHoldInt();

				// The stored procedure binds arguments by position, so this order must match
				// proBillsProfits exactly; inserting or moving one shifts every later argument.
				Sql = "EXECUTE proBillsProfits " + ArbDBConvert.quotedDate(pickerBegin.Value);
				// The start date uses quotedDate and the end date uses quotedDateEnd, so the two
				// bounds are formatted differently.
				Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
				Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
				Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
				Sql += ", " + ArbDBConvert.quotedInt32(iNumber);
				Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
				// The stores, cost center and accounts filters use getReportGUID rather than
				// GuidValue.
				Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
				Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
				Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
				Sql += ", " + ArbDBConvert.quotedInt32(fieldPrice);
				// The selected sources are sent as a quoted string, not as a single GUID.
				Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
				// IsLatin comes from the base form and is sent as a boolean argument.
				Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
				// Payment type labels are passed translated so the procedure can return them as
				// display text in the PayType column.
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Cash"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Futures"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Bank"));
				Sql += ", " + ArbDBConvert.quotedBool(checkIncludeTax.Checked);
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Credit Card"));
				Sql += ", " + ArbDBConvert.quotedBool(checkEffectDiscount.Checked);
				Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
				// This argument is always false from this form.
				Sql += ", " + ArbDBConvert.quotedBool(false);
				// This value comes from a plugin-wide setting, not from a control on this form.
				Sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);
				// The Gift Card and Paypal labels come last, so earlier argument positions stay
				// the same.
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Gift Card"));
				Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Paypal"));

				// TitleReport and FileName are set only on this path, right before the base
				// preview. FileName matches the first name in the designer's Items list.
				TitleReport = "Bills profits report";
				FileName = "BillsProfitsReport";
				base.previewReport();
			}
		}

		// editPayment_SelectedIndexChanged
		private void editPayment_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		// editPriceField_SelectedIndexChanged
		private void editPriceField_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The policy only matters when the price field is 0, so it is disabled otherwise to
			// match what previewReport sends.
			editPricePolicy.Enabled = (editPriceField.getNumber() == 0);
		}

		// setFocusReport
		public override void setFocusReport()
		{
			// The bill number box has TabIndex 0 and gets focus when the report form is focused.
			editNumber.Focus();
		}

		// Dispose
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose and only if the container
			// was created.
			if ((disposing) && (components != null))
				components.Dispose();
			// The base class is disposed in every case, whether or not components existed.
			base.Dispose(disposing);
		}

		// InitializeComponent
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editCustomers = new DorleVel.CustomersEdit();
			this.editNumber = new QuasaLin.ArbDBTextBox();
			this.listSourceReport = new DorleVel.SourcePatternsList();
			this.editStores = new DorleVel.StoresEdit();
			this.checkIncludeTax = new QuasaLin.ArbDBCheckBox();
			this.editUsers = new DorleVel.UsersEdit();
			this.editCurrency = new DorleVel.CurrencyBox();
			this.editCostCenter = new DorleVel.CostCenterEdit();
			this.editPricePolicy = new DorleVel.PricePolicyBox();
			this.editPriceField = new DorleVel.PriceFieldBox();
			this.editPayment = new DorleVel.PaymentBox();
			this.checkEffectDiscount = new QuasaLin.ArbDBCheckBox();
			this.editAccounts = new DorleVel.AccountsEdit();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.editCurrency);
			this.panelReport.Controls.Add(this.editNumber);
			this.panelReport.Controls.Add(this.editCustomers);
			this.panelReport.Controls.Add(this.editAccounts);
			this.panelReport.Controls.Add(this.editCostCenter);
			this.panelReport.Controls.Add(this.editPayment);
			this.panelReport.Controls.Add(this.editPricePolicy);
			this.panelReport.Controls.Add(this.editPriceField);
			this.panelReport.Controls.Add(this.editStores);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.checkEffectDiscount);
			this.panelReport.Controls.Add(this.checkIncludeTax);
			this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelReport.Size = new System.Drawing.Size(656, 445);
			this.panelReport.Controls.SetChildIndex(this.checkIncludeTax, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEffectDiscount, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editStores, 0);
			this.panelReport.Controls.SetChildIndex(this.editPriceField, 0);
			this.panelReport.Controls.SetChildIndex(this.editPricePolicy, 0);
			this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
			this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
			this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
			this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
			this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
			this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(420, 30);
			this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.listView.Size = new System.Drawing.Size(215, 244);
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(223, 300);
			this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerEnd.TabIndex = 10;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 300);
			this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pickerBegin.TabIndex = 9;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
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
			this.buttonClose.Location = new System.Drawing.Point(509, 8);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
			// 
			// editCustomers
			// 
			this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCustomers.FieldCode = "Code";
			this.editCustomers.FieldData = "Customer";
			this.editCustomers.FieldGUID = "GUID";
			this.editCustomers.FieldLatinName = "LatinName";
			this.editCustomers.FieldName = "Name";
			this.editCustomers.FieldNumber = "Number";
			this.editCustomers.IndexReport = 0;
			this.editCustomers.IsLabel = true;
			this.editCustomers.IsMenuCust = true;
			this.editCustomers.IsReg = true;
			this.editCustomers.Location = new System.Drawing.Point(25, 75);
			this.editCustomers.Name = "editCustomers";
			this.editCustomers.OrderBy = "Name";
			this.editCustomers.Size = new System.Drawing.Size(375, 20);
			this.editCustomers.TabIndex = 1;
			this.editCustomers.TableName = "Customers";
			this.editCustomers.TitleLabel = "Customer";
			this.editCustomers.Where = " IsView = 1 ";
			// 
			// editNumber
			// 
			this.editNumber.FieldData = "Notes";
			this.editNumber.IsLabel = true;
			this.editNumber.Location = new System.Drawing.Point(25, 30);
			this.editNumber.Name = "editNumber";
			this.editNumber.Size = new System.Drawing.Size(375, 20);
			this.editNumber.TabIndex = 0;
			this.editNumber.TitleLabel = "No.Bill";
			// 
			// listSourceReport
			// 
			this.listSourceReport.FieldCode = "Code";
			this.listSourceReport.FieldGUID = "GUID";
			this.listSourceReport.FieldName = "Name";
			this.listSourceReport.FieldNumber = "Number";
			this.listSourceReport.FormattingEnabled = true;
			this.listSourceReport.GuidValue = "";
			this.listSourceReport.IsLabel = true;
			this.listSourceReport.IsReg = true;
			this.listSourceReport.IsReportBond = false;
			this.listSourceReport.IsReportBondPos = false;
			this.listSourceReport.IsReportEntry = false;
			this.listSourceReport.IsReportPos = false;
			this.listSourceReport.Location = new System.Drawing.Point(420, 294);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.RegName = "listBillsPatterns";
			this.listSourceReport.Size = new System.Drawing.Size(215, 139);
			this.listSourceReport.TabIndex = 101;
			this.listSourceReport.TitleLabel = "Report sources";
			// 
			// editStores
			// 
			this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editStores.FieldCode = "Code";
			this.editStores.FieldData = "Store";
			this.editStores.FieldGUID = "GUID";
			this.editStores.FieldLatinName = "LatinName";
			this.editStores.FieldName = "Name";
			this.editStores.FieldNumber = "Number";
			this.editStores.IsLabel = true;
			this.editStores.IsMenuGeneral = true;
			this.editStores.IsReg = true;
			this.editStores.Location = new System.Drawing.Point(25, 165);
			this.editStores.Name = "editStores";
			this.editStores.Size = new System.Drawing.Size(177, 20);
			this.editStores.TabIndex = 3;
			this.editStores.TableName = "Stores";
			this.editStores.TitleLabel = "Store";
			this.editStores.Where = " IsView = 1 ";
			// 
			// checkIncludeTax
			// 
			this.checkIncludeTax.DefaultValue = true;
			this.checkIncludeTax.FieldData = "IsView";
			this.checkIncludeTax.IsReg = true;
			this.checkIncludeTax.Location = new System.Drawing.Point(25, 381);
			this.checkIncludeTax.Name = "checkIncludeTax";
			this.checkIncludeTax.Size = new System.Drawing.Size(375, 17);
			this.checkIncludeTax.TabIndex = 12;
			this.checkIncludeTax.Text = "Include tax in the results";
			this.checkIncludeTax.UseVisualStyleBackColor = true;
			// 
			// editUsers
			// 
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldData = "User";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsReg = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(25, 347);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(375, 20);
			this.editUsers.TabIndex = 11;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// editCurrency
			// 
			this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
			this.editCurrency.ColorLeave = System.Drawing.Color.White;
			this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
			this.editCurrency.DefaultValue = 0;
			this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editCurrency.FieldCode = "Code";
			this.editCurrency.FieldData = "CurrencyGUID";
			this.editCurrency.FieldGUID = "GUID";
			this.editCurrency.FieldHold = "CurrencyVal";
			this.editCurrency.FieldHoldBool = "IsDef";
			this.editCurrency.FieldLatinName = "LatinName";
			this.editCurrency.FieldName = "Name";
			this.editCurrency.FieldNumber = "Number";
			this.editCurrency.FormattingEnabled = true;
			this.editCurrency.IsLabel = true;
			this.editCurrency.IsShowCode = false;
			this.editCurrency.Location = new System.Drawing.Point(25, 255);
			this.editCurrency.Name = "editCurrency";
			this.editCurrency.OrderBy = "Number, Name";
			this.editCurrency.Size = new System.Drawing.Size(177, 21);
			this.editCurrency.TabIndex = 7;
			this.editCurrency.TableName = "Currency";
			this.editCurrency.TitleLabel = "Currency";
			// 
			// editCostCenter
			// 
			this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editCostCenter.FieldCode = "Code";
			this.editCostCenter.FieldData = "Cost";
			this.editCostCenter.FieldGUID = "GUID";
			this.editCostCenter.FieldLatinName = "LatinName";
			this.editCostCenter.FieldName = "Name";
			this.editCostCenter.FieldNumber = "Number";
			this.editCostCenter.IsLabel = true;
			this.editCostCenter.IsMenuGeneral = true;
			this.editCostCenter.Location = new System.Drawing.Point(223, 165);
			this.editCostCenter.Name = "editCostCenter";
			this.editCostCenter.Size = new System.Drawing.Size(177, 20);
			this.editCostCenter.TabIndex = 4;
			this.editCostCenter.TableName = "Cost";
			this.editCostCenter.TitleLabel = "Cost Center";
			this.editCostCenter.Where = "IsView = 1 and Type = 0";
			// 
			// editPricePolicy
			// 
			this.editPricePolicy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPricePolicy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPricePolicy.ColorEnter = System.Drawing.Color.Azure;
			this.editPricePolicy.ColorLeave = System.Drawing.Color.White;
			this.editPricePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPricePolicy.FormattingEnabled = true;
			this.editPricePolicy.IsLabel = true;
			this.editPricePolicy.IsReg = true;
			this.editPricePolicy.Location = new System.Drawing.Point(223, 210);
			this.editPricePolicy.Name = "editPricePolicy";
			this.editPricePolicy.Size = new System.Drawing.Size(177, 21);
			this.editPricePolicy.TabIndex = 6;
			this.editPricePolicy.TitleLabel = "Set the price policy";
			// 
			// editPriceField
			// 
			this.editPriceField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPriceField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPriceField.ColorEnter = System.Drawing.Color.Azure;
			this.editPriceField.ColorLeave = System.Drawing.Color.White;
			this.editPriceField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPriceField.FormattingEnabled = true;
			this.editPriceField.IsLabel = true;
			this.editPriceField.IsReg = true;
			this.editPriceField.Location = new System.Drawing.Point(25, 210);
			this.editPriceField.Name = "editPriceField";
			this.editPriceField.Size = new System.Drawing.Size(177, 21);
			this.editPriceField.TabIndex = 5;
			this.editPriceField.TitleLabel = "Price";
			this.editPriceField.SelectedIndexChanged += new System.EventHandler(this.editPriceField_SelectedIndexChanged);
			// 
			// editPayment
			// 
			this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPayment.ColorEnter = System.Drawing.Color.Azure;
			this.editPayment.ColorLeave = System.Drawing.Color.White;
			this.editPayment.DefaultValue = 0;
			this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPayment.FieldData = "PayType";
			this.editPayment.FormattingEnabled = true;
			this.editPayment.IsLabel = true;
			this.editPayment.IsReg = true;
			this.editPayment.Location = new System.Drawing.Point(223, 255);
			this.editPayment.Name = "editPayment";
			this.editPayment.Size = new System.Drawing.Size(177, 21);
			this.editPayment.TabIndex = 8;
			this.editPayment.TitleLabel = "Payment";
			this.editPayment.SelectedIndexChanged += new System.EventHandler(this.editPayment_SelectedIndexChanged);
			// 
			// checkEffectDiscount
			// 
			this.checkEffectDiscount.Checked = true;
			this.checkEffectDiscount.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkEffectDiscount.DefaultValue = true;
			this.checkEffectDiscount.FieldData = "IsView";
			this.checkEffectDiscount.IsReg = true;
			this.checkEffectDiscount.Location = new System.Drawing.Point(25, 404);
			this.checkEffectDiscount.Name = "checkEffectDiscount";
			this.checkEffectDiscount.Size = new System.Drawing.Size(375, 17);
			this.checkEffectDiscount.TabIndex = 13;
			this.checkEffectDiscount.Text = "The effect of discount and extra";
			this.checkEffectDiscount.UseVisualStyleBackColor = true;
			// 
			// editAccounts
			// 
			this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editAccounts.FieldCode = "Code";
			this.editAccounts.FieldData = "Account";
			this.editAccounts.FieldGUID = "GUID";
			this.editAccounts.FieldHold = "CurrencyGUID";
			this.editAccounts.FieldLatinName = "LatinName";
			this.editAccounts.FieldName = "Name";
			this.editAccounts.FieldNumber = "Number";
			this.editAccounts.IsLabel = true;
			this.editAccounts.IsMenuAcc = true;
			this.editAccounts.IsReg = true;
			this.editAccounts.Location = new System.Drawing.Point(25, 120);
			this.editAccounts.Name = "editAccounts";
			this.editAccounts.Size = new System.Drawing.Size(375, 20);
			this.editAccounts.TabIndex = 2;
			this.editAccounts.TableName = "Accounts";
			this.editAccounts.TitleLabel = "Account";
			this.editAccounts.Where = " IsView = 1 ";
			// 
			// frmBillsProfits
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(656, 490);
			this.Items = "BillsProfitsReport\r\nBillsProfitsReport_ar\r\nBillsProfitsReport_ar_tp";
			this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
			this.Name = "frmBillsProfits";
			this.RegVersion = 5;
			this.Text = "Bills profits report";
			this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.Add;
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
