/*
 * Prices and costs materials by building "exec" statements for the stored procedures
 * proGetMatPrice and proGetMatListPrice, appending each argument as quoted text, and running them
 * on the given connection. getCostLastPurchase calls the ten-argument getCostNew, which fills in a
 * unit of 0 and passes on to the eleven-argument overload; that overload translates its index to a
 * procedure code before querying. getCostReport and getPriceNew build the same procedure call on
 * their own, and getCostList asks the list procedure for a cursor of rows. Every query uses
 * '2000-01-01' as the lower date and either the caller's date or '2050-01-01' as the upper one.
 * Plugin settings, the default currency and the user's branch are read from globals each time a
 * statement is built.
 */
using QuasaLin;
using static DorleVel.ArbPluginClass;
using SolveRix;

namespace DorleVel
{
    public class ArbPluginMaterials
    {
        /// <summary>
        /// Passes through with unit ID 0; the other arguments reach the eleven-argument overload
        /// unchanged.
        /// </summary>
        public static double getCostNew(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, int indexCast, string date, bool isLastNull, bool isRealPrice, double currencyVal)
        {
            int unityID = 0;
            return ArbPluginMaterials.getCostNew(con, matGUID, storeGUID, costGUID, currencyGUID, indexCast, date, isLastNull, unityID, isRealPrice, currencyVal);
        }

        public static double getCostNew(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, int indexCast, string date, bool isLastNull, int unityID, bool isRealPrice, double currencyVal)
        {
            bool isInput = false;
            int intCast;
            // Translates the caller's index into the procedure's code: 0 and 4 both give 8, 1
            // gives 9, 2 gives 10, 3 gives 11, 5 and 6 both give 13, and 7 to 13 give 1 to 7. Any
            // other value, negative ones included, falls to 9; for example indexCast 20 sends code
            // 9.
            if (indexCast == 0)
            {
                intCast = 8;
            }
            else if (indexCast == 1)
            {
                intCast = 9;
            }
            else if (indexCast == 2)
            {
                intCast = 10;
            }
            else if (indexCast == 3)
            {
                intCast = 11;
            }
            else if (indexCast == 4)
            {
                intCast = 8;
            }
            else if (indexCast == 5)
            {
                intCast = 13;
            }
            else if (indexCast == 6)
            {
                intCast = 13;
            }
            else if (indexCast == 7)
            {
                intCast = 1;
            }
            else if (indexCast == 8)
            {
                intCast = 2;
            }
            else if (indexCast == 9)
            {
                intCast = 3;
            }
            else if (indexCast == 10)
            {
                intCast = 4;
            }
            else if (indexCast == 11)
            {
                intCast = 5;
            }
            else if (indexCast == 12)
            {
                intCast = 6;
            }
            else if (indexCast == 13)
            {
                intCast = 7;
            }
            else
            {
                intCast = 9;
            }
            // Arguments are positional, so each append below must stay in the order the procedure
            // lists its parameters; swapping two lines sends values to the wrong parameters
            // without any error here.
            string sql = "exec proGetMatPrice ";
            sql += "'2000-01-01'";
            // Calling Equals on a null date throws a NullReferenceException, so callers must pass
            // an empty string rather than null to get the open upper bound '2050-01-01'.
            if (date.Equals(""))
            {
                sql += ", '2050-01-01'";
            }
            else
            {
                sql = sql + ", " + ArbDBConvert.quotedDate(date);
            }
            sql = sql + ", " + ArbDBConvert.quotedInt32(intCast);
            sql = sql + ", " + ArbDBConvert.quotedGuid(matGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(storeGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(costGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(currencyGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isLastNull);
            sql = sql + ", " + ArbDBConvert.quotedInt32(unityID);
            // isInput is always false on this path, so callers cannot choose it.
            sql = sql + ", " + ArbDBConvert.quotedBool(isInput);
            sql = sql + ", " + ArbDBConvert.quotedBool(isRealPrice);
            sql = sql + ", " + ArbDBConvert.quotedDouble(currencyVal);
            // The default currency GUID is taken from the global database info and sent alongside
            // the caller's currency and rate.
            sql = sql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(false);
            // These three flags come from plugin settings at call time, so changing a setting
            // affects the next query without reloading anything.
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByWarehouse);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByCostCenter);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardCost);
            // Only the "Price" column of the result is read and returned as a double.
            return con.getValueDouble(sql, "Price");
        }

        /// <summary>
        /// Unlike getCostNew, indexCast is sent to the procedure as-is with no translation table,
        /// unit is fixed at 0, and the statement stops after the default currency, sending 13
        /// values instead of the 16 that getCostNew sends.
        /// </summary>
        public static double getCostReport(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, int indexCast, string date, bool isLastNull, bool isRealPrice, double currencyVal)
        {
            bool isInput = false;
            int unityID = 0;
            string sql = "exec proGetMatPrice ";
            sql += "'2000-01-01'";
            if (date.Equals(""))
            {
                sql += ", '2050-01-01'";
            }
            else
            {
                sql = sql + ", " + ArbDBConvert.quotedDate(date);
            }
            sql = sql + ", " + ArbDBConvert.quotedInt32(indexCast);
            sql = sql + ", " + ArbDBConvert.quotedGuid(matGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(storeGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(costGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(currencyGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isLastNull);
            sql = sql + ", " + ArbDBConvert.quotedInt32(unityID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isInput);
            sql = sql + ", " + ArbDBConvert.quotedBool(isRealPrice);
            sql = sql + ", " + ArbDBConvert.quotedDouble(currencyVal);
            sql = sql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);
            return con.getValueDouble(sql, "Price");
        }

        /// <summary>
        /// Prices rather than costs: isRealPrice is always true and isInput always false, whatever
        /// the caller wants.
        /// </summary>
        public static double getPriceNew(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, int indexPrice, string date, bool isLastNull, int unityID, double currencyVal)
        {
            bool isInput = false;
            bool isRealPrice = true;
            int intCast;
            // Indexes 1 to 7 pass through unchanged and 8 becomes 10; every other value, including
            // 0 and negatives, becomes 0. For example indexPrice 8 sends code 10 and indexPrice 9
            // sends 0.
            if (indexPrice == 1)
            {
                intCast = 1;
            }
            else if (indexPrice == 2)
            {
                intCast = 2;
            }
            else if (indexPrice == 3)
            {
                intCast = 3;
            }
            else if (indexPrice == 4)
            {
                intCast = 4;
            }
            else if (indexPrice == 5)
            {
                intCast = 5;
            }
            else if (indexPrice == 6)
            {
                intCast = 6;
            }
            else if (indexPrice == 7)
            {
                intCast = 7;
            }
            else if (indexPrice == 8)
            {
                intCast = 10;
            }
            else
            {
                intCast = 0;
            }
            string sql = "exec proGetMatPrice ";
            sql += "'2000-01-01'";
            if (date.Equals(""))
            {
                sql += ", '2050-01-01'";
            }
            else
            {
                sql = sql + ", " + ArbDBConvert.quotedDate(date);
            }
            sql = sql + ", " + ArbDBConvert.quotedInt32(intCast);
            sql = sql + ", " + ArbDBConvert.quotedGuid(matGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(storeGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(costGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(currencyGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isLastNull);
            sql = sql + ", " + ArbDBConvert.quotedInt32(unityID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isInput);
            sql = sql + ", " + ArbDBConvert.quotedBool(isRealPrice);
            sql = sql + ", " + ArbDBConvert.quotedDouble(currencyVal);
            sql = sql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);
            return con.getValueDouble(sql, "Price");
        }

        /// <summary>
        /// Calls getCostNew with index 2, which the table turns into code 10, with isLastNull true
        /// and unit 0.
        /// </summary>
        public static double getCostLastPurchase(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, bool isVat, bool isRealPrice, string date, double currencyVal)
        {
            double result;
            try
            {
                // The isVat parameter is not passed on to this call.
                result = ArbPluginMaterials.getCostNew(con, matGUID, storeGUID, costGUID, currencyGUID, 2, date, true, isRealPrice, currencyVal);
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("DorleVel088", ex);
                result = 0.0;
            }
            return result;
        }

        /// <summary>
        /// Returns a cursor of rows instead of one value; the six CostTypeMat flags are sent as
        /// separate booleans so that the list procedure can work out several kinds of cost in one
        /// call.
        /// </summary>
        public static ArbDbCursor getCostList(ArbConnection con, string matGUID, string storeGUID, string costGUID, string currencyGUID, string customerGUID, string date, int unityID, bool isInput, bool isTaxProfits, bool isRealPrice, CostTypeMat costType, double currencyVal, bool isShowLastCust)
        {
            string sql = "exec proGetMatListPrice ";
            sql += "'2000-01-01'";
            if (date.Equals(""))
            {
                sql += ", '2050-01-01'";
            }
            else
            {
                sql = sql + ", " + ArbDBConvert.quotedDate(date);
            }
            sql = sql + ", " + ArbDBConvert.quotedGuid(matGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(storeGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(costGUID);
            sql = sql + ", " + ArbDBConvert.quotedGuid(currencyGUID);
            sql = sql + ", " + ArbDBConvert.quotedInt32(unityID);
            sql = sql + ", " + ArbDBConvert.quotedBool(isTaxProfits);
            sql = sql + ", " + ArbDBConvert.quotedBool(isInput);
            sql = sql + ", " + ArbDBConvert.quotedBool(isRealPrice);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isMiddlePrice);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isLastPrice);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isLastPriceDE);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isMaxPrice);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isAvgPrice);
            sql = sql + ", " + ArbDBConvert.quotedBool(costType.isLastCustSales);
            // The customer GUID goes in after the cost-type flags, and the branch of the current
            // database user follows the price-distribution setting.
            sql = sql + ", " + ArbDBConvert.quotedGuid(customerGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceDistribution);
            sql = sql + ", " + ArbDBConvert.quotedGuid(ArbDBUser.BranchGUID);
            sql = sql + ", " + ArbDBConvert.quotedDouble(currencyVal);
            sql = sql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.infoDB.CurrencyDefGUID);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByWarehouse);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByCostCenter);
            sql = sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);
            // The last argument is appended only when true; when false the statement ends one
            // value shorter, with 25 values instead of 26.
            if (isShowLastCust)
            {
                sql = sql + ", " + ArbDBConvert.quotedBool(isShowLastCust);
            }
            return con.rawQuery(sql);
        }

        /// <summary>
        /// Permission check for selling a material with none, answered by ArbDBUser.isView under
        /// the "allow_sale_none_material" key.
        /// </summary>
        public static bool isAllowSaleMaterialNone()
        {
            return ArbDBUser.isView("allow_sale_none_material");
        }
    }
}
