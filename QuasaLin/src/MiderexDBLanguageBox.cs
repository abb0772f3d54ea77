/********
 * 
 * ArbDBLanguageBox Control Class
 *
 */
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// Combo box filled from ArbConst.itemsLanguage, where each row's Number is the index into
    /// that array.
    /// </summary>
    public class ArbDBLanguageBox : ArbDBComboBox
    {
        /// <summary>
        /// Adds one row for each language, with Number set to its array index. Items is not cleared
        /// first, so a second call adds every row again.
        /// </summary>
        public void execute()
        {
            for (int i = 0; i < ArbConst.itemsLanguage.Length; i++)
            {
                DBRow item = new DBRow();
                item.NameValue = ArbConst.itemsLanguage[i];
                item.NameShow = item.NameValue;
                item.Number = i;
                this.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds an "Auto" row with Number -1 before the languages. This shifts positions by one:
        /// the item at position 1 has Number 0.
        /// </summary>
        public void execute(bool isAuto)
        {
            DBRow item = new DBRow();
            // The text of this row is looked up through ArbGlobal.getLang, while the language rows
            // show the array text as it is.
            item.NameValue = ArbGlobal.getLang("Auto");
            item.NameShow = item.NameValue;
            item.Number = -1;
            this.Items.Add(item);
            //
            for (int i = 0; i < ArbConst.itemsLanguage.Length; i++)
            {
                item = new DBRow();
                item.NameValue = ArbConst.itemsLanguage[i];
                item.NameShow = item.NameValue;
                item.Number = i;
                this.Items.Add(item);
            }
        }

    }
}
