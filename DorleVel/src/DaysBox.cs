/*
 * Fills the combo box with one row per ArbPluginConst.itemsDays entry. Each row shows the
 * translated text and keeps the entry's index as Number.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace DorleVel {
    public class DaysBox : ArbDBComboBox {
        public void execute() {
            for (int i = 0; i < ArbPluginConst.itemsDays.Length; i++) {
                ArbDBClass.DBRow dbRow = new ArbDBClass.DBRow();
                dbRow.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsDays[i]);
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = i;
                Items.Add(dbRow);
            }
        }
    }
}
