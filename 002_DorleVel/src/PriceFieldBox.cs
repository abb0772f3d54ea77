using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of price fields; in cost mode each price level is listed only if the user may view
    /// it.
    /// </summary>
    public class PriceFieldBox : MiderexDBComboBox
    {
        public void execute(bool isCost)
        {
            if (isCost)
            {
                for (int i = 0; i < DorleVelConst.itemsPriceCost.Length; i++)
                {
                    MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                    // Both branches take NameValue from itemsPriceField by index, so
                    // itemsPriceCost and itemsPrice must not be longer than itemsPriceField.
                    row.NameValue = DorleVelConst.itemsPriceField[i];
                    row.NameShow = MiderexGlobal.lang.getLang(DorleVelConst.itemsPriceCost[i]);
                    row.Number = i;
                    // Index 0 is always shown; indexes 1 to 8 each need their own view right, so
                    // the order of itemsPriceCost must match these checks.
                    bool b = i == 0;
                    if (i == 1 && MiderexDBUser.isView("priceWholesale")) { b = true; }
                    if (i == 2 && MiderexDBUser.isView("priceWholesaleHalf")) { b = true; }
                    if (i == 3 && MiderexDBUser.isView("priceDistributor")) { b = true; }
                    if (i == 4 && MiderexDBUser.isView("priceExport")) { b = true; }
                    if (i == 5 && MiderexDBUser.isView("priceMafraq")) { b = true; }
                    if (i == 6 && MiderexDBUser.isView("priceConsumer")) { b = true; }
                    if (i == 7 && MiderexDBUser.isView("priceOffer")) { b = true; }
                    if (i == 8 && MiderexDBUser.isView("priceCostLastPurchase")) { b = true; }
                    if (b)
                    {
                        this.Items.Add(row);
                    }
                }
            }
            else
            {
                // Outside cost mode every price is listed without a permission check.
                for (int i = 0; i < DorleVelConst.itemsPrice.Length; i++)
                {
                    MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                    row.NameValue = DorleVelConst.itemsPriceField[i];
                    row.NameShow = MiderexGlobal.lang.getLang(DorleVelConst.itemsPrice[i]);
                    row.Number = i;
                    this.Items.Add(row);
                }
            }
        }
    }
}
