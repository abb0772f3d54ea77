/*
 * Fills a combo box with one translated entry per item in MiderexDBConst.itemsTypePartPos.
 */
using System.Windows.Forms;
using SolveRix;

namespace QuasaLin
{
    public class ArbDBTypePartPos : ArbDBComboBox
    {
        public void execute()
        {
            // Number takes the array index, and Items is not cleared first, so a second call
            // appends duplicates.
            for (int i = 0; i < MiderexDBConst.itemsTypePartPos.Length; i++)
            {
                ArbDBClass.DBRow aDBRow = new ArbDBClass.DBRow();
                aDBRow.NameValue = ArbGlobal.getLang(MiderexDBConst.itemsTypePartPos[i]);
                aDBRow.NameShow = aDBRow.NameValue;
                aDBRow.Number = i;
                this.Items.Add(aDBRow);
            }
        }

    }
}
