/*
 * Fills a combo box with three translated choices and selects one of them, with the stored Numbers
 * not following display order.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PostBox : ArbDBComboBox
    {
        public void execute()
        {
            string[] items = { "None", "Deported", "Not Deported" };
            for (int i = 0; i < items.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(items[i]);
                row.NameShow = row.NameValue;
                // "Deported" is shown second but stored as 2, and "Not Deported" is stored as 1.
                // "None" keeps 0, so setNumber(2) below selects "Deported".
                if (i == 1)
                {
                    row.Number = 2;
                }
                else
                    if (i == 2)
                    {
                        row.Number = 1;
                    }
                    else
                    {
                        row.Number = i;
                    }
                this.Items.Add(row);
            }
            this.setNumber(2);
        }
    }
}
