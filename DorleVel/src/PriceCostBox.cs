/*
 * Fills a combo box with every entry of itemsPriceAll, with Number equal to the array index.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PriceCostBox : ArbDBComboBox
    {
        //===============================================================================
        public void execute(bool isCost)
        {
            for (int i = 0; i < ArbPluginConst.itemsPriceAll.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                // NameValue keeps the untranslated key and only NameShow is translated, unlike the
                // boxes that store the translated text in both.
                row.NameValue = ArbPluginConst.itemsPriceAll[i];
                row.NameShow = ArbGlobal.lang.getLang(ArbPluginConst.itemsPriceAll[i]);
                row.Number = i;
                this.Items.Add(row);
            }
        }
        //===============================================================================
    }
}
