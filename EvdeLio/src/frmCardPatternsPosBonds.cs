/*
 * Edits a bond-pattern record through the shared qry that every designer control is bound to.
 * loadForm fills the field and option lists and the type choices, points qry at the
 * PosBondsPatterns table, loads the three account pickers and only then opens the query. Before
 * each save or delete, qry raises a check event whose handler can veto the operation by setting
 * uResult to false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace EvdeLio
{
    public partial class frmCardPatternsPosBonds : ArbPluginFormCard
    {
        public frmCardPatternsPosBonds()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            // The option rows must exist before openQry, so the loaded record's flags have rows to
            // land on.
            reloadOptionGrid();
            reloadOptionSetting();
            // This replaces the BillsPatterns table name set in the designer, and it must come
            // before openQry.
            qry.TableName = "PosBondsPatterns";
            editDefAcc.executeDistributive(con);
            editDefVatAcc.execute(con);
            editDefAccFace.executeParent(con);
            fullTypeBonds();
            openQry("bills_patterns");
            // Deleting a final bond is offered only when the main form reports that this is
            // active.
            checkDeleteFinal.Enabled = SolveRix.ArbGlobal.frmMain.isActiveDeleteFinal();
        }
        private void fullTypeBonds()
        {
            try
            {
                // The stored Type is the integer key (0 to 3), not the translated label. New
                // records default to 0.
                editType.addDBRow(0, getLang("Daily Revenue"));
                editType.addDBRow(1, getLang("Daily Expenses"));
                editType.addDBRow(2, getLang("Surplus"));
                editType.addDBRow(3, getLang("Disability"));
                editType.DefaultValue = 0;
            }
            catch (Exception exception)
            {
                SolveRix.ArbGlobal.addError("EvdeLio706", exception);
            }
        }
        private void reloadOptionGrid()
        {
            try
            {
                listGrid.Items.Clear();
                // Each row pairs a caption with its flag field name and a default checked state;
                // getChecked later looks rows up by that field name.
                listGrid.AddRow("Account", "IsFieldAccount", true);
                listGrid.AddRow("Debit", "IsFieldDebit", true);
                listGrid.AddRow("Credit", "IsFieldCredit", true);
                listGrid.AddRow("VAT Value", "IsFieldVATValue", false);
                listGrid.AddRow("VAT Rate", "IsFieldVATRate", false);
                listGrid.AddRow("Notes", "IsFieldNotes", true);
            }
            catch (Exception exception)
            {
                SolveRix.ArbGlobal.addError("EvdeLio689", exception);
            }
        }
        private void reloadOptionSetting()
        {
            try
            {
                listOptions.Items.Clear();
                listOptions.AddRow("Show field Distributor", "IsShowEditor", false);
                listOptions.AddRow("Calculate the VAT automatically", "IsCalVAT", false);
                listOptions.AddRow("Vat is read-only", "IsReadOnlyVAT", false);
                listOptions.AddRow("Close after save", "IsCloseAfterSave", true);
                listOptions.AddRow("Do not allow changing the default account", "IsNotChangeAccount", false);
                listOptions.AddRow("Show reference number", "IsShowNumberRegester", false);
            }
            catch (Exception exception)
            {
                SolveRix.ArbGlobal.addError("EvdeLio689", exception);
            }
        }
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A delete is blocked when qry.isCheckDelete rejects this pattern's GUID against
                // PosBonds.BondsPatternsGUID.
                if (!qry.isCheckDelete("PosBonds", "BondsPatternsGUID", qryRow.GUID)) uResult = false;
            }
            else
            {
                // If VAT is computed or either VAT column is shown, a VAT account must be chosen.
                // For example, ticking only "VAT Rate" with the account left empty stops the save.
                if (listOptions.getChecked("IsCalVAT") ||
                    listGrid.getChecked("IsFieldVATValue") ||
                    listGrid.getChecked("IsFieldVATRate"))
                {
                    if (editDefVatAcc.isClear())
                    {
                        showWarning("Please make sure the Tax account");
                        uResult = false;
                    }
                }
            }
        }

    }
}
