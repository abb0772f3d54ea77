using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of POS pattern types; Number is the index in itemsPosPatterns.
    /// </summary>
    public class PosTypeBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsPosPatterns.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = MiderexGlobal.getLang(DorleVelConst.itemsPosPatterns[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
