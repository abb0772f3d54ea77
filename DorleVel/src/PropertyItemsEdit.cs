/*
 * Search edit over the PropertyItems table, with the same column setup as PropertyEdit. It never
 * offers card creation and overrides no card click handlers.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PropertyItemsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PropertyItemsEdit() : base()
        {
            this.TableName = "PropertyItems";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Property";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Read again here so the name column reflects what getFieldName returns at the time of
            // the call.
            this.FieldName = ArbDBGlobal.getFieldName();
            this.Connection = con;
            // Set to false on every call, with no permission check, so no new-card option is
            // offered.
            this.IsNewCard = false;
            this.execute();
        }
        //===============================================================================
    }
}
