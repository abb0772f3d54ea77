/*
 * Fills a combo box with price fields. NameValue always comes from itemsPriceField at the same
 * index, and the displayed label comes from itemsPriceCost or itemsPrice depending on isCost. In
 * cost mode, index 0 is always listed and indices 1 to 8 appear only with their own view
 * permission. Otherwise every itemsPrice entry is listed. itemsPriceField must therefore be at
 * least as long as whichever label array drives the loop.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PriceFieldBox : ArbDBComboBox
    {
        public void execute(bool isCost)
        {
            if (isCost)
            {
                for (int i = 0; i < ArbPluginConst.itemsPriceCost.Length; i++)
                {
                    ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                    row.NameValue = ArbPluginConst.itemsPriceField[i];
                    row.NameShow = ArbGlobal.lang.getLang(ArbPluginConst.itemsPriceCost[i]);
                    row.Number = i;
                    // Index 0 needs no permission. For example, a user holding only "priceExport"
                    // sees two rows, with Numbers 0 and 4.
                    bool b = i == 0;
                    if (i == 1 && ArbDBUser.isView("priceWholesale")) { b = true; }
                    if (i == 2 && ArbDBUser.isView("priceWholesaleHalf")) { b = true; }
                    if (i == 3 && ArbDBUser.isView("priceDistributor")) { b = true; }
                    if (i == 4 && ArbDBUser.isView("priceExport")) { b = true; }
                    if (i == 5 && ArbDBUser.isView("priceMafraq")) { b = true; }
                    if (i == 6 && ArbDBUser.isView("priceConsumer")) { b = true; }
                    if (i == 7 && ArbDBUser.isView("priceOffer")) { b = true; }
                    if (i == 8 && ArbDBUser.isView("priceCostLastPurchase")) { b = true; }
                    if (b)
                    {
                        this.Items.Add(row);
                    }
                }
            }
            else
            {
                // Non-cost mode applies no permission checks.
                for (int i = 0; i < ArbPluginConst.itemsPrice.Length; i++)
                {
                    ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                    row.NameValue = ArbPluginConst.itemsPriceField[i];
                    row.NameShow = ArbGlobal.lang.getLang(ArbPluginConst.itemsPrice[i]);
                    row.Number = i;
                    this.Items.Add(row);
                }
            }
        }
    }
}
