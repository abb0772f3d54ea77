/*
 * A dialog for settling one material's stock: the caller sets matGuid, matUnity and matQty, and
 * the Shown handler copies them into the read-only fields. OK, or Enter in the current-balance
 * box, stores the difference in balance and closes with DialogResult.OK.
 */
namespace RalvoRix
{
	using System;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using SolveRix;
    using QuasaLin;
    using DorleVel;

    public partial class frmListMaterialsEdit : ArbPluginForm
    {
        public ArbDBTextBox editBalance;
        ArbPanel arPanel1;
        ArbButton buttonOk;
        ArbButton buttonClose;
        MaterialsEdit editMaterials;
        public ArbDBTextBox editQty;
        public ArbDBTextBox editUnity;

        /// <summary>
        /// The Shown handler fills the fields only when this differs from its initial value.
        /// </summary>
        public string matGuid = "00000000-0000-0000-0000-000000000000";
        public double matQty = 0;
        public string matUnity = "";
        public double balance = 0;

        public frmListMaterialsEdit()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                editMaterials.execute(con);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix682", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        private void clickEnter()
        {
            try
            {
                // Accounting balance minus the entered current balance, so 10 and 7 give 3. If
                // reading either value throws, the error is logged and the dialog stays open.
                balance = editQty.getDouble() - editBalance.getDouble();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix200", ex);
            }
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormMergeTable_Shown(object sender, EventArgs e)
        {
            if (matGuid != "00000000-0000-0000-0000-000000000000")
            {
                editMaterials.GuidValue = matGuid;
                // Reset so that showing this instance again won't reapply stale values unless the
                // caller sets them again.
                matGuid = "00000000-0000-0000-0000-000000000000";
                editUnity.Text = matUnity;
                editQty.Text = ArbFormat.qty(matQty);
            }
        }

        private void editBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which confirms the same way as OK.
            if (e.KeyValue == 13)
            {
                clickEnter();
            }
        }
    }
}
