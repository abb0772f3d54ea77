/*
 * Fills a combo box with the translated entries of itemsSalary, each row numbered by its array
 * index.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class SalaryBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsSalary.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsSalary[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
