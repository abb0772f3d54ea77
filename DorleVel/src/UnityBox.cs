/*
 * Fills the combo box with one row per ArbPluginConst.itemsUnits entry, text from getLang stored
 * and shown alike, Number being the entry's index.
 */
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class UnityBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsUnits.Length; i++)
            {
                QuasaLin.ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsUnits[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
