/*
 * Builds a report of bond movements and can switch to bonds held in the recycle bin, from which a
 * bond can be restored. loadForm declares the list columns through startSetting, runs the base
 * load, then fills each filter control from the connection. previewReport turns the filters and
 * the bond number box into one positional EXECUTE string for proPosBondMovementReport and hands it
 * to the base preview. showFieldCustomize restores a bond inside a transaction and then opens it.
 * The isDeletedBill flag steers the columns, the title and the procedure call together.
 */
using QuasaLin;
using DorleVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
    public class FormBondMovementReport : ArbPluginFormReport
    {
        private UsersEdit editUsers;
        private AccountsEdit editAccounts;
        public ArbDBCheckBox checkIncludeVAT;
        public SourcePatternsList listSourceReport;
        private EditorEdit editEditor;
        public ConfidentialityBox editConfidentiality;
        public ArbDBTextBox editNumber;
        /// <summary>
        /// Set this before loadForm runs, since startSetting reads it to add the RecycleBinGUID
        /// column and loadForm reads it for the caption. previewReport also passes it to the
        /// procedure.
        /// </summary>
        public bool isDeletedBill = false;

        /// <summary>
        /// Holds the components that Dispose releases.
        /// </summary>
        private IContainer components = null;

        public FormBondMovementReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            RegName = "bond_movement_report_pos";

            startSetting();

            base.loadForm();

            // Each filter control is filled from the connection only after base.loadForm has run.
            editAccounts.execute(con);
            editEditor.execute(con);
            editUsers.execute(con);
            listSourceReport.execute(con);
            // editConfidentiality is the only filter here that is filled without the connection.
            editConfidentiality.execute();

            // Only the window caption changes here. The report title is chosen separately in
            // previewReport.
            if (isDeletedBill)
                setText(getLang("Deleted bonds report"));
        }

        /// <summary>
        /// Handles the Shown event, which is hooked up at the end of InitializeComponent. The
        /// form's GuidValue is copied into the account filter.
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // An all-zero GUID means no account was handed in, so the saved account choice is left
            // as it is.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                editAccounts.GuidValue = GuidValue;
        }

        /// <summary>
        /// Declares the columns in display order, then the totals, then reloads the saved layout
        /// under the PosBondMovementReport key. The field names given here are the keys used later
        /// by setBold and checkItems, so renaming one means changing those calls too.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "TypeName", "Type");
            listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnStr(1, "AccCode", "Account code").isView = false;
            listView.addColumnStr(1.5, "AccName", "Account");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            listView.addColumnPrice(1, "VAT", "VAT").isView = false;
            listView.addColumnStr(1, "ContraAccCode", "Contra code").isView = false;
            listView.addColumnStr(1.5, "ContraAccName", "Contra account");
            listView.addColumnStr(2, "NotesMain", "Notes");
            // The editor column's caption depends on whether distribution is active. Its field
            // name stays EditorName either way.
            if (SolveRix.ArbGlobal.frmMain.isActiveDistribution())
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            else
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnStr(1, "Confidentiality", "Confidentiality").isView = false;
            listView.addColumnBondPos("BondGUID");
            listView.addColumnAcc("AccGUID");
            // RecycleBinGUID is added only in deleted mode. This column backs the "Recover the
            // bond" action.
            if (isDeletedBill)
                listView.addColumnFieldCustomize("RecycleBinGUID");

            // Totals are declared after startColTotal and before reloadBox, so they belong to the
            // total section.
            listView.startColTotal();
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");

            listView.reloadBox("PosBondMovementReport");

            // setBold finds columns by field name, so Debit and Credit must already be declared
            // above.
            listView.setBold("Debit", true);
            listView.setBold("Credit", true);
        }

        /// <summary>
        /// Reads every filter into the EXECUTE string, then sets TitleReport and FileName before
        /// the base preview runs.
        /// </summary>
        protected override void previewReport()
        {
            // When isClearReport returns true for this form, no query is built or run.
            if (!listSourceReport.isClearReport(this))
            {
                // Text that is not a number gives 0. GUID-shaped text also fills billGUID, so both
                // values are passed.
                int billNumber = SolveRix.ArbConvert.StrToInt32(editNumber.Text, 0);
                // billGUID keeps this default unless the number box holds GUID text.
                string billGUID = "00000000-0000-0000-0000-000000000000";
                // For example, 125 gives billNumber 125 and leaves billGUID at its default. GUID
                // text gives billNumber 0 and puts that text in billGUID.
                if (ArbDBGlobal.isValueGUID(editNumber.Text))
                    billGUID = editNumber.getStr();

                string AccGUID = editAccounts.GuidValue;
                // Arguments are positional. Their order must match the parameter list of
                // proPosBondMovementReport exactly.
                Sql = "EXECUTE proPosBondMovementReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                Sql += ", " + ArbDBConvert.quotedGuid(AccGUID);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                // checkIncludeVAT starts checked, because its DefaultValue is set to true in
                // InitializeComponent.
                Sql += ", " + ArbDBConvert.quotedBool(checkIncludeVAT.Checked);
                // This tells the procedure whether the Tax Number column is checked, so it can
                // fetch that field only when needed.
                Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("TaxNumberCust"));
                // All selected report sources go as one quoted string from getListGUID, not as
                // separate arguments.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                // The box number is shifted down by one before it is sent. For example, a
                // selection of 3 is passed as 2.
                Sql += ", " + ArbDBConvert.quotedInt32(editConfidentiality.getNumber() - 1);
                // In deleted mode the procedure is asked for recycled bonds instead of live ones.
                Sql += ", " + ArbDBConvert.quotedBool(isDeletedBill);
                // These localized confidentiality labels are passed in so the procedure can return
                // display text in the report language.
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Medium"));
                // The labels go in the order Medium, High, Low, and that order is part of the
                // positional contract.
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("High"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Low"));
                // The number and the GUID close the argument list, and both are sent whatever the
                // box holds.
                Sql += ", " + ArbDBConvert.quotedInt32(billNumber);
                Sql += ", " + ArbDBConvert.quotedGuid(billGUID);

                if (isDeletedBill)
                    TitleReport = "Deleted bonds report";
                else
                    TitleReport = "Bond movement report";

                // FileName matches the first entry of Items set in InitializeComponent.
                FileName = "PosBondMovementReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// Asks for confirmation, then within one transaction reads the bond's pattern GUID and
        /// clears its recycle-bin flag. After the commit it opens the bond using both GUIDs.
        /// </summary>
        public override void showFieldCustomize(string bondGUID)
        {
            if (showQuestion("Do you want to recover the bond?"))
            {
                con.transactionBegin();
                try
                {
                    bool success = false;

                    string moveGUID = "00000000-0000-0000-0000-000000000000";
                    Guid parsedBondGUID;
                    // Parsing first means only a GUID's own text form is spliced into the select
                    // string, never the raw argument.
                    Guid.TryParse(bondGUID, out parsedBondGUID);
                    string sql = " select BondsPatternsGUID from PosBonds where GUID = '" + parsedBondGUID.ToString() + "'";
                    QuasaLin.ArbDbCursor cur = con.rawQuery(sql);
                    // Only the first returned row is read.
                    cur.moveToFirst();
                    if (!cur.isAfterLast())
                    {
                        // moveGUID is later passed to showDialogForm as the first argument, with
                        // the bond GUID as the second.
                        moveGUID = cur.getGuid("BondsPatternsGUID");
                        // Restoring clears the recycle-bin flag and stamps the current user and
                        // time. It also sets DeviceSave to 1.
                        sql = " update PosBonds set " +
                            @"
                            IsRecycleBin = @IsRecycleBin, 
                            DeviceSave = @DeviceSave, 
                            ModifiedDate = @ModifiedDate,
                            UserGUID = @UserGUID
                            where GUID = @GUID ";

                        // The update binds its values as parameters instead of splicing them into
                        // the text.
                        QuasaLin.ArbDbStatement statement = con.compileStatement(sql);
                        statement.bindBool("@IsRecycleBin", false);
                        statement.bindInt("@DeviceSave", 1);
                        statement.bindDateTime("@ModifiedDate", DateTime.Now);
                        statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                        // The WHERE binds the caller's original string, while the select above
                        // used the parsed GUID text.
                        statement.bindGuid("@GUID", bondGUID);
                        statement.executeUpdate();
                        // success becomes true only after executeUpdate returns without throwing.
                        success = true;
                    }

                    // The transaction commits even when no bond row matched. In that case nothing
                    // was updated and no dialog opens.
                    con.transactionSuccess();

                    // The bond dialog opens only after the commit, so it shows the restored state.
                    if (success)
                        ArbPluginGlobal.showDialogForm(moveGUID, bondGUID, this);
                }
                catch (Exception ex)
                {
                    // The error is logged before the rollback. Nothing is rethrown, so the caller
                    // sees no failure.
                    SolveRix.ArbGlobal.addError("BelmeTix401", ex);
                    // A failure at any step, including the select or the commit, ends here, so the
                    // rollback undoes the update.
                    con.transactionRollback();
                }
            }
        }

        protected override string getFieldCustomizeText()
        {
            // This is the caption for the action that showFieldCustomize carries out.
            return getLang("Recover the bond");
        }

        public override void setFocusReport()
        {
            // Focus starts on the bond number box, which previewReport reads as either a number or
            // a GUID.
            editNumber.Focus();
        }

        /// <summary>
        /// Disposes the container only on explicit disposal, then lets the base form release its
        /// own resources.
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
        /// Creates the filter controls, adds them to panelReport and sets their data fields, table
        /// names and positions. It also hooks the Shown handler. Layout is suspended until every
        /// control is configured, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.checkIncludeVAT = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editEditor = new DorleVel.EditorEdit();
            this.editConfidentiality = new DorleVel.ConfidentialityBox();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editConfidentiality);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkIncludeVAT);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(667, 362);
            this.panelReport.Controls.SetChildIndex(this.checkIncludeVAT, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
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
            this.listView.TabIndex = 8;
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 261);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 6;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 259);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 5;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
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
            this.editUsers.Location = new System.Drawing.Point(25, 119);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 2;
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
            this.editAccounts.Location = new System.Drawing.Point(25, 75);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // checkIncludeVAT
            // 
            this.checkIncludeVAT.DefaultValue = true;
            this.checkIncludeVAT.FieldData = "IsView";
            this.checkIncludeVAT.IsReg = true;
            this.checkIncludeVAT.Location = new System.Drawing.Point(25, 299);
            this.checkIncludeVAT.Name = "checkIncludeVAT";
            this.checkIncludeVAT.Size = new System.Drawing.Size(375, 17);
            this.checkIncludeVAT.TabIndex = 7;
            this.checkIncludeVAT.Text = "Include tax in bonds";
            this.checkIncludeVAT.UseVisualStyleBackColor = true;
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
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 209);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 139);
            this.listSourceReport.TabIndex = 9;
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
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
            this.editEditor.Location = new System.Drawing.Point(25, 166);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(375, 20);
            this.editEditor.TabIndex = 3;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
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
            this.editConfidentiality.Location = new System.Drawing.Point(25, 213);
            this.editConfidentiality.Name = "editConfidentiality";
            this.editConfidentiality.Size = new System.Drawing.Size(375, 21);
            this.editConfidentiality.TabIndex = 4;
            this.editConfidentiality.TitleLabel = "Confidentiality";
            // 
            // editNumber
            // 
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.IsReg = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "No.Bond";
            // 
            // FormBondMovementReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 407);
            this.Items = "PosBondMovementReport\r\nPosBondMovementReport_ar\r\nPosBondMovementReport_ar_tp";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "FormBondMovementReport";
            this.RegVersion = 6;
            this.Text = "Bond movement report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
