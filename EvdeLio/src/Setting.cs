/*
 * Holds two static GUID strings for the profit and loss currency accounts and moves them between
 * these fields and ArbDBSetting. PluginManager.startSetting calls reseatCards and then
 * reloadCards.
 */
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace EvdeLio
{
    class Setting : ArbPluginSetting
    {
        static public string profitAccountCurrency = "00000000-0000-0000-0000-000000000000";
        static public string lossAccountCurrency = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Sets both fields back to the same constant that reloadCards and saveCards pass as their
        /// default.
        /// </summary>
        static public void reseatCards()
        {
            profitAccountCurrency = "00000000-0000-0000-0000-000000000000";
            lossAccountCurrency = "00000000-0000-0000-0000-000000000000";
        }

        static public void reloadCards()
        {
            profitAccountCurrency = ArbDBSetting.getGUID("profitAccountCurrency", profitAccountCurrency, "00000000-0000-0000-0000-000000000000");
            lossAccountCurrency = ArbDBSetting.getGUID("lossAccountCurrency", lossAccountCurrency, "00000000-0000-0000-0000-000000000000");
        }

        /// <summary>
        /// Writes both fields under the same keys that reloadCards reads.
        /// </summary>
        static public void saveCards()
        {
            ArbDBSetting.setGUID("profitAccountCurrency", profitAccountCurrency, "00000000-0000-0000-0000-000000000000");
            ArbDBSetting.setGUID("lossAccountCurrency", lossAccountCurrency, "00000000-0000-0000-0000-000000000000");
        }
    }
}
