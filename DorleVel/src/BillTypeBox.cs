/*
 * Fills a combo box with one row per itemsBillsPatterns entry. Each row shows the entry's
 * localized text and stores its array index as the row Number.
 */
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    public class BillTypeBox : QuasaLin.ArbDBComboBox
    {
        public void execute()
        {
            for (int inx = 0; inx < ArbPluginConst.itemsBillsPatterns.Length; inx++)
            {
                DBRow row = new DBRow();
                row.NameValue = SolveRix.ArbGlobal.getLang(ArbPluginConst.itemsBillsPatterns[inx]);
                row.NameShow = row.NameValue;
                row.Number = inx;
                
                Items.Add(row);
            }
        }
    }
}
