using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of paper sizes; the names are shown as they are, without translation.
    /// </summary>
    public class SizePaperBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsSizePaper.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = DorleVelConst.itemsSizePaper[i];
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
