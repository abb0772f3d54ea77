/*
 * Builds a bonds report for one account over a date range, filtered by user, editor and report
 * sources. loadForm sets the registry name and defines the columns and totals through
 * startSetting, runs the base load, then fills each picker control from con and selects a default
 * account. When the form is shown, an account passed in through GuidValue replaces that default.
 * previewReport checks the source list and the account, builds an EXECUTE proBondReport call with
 * positional arguments, and passes it with a title and file name to base.previewReport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// Report of Bonds
    /// </summary>
    public class FormBondReport : ArbPluginFormReport
    {
        /// <summary>
        /// Each of these three edit controls is filled from con in loadForm and holds a GUID
        /// string. previewReport quotes that string into the stored procedure call.
        /// </summary>
        private global::DorleVel.UsersEdit editUsers;
        private global::DorleVel.AccountsEdit editAccounts;
        /// <summary>
        /// Starts checked, so the previous balance is requested unless the user clears it. It is
        /// sent as a quoted boolean.
        /// </summary>
        public ArbDBCheckBox checkPreviousBalance;
        private global::DorleVel.EditorEdit editEditor;
        /// <summary>
        /// Lists PosBondsPatterns rows where IsView = 1, ordered by Ord, Number. previewReport can
        /// stop on it, and it supplies the GUID list string for the call.
        /// </summary>
        public SourcePatternsList listSourceReport;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initiate
        /// </summary>
        public FormBondReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the Form
        /// </summary>
        protected override void loadForm()
        {
            // The registry name and the column layout are set before base.loadForm runs. Moving
            // them after that call would change what the base load sees.
            RegName = "bond_report";
            startSetting();
            base.loadForm();
            // load request
            editAccounts.execute(con);
            // The default account is assigned only after execute, which fills the account list the
            // value is chosen from.
            editAccounts.GuidValue = ArbPluginSetting.accBox;
            editUsers.execute(con);
            editEditor.execute(con);
            listSourceReport.execute(con);
        }

        /// <summary>
        /// Form is shown
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // An all-zero GUID means the form was opened without an account, so the default
            // account set in loadForm is kept. Otherwise the account passed in replaces it.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editAccounts.GuidValue = GuidValue;
            }

        }

        /// <summary>
        /// Adds body columns in display order. Columns with isView false stay in the layout but are
        /// hidden. The numeric first argument is set per column, for example 1.5 for AccCode and
        /// AccName.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnStr(2, "Notes", "Notes");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            listView.addColumnPrice(1, "VAT", "VAT").isView = false;
            listView.addColumnPrice(1, "VATRate", "Vat rate").isView = false;

            // The running balance shows zero values instead of blanks and serves as the graph
            // amount, while the date column is the graph axis.
            ArbDBClass.FieldReport obj = listView.addColumnPrice(1, "Balance", "Balance");
            obj.isZero = true;
            obj.isGraphAmount0 = true;
            listView.addColumnStr(1, "NumBonds", "Number");
            listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
            listView.addColumnStr(1, "StateBond", "State");
            listView.addColumnStr(1.5, "AccCode", "Code").isView = false;
            listView.addColumnStr(1.5, "AccName", "Account");
            
            // Only the column title depends on distribution mode. Both branches read the same
            // EditorName field.
            if (ArbGlobal.frmMain.isActiveDistribution())
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            else
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
 
            listView.addColumnStr(1, "UserName", "User");

            // These three columns take GUID field names from each result row: BondsGUID,
            // EntryBondsGUID and ContraAccGUID.
            listView.addColumnBondPos("BondsGUID");
            listView.addColumnEntry("EntryBondsGUID");
            listView.addColumnAcc("ContraAccGUID");

            // The totals section starts after all body columns are added.
            listView.startColTotal();
            // Each total pairs a total field name, such as DebitAll, with a title and the body
            // field Debit.
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            listView.addTotalPrice(1, "BalanceAll", "Balance", "Balance");

            // The layout is reloaded only after every body and total column exists.
            listView.reloadBox("BondReport");
        }

        /// <summary>
        /// Reload the language
        /// </summary>
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            // Only defers to the base class. There is no extra language handling here.
            base.reloadLangAfter(defType);
        }

        /// <summary>
        /// Preview as HTML
        /// </summary>
        protected override void previewReport()
        {
            // The source list can end the preview before any query is built.
            if (listSourceReport.isClearReport(this))
                return;

            // The account is read once, so the zero check and the SQL argument use the same value.
            string acc;
            acc = editAccounts.GuidValue;
            // The all-zero GUID is what the editor holds when no account is chosen. The report
            // needs one account, so it stops here with a warning.
            if (acc.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showWarning("Please make sure the account");
                return;
            }


            // merge
            Sql = "EXECUTE proBondReport " + ArbDBConvert.quotedDate(pickerBegin.Value);
            // The arguments are positional: begin date, end date, account, user, editor,
            // previous-balance flag, 0, three labels, Latin flag, source list, false. Inserting or
            // reordering any of them shifts which procedure parameter receives each value.
            Sql = Sql + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            Sql = Sql + ", " + ArbDBConvert.quotedGuid(acc);
            // User and editor have no zero check, so whatever GUID each control holds is sent,
            // even when none is chosen.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);

            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkPreviousBalance.Checked);
            // This argument is always 0 from this screen.
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(0);

            // The previous balance, open and close labels are sent already translated, so the rows
            // come back in the report language.
            Sql = Sql + "," + ArbDBConvert.quotedStr(getLangReport("Previous balance"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Open"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Close"));

            // IsLatin is sent as its own flag, next to the translated labels.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
            // The chosen sources are sent as a single string from the source list.
            Sql = Sql + ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            // The last argument is always false from this screen.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(false);

            // The title and file name are set before base.previewReport, which is called only
            // after Sql is complete. "BondPosReport" is the first of the layouts listed in Items.
            TitleReport = "Bonds Report";
            // view
            FileName = "BondPosReport";
            // previewasHTML
            base.previewReport();
        }

        /// <summary>
        /// Set Focus
        /// </summary>
        public override void setFocusReport()
        {
            // Focus goes to the account edit, the one field previewReport requires.
            editAccounts.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Each SetChildIndex(…, 0) moves a control to the front, so listView, set last, ends up
        /// frontmost. The Shown handler is wired here, so the account override runs after loadForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new global::DorleVel.UsersEdit();
            this.editAccounts = new global::DorleVel.AccountsEdit();
            this.checkPreviousBalance = new ArbDBCheckBox();
            this.editEditor = new global::DorleVel.EditorEdit();
            this.listSourceReport = new SourcePatternsList();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // panelReport
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkPreviousBalance);
            this.panelReport.Margin = new Padding(3, 4, 3, 4);
            this.panelReport.Size = new Size(662, 376);
            this.panelReport.Controls.SetChildIndex(this.checkPreviousBalance, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // listView
            this.listView.IsReg = true;
            this.listView.Location = new Point(420, 30);
            this.listView.Margin = new Padding(3, 4, 3, 4);
            this.listView.Size = new Size(225, 184);
            // pickerEnd
            this.pickerEnd.Location = new Point(223, 169);
            this.pickerEnd.Margin = new Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // pickerBegin
            this.pickerBegin.Location = new Point(25, 169);
            this.pickerBegin.Margin = new Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 5;
            this.pickerBegin.Value = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            // buttonOK
            this.buttonOK.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.buttonOK.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.buttonOK.ForeColor = Color.Black;
            // buttonClose
            this.buttonClose.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.buttonClose.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.buttonClose.ForeColor = Color.Black;
            this.buttonClose.Location = new Point(520, 8);
            this.buttonClose.Margin = new Padding(3, 4, 3, 4);
            // butPreviewLatin
            this.butPreviewLatin.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.butPreviewLatin.ForeColor = Color.Black;
            // editUsers
            this.editUsers.AutoCompleteMode = AutoCompleteMode.Suggest;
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
            this.editUsers.Location = new Point(25, 75);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new Size(375, 20);
            this.editUsers.TabIndex = 3;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // editAccounts
            this.editAccounts.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 0;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new Point(25, 30);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // checkPreviousBalance
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new Point(25, 204);
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new Size(375, 17);
            this.checkPreviousBalance.TabIndex = 7;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
            // editEditor
            this.editEditor.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distributor";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new Point(25, 120);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new Size(375, 20);
            this.editEditor.TabIndex = 4;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Editor";
            // listSourceReport
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.FormattingEnabled = true;
            this.listSourceReport.GuidValue = "";
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.IsReportBill = false;
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.Location = new Point(420, 233);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord, Number";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new Size(225, 124);
            this.listSourceReport.TabIndex = 168;
            this.listSourceReport.TableName = "PosBondsPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // FormBondReport
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(662, 421);
            this.Items = "BondPosReport\r\nBondPosReport_ar\r\nBondPosReport_ar_tp\r\n";
            this.Margin = new Padding(3, 21, 3, 21);
            this.Name = "FormBondReport";
            this.RegVersion = 4;
            this.Text = "Bonds Report";
            this.TypeGraph = ArbDBClass.TypeGraph.None;
            this.Shown += new EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
