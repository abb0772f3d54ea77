/*
 * Card form for rows of the Points table: loadForm fills the group picker and the Type list, then
 * opens the query. Before a delete, the row is refused while Materials rows still point to it
 * through PointGUID. The button assigns the current point to materials, either those of the chosen
 * group or all of them, after two confirmations.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public partial class frmCardPoints : ArbPluginFormCard
    {
        public frmCardPoints()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            editGroups.execute(con);
            fullType();
            openQry("card_points");
        }
        private void fullType()
        {
            // Type is stored as 0 for Price and 1 for Qty, and new rows default to 0.
            editType.addDBRow(0, "Price");
            editType.addDBRow(1, "Qty");
            editType.DefaultValue = 0;
        }
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QuasaLin.QryRow qryRow,  ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Setting uResult to false stops the delete of this point.
                if (!qry.isCheckDelete("Materials", "PointGUID", qryRow.GUID))
				{
					uResult = false;
				}
            }
        }
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QuasaLin.QryRow qryRow)
        {
           
        }
        private void buttonChangeColor_Click(object sender, EventArgs e)
        {
            try
            {
                if(!qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
				{
					string ugroup = editGroups.GuidValue;
					if (showQuestion("Do you want to change all groups?"))
					{
						if (showQuestion("Do you want to continue with the process?"))
						{
							string sql = " update Materials set " +
										 " PointGUID = " + ArbDBConvert.quotedGuid(qry.GuidValue) + " ";
							
							// Without this where clause, every Materials row gets this point.
							if (!ugroup.Equals("00000000-0000-0000-0000-000000000000"))
							{
								sql += " where GroupGUID = " + ArbDBConvert.quotedGuid(ugroup);

							}
							if (con.execute(sql))
							{
								showInfo("Modified successfully");
							} 
						}
					}

				}
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio643", ex);
            }
        }

        private void qry_OnEventCopyForm(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
			// A copied card starts with the options group disabled.
			groupOptionsCard.setEnabled(false);
        }
    }
}
