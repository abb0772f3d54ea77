using System;
using DorleVel;
using QuasaLin;

namespace RalvoRix
{
    /// <summary>
    /// Card of the MaterialAccountGroups table (code, name, latin name, notes), opened from the
    /// "material_account_groups" menu; materials and groups point at it by MaterialAccountGroupGUID.
    /// </summary>
    public class frmAccountGroups : ArbPluginFormCard
    {
        public frmAccountGroups()
        {
            qry.TableName = "MaterialAccountGroups";
            qry.OnEventBeforeCheckFields += new ArbDBClass.EventQry(qry_OnEventBeforeCheckFields);
            Name = "frmAccountGroups";
            Text = "Material Account Group";
        }

        protected override void loadForm()
        {
            base.loadForm();
            openQry("material_account_groups");
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A group still named by a material or a materials group cannot be removed.
                if (!qry.isCheckDelete("Materials", "MaterialAccountGroupGUID", qryRow.GUID) ||
                    !qry.isCheckDelete("Groups", "MaterialAccountGroupGUID", qryRow.GUID))
                {
                    uResult = false;
                }
            }
        }
    }
}
