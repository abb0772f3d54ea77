using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of salary types; Number is the index in itemsSalary.
    /// </summary>
    public class SalaryBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsSalary.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = MiderexGlobal.getLang(DorleVelConst.itemsSalary[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
