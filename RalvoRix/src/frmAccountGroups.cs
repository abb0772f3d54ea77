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
            Name = "frmAccountGroups";
            Text = "Material Account Group";
        }

        protected override void loadForm()
        {
            base.loadForm();
            openQry("material_account_groups");
        }
    }
}
