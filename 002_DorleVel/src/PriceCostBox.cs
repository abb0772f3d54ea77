using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box listing every price field; isCost is not used.
    /// </summary>
    public class PriceCostBox : MiderexDBComboBox
    {
        //===============================================================================
        public void execute(bool isCost)
        {
            for (int i = 0; i < DorleVelConst.itemsPriceAll.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                // NameValue holds the untranslated key and only NameShow is translated, so the
                // stored text does not depend on the UI language.
                row.NameValue = DorleVelConst.itemsPriceAll[i];
                row.NameShow = MiderexGlobal.lang.getLang(DorleVelConst.itemsPriceAll[i]);
                row.Number = i;
                this.Items.Add(row);
            }
        }
        //===============================================================================
    }
}
