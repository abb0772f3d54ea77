/*
 * Shows the balance reconciliation entries for one account in a grid, and lets the user add,
 * delete, print and reload them. loadForm fills the account, cost center and currency pickers from
 * the connection, sets the date and calls reload. reload runs the stored procedure with those four
 * filters and refills the grid one row at a time. Changing the account text sets the currency from
 * the account and reloads, and a successful add or delete also reloads. Every handler catches its
 * own exceptions and passes them to addError, so a failure leaves the form open.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static SolveRix.ArbClass;
using static QuasaLin.ArbDBClass;
using static SolveRix.ArbGlobal;
using static QuasaLin.ArbDBConvert;
using Currency = DorleVel.CurrencyBox;
using CostCenter = DorleVel.CostCenterEdit;

#endregion

namespace BriraLia
{
	/// <summary>
	/// Keeps no data of its own beyond the grid; reload reads the filter controls each time it
	/// runs, so any handler that changes a filter and then reloads sees the new values.
	/// </summary>
	public class frmReconciliationBalance : ArbPluginForm
	{
		#region Var

		/// <summary>
		/// Column indexes must follow the order of Columns.AddRange in InitializeComponent; index
		/// 11 is the User column after the four optional columns.
		/// </summary>
		public const int IndexColGUID = 0;
		public const int IndexColAcc = 1;
		public const int IndexColDale = 2;
		public const int IndexColDebit = 3;
		public const int IndexColCredit = 4;
		public const int IndexColBalance = 5;
		public const int IndexColNotes = 6;
		/// <summary>
		/// Indexes 7 to 10 are the currency, tie, equivalent and cost columns; they have no
		/// constants, and reload never fills them.
		/// </summary>
		public const int IndexColUser = 11;

		public ArbPanel panelButtonSmart;
		private ArbButton butReload;
		public ArbDBGrid gridItems;
		private ArbButton buttonSave;
		private AccountsEdit editAccounts;
		public MiderexDateTimePicker pickerDate;
		private DataGridViewTextBoxColumn clmGUID;
		private DataGridViewTextBoxColumn clmAcc;
		private DataGridViewTextBoxColumn clmDate;
		private DataGridViewTextBoxColumn clmDebit;
		private DataGridViewTextBoxColumn clmCredit;
		private DataGridViewTextBoxColumn clmBalance;
		private DataGridViewTextBoxColumn clmNotes;
		private DataGridViewTextBoxColumn clmCurrency;
		private DataGridViewTextBoxColumn clmTie;
		private DataGridViewTextBoxColumn clmEquivalent;
		private DataGridViewTextBoxColumn clmCost;
		private DataGridViewTextBoxColumn clmUser;
		public ArbDBButtonPrint butPrint;
		public ArbPanel arbPanel3;
		public ArbPanel arbPanel4;
		public ArbPanel arbPanel1;
		public ArbPanel arbPanel2;
		public ArbPanel arbPanel5;
		private ArbButton butDelete;
		private Currency editCurrency;
		private CostCenter editCostCenter;
		/// <summary>
		/// Read only in loadForm to set column visibility.
		/// </summary>
		private readonly bool isPartCurrency = false;
		private readonly bool isPartCostCenter = false;

		#endregion

		public frmReconciliationBalance()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Raised through the grid's OnCellEndEditor event; edits in any other column are left as
		/// typed.
		/// </summary>
		private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int index = e.ColumnIndex;
				int row = e.RowIndex;
				// Edited account and user cells are resolved against their tables, limited to
				// visible rows.
				if (index == IndexColAcc)
					gridItems.changeColumn(con, "Accounts", row, IndexColAcc, "(IsView=1)");
				else if (index == IndexColUser) gridItems.changeColumn(con, "Users", row, IndexColUser, "(IsView=1)");
			}
			catch (Exception ex)
			{
				// Every handler in this form logs under this one code, so the log entry alone does
				// not show which action failed.
				addError("BriraLia401", ex);
			}
		}

		protected override void loadForm()
		{
			base.loadForm();
			try
			{
				// Each picker fills its list from con here, before reload reads its GUID; only the
				// currency box gets the extra true argument.
				editAccounts.execute(con);
				editCostCenter.execute(con);
				editCurrency.execute(con, true);
				// The currency, tie and equivalent columns show only when isPartCurrency is set,
				// and the cost column only when isPartCostCenter is set; both are fixed false
				// here.
				clmCurrency.Visible = isPartCurrency;
				clmTie.Visible = isPartCurrency;
				clmEquivalent.Visible = isPartCurrency;
				clmCost.Visible = isPartCostCenter;
				// The grid layout is loaded under this registry key; changing it drops saved
				// column settings.
				gridItems.startRegistry("ReconciliationBalance_Grid");
				// The date is set before reload so the first query uses the current date rather
				// than the designer default.
				pickerDate.Now();
				reload();
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// The dialog gets the connection, the account, the selected currency and the
				// picker date, so a new entry starts from the current filters. It reloads only on
				// OK, so a cancelled dialog leaves the grid as it is.
				string guid = editAccounts.GuidValue;
				// Without a chosen account the add dialog is not opened, since a new entry needs
				// an account.
				if (!guid.Equals("00000000-0000-0000-0000-000000000000"))
					if (new frmReconciliationNew
					{
						con = con, accGuid = guid, currencyGUID = editCurrency.getGUID(), dateMain = pickerDate.Value
					}.ShowDialogLang() == DialogResult.OK)
						reload();
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		/// <summary>
		/// Builds the query from the four filters, empties the grid, then appends one row per
		/// result row. If an exception is thrown partway, the rows already read stay in the grid.
		/// </summary>
		private void reload()
		{
			try
			{
				// Argument order is date, account, cost center, currency, then the Latin-name
				// flag; it must match the stored procedure's parameter order.
				string s = " execute proBalanceReconciliation " + quotedDate(pickerDate.getValue()) + ", " +
				           quotedGuid(editAccounts.getGUID()) + ", " + quotedGuid(editCostCenter.getGUID()) + ", " +
				           quotedGuid(editCurrency.getGUID()) + ", " + quotedBool(ArbDBSetting.isUseLatinName);
				// Shrinks the grid to its single placeholder row so each reload starts empty
				// before rows are appended.
				gridItems.RowCount = 1;
				// The cursor is walked from the first row until it is past the last; an empty
				// result leaves only the placeholder row.
				ArbDbCursor res = con.rawQuery(s);
				res.moveToFirst();
				while (!res.isAfterLast())
				{
					string accGUID = res.getGuid("AccountGUID");
					string userGUID = res.getGuid("UserGUID");
					gridItems.Rows.Add();
					// After Rows.Add the grid keeps its trailing new-row placeholder last, so the
					// row just added sits at Count - 2; Count - 1 would write into the
					// placeholder.
					int row = gridItems.Rows.Count - 2;
					gridItems[IndexColGUID, row].Value = res.getGuid("GUID");
					// Account and user cells hold a DBRow built from GUID, code and name rather
					// than plain text; butDelete_Click relies on the account cell being a DBRow.
					gridItems[IndexColAcc, row].Value = GetDBRow(-1, accGUID, res.getStr("AccountCode"), res.getStr("AccountName"), false);
					gridItems[IndexColUser, row].Value = GetDBRow(-1, userGUID, res.getStr("UserCode"), res.getStr("UserName"), false);
					// The date and the three amounts pass through ArbFormat, so these cells hold
					// display values, not the raw cursor values.
					gridItems[IndexColDale, row].Value = ArbFormat.dateF(res.getDate("Date", false));
					gridItems[IndexColDebit, row].Value = ArbFormat.price(res.getDouble("Debit"));
					gridItems[IndexColCredit, row].Value = ArbFormat.price(res.getDouble("Credit"));
					gridItems[IndexColBalance, row].Value = ArbFormat.price(res.getDouble("Balance"));
					gridItems[IndexColNotes, row].Value = res.getStr("Notes");
					res.moveToNext();
				}
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		private void butReload_Click(object sender, EventArgs e)
		{
			reload();
		}

		private void FormUserCust_Shown(object sender, EventArgs e)
		{
			try
			{
				// A non-empty GuidValue given by the caller locks the screen to that account; if
				// the account cannot be matched the form is closed.
				if (GuidValue != "00000000-0000-0000-0000-000000000000")
				{
					editAccounts.GuidValue = GuidValue;
					editAccounts.ReadOnly = true;
					if (editAccounts.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
					{
						showMes("Can not match account");
						Close();
					}
				}
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		/// <summary>
		/// Public so other code can ask the grid to resize; the form's OnReloadSize handler also
		/// calls it.
		/// </summary>
		public void resizeGrid()
		{
			gridItems.resizeGrid();
		}

		private void editAccounts_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The account's held field is CurrencyGUID, so choosing an account also selects
				// its currency before the list is reloaded.
				string currencyGUID = editAccounts.getHold();
				editCurrency.setGUID(currencyGUID);
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}

			// Reload runs even if setting the currency failed, so the grid always follows the
			// account text.
			reload();
		}

		private void butPrint_OnClickPrint(object sender, EventArgs e, PrintOption printState)
		{
			try
			{
				// The default printer is picked by the language and paper size asked for; the rest
				// of the options are copied from the request.
				var prn = ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);
				var opt = new PrintOption();
				opt.printerGUID = prn.printerGUID;
				opt.printerName = prn.printerName;
				opt.isPreview = printState.isPreview;
				opt.isExportPDF = printState.isExportPDF;
				opt.isLatin = printState.isLatin;
				opt.isSendEmail = printState.isSendEmail;
				// isMes is set on whatever the request asked for; every other flag is taken from
				// printState.
				opt.isMes = true;
				opt.countPrint = printState.countPrint;
				opt.isPrintA4 = printState.isPrintA4;
				opt.isThread = printState.isThread;
				// The recipient is looked up only when e-mail was requested.
				if (opt.isSendEmail)
					opt.emailTo1 = getEmailCust();
				// The report gets only the account and the currency; the date and cost center
				// filters shown in the grid are not passed to it.
				ArbPluginPrinter.printBalanceReconciliation(this, con, editAccounts.getGUID(), editCurrency.getGUID(), opt);
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		/// <summary>
		/// Any error is logged and turned into an empty string instead of reaching the print
		/// handler.
		/// </summary>
		public string getEmailCust()
		{
			string r;
			try
			{
				string accGUID = editAccounts.getGUID();
				int ind = 0;
				// An empty account gives an empty address so the e-mail is sent with no preset
				// recipient.
				if (accGUID.Equals("00000000-0000-0000-0000-000000000000"))
					r = "";
				else if (ind != 1)
					r = "";
				else
					r = conSync().getValueStr("Customers", "Email", "AccountGUID = " + quotedGuid(accGUID), "");
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
				r = "";
			}

			return r;
		}

		private double gridItems_OnColSize(object sender, EventArgs e, int col)
		{
			// The account column gets twice the relative width of every other column.
			return col == IndexColAcc ? 2 : 1;
		}

		private void butDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (!showQuestion("Are you sure to delete the selected record?"))
					return;
				// The question is asked before the row is checked, so confirming while the
				// placeholder row is selected deletes nothing.
				int row = gridItems.getRowSelect();
				// Only rows holding both a GUID and a loaded account row are deleted; the empty
				// placeholder row is skipped.
				if (gridItems[IndexColAcc, row].Value != null && gridItems[IndexColGUID, row].Value != null)
					if (gridItems[IndexColAcc, row].Value is DBRow)
					{
						string balGUID = ArbConvert.Str(gridItems[IndexColGUID, row].Value);
						// The record is deleted straight from the BalanceReconciliation table by
						// its GUID, with no other condition in the statement.
						string s = " delete from BalanceReconciliation where GUID = " + quotedGuid(balGUID);
						con.execSQL(s);
						// Reloading after the delete keeps the grid in step with the table.
						reload();
					}
			}
			catch (Exception ex)
			{
				addError("BriraLia401", ex);
			}
		}

		/// <summary>
		/// Raised by the base form through OnReloadSize; it only passes the call on to resizeGrid.
		/// </summary>
		private void frmReconciliationBalance_OnReloadSize(object sender, EventArgs e)
		{
			resizeGrid();
		}

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the child controls are released
			// through base.Dispose.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BriraLia.frmReconciliationBalance));
			this.panelButtonSmart = new SolveRix.ArbPanel();
			this.arbPanel3 = new SolveRix.ArbPanel();
			this.editCostCenter = new DorleVel.CostCenterEdit();
			this.editAccounts = new DorleVel.AccountsEdit();
			this.pickerDate = new SolveRix.MiderexDateTimePicker();
			this.editCurrency = new DorleVel.CurrencyBox();
			this.arbPanel4 = new SolveRix.ArbPanel();
			this.butReload = new SolveRix.ArbButton();
			this.butPrint = new QuasaLin.ArbDBButtonPrint();
			this.buttonSave = new SolveRix.ArbButton();
			this.gridItems = new QuasaLin.ArbDBGrid();
			this.clmGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmTie = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmEquivalent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.arbPanel1 = new SolveRix.ArbPanel();
			this.arbPanel2 = new SolveRix.ArbPanel();
			this.arbPanel5 = new SolveRix.ArbPanel();
			this.butDelete = new SolveRix.ArbButton();
			this.panelButtonSmart.SuspendLayout();
			this.arbPanel3.SuspendLayout();
			this.arbPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
			this.arbPanel1.SuspendLayout();
			this.arbPanel2.SuspendLayout();
			this.arbPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButtonSmart
			// 
			this.panelButtonSmart.Controls.Add(this.arbPanel3);
			this.panelButtonSmart.Controls.Add(this.arbPanel4);
			this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
			this.panelButtonSmart.Name = "panelButtonSmart";
			this.panelButtonSmart.Size = new System.Drawing.Size(765, 121);
			this.panelButtonSmart.TabIndex = 112;
			// 
			// arbPanel3
			// 
			this.arbPanel3.Controls.Add(this.editCostCenter);
			this.arbPanel3.Controls.Add(this.editAccounts);
			this.arbPanel3.Controls.Add(this.editCurrency);
			this.arbPanel3.Controls.Add(this.pickerDate);
			this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel3.Location = new System.Drawing.Point(0, 0);
			this.arbPanel3.Name = "arbPanel3";
			this.arbPanel3.Size = new System.Drawing.Size(386, 121);
			this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel3.TabIndex = 148;
			// 
			// editCostCenter
			// 
			this.editCostCenter.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.editCostCenter.FieldCode = "Code";
			this.editCostCenter.FieldData = "CostGUID";
			this.editCostCenter.FieldGUID = "GUID";
			this.editCostCenter.FieldLatinName = "LatinName";
			this.editCostCenter.FieldName = "Name";
			this.editCostCenter.FieldNumber = "Number";
			this.editCostCenter.IsLabel = true;
			this.editCostCenter.IsMenuGeneral = true;
			this.editCostCenter.IsUseBuffersSerach = true;
			this.editCostCenter.Location = new System.Drawing.Point(16, 78);
			this.editCostCenter.Name = "editCostCenter";
			this.editCostCenter.Size = new System.Drawing.Size(169, 20);
			this.editCostCenter.TabIndex = 145;
			this.editCostCenter.TableName = "Cost";
			this.editCostCenter.TitleLabel = "Cost Center";
			this.editCostCenter.Where = "IsView = 1 and Type = 0";
			// 
			// editAccounts
			// 
			this.editAccounts.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.editAccounts.FieldCode = "Code";
			this.editAccounts.FieldGUID = "GUID";
			this.editAccounts.FieldHold = "CurrencyGUID";
			this.editAccounts.FieldHoldDouble = "CurrencyVal";
			this.editAccounts.FieldLatinName = "LatinName";
			this.editAccounts.FieldName = "Name";
			this.editAccounts.FieldNumber = "Number";
			this.editAccounts.IsLabel = true;
			this.editAccounts.IsMenuAcc = true;
			this.editAccounts.IsReg = true;
			this.editAccounts.Location = new System.Drawing.Point(16, 34);
			this.editAccounts.Name = "editAccounts";
			this.editAccounts.Size = new System.Drawing.Size(169, 20);
			this.editAccounts.TabIndex = 141;
			this.editAccounts.TableName = "Accounts";
			this.editAccounts.TitleLabel = "Account";
			this.editAccounts.Where = " IsView = 1 ";
			this.editAccounts.TextChanged += new EventHandler(this.editAccounts_TextChanged);
			// 
			// pickerDate
			// 
			this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
			this.pickerDate.ColorLeave = System.Drawing.Color.White;
			this.pickerDate.CustomFormat = "yyyy-MM-dd";
			this.pickerDate.Format = DateTimePickerFormat.Custom;
			this.pickerDate.IsLabel = true;
			this.pickerDate.Location = new System.Drawing.Point(205, 34);
			this.pickerDate.Name = "pickerDate";
			this.pickerDate.Size = new System.Drawing.Size(160, 20);
			this.pickerDate.TabIndex = 144;
			this.pickerDate.TitleLabel = "Date";
			this.pickerDate.Value = new DateTime(2018, 10, 24, 12, 58, 12, 0);
			// 
			// editCurrency
			// 
			this.editCurrency.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.editCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
			this.editCurrency.ColorLeave = System.Drawing.Color.White;
			this.editCurrency.DataType = ArbDBClass.TDataType.dtGuid;
			this.editCurrency.DefaultValue = 0;
			this.editCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
			this.editCurrency.FieldCode = "Code";
			this.editCurrency.FieldData = "CurrencyGUID";
			this.editCurrency.FieldGUID = "GUID";
			this.editCurrency.FieldHold = "PartPrecision";
			this.editCurrency.FieldHoldBool = "IsDef";
			this.editCurrency.FieldLatinName = "LatinName";
			this.editCurrency.FieldName = "Name";
			this.editCurrency.FieldNumber = "Number";
			this.editCurrency.FormattingEnabled = true;
			this.editCurrency.IndexRead = 1;
			this.editCurrency.IsEnableNull = false;
			this.editCurrency.IsLabel = true;
			this.editCurrency.IsSaveDefault = true;
			this.editCurrency.IsShowCode = false;
			this.editCurrency.ItemHeight = 13;
			this.editCurrency.Location = new System.Drawing.Point(205, 78);
			this.editCurrency.Name = "editCurrency";
			this.editCurrency.OrderBy = "Number";
			this.editCurrency.Size = new System.Drawing.Size(160, 21);
			this.editCurrency.TabIndex = 146;
			this.editCurrency.TableName = "Currency";
			this.editCurrency.TitleLabel = "Currency";
			// 
			// arbPanel4
			// 
			this.arbPanel4.Controls.Add(this.butReload);
			this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel4.Location = new System.Drawing.Point(655, 0);
			this.arbPanel4.Name = "arbPanel4";
			this.arbPanel4.Size = new System.Drawing.Size(110, 121);
			this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel4.TabIndex = 149;
			// 
			// butReload
			// 
			this.butReload.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.butReload.ColorGradationTopForm = System.Drawing.Color.White;
			this.butReload.ColorGradationTopTo = System.Drawing.Color.White;
			this.butReload.Image = ((System.Drawing.Image)(resources.GetObject("butReload.Image")));
			this.butReload.Location = new System.Drawing.Point(12, 70);
			this.butReload.Name = "butReload";
			this.butReload.Size = new System.Drawing.Size(85, 35);
			this.butReload.TabIndex = 132;
			this.butReload.Text = "Refresh";
			this.butReload.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.butReload.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
			this.butReload.UseVisualStyleBackColor = true;
			this.butReload.Click += new EventHandler(this.butReload_Click);
			// 
			// butPrint
			// 
			this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
			this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
			this.butPrint.FileName = "BalanceReconciliation";
			this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
			this.butPrint.ImageAlign = ContentAlignment.MiddleLeft;
			this.butPrint.IsDialogWaiting = true;
			this.butPrint.IsMenuEmail = true;
			this.butPrint.Items = "BalanceReconciliation_a4\r\nBalanceReconciliation_ar_a4\r\nBalanceReconciliation\r\nBalanceRecon" +
    "ciliation_ar";
			this.butPrint.Location = new System.Drawing.Point(14, 12);
			this.butPrint.Name = "butPrint";
			this.butPrint.Size = new System.Drawing.Size(85, 35);
			this.butPrint.TabIndex = 145;
			this.butPrint.Text = "Print";
			this.butPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
			this.butPrint.UseVisualStyleBackColor = true;
			this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
			// 
			// buttonSave
			// 
			this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
			this.buttonSave.Location = new System.Drawing.Point(12, 12);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(85, 35);
			this.buttonSave.TabIndex = 137;
			this.buttonSave.Text = "Add";
			this.buttonSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonSave.TypeImage = SolveRix.ArbClass.TypeImage.Add;
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new EventHandler(this.buttonAdd_Click);
			// 
			// gridItems
			// 
			this.gridItems.AllowUserToDeleteRows = false;
			this.gridItems.BackgroundColor = System.Drawing.Color.White;
			this.gridItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridItems.Columns.AddRange(new DataGridViewColumn[] {
            this.clmGUID,
            this.clmAcc,
            this.clmDate,
            this.clmDebit,
            this.clmCredit,
            this.clmBalance,
            this.clmNotes,
            this.clmCurrency,
            this.clmTie,
            this.clmEquivalent,
            this.clmCost,
            this.clmUser});
			this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridItems.IsReg = true;
			this.gridItems.Location = new System.Drawing.Point(0, 121);
			this.gridItems.Name = "gridItems";
			this.gridItems.RowHeadersWidth = 25;
			this.gridItems.Size = new System.Drawing.Size(765, 322);
			this.gridItems.TabIndex = 113;
			this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
			this.gridItems.OnCellEndEditor += new DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
			// 
			// clmGUID
			// 
			this.clmGUID.HeaderText = "GUID";
			this.clmGUID.Name = "clmGUID";
			this.clmGUID.Visible = false;
			// 
			// clmAcc
			// 
			this.clmAcc.HeaderText = "Account";
			this.clmAcc.Name = "clmAcc";
			this.clmAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clmAcc.Width = 200;
			// 
			// clmDate
			// 
			this.clmDate.HeaderText = "Date";
			this.clmDate.Name = "clmDate";
			// 
			// clmDebit
			// 
			this.clmDebit.HeaderText = "Debit";
			this.clmDebit.Name = "clmDebit";
			// 
			// clmCredit
			// 
			this.clmCredit.HeaderText = "Credit";
			this.clmCredit.Name = "clmCredit";
			// 
			// clmBalance
			// 
			this.clmBalance.HeaderText = "Balance";
			this.clmBalance.Name = "clmBalance";
			// 
			// clmNotes
			// 
			this.clmNotes.HeaderText = "Notes";
			this.clmNotes.Name = "clmNotes";
			// 
			// clmCurrency
			// 
			this.clmCurrency.HeaderText = "Currency";
			this.clmCurrency.Name = "clmCurrency";
			// 
			// clmTie
			// 
			this.clmTie.HeaderText = "Tie";
			this.clmTie.Name = "clmTie";
			// 
			// clmEquivalent
			// 
			this.clmEquivalent.HeaderText = "Equivalent";
			this.clmEquivalent.Name = "clmEquivalent";
			// 
			// clmCost
			// 
			this.clmCost.HeaderText = "Cost Center";
			this.clmCost.Name = "clmCost";
			// 
			// clmUser
			// 
			this.clmUser.HeaderText = "User";
			this.clmUser.Name = "clmUser";
			// 
			// arbPanel1
			// 
			this.arbPanel1.Controls.Add(this.arbPanel2);
			this.arbPanel1.Controls.Add(this.arbPanel5);
			this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.arbPanel1.Location = new System.Drawing.Point(0, 443);
			this.arbPanel1.Name = "arbPanel1";
			this.arbPanel1.Size = new System.Drawing.Size(765, 58);
			this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel1.TabIndex = 114;
			// 
			// arbPanel2
			// 
			this.arbPanel2.Controls.Add(this.butPrint);
			this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.arbPanel2.Location = new System.Drawing.Point(654, 0);
			this.arbPanel2.Name = "arbPanel2";
			this.arbPanel2.Size = new System.Drawing.Size(111, 58);
			this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel2.TabIndex = 147;
			// 
			// arbPanel5
			// 
			this.arbPanel5.Controls.Add(this.butDelete);
			this.arbPanel5.Controls.Add(this.buttonSave);
			this.arbPanel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.arbPanel5.Location = new System.Drawing.Point(0, 0);
			this.arbPanel5.Name = "arbPanel5";
			this.arbPanel5.Size = new System.Drawing.Size(201, 58);
			this.arbPanel5.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.arbPanel5.TabIndex = 148;
			// 
			// butDelete
			// 
			this.butDelete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.butDelete.ColorGradationTopForm = System.Drawing.Color.White;
			this.butDelete.ColorGradationTopTo = System.Drawing.Color.White;
			this.butDelete.Image = ((System.Drawing.Image)(resources.GetObject("butDelete.Image")));
			this.butDelete.Location = new System.Drawing.Point(103, 12);
			this.butDelete.Name = "butDelete";
			this.butDelete.Size = new System.Drawing.Size(85, 35);
			this.butDelete.TabIndex = 146;
			this.butDelete.Text = "Delete";
			this.butDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.butDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
			this.butDelete.UseVisualStyleBackColor = true;
			this.butDelete.Click += new EventHandler(this.butDelete_Click);
			// 
			// frmReconciliationBalance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(765, 501);
			this.Controls.Add(this.gridItems);
			this.Controls.Add(this.panelButtonSmart);
			this.Controls.Add(this.arbPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsConnection = true;
			this.Name = "frmReconciliationBalance";
			this.Text = "Balance reconciliation";
			this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmReconciliationBalance_OnReloadSize);
			this.Shown += new EventHandler(this.FormUserCust_Shown);
			this.panelButtonSmart.ResumeLayout(false);
			this.arbPanel3.ResumeLayout(false);
			this.arbPanel3.PerformLayout();
			this.arbPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
			this.arbPanel1.ResumeLayout(false);
			this.arbPanel2.ResumeLayout(false);
			this.arbPanel5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
