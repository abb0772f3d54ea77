/*
 * Holds the plugin's settings as static fields shared by the whole plugin. reseatCards restores
 * the built-in defaults, and reloadCards overwrites each field from ArbDBSetting, passing the
 * current value as the fallback argument. saveCards writes the fields back under the same keys.
 * Calling reseatCards before reloadCards makes any missing key fall back to the defaults.
 */
using QuasaLin;
using DorleVel;

namespace RalvoRix
{
    class Setting : ArbPluginSetting
    {
        #region public cards cases
        /// <summary>
        /// These initial values must match those in reseatCards, so a first load and a later reload
        /// start from the same defaults.
        /// </summary>
        public static string patternsStoreIn = "8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2";
        public static string patternsStoreOut = "8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2";

        public static bool isShowInventoryStatus = true;
        public static bool isShowManualInventory = false;
        public static int inventoryPeriod = 3;

        public static void reseatCards()
        {
            patternsStoreIn = "8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2";
            patternsStoreOut = "8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2";

            isShowInventoryStatus = true;
            isShowManualInventory = false;
            inventoryPeriod = 3;
        }

        public static void reloadCards()
        {
            // Each key string equals its field name and must match the key used in saveCards, or
            // saved values will not be read back.
            patternsStoreIn = ArbDBSetting.getGUID("patternsStoreIn", patternsStoreIn);
            patternsStoreOut = ArbDBSetting.getGUID("patternsStoreOut", patternsStoreOut);

            isShowInventoryStatus = ArbDBSetting.getBool("isShowInventoryStatus", isShowInventoryStatus);
            isShowManualInventory = ArbDBSetting.getBool("isShowManualInventory", isShowManualInventory);
            inventoryPeriod = ArbDBSetting.getInt("inventoryPeriod", inventoryPeriod);
        }

        public static void saveCards()
        {
            ArbDBSetting.setGUID("patternsStoreIn", patternsStoreIn);
            ArbDBSetting.setGUID("patternsStoreOut", patternsStoreOut);

            ArbDBSetting.setBool("isShowInventoryStatus", isShowInventoryStatus);
            ArbDBSetting.setBool("isShowManualInventory", isShowManualInventory);
            ArbDBSetting.setInt("inventoryPeriod", inventoryPeriod);
        }
        #endregion
    }
}
