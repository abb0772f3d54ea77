using System.Windows.Forms;
using static QuasaLin.MiderexDBClass;

namespace DorleVel
{
    public class BillTypeBox : QuasaLin.MiderexDBComboBox
    {
        public void execute()
        {
            // Number is the array index, so each entry keeps the position it has in
            // itemsBillsPatterns.
            for (int inx = 0; inx < DorleVelConst.itemsBillsPatterns.Length; inx++)
            {
                DBRow row = new DBRow();
                row.NameValue = SolveRix.MiderexGlobal.getLang(DorleVelConst.itemsBillsPatterns[inx]);
                row.NameShow = row.NameValue;
                row.Number = inx;
                
                Items.Add(row);
            }
        }
    }
}
