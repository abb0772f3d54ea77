/*
 * Report window that gathers filter choices from lookup boxes, check boxes and the inherited date
 * pickers, and turns them into a stored-procedure call that the inherited report base runs.
 * loadForm sets the settings name, builds the grid columns through startSetting, then fills each
 * lookup from the connection. The Shown handler applies incoming account and cost center values,
 * and choosing an account can switch the currency box. previewReport reads every control and the
 * inherited listView column checks, writes the command into the inherited Sql field, and hands off
 * to base.previewReport.
 */
using QuasaLin;
using static QuasaLin.ArbDBClass;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraLia
{
    /// <summary>
    /// Builds on inherited members that are not declared here: listView, pickerBegin, pickerEnd,
    /// panelReport, con, Sql, GuidValue, CostGUID and IsLatin.
    /// </summary>
    public class frmBondMovementReport : ArbPluginFormReport
    {
        private UsersEdit editUsers;
        /// <summary>
        /// Lists rows of Accounts where IsView = 1, and holds each row's CurrencyGUID for the
        /// selection handler.
        /// </summary>
        private AccountsEdit editAccounts;
        /// <summary>
        /// Lists the Currency table; its held flag comes from IsDef, which previewReport reads
        /// through getHoldBool.
        /// </summary>
        private CurrencyBox editCurrency;
        private CostCenterEdit editCostCenter;
        public ArbDBCheckBox checkCurrencyDef;
        /// <summary>
        /// Used twice by previewReport: first to decide whether to stop, then to supply its GUID
        /// list as a string argument.
        /// </summary>
        public SourcePatternsList listSourceReport;
        public ArbDBCheckBox checkIncludeVAT;
        public ConfidentialityBox editConfidentiality;
        public PostBox editPost;

        /// <summary>
        /// Only the designer container is disposed through this field.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds and places the controls; their lists stay empty until loadForm runs execute
        /// on each one.
        /// </summary>
        public frmBondMovementReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName must be set before startSetting and base.loadForm, which may read saved
            // settings under this name.
            RegName = "bond_movement_report_acc";
            startSetting();

            base.loadForm();

            // Lookup controls load their lists after base.loadForm has prepared the connection.
            editCurrency.execute(con, true);
            editAccounts.execute(con);
            editCostCenter.execute(con);
            editUsers.execute(con);
            listSourceReport.execute(con);
            editConfidentiality.execute();
            editPost.execute();
        }

        /// <summary>
        /// Wired to the form's Shown event at the end of InitializeComponent.
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // Account and cost center values that arrive with the form are applied only when they
            // are not the empty GUID, so an all-zero value leaves the saved selection untouched.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                editAccounts.GuidValue = GuidValue;

            if (CostGUID != "00000000-0000-0000-0000-000000000000")
                editCostCenter.GuidValue = CostGUID;
        }

        /// <summary>
        /// Columns marked isView = false still exist and can be shown by the user. previewReport
        /// looks up TaxNumberCust, LinkedBills and VAT by these exact field names, so renaming them
        /// here must be matched there.
        /// </summary>
        public void startSetting()
        {
            // Builds the body columns, then the totals row; reloadBox must run after every column
            // is added so saved layout applies to all of them.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "TypeName", "Type");
            listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnStr(1, "AccCode", "Account code").isView = false;
            listView.addColumnStr(1.5, "AccName", "Account");
            listView.addColumnCurrencyDef(1, "Debit", "Debit");
            listView.addColumnCurrencyDef(1, "Credit", "Credit");
            listView.addColumnPrice(1, "VAT", "VAT").isView = false;
            listView.addColumnPrice(1, "CurrencyVal", "Motion Tie").isView = false;
            listView.addColumnStr(1, "ContraAccCode", "Contra code").isView = false;
            listView.addColumnStr(1.5, "ContraAccName", "Contra account");
            listView.addColumnStr(2, "NotesMain", "Notes");
            listView.addColumnStr(2, "NotesItems", "Statement");
            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            listView.addColumnStr(1.5, "LinkedBills", "Linked bills").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnStr(1, "PostText", "Post").isView = false;
            listView.addColumnStr(1, "Confidentiality", "Confidentiality").isView = false;
            // These three columns take GUID fields from each result row rather than display text.
            listView.addColumnEntry("EntryBondsGUID");
            listView.addColumnAcc("AccGUID");
            listView.addColumnBill("BillGUID");

            // Totals get their own names (DebitAll, CreditAll, VatAll), separate from the body
            // columns they sum.
            listView.startColTotal();
            listView.addTotalCurrencyDef(1, "DebitAll", "Debit", "Debit");
            listView.addTotalCurrencyDef(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            // Layout is saved under "BondMovementReport", a key separate from the form's RegName.
            listView.reloadBox("BondMovementReport");
            listView.setBold("Debit", true);
            listView.setBold("Credit", true);
        }

        protected override void previewReport()
        {
            // Stops before building the query when the report source list says the report should
            // be cleared.
            if (listSourceReport.isClearReport(this))
                return;

            string sGuidAcc = editAccounts.GuidValue;

            bool isDef = checkCurrencyDef.Checked;
            // A currency whose held flag is set is itself the default currency, so the
            // default-currency columns would only repeat the main ones and are turned off.
            if (isDef)
            {
                bool b = editCurrency.getHoldBool();
                if (b)
                    isDef = false;
            }
            // Example: with the box checked and the chosen currency's IsDef set, isDef becomes
            // false and the default-currency columns stay hidden.
            listView.isShowCurrencyDef = isDef;

            // Argument order must match proBondMovementReport's parameter list exactly, since
            // values are passed by position; inserting or reordering one shifts every later
            // argument.
            Sql = "EXECUTE proBondMovementReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(sGuidAcc);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            // The cost center is sent through getReportGUID, while the user and account boxes send
            // GuidValue.
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + ArbDBConvert.quotedBool(checkIncludeVAT.Checked);
            // Extra columns are requested from the procedure only when the matching list column is
            // checked, so hidden columns cost nothing.
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("TaxNumberCust"));
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // The post box number is 1-based, so subtracting 1 gives the procedure a 0-based
            // value; a first entry of 1 is sent as 0.
            Sql += ", " + ArbDBConvert.quotedInt32(editPost.getNumber() - 1);
            // Confidentiality uses the same minus-one shift as the post box.
            Sql += ", " + ArbDBConvert.quotedInt32(editConfidentiality.getNumber() - 1);
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("LinkedBills"));
            // Posting and confidentiality labels are translated here and passed in, so the
            // procedure returns text in the report language.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Deported"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Not Deported"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Medium"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("High"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Low"));
            // The final argument tells the procedure whether the VAT column is checked in the
            // list.
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("VAT"));

            // Title and file name are assigned before the base call, so it sees this report's
            // values.
            TitleReport = "Bond movement report";
            FileName = "BondMovementReport";
            base.previewReport();
        }


        /// <summary>
        /// Wired to the account box's OnSelectedIndexChanged in InitializeComponent.
        /// </summary>
        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, DBRow rowDB)
        {
            try
            {
                    // The account's held field is its CurrencyGUID; the currency box follows the
                    // chosen account only when that value is neither empty nor the empty GUID.
                    string sGuidCurrency = editAccounts.getHold();
                    if (!sGuidCurrency.Equals("00000000-0000-0000-0000-000000000000") && !sGuidCurrency.Equals(""))
                        editCurrency.setGUID(sGuidCurrency);
            }
            catch (Exception ex)
            {
                // Errors are logged rather than thrown so a failed lookup cannot break account
                // selection.
                ArbGlobal.addError("BriraLia0001", ex);
            }
        }

        /// <summary>
        /// Focus goes to the account box, which is also first in tab order (TabIndex 0).
        /// </summary>
        public override void setFocusReport()
        {
            editAccounts.Focus();
        }

        /// <summary>
        /// Disposes the component container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets each lookup's TableName, Field* columns and Where filter,
        /// which decide what execute loads in loadForm. Cost centers are limited to IsView = 1 and
        /// Type = 0. Items names three report layouts, and Shown is hooked last.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          this.editUsers = new DorleVel.UsersEdit();
          this.editAccounts = new DorleVel.AccountsEdit();
          this.editCurrency = new DorleVel.CurrencyBox();
          this.editCostCenter = new DorleVel.CostCenterEdit();
          this.checkCurrencyDef = new QuasaLin.ArbDBCheckBox();
          this.listSourceReport = new DorleVel.SourcePatternsList();
          this.checkIncludeVAT = new QuasaLin.ArbDBCheckBox();
          this.editPost = new DorleVel.PostBox();
          this.editConfidentiality = new DorleVel.ConfidentialityBox();
          this.panelReport.SuspendLayout();
          this.SuspendLayout();
          // 
          // panelReport
          // 
          this.panelReport.Controls.Add(this.listSourceReport);
          this.panelReport.Controls.Add(this.editUsers);
          this.panelReport.Controls.Add(this.editCurrency);
          this.panelReport.Controls.Add(this.editCostCenter);
          this.panelReport.Controls.Add(this.editAccounts);
          this.panelReport.Controls.Add(this.editPost);
          this.panelReport.Controls.Add(this.editConfidentiality);
          this.panelReport.Controls.Add(this.checkIncludeVAT);
          this.panelReport.Controls.Add(this.checkCurrencyDef);
          this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
          this.panelReport.Size = new System.Drawing.Size(667, 378);
          this.panelReport.Controls.SetChildIndex(this.checkCurrencyDef, 0);
          this.panelReport.Controls.SetChildIndex(this.checkIncludeVAT, 0);
          this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
          this.panelReport.Controls.SetChildIndex(this.editPost, 0);
          this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
          this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
          this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
          this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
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
          this.listView.Size = new System.Drawing.Size(225, 154);
          // 
          // pickerEnd
          // 
          this.pickerEnd.Location = new System.Drawing.Point(223, 254);
          this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
          this.pickerEnd.TabIndex = 7;
          this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
          // 
          // pickerBegin
          // 
          this.pickerBegin.Location = new System.Drawing.Point(25, 254);
          this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
          this.pickerBegin.TabIndex = 6;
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
          this.editUsers.FieldData = "User";
          this.editUsers.FieldGUID = "GUID";
          this.editUsers.FieldLatinName = "LatinName";
          this.editUsers.FieldName = "Name";
          this.editUsers.FieldNumber = "Number";
          this.editUsers.IsLabel = true;
          this.editUsers.IsMenuGeneral = true;
          this.editUsers.IsReg = true;
          this.editUsers.IsShowCode = false;
          this.editUsers.Location = new System.Drawing.Point(25, 165);
          this.editUsers.Name = "editUsers";
          this.editUsers.Size = new System.Drawing.Size(375, 20);
          this.editUsers.TabIndex = 3;
          this.editUsers.TableName = "Users";
          this.editUsers.TitleLabel = "User";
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
          this.editAccounts.IndexReport = 0;
          this.editAccounts.IsLabel = true;
          this.editAccounts.IsMenuAcc = true;
          this.editAccounts.IsReg = true;
          this.editAccounts.IsWatermarkTextAuto = true;
          this.editAccounts.Location = new System.Drawing.Point(25, 30);
          this.editAccounts.Name = "editAccounts";
          this.editAccounts.Size = new System.Drawing.Size(375, 20);
          this.editAccounts.TabIndex = 0;
          this.editAccounts.TableName = "Accounts";
          this.editAccounts.TitleLabel = "Account";
          this.editAccounts.WatermarkText = "Detailed";
          this.editAccounts.Where = " IsView = 1 ";
          this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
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
          this.editCurrency.FieldHold = "PartPrecision";
          this.editCurrency.FieldHoldBool = "IsDef";
          this.editCurrency.FieldLatinName = "LatinName";
          this.editCurrency.FieldName = "Name";
          this.editCurrency.FieldNumber = "Number";
          this.editCurrency.ForeColor = System.Drawing.Color.Black;
          this.editCurrency.FormattingEnabled = true;
          this.editCurrency.IsLabel = true;
          this.editCurrency.IsReg = true;
          this.editCurrency.IsShowCode = false;
          this.editCurrency.Location = new System.Drawing.Point(25, 120);
          this.editCurrency.Name = "editCurrency";
          this.editCurrency.OrderBy = "Number, Name";
          this.editCurrency.Size = new System.Drawing.Size(375, 21);
          this.editCurrency.TabIndex = 2;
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
          this.editCostCenter.Location = new System.Drawing.Point(25, 75);
          this.editCostCenter.Name = "editCostCenter";
          this.editCostCenter.Size = new System.Drawing.Size(375, 20);
          this.editCostCenter.TabIndex = 1;
          this.editCostCenter.TableName = "Cost";
          this.editCostCenter.TitleLabel = "Cost Center";
          this.editCostCenter.Where = "IsView = 1 and Type = 0";
          // 
          // checkCurrencyDef
          // 
          this.checkCurrencyDef.DefaultValue = true;
          this.checkCurrencyDef.FieldData = "IsView";
          this.checkCurrencyDef.IsReg = true;
          this.checkCurrencyDef.Location = new System.Drawing.Point(25, 314);
          this.checkCurrencyDef.Name = "checkCurrencyDef";
          this.checkCurrencyDef.Size = new System.Drawing.Size(375, 17);
          this.checkCurrencyDef.TabIndex = 9;
          this.checkCurrencyDef.Text = "Show default currency";
          this.checkCurrencyDef.UseVisualStyleBackColor = true;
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
          this.listSourceReport.IsReportBill = false;
          this.listSourceReport.IsReportBondPos = false;
          this.listSourceReport.IsReportEntry = false;
          this.listSourceReport.IsReportPos = false;
          this.listSourceReport.IsShowCode = false;
          this.listSourceReport.Location = new System.Drawing.Point(420, 209);
          this.listSourceReport.Name = "listSourceReport";
          this.listSourceReport.RegName = "listSourceReport";
          this.listSourceReport.Size = new System.Drawing.Size(225, 154);
          this.listSourceReport.TabIndex = 218;
          this.listSourceReport.TitleLabel = "Report sources";
          // 
          // checkIncludeVAT
          // 
          this.checkIncludeVAT.DefaultValue = true;
          this.checkIncludeVAT.FieldData = "IsView";
          this.checkIncludeVAT.IsReg = true;
          this.checkIncludeVAT.Location = new System.Drawing.Point(25, 291);
          this.checkIncludeVAT.Name = "checkIncludeVAT";
          this.checkIncludeVAT.Size = new System.Drawing.Size(375, 17);
          this.checkIncludeVAT.TabIndex = 8;
          this.checkIncludeVAT.Text = "Include tax in bonds";
          this.checkIncludeVAT.UseVisualStyleBackColor = true;
          // 
          // editPost
          // 
          this.editPost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
          this.editPost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.editPost.BackColor = System.Drawing.Color.White;
          this.editPost.ColorEnter = System.Drawing.Color.Azure;
          this.editPost.ColorLeave = System.Drawing.Color.White;
          this.editPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.editPost.FieldData = "Type";
          this.editPost.FormattingEnabled = true;
          this.editPost.IsLabel = true;
          this.editPost.IsReg = true;
          this.editPost.IsSaveDefault = true;
          this.editPost.IsSmartInput = true;
          this.editPost.Location = new System.Drawing.Point(25, 209);
          this.editPost.Name = "editPost";
          this.editPost.Size = new System.Drawing.Size(177, 21);
          this.editPost.TabIndex = 4;
          this.editPost.TitleLabel = "Post";
          // 
          // editConfidentiality
          // 
          this.editConfidentiality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
          this.editConfidentiality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.editConfidentiality.BackColor = System.Drawing.Color.White;
          this.editConfidentiality.ColorEnter = System.Drawing.Color.Azure;
          this.editConfidentiality.ColorLeave = System.Drawing.Color.White;
          this.editConfidentiality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.editConfidentiality.FieldData = "Type";
          this.editConfidentiality.FormattingEnabled = true;
          this.editConfidentiality.IsLabel = true;
          this.editConfidentiality.IsReg = true;
          this.editConfidentiality.IsSaveDefault = true;
          this.editConfidentiality.IsSmartInput = true;
          this.editConfidentiality.Location = new System.Drawing.Point(220, 209);
          this.editConfidentiality.Name = "editConfidentiality";
          this.editConfidentiality.Size = new System.Drawing.Size(177, 21);
          this.editConfidentiality.TabIndex = 5;
          this.editConfidentiality.TitleLabel = "Confidentiality";
          // 
          // frmBondMovementReport
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(667, 423);
          this.Items = "BondMovementReport\r\nBondMovementReport_ar\r\nBondMovementReport_ar_tp";
          this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
          this.Name = "frmBondMovementReport";
          this.RegVersion = 6;
          this.Text = "Bond movement report";
          this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.Add;
          this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
          this.panelReport.ResumeLayout(false);
          this.panelReport.PerformLayout();
          this.ResumeLayout(false);

        }
    }
}
