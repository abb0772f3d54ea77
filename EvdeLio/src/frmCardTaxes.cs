using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    /// <summary>
    /// Card of the Taxes table: a rate (Price) and whether the rate is included in the price
    /// (Type 0) or added to it (Type 1), as ArbPluginGlobal.getCalcVAT computes it.
    /// </summary>
    public partial class frmCardTaxes : ArbPluginFormCard
    {
        public frmCardTaxes()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            fullType();
            openQry("card_taxes");
        }
        private void fullType()
        {
            editType.addDBRow(0, getLang("Tax included in the price"));
            editType.addDBRow(1, getLang("Tax added to the price"));
            editType.DefaultValue = 1;
        }
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A tax still named by a material or an account cannot be removed.
                if (!qry.isCheckDelete("Materials", "TaxGUID", qryRow.GUID) ||
                    !qry.isCheckDelete("Accounts", "TaxGUID", qryRow.GUID))
                {
                    uResult = false;
                }
            }
        }
    }
}
