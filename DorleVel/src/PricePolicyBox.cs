/*
 * Lists the cost pricing policies the current user may view. Each row's Number is the array index,
 * and HoldInt is the index plus 8. executeNull puts a "none" row in front of the same list.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PricePolicyBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsPricePolicy.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbPluginConst.itemsPricePolicy[i];
                row.NameShow = ArbGlobal.lang.getLang(ArbPluginConst.itemsPricePolicy[i]);
                row.Number = i;
                // For example, index 2 gets Number 2 and HoldInt 10.
                row.HoldInt = i + 8;
                // Starts false, so only indices 0 to 5 can pass. Each of them needs its own
                // permission, and any entry at index 6 or higher is never added.
                bool b = false;
                if (i == 0 && ArbDBUser.isView("priceCostMaximum")) { b = true; }
                if (i == 1 && ArbDBUser.isView("priceCostMiddle")) { b = true; }
                if (i == 2 && ArbDBUser.isView("priceCostLastPurchase")) { b = true; }
                if (i == 3 && ArbDBUser.isView("priceCostLastDeductionsAdditions")) { b = true; }
                if (i == 4 && ArbDBUser.isView("priceCostDefault1")) { b = true; }
                if (i == 5 && ArbDBUser.isView("priceCostAveragePurchase")) { b = true; }
                if (b)
                {
                    this.Items.Add(row);
                }
            }
        }
        public void executeNull()
        {
            ArbDBClass.DBRow row = new ArbDBClass.DBRow();
            row.NameValue = ArbGlobal.lang.getLang("none");
            row.NameShow = ArbGlobal.lang.getLang("none");
            // -1 in both fields keeps this row apart from every policy row, whose Numbers start at
            // 0 and whose HoldInt values start at 8.
            row.Number = -1;
            row.HoldInt = -1;
            this.Items.Add(row);
            // Called after the "none" row is added, so that row stays first.
            this.execute();
        }
    }
}
