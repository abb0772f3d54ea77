using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of cost policies, each shown only if the user may view it.
    /// </summary>
    public class PricePolicyBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsPricePolicy.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = DorleVelConst.itemsPricePolicy[i];
                row.NameShow = MiderexGlobal.lang.getLang(DorleVelConst.itemsPricePolicy[i]);
                row.Number = i;
                // HoldInt offsets the index by 8, e.g. index 2 gives 10, presumably matching the
                // numbering in the price field lists.
                row.HoldInt = i + 8;
                bool b = false;
                if (i == 0 && MiderexDBUser.isView("priceCostMaximum")) { b = true; }
                if (i == 1 && MiderexDBUser.isView("priceCostMiddle")) { b = true; }
                if (i == 2 && MiderexDBUser.isView("priceCostLastPurchase")) { b = true; }
                if (i == 3 && MiderexDBUser.isView("priceCostLastDeductionsAdditions")) { b = true; }
                if (i == 4 && MiderexDBUser.isView("priceCostDefault1")) { b = true; }
                if (i == 5 && MiderexDBUser.isView("priceCostAveragePurchase")) { b = true; }
                if (b)
                {
                    this.Items.Add(row);
                }
            }
        }
        /// <summary>
        /// Adds a "none" entry with Number and HoldInt set to -1 before the normal entries, so no
        /// policy can be chosen.
        /// </summary>
        public void executeNull()
        {
            MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
            row.NameValue = MiderexGlobal.lang.getLang("none");
            row.NameShow = MiderexGlobal.lang.getLang("none");
            row.Number = -1;
            row.HoldInt = -1;
            this.Items.Add(row);
            this.execute();
        }
    }
}
