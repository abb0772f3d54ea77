/*
 * Fills a combo box with the localized confidentiality levels None, Low, Medium and High. Each
 * row's Number is the level's index, 0 to 3.
 */
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    /// <summary>
    /// Confidentiallity levels
    /// </summary>
    public class ConfidentialityBox : QuasaLin.ArbDBComboBox
    {
        public void execute()
        {
            execute(true);
        }

        /// <summary>
        /// Show none for true
        /// </summary>
        public void execute(bool isNone)
        {
            string[] level = new string[]{"None", "Low", "Medium", "High" };

            for (int inx = 0; inx < level.Length; inx++)
            {
                DBRow row = new DBRow();
                row.NameValue = SolveRix.ArbGlobal.getLang(level[inx]);
                row.NameShow = row.NameValue;
                row.Number = inx;

                // With isNone false the None row is skipped, but the remaining rows keep Numbers 1
                // to 3, so a level's value does not depend on whether None is listed.
                if (isNone || inx != 0)
                {
                    Items.Add(row);
                }
            }

            setNumber(0);
        }
    }
}
