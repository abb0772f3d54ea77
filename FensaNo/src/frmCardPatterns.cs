/*
 * Edits rows of the SubscriptionsPatterns table on a card form whose controls are all bound to the
 * shared qry. Each row holds a code and names, default cash, bank, tax and VAT accounts, default
 * tax, extra and disc amounts, two sets of option flags and a final-delete flag.
 * InitializeComponent builds the controls and hooks the query's before-check event. loadForm then
 * rebuilds the option lists, loads the account pickers and opens the query. Before a save or
 * delete, the event handler can veto it, and failures elsewhere are logged under fixed error
 * codes.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FensaNo
{
    /// <summary>
    /// Card form for subscription bond templates stored in SubscriptionsPatterns.
    /// </summary>
    public class frmCardPatterns : ArbPluginFormCard
    {
        /// <summary>
        /// Holds designer components for Dispose to release; it stays null until
        /// InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        public frmCardPatterns()
        {
            // Must run first, because every control that loadForm and the query event touch is
            // created and bound here.
            InitializeComponent();
        }

        #region loadForm
        protected override void loadForm()
        {
            base.loadForm();
            // One try covers every step, so an exception from a picker skips openQry and is logged
            // as FensaNo004.
            try
            {
                reloadOptionGrid();
                reloadTotalsFields();

                // The account pickers are loaded only after both checked lists are rebuilt and
                // before the query opens, so the record's saved values land on populated controls.
                editDefTaxAcc.execute(con);
                // Only the bank picker uses executeDistributive; the other three use execute.
                editDefBankAcc.executeDistributive(con);
                editDefCashAcc.execute(con);
                editDefVatAcc.execute(con);

                openQry("subscriptions_patterns");
                // The final-delete option is editable only when the main form reports final
                // deletion as active; the stored value still loads either way.
                checkDeleteFinal.Enabled = ArbGlobal.frmMain.isActiveDeleteFinal();
            }
            catch (Exception EE)
            {
                ArbGlobal.addError("FensaNo004", EE);
            }
        }

        /// <summary>
        /// Catches its own errors under FensaNo009, so a failure here does not stop loadForm from
        /// opening the query.
        /// </summary>
        private void reloadOptionGrid()
        {
            try
            {
                // Clearing first keeps rows from doubling when the form is loaded again.
                listGrid.Items.Clear();

                // Each row pairs a caption with the field name it is stored under; the last
                // argument is that row's starting check state, so only Notes starts checked.
                listGrid.AddRow("Disc celsius", "IsFieldDiscRate", false);
                listGrid.AddRow("Disc value", "IsFieldDiscValue", false);
                listGrid.AddRow("Extra celsius", "IsFieldExtraRate", false);
                listGrid.AddRow("Extra value", "IsFieldExtraValue", false);
                listGrid.AddRow("VAT celsius", "IsFieldVATRate", false);
                listGrid.AddRow("VAT value", "IsFieldVATValue", false);
                listGrid.AddRow("Total Final", "IsFieldTotal", false);
                listGrid.AddRow("Notes", "IsFieldNotes", true); 
            }
            catch (Exception EE)
            {
                ArbGlobal.addError("FensaNo009", EE);
            }
        }

        /// <summary>
        /// Same pattern as reloadOptionGrid, logging failures as FensaNo031 and rebuilding the
        /// options bound to listTotalsFields.
        /// </summary>
        private void reloadTotalsFields()
        {
            try
            {
                listTotalsFields.Items.Clear();

                listTotalsFields.AddRow("Show table discount field", "IsShowDiscTable", false);
                listTotalsFields.AddRow("Show table extra field", "IsShowExtraTable", false);
                // The three ratio options start checked and the two table-field options start
                // unchecked.
                listTotalsFields.AddRow("Use the disc ratio", "IsUseDiscRatio", true);
                listTotalsFields.AddRow("Use the tax ratio", "IsUseTaxRatio", true);
                listTotalsFields.AddRow("Use the extra ratio", "IsUseExtraRatio", true);
            }
            catch (Exception EE)
            {
                ArbGlobal.addError("FensaNo031", EE);
            }
        }
        #endregion

        #region qry
        /// <summary>
        /// Wired to qry in InitializeComponent; setting uResult to false vetoes the pending save or
        /// delete of qryRow.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Deleting a template that SubscriptionBonds still references through
                // SubscriptionsPatternsGUID is refused here; uResult is left true otherwise so the
                // delete proceeds.
                if (!qry.isCheckDelete(@"SubscriptionBonds", "SubscriptionsPatternsGUID", qryRow.GUID))
                {
                    uResult = false;
                }
            }
            else
            {
                // Every insert or edit must carry a cash account; the other accounts and the rates
                // may stay empty.
                if (editDefCashAcc.isClear())
                {
                    // Only the cash picker is checked, so a template cannot be saved without it,
                    // and the user stays on the card to fix it.
                    showWarning("Please make sure the Cash account"); 
                    uResult = false;
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal before InitializeComponent has assigned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each data control gets Qry = this.qry plus a FieldData column, which is how its value is
        /// read from and written to the row. The SetChildIndex calls fix the z-order within
        /// panelCardInput.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editDefCashAcc = new DorleVel.AccountsEdit();
            this.editDefTaxAcc = new DorleVel.AccountsEdit();
            this.editDefBankAcc = new DorleVel.AccountsEdit();
            this.listGrid = new QuasaLin.ArbDBCheckedListBox();
            this.editDefTax = new QuasaLin.ArbDBTextBox();
            this.editDefExtra = new QuasaLin.ArbDBTextBox();
            this.editDefDisc = new QuasaLin.ArbDBTextBox();
            this.editDefVatAcc = new DorleVel.AccountsEdit();
            this.listTotalsFields = new QuasaLin.ArbDBCheckedListBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(22, 33);
            this.editCode.Size = new System.Drawing.Size(187, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.listTotalsFields);
            this.panelCardInput.Controls.Add(this.editDefDisc);
            this.panelCardInput.Controls.Add(this.editDefExtra);
            this.panelCardInput.Controls.Add(this.editDefTax);
            this.panelCardInput.Controls.Add(this.editDefCashAcc);
            this.panelCardInput.Controls.Add(this.editDefBankAcc);
            this.panelCardInput.Controls.Add(this.editDefTaxAcc);
            this.panelCardInput.Controls.Add(this.editDefVatAcc);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Size = new System.Drawing.Size(721, 353);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefVatAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefTaxAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefBankAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCashAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefTax, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefExtra, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefDisc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listTotalsFields, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(22, 298);
            this.editNotes.Size = new System.Drawing.Size(400, 20);
            this.editNotes.TabIndex = 13;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(22, 324);
            this.checkIsView.Size = new System.Drawing.Size(400, 17);
            this.checkIsView.TabIndex = 14;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(236, 254);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(186, 20);
            this.editOrd.TabIndex = 12;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(236, 76);
            this.editLatinName.Size = new System.Drawing.Size(186, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(22, 76);
            this.editName.Size = new System.Drawing.Size(187, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(439, 14);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "SubscriptionsPatterns";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            // 
            // editDefCashAcc
            // 
            this.editDefCashAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCashAcc.FieldCode = "Code";
            this.editDefCashAcc.FieldData = "DefCashAccGUID";
            this.editDefCashAcc.FieldGUID = "GUID";
            this.editDefCashAcc.FieldLatinName = "LatinName";
            this.editDefCashAcc.FieldName = "Name";
            this.editDefCashAcc.FieldNumber = "Number";
            this.editDefCashAcc.IsLabel = true;
            this.editDefCashAcc.IsMenuAcc = true;
            this.editDefCashAcc.IsSaveDefault = true;
            this.editDefCashAcc.Location = new System.Drawing.Point(22, 121);
            this.editDefCashAcc.MaxLength = 255;
            this.editDefCashAcc.Name = "editDefCashAcc";
            this.editDefCashAcc.Qry = this.qry;
            this.editDefCashAcc.Size = new System.Drawing.Size(186, 20);
            this.editDefCashAcc.TabIndex = 3;
            this.editDefCashAcc.TableName = "Accounts";
            this.editDefCashAcc.TitleLabel = "Cash account";
            this.editDefCashAcc.Where = " IsView = 1 ";
            // 
            // editDefTaxAcc
            // 
            this.editDefTaxAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTaxAcc.FieldCode = "Code";
            this.editDefTaxAcc.FieldData = "DefTaxAccGUID";
            this.editDefTaxAcc.FieldGUID = "GUID";
            this.editDefTaxAcc.FieldLatinName = "LatinName";
            this.editDefTaxAcc.FieldName = "Name";
            this.editDefTaxAcc.FieldNumber = "Number";
            this.editDefTaxAcc.IsLabel = true;
            this.editDefTaxAcc.IsMenuAcc = true;
            this.editDefTaxAcc.IsSaveDefault = true;
            this.editDefTaxAcc.Location = new System.Drawing.Point(22, 163);
            this.editDefTaxAcc.MaxLength = 255;
            this.editDefTaxAcc.Name = "editDefTaxAcc";
            this.editDefTaxAcc.Qry = this.qry;
            this.editDefTaxAcc.Size = new System.Drawing.Size(187, 20);
            this.editDefTaxAcc.TabIndex = 5;
            this.editDefTaxAcc.TableName = "Accounts";
            this.editDefTaxAcc.TitleLabel = "Tax account";
            this.editDefTaxAcc.Where = " IsView = 1 ";
            // 
            // editDefBankAcc
            // 
            this.editDefBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBankAcc.FieldCode = "Code";
            this.editDefBankAcc.FieldData = "DefBankAccGUID";
            this.editDefBankAcc.FieldGUID = "GUID";
            this.editDefBankAcc.FieldLatinName = "LatinName";
            this.editDefBankAcc.FieldName = "Name";
            this.editDefBankAcc.FieldNumber = "Number";
            this.editDefBankAcc.IsLabel = true;
            this.editDefBankAcc.IsMenuAcc = true;
            this.editDefBankAcc.IsSaveDefault = true;
            this.editDefBankAcc.Location = new System.Drawing.Point(235, 121);
            this.editDefBankAcc.MaxLength = 255;
            this.editDefBankAcc.Name = "editDefBankAcc";
            this.editDefBankAcc.Qry = this.qry;
            this.editDefBankAcc.Size = new System.Drawing.Size(187, 20);
            this.editDefBankAcc.TabIndex = 4;
            this.editDefBankAcc.TableName = "Accounts";
            this.editDefBankAcc.TitleLabel = "Bank account";
            this.editDefBankAcc.Where = " IsView = 1 ";
            // 
            // listGrid
            // 
            this.listGrid.FormattingEnabled = true;
            this.listGrid.GuidValue = "";
            this.listGrid.IsLabel = true;
            this.listGrid.Location = new System.Drawing.Point(447, 70);
            this.listGrid.Name = "listGrid";
            this.listGrid.Qry = this.qry;
            this.listGrid.RegName = "checkedListBox1";
            this.listGrid.Size = new System.Drawing.Size(262, 124);
            this.listGrid.TabIndex = 16;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // editDefTax
            // 
            this.editDefTax.FieldData = "DefTax";
            this.editDefTax.IsLabel = true;
            this.editDefTax.Location = new System.Drawing.Point(22, 204);
            this.editDefTax.MaxLength = 255;
            this.editDefTax.Name = "editDefTax";
            this.editDefTax.Qry = this.qry;
            this.editDefTax.Size = new System.Drawing.Size(187, 20);
            this.editDefTax.TabIndex = 9;
            this.editDefTax.Text = "0";
            this.editDefTax.TitleLabel = "Default Tax";
            this.editDefTax.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editDefExtra
            // 
            this.editDefExtra.FieldData = "DefExtra";
            this.editDefExtra.IsLabel = true;
            this.editDefExtra.Location = new System.Drawing.Point(236, 204);
            this.editDefExtra.MaxLength = 255;
            this.editDefExtra.Name = "editDefExtra";
            this.editDefExtra.Qry = this.qry;
            this.editDefExtra.Size = new System.Drawing.Size(186, 20);
            this.editDefExtra.TabIndex = 10;
            this.editDefExtra.Text = "0";
            this.editDefExtra.TitleLabel = "Default Extra";
            this.editDefExtra.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editDefDisc
            // 
            this.editDefDisc.FieldData = "DefDisc";
            this.editDefDisc.IsLabel = true;
            this.editDefDisc.Location = new System.Drawing.Point(22, 254);
            this.editDefDisc.MaxLength = 255;
            this.editDefDisc.Name = "editDefDisc";
            this.editDefDisc.Qry = this.qry;
            this.editDefDisc.Size = new System.Drawing.Size(187, 20);
            this.editDefDisc.TabIndex = 11;
            this.editDefDisc.Text = "0";
            this.editDefDisc.TitleLabel = "Default Disc";
            this.editDefDisc.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editDefVatAcc
            // 
            this.editDefVatAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefVatAcc.FieldCode = "Code";
            this.editDefVatAcc.FieldData = "DefVatAccGUID";
            this.editDefVatAcc.FieldGUID = "GUID";
            this.editDefVatAcc.FieldLatinName = "LatinName";
            this.editDefVatAcc.FieldName = "Name";
            this.editDefVatAcc.FieldNumber = "Number";
            this.editDefVatAcc.IsLabel = true;
            this.editDefVatAcc.IsMenuAcc = true;
            this.editDefVatAcc.IsSaveDefault = true;
            this.editDefVatAcc.Location = new System.Drawing.Point(236, 163);
            this.editDefVatAcc.MaxLength = 255;
            this.editDefVatAcc.Name = "editDefVatAcc";
            this.editDefVatAcc.Qry = this.qry;
            this.editDefVatAcc.Size = new System.Drawing.Size(186, 20);
            this.editDefVatAcc.TabIndex = 6;
            this.editDefVatAcc.TableName = "Accounts";
            this.editDefVatAcc.TitleLabel = "VAT account";
            this.editDefVatAcc.Where = " IsView = 1 ";
            // 
            // listTotalsFields
            // 
            this.listTotalsFields.FormattingEnabled = true;
            this.listTotalsFields.GuidValue = "";
            this.listTotalsFields.IsLabel = true;
            this.listTotalsFields.Location = new System.Drawing.Point(447, 219);
            this.listTotalsFields.Name = "listTotalsFields";
            this.listTotalsFields.Qry = this.qry;
            this.listTotalsFields.RegName = "listOptions";
            this.listTotalsFields.Size = new System.Drawing.Size(262, 94);
            this.listTotalsFields.TabIndex = 17;
            this.listTotalsFields.TitleLabel = "Totals fields";
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(447, 324);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Qry = this.qry;
            this.checkDeleteFinal.Size = new System.Drawing.Size(262, 17);
            this.checkDeleteFinal.TabIndex = 15;
            this.checkDeleteFinal.Text = "Allow deletion of bill final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // frmCardPatterns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 398);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardPatterns";
            this.Text = "Subscriptions patterns";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DorleVel.AccountsEdit editDefBankAcc;
        private DorleVel.AccountsEdit editDefTaxAcc;
        /// <summary>
        /// The only account picker that qry_OnEventBeforeCheckFields requires to be filled.
        /// </summary>
        private DorleVel.AccountsEdit editDefCashAcc;
        private QuasaLin.ArbDBCheckedListBox listGrid;
        private QuasaLin.ArbDBTextBox editDefTax;
        private QuasaLin.ArbDBTextBox editDefDisc;
        private QuasaLin.ArbDBTextBox editDefExtra;
        private DorleVel.AccountsEdit editDefVatAcc;
        private QuasaLin.ArbDBCheckedListBox listTotalsFields;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach it; loadForm sets
        /// its Enabled state.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkDeleteFinal;
    }
}
