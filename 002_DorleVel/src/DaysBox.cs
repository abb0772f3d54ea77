using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace DorleVel {
    public class DaysBox : MiderexDBComboBox {
        public void execute() {
            for (int i = 0; i < DorleVelConst.itemsDays.Length; i++) {
                MiderexDBClass.DBRow dbRow = new MiderexDBClass.DBRow();
                dbRow.NameValue = MiderexGlobal.getLang(DorleVelConst.itemsDays[i]);
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = i;
                Items.Add(dbRow);
            }
        }
    }
}
