/*
 * Fills the combo box with one row per ArbPluginConst.itemsStateTable entry, text passed through
 * ArbGlobal.lang.getLang, stored and shown alike, Number being the entry's index.
 */
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class StateTableBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsStateTable.Length; i++)
            {
                QuasaLin.ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.lang.getLang(ArbPluginConst.itemsStateTable[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
