/*
 * Builds a tax summary report. loadForm declares the grid columns and fills the pickers from the
 * connection. previewReport then turns the chosen dates, entry-number range, account, cost center,
 * currency and sources into one stored-procedure call, which the base class runs. Picking an
 * account copies its currency into the currency box, and opening the form from Find preselects an
 * account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

using DorleVel;

namespace BriraLia
{
    /// <summary>
    /// Tax summary report form.
    /// </summary>
    public class frmTaxSummary : DorleVel.ArbPluginFormReport
    {
    	UsersEdit editUsers;
    	/// <summary>
    	/// FieldHold is set to "CurrencyGUID" in InitializeComponent, which is what lets the
    	/// selection handler read the account's currency.
    	/// </summary>
    	private AccountsEdit editAccounts;
    	private CurrencyBox editCurrency;
    	private CostCenterEdit editCostCenter;
    	/// <summary>
    	/// Checked first in previewReport: when isClearReport returns true, no SQL is built. Its
    	/// selected sources become a single string parameter.
    	/// </summary>
    	public SourcePatternsList listSourceReport;
    	private SolveRix.ArbGroupBox groupInactiveMaterial;
    	/// <summary>
    	/// Together with editFormEntry, this gives the entry-number range, sent as the third and
    	/// fourth procedure parameters.
    	/// </summary>
    	public QuasaLin.ArbDBTextBox editToEntry;
    	public SolveRix.ArbLabel textMovement;
    	public SolveRix.ArbLabel arbLabel1;
    	public QuasaLin.ArbDBTextBox editFormEntry;

        IContainer components = null;// Important: Required by Windows Forms Designer support

        public frmTaxSummary()
        {
            // Important: The InitializeComponent() call is required for support of the Windows Forms Designer.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName is set before startSetting and base.loadForm so saved settings are read
            // under this report's key.
            RegName = "tax_summary_report";
            startSetting();
            
        	base.loadForm();
            
        	// The currency list is loaded first so that picking an account can select a currency
        	// in it.
        	editCurrency.execute(con, true);
            
        	editAccounts.execute(con);
            editCostCenter.execute(con);
            editUsers.execute(con);

        	// Must be loaded before a preview, since previewReport reads getListGUID and
        	// isClearReport from it.
        	listSourceReport.execute(con);
        }
        

        /// <summary>
        /// When the form is opened from Find with a GuidValue, that account is preselected.
        /// </summary>
        void FormLedgerReport_Shown(object sender, EventArgs e)
        {
        	// From Find
        	if(!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
        	{
        		// Runs on Shown, after loadForm has filled the account picker, so the assigned
        		// value can be found in it.
        		editAccounts.GuidValue = GuidValue;
        	}
        }

        public void startSetting()
        {
            // Body columns must be declared before startColTotal begins the totals section.
            listView.startColBody();
            listView.addColumnColor();
            // temp keeps the returned field so its bold and color can be set, then is reused for
            // the output name column.
            ArbDBClass.FieldReport temp = listView.addColumnStr(1.5, "InputName", "Type");
            temp.isBold = true;
            temp.color = (System.Drawing.Color.Red);
            // Field names such as InputAmount and InputVAT are read from the procedure's result
            // set, so they must match its column names.
            listView.addColumnPrice(1, "InputAmount", "Total before tax");
            listView.addColumnPrice(1, "InputVAT", "Total tax");
            listView.addColumnPrice(1, "InputTotal", "Total after tax");
            // The output side mirrors the input side, in green instead of red, with the same three
            // price columns.
            temp = listView.addColumnStr(1.5, "OutputName", "Type");
            temp.isBold = true;
            temp.color = (System.Drawing.Color.Green);
            listView.addColumnPrice(1, "OutputAmount", "Total before tax");
            listView.addColumnPrice(1, "OutputVAT", "Total tax");
            listView.addColumnPrice(1, "OutputTotal", "Total after tax");

            // One totals row each for the before-tax, tax and after-tax amounts.
            listView.startColTotal();
            listView.addTotalPrice(1, "BeforeVATAll", "BeforeVAT", "Total before tax");
            listView.addTotalPrice(1, "TotalVATAll", "TotalVAT",   "Total tax");
            listView.addTotalPrice(1, "AfterVATAll", "AfterVAT",   "Total after tax");

            // Restores the saved column layout stored under this key.
            listView.reloadBox("TaxSummaryReport");
        }

        /// <summary>
        /// Sql, TitleReport and FileName are all set before base.previewReport, which uses them to
        /// create the report.
        /// </summary>
        protected override void previewReport()
        {
            // [1] Check
            if (listSourceReport.isClearReport(this)){ return; }

            // [2] Build
            string tempAccountGUID = editAccounts.getReportGUID();

            // Parameters are positional, so this order must match proTaxSummaryReport's parameter
            // list. The end date goes through quotedDateEnd so the end of the range is built
            // differently from the start.
            Sql = "EXECUTE proTaxSummaryReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            // getInt gives each entry-number box as an integer, start of the range first.
            Sql += ", " + ArbDBConvert.quotedInt32(editFormEntry.getInt());
            Sql += ", " + ArbDBConvert.quotedInt32(editToEntry.getInt());

            // Tells the procedure whether the Latin layout was requested.
            Sql += ", " + ArbDBConvert.quotedBool(this.IsLatin);

            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            // The currency uses getGUID, unlike the account and cost center above, which use
            // getReportGUID.
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());

            // Sources are sent as one quoted string list rather than one parameter each.
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());

            // These labels are passed already translated so the procedure can name its rows in the
            // report language. Keep them in this order, ending with the "Total" label.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Purchase"));
            // Counting all parts, the call has 16 parameters: 2 dates, 2 entry numbers, the Latin
            // flag, 3 GUIDs, the source list and 7 labels.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Purchase Return"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Sales"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Sales Return"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Payment Vouchers"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Receipt Vouchers"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total"));

            TitleReport = "Tax Summary Report";
            FileName = "TaxSummaryReport";

            // [3] Create
            base.previewReport();
        }

        /// <summary>
        /// Wired to editAccounts.OnSelectedIndexChanged in InitializeComponent, so it runs on each
        /// account pick.
        /// </summary>
        void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
	            // FieldHold is "CurrencyGUID", so this is the chosen account's currency.
	            string currencyGUID = editAccounts.getHold();
	
	            // The currency box is only changed when the account carries a currency, so
	            // otherwise the user's choice stays.
	            if (!currencyGUID.Equals("") && !currencyGUID.Equals("00000000-0000-0000-0000-000000000000"))
	            {
	                editCurrency.setGUID(currencyGUID);
	            }
            }
            catch (Exception ex)
            {
            	// Errors are logged, not rethrown, so a failed lookup does not break account
            	// selection.
            	ArbGlobal.addError("BriraLia0001", ex);
            }
        }

        /// <summary>
        /// Override called by the base report form when it sets focus.
        /// </summary>
        public override void setFocusReport()
        {
        	// Focus starts on the first entry-number box.
        	editFormEntry.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class is
            // disposed either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call with 0 moves that control to the front, so listView, set last,
        /// ends on top of panelReport's controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            editUsers = new DorleVel.UsersEdit();
            editAccounts = new DorleVel.AccountsEdit();
            editCurrency = new DorleVel.CurrencyBox();
            editCostCenter = new DorleVel.CostCenterEdit();
            listSourceReport = new DorleVel.SourcePatternsList();
            groupInactiveMaterial = new SolveRix.ArbGroupBox();
            arbLabel1 = new SolveRix.ArbLabel();
            editFormEntry = new QuasaLin.ArbDBTextBox();
            editToEntry = new QuasaLin.ArbDBTextBox();
            textMovement = new SolveRix.ArbLabel();
            panelReport.SuspendLayout();
            groupInactiveMaterial.SuspendLayout();
            SuspendLayout();
            // 
            // panelReport
            // 
            panelReport.Controls.Add(listSourceReport);
            panelReport.Controls.Add(editCostCenter);
            panelReport.Controls.Add(editUsers);
            panelReport.Controls.Add(editCurrency);
            panelReport.Controls.Add(editAccounts);
            panelReport.Controls.Add(groupInactiveMaterial);
            panelReport.Size = new Size(641, 408);
            panelReport.Controls.SetChildIndex(groupInactiveMaterial, 0);
            panelReport.Controls.SetChildIndex(editAccounts, 0);
            panelReport.Controls.SetChildIndex(editCurrency, 0);
            panelReport.Controls.SetChildIndex(editUsers, 0);
            panelReport.Controls.SetChildIndex(editCostCenter, 0);
            panelReport.Controls.SetChildIndex(listSourceReport, 0);
            panelReport.Controls.SetChildIndex(pickerEnd, 0);
            panelReport.Controls.SetChildIndex(pickerBegin, 0);
            panelReport.Controls.SetChildIndex(listView, 0);
            // 
            // listView
            // 
            listView.IsReg = true;
            listView.Location = new Point(420, 30);
            listView.Size = new Size(204, 154);
            // 
            // pickerEnd
            // 
            pickerEnd.Location = new Point(219, 299);
            pickerEnd.TabIndex = 5;
            pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            pickerBegin.Location = new Point(21, 299);
            pickerBegin.TabIndex = 4;
            pickerBegin.Value = new DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            buttonOK.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            buttonOK.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            buttonOK.ForeColor = Color.Black;
            // 
            // buttonClose
            // 
            buttonClose.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            buttonClose.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            buttonClose.ForeColor = Color.Black;
            buttonClose.Location = new Point(500, 8);
            // 
            // butPreviewLatin
            // 
            butPreviewLatin.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            butPreviewLatin.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            butPreviewLatin.ForeColor = Color.Black;
            // 
            // editUsers
            // 
            editUsers.AutoCompleteMode = AutoCompleteMode.Suggest;
            editUsers.FieldCode = "Code";
            editUsers.FieldData = "User";
            editUsers.FieldGUID = "GUID";
            editUsers.FieldLatinName = "LatinName";
            editUsers.FieldName = "Name";
            editUsers.FieldNumber = "Number";
            editUsers.IsLabel = true;
            editUsers.IsMenuGeneral = true;
            editUsers.IsReg = true;
            editUsers.IsShowCode = false;
            editUsers.Location = new Point(21, 254);
            editUsers.Name = "editUsers";
            editUsers.Size = new Size(375, 20);
            editUsers.TabIndex = 3;
            editUsers.TableName = "Users";
            editUsers.TitleLabel = "User";
            // 
            // editAccounts
            // 
            editAccounts.AutoCompleteMode = AutoCompleteMode.Suggest;
            editAccounts.FieldCode = "Code";
            editAccounts.FieldData = "Account";
            editAccounts.FieldGUID = "GUID";
            editAccounts.FieldHold = "CurrencyGUID";
            editAccounts.FieldLatinName = "LatinName";
            editAccounts.FieldName = "Name";
            editAccounts.FieldNumber = "Number";
            editAccounts.IndexReport = 0;
            editAccounts.IsLabel = true;
            editAccounts.IsMenuAcc = true;
            editAccounts.IsReg = true;
            editAccounts.IsWatermarkTextAuto = true;
            editAccounts.Location = new Point(21, 119);
            editAccounts.Name = "editAccounts";
            editAccounts.Size = new Size(375, 20);
            editAccounts.TabIndex = 0;
            editAccounts.TableName = "Accounts";
            editAccounts.TitleLabel = "Account";
            editAccounts.WatermarkText = "Detailed";
            editAccounts.Where = " IsView = 1 ";
            editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(editAccounts_OnSelectedIndexChanged);
            // 
            // editCurrency
            // 
            editCurrency.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            editCurrency.ColorEnter = Color.Azure;
            editCurrency.ColorLeave = Color.White;
            editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            editCurrency.DefaultValue = 0;
            editCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            editCurrency.FieldCode = "Code";
            editCurrency.FieldData = "CurrencyGUID";
            editCurrency.FieldGUID = "GUID";
            editCurrency.FieldHold = "IsDef";
            editCurrency.FieldHoldBool = "IsDef";
            editCurrency.FieldLatinName = "LatinName";
            editCurrency.FieldName = "Name";
            editCurrency.FieldNumber = "Number";
            editCurrency.FormattingEnabled = true;
            editCurrency.IsLabel = true;
            editCurrency.IsReg = true;
            editCurrency.IsShowCode = false;
            editCurrency.Location = new Point(21, 209);
            editCurrency.Name = "editCurrency";
            editCurrency.OrderBy = "Number, Name";
            editCurrency.Size = new Size(375, 21);
            editCurrency.TabIndex = 2;
            editCurrency.TableName = "Currency";
            editCurrency.TitleLabel = "Currency";
            // 
            // editCostCenter
            // 
            editCostCenter.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCostCenter.FieldCode = "Code";
            editCostCenter.FieldData = "Cost";
            editCostCenter.FieldGUID = "GUID";
            editCostCenter.FieldLatinName = "LatinName";
            editCostCenter.FieldName = "Name";
            editCostCenter.FieldNumber = "Number";
            editCostCenter.IsLabel = true;
            editCostCenter.IsMenuGeneral = true;
            editCostCenter.Location = new Point(21, 164);
            editCostCenter.Name = "editCostCenter";
            editCostCenter.Size = new Size(375, 20);
            editCostCenter.TabIndex = 1;
            editCostCenter.TableName = "Cost";
            editCostCenter.TitleLabel = "Cost Center";
            editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // listSourceReport
            // 
            listSourceReport.FieldCode = "Code";
            listSourceReport.FieldGUID = "GUID";
            listSourceReport.FieldName = "Name";
            listSourceReport.FieldNumber = "Number";
            listSourceReport.FormattingEnabled = true;
            listSourceReport.GuidValue = "";
            listSourceReport.IsLabel = true;
            listSourceReport.IsReg = true;
            listSourceReport.IsReportBondPos = false;
            listSourceReport.IsReportEntry = false;
            listSourceReport.IsReportPos = false;
            listSourceReport.IsShowCode = false;
            listSourceReport.Location = new Point(421, 210);
            listSourceReport.Name = "listSourceReport";
            listSourceReport.RegName = "listSourceReport";
            listSourceReport.Size = new Size(204, 184);
            listSourceReport.TabIndex = 102;
            listSourceReport.TitleLabel = "Report sources";
            // 
            // groupInactiveMaterial
            // 
            groupInactiveMaterial.Controls.Add(arbLabel1);
            groupInactiveMaterial.Controls.Add(editFormEntry);
            groupInactiveMaterial.Controls.Add(editToEntry);
            groupInactiveMaterial.Controls.Add(textMovement);
            groupInactiveMaterial.Location = new Point(21, 30);
            groupInactiveMaterial.Name = "groupInactiveMaterial";
            groupInactiveMaterial.Size = new Size(375, 64);
            groupInactiveMaterial.TabIndex = 6;
            groupInactiveMaterial.TabStop = false;
            groupInactiveMaterial.Text = "Activate from Entry to another";
            // 
            // arbLabel1
            // 
            arbLabel1.Location = new Point(200, 29);
            arbLabel1.Name = "arbLabel1";
            arbLabel1.Size = new Size(60, 13);
            arbLabel1.TabIndex = 217;
            arbLabel1.Text = "To Entry";
            // 
            // editFormEntry
            // 
            editFormEntry.FieldData = "MaxBalance";
            editFormEntry.Location = new Point(87, 26);
            editFormEntry.Name = "editFormEntry";
            editFormEntry.Size = new Size(90, 20);
            editFormEntry.TabIndex = 7;
            editFormEntry.TitleLabel = "Value";
            // 
            // editToEntry
            // 
            editToEntry.FieldData = "MaxBalance";
            editToEntry.Location = new Point(266, 26);
            editToEntry.Name = "editToEntry";
            editToEntry.Size = new Size(90, 20);
            editToEntry.TabIndex = 8;
            editToEntry.TitleLabel = "Value";
            // 
            // textMovement
            // 
            textMovement.Location = new Point(7, 29);
            textMovement.Name = "textMovement";
            textMovement.Size = new Size(60, 13);
            textMovement.TabIndex = 215;
            textMovement.Text = "Form Entry";
            // 
            // frmTaxSummary
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(641, 453);
            Name = "frmTaxSummary";
            RegVersion = 3;
            Text = "Tax Summary Report";
            Shown += new EventHandler(FormLedgerReport_Shown);
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            groupInactiveMaterial.ResumeLayout(false);
            groupInactiveMaterial.PerformLayout();
            ResumeLayout(false);
        }
    }
}
