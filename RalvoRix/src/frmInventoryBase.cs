/*
 * Runs a warehouse settlement form with two jobs. The options tab loads two bill patterns, an
 * inventory period and two display flags from Setting and saves them back there. The balancing
 * routine turns per-store stock differences into adjustment documents, and startBalance must run
 * before it: it builds one BillLast per store, each holding an in and an out document with its own
 * GUID and a growing line list. setBalanceNew then adds each nonzero difference to the in or out
 * list of its store, prices the new line through getPriceMaterial when saving, and passes the
 * whole accumulated list to createBill. Subclasses can react to the manual-inventory flag by
 * overriding changeManualInventory.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace RalvoRix
{
    public partial class frmInventoryBase : ArbPluginForm
    {
        #region Var
        /// <summary>
        /// One entry per row of Stores, built by startBalance and looked up by store GUID in
        /// getBillLast; it stays null until startBalance runs.
        /// </summary>
        public BillLast[] billLast;
        public string whereMaterial = "(IsView = 1)";

        /// <summary>
        /// Accumulates the adjustment lines for one store. Each index field points at the last
        /// filled slot of its array, with -1 meaning no lines yet, and slots past it stay null.
        /// Each document keeps the GUID given in startBalance across every later save.
        /// </summary>
        public class BillLast
        {
            public ArbPluginBills billsIn;
            public string guidBillsIn;
            public int indexItemsIn;
            public ArbPluginClass.BillItems[] billItemsIn;
            public ArbPluginBills billsOut;
            public string guidBillsOut;
            public int indexItemsOut;
            public ArbPluginClass.BillItems[] billItemsOut;
            public string storeGUID = "00000000-0000-0000-0000-000000000000";
        }
        #endregion
        #region Construction
        public frmInventoryBase()
        {
            InitializeComponent();
        }
        #endregion
        #region Load
        protected override void loadForm()
        {
            // RegName is assigned before the base load runs, so it is already set during that
            // call.
            RegName = "list_materials";
            base.loadForm();

            //заполнение лицевой части формы для опций
            editPatternsStoreIn.execute(con);
            // Both pattern editors are run against the connection before their GuidValue is
            // assigned on the next lines.
            editPatternsStoreOut.execute(con);

            editPatternsStoreIn.GuidValue = Setting.patternsStoreIn;
            editPatternsStoreOut.GuidValue = Setting.patternsStoreOut;
            editInventoryPeriod.setInt(Setting.inventoryPeriod);
            checkShowInventoryStatus.Checked = Setting.isShowInventoryStatus;
            // Assigning Checked raises CheckedChanged when the value differs, so
            // changeManualInventory can already run during load.
            checkShowManualInventory.Checked = Setting.isShowManualInventory;
        }
        #endregion
        #region Регулировка остатка
        /// <summary>
        /// Rebuilds the per-store state from the Stores table and discards any lines gathered by an
        /// earlier run.
        /// </summary>
        public void startBalance()
        {
            try
            {
                string SQLCommand = " select GUID from Stores ";
                ArbDbCursor cursor = conSync().rawQuery(SQLCommand);
                // The array is sized from the row count, so the loop fills one entry per returned
                // store; i starts at -1 because it is incremented before use.
                billLast = new BillLast[cursor.getCountRow()];
                cursor.moveToFirst();
                int i = -1;
                while (!cursor.isAfterLast())
                {
                    i++;
                    billLast[i] = new BillLast();
                    billLast[i].storeGUID = cursor.getGuid("GUID");
                    //in
                    billLast[i].indexItemsIn = -1;
                    // A new GUID is made for each document on each run, and setBalanceNew reuses
                    // it on every save for this store.
                    billLast[i].guidBillsIn = QuasaLin.ArbDBGlobal.newGuid();
                    billLast[i].billsIn = new ArbPluginBills();
                    // Each document starts with room for 1000 lines per store.
                    billLast[i].billItemsIn = new ArbPluginClass.BillItems[1000];
                    for (int j = 0; j < billLast[i].billItemsIn.Length; j++)
                        billLast[i].billItemsIn[j] = null;

                    //out
                    billLast[i].indexItemsOut = -1;
                    billLast[i].guidBillsOut = QuasaLin.ArbDBGlobal.newGuid();
                    billLast[i].billsOut = new ArbPluginBills();
                    billLast[i].billItemsOut = new ArbPluginClass.BillItems[1000];
                    for (int j = 0; j < billLast[i].billItemsOut.Length; j++)
                        billLast[i].billItemsOut[j] = null;

                    cursor.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // After a failure the error is logged and billLast may be null or only partly
                // filled; getBillLast then returns null for stores it cannot reach.
                ArbGlobal.addError("RalvoRix223", ex);
            }
        }
        private BillLast getBillLast(string storeGUID)
        {
            try
            {
                for (int i = 0; i < billLast.Length; i++)
                {
                    // This is an exact, case-sensitive string comparison, so the caller's GUID
                    // text must match the text read from Stores.
                    if (billLast[i].storeGUID.Equals(storeGUID))
                        return billLast[i];
                }
            }
            catch (Exception ex)
            {
                // A null billLast, when startBalance has not run, ends here; the method returns
                // null and setBalanceNew skips the line.
                ArbGlobal.addError("RalvoRix223", ex);
            }
            return null;
        }
        /// <summary>
        /// Records one stock difference for a store and, when isSave is true, writes that store's
        /// in or out document. A zero balance or an unknown store changes nothing.
        /// </summary>
        public void setBalanceNew(bool isSave, string date, string defStoreGUID, double balance, int row, string matGUID, int unityID, double fact)
        {
            string now = ArbConvert.addTimeNow(date);

            if (balance != 0)
            {
                BillLast bLast = getBillLast(defStoreGUID);
                if (bLast != null)
                {
                    string defCurrencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                    double currencyVal = 1;
                    string Notes = ArbGlobal.getLang("Inventory settlement"); 
                    int Accepted = 0;
                    string BCostGUID = "00000000-0000-0000-0000-000000000000";
                    string DefCashAccGUID = "00000000-0000-0000-0000-000000000000";
                    bool IsAutoEntry = false;
                    double Disc = 0;
                    double DiscVal = 0;
                    double Disc2 = 0;
                    double Disc2Val = 0;
                    double Extra1 = 0;
                    double Extra1Val = 0;
                    double Extra2 = 0;
                    double Extra2Val = 0;
                    double VAT = 0;
                    double VATVal = 0;

                    // A negative balance goes to the store-in list and is negated to a positive
                    // amount; a positive one goes to store-out unchanged. For example, balance -3
                    // with fact 2 gives an in line with qty 6, and balance 5 with fact 1 gives an
                    // out line with qty 5.
                    bool isPlus = (balance < 0);

                    string patternsGUID;
                    if (isPlus)
                    {
                        patternsGUID = Setting.patternsStoreIn;
                        balance *= (-1);

                        bLast.indexItemsIn++;
                        // Capacity doubles when the next slot is past the end: the 1001st in line,
                        // at index 1000, grows the array from 1000 to 2000.
                        if (bLast.indexItemsIn >= bLast.billItemsIn.Length)
                            Array.Resize(ref bLast.billItemsIn, bLast.billItemsIn.Length * 2);
                        bLast.billItemsIn[bLast.indexItemsIn] = new ArbPluginClass.BillItems();
                        bLast.billItemsIn[bLast.indexItemsIn].matGUID = matGUID;
                        // The price stays 0 unless isSave is true and the pattern row is found
                        // below.
                        bLast.billItemsIn[bLast.indexItemsIn].price = 0;
                        bLast.billItemsIn[bLast.indexItemsIn].qty = balance*fact;
                        bLast.billItemsIn[bLast.indexItemsIn].unity = unityID;
                        bLast.billItemsIn[bLast.indexItemsIn].fact = fact;
                    }
                    else
                    {
                        patternsGUID = Setting.patternsStoreOut;
                        bLast.indexItemsOut++;
                        if (bLast.indexItemsOut >= bLast.billItemsOut.Length)
                            Array.Resize(ref bLast.billItemsOut, bLast.billItemsOut.Length * 2);
                        bLast.billItemsOut[bLast.indexItemsOut] = new ArbPluginClass.BillItems();
                        bLast.billItemsOut[bLast.indexItemsOut].matGUID = matGUID;
                        bLast.billItemsOut[bLast.indexItemsOut].price = 0;
                        bLast.billItemsOut[bLast.indexItemsOut].qty = balance*fact;
                        bLast.billItemsOut[bLast.indexItemsOut].unity = unityID;
                        bLast.billItemsOut[bLast.indexItemsOut].fact = fact;
                    }

                    // Without isSave the line is only stored; a later call with isSave true writes
                    // it together with its own new line.
                    if (isSave)
                    {
                        //получим операцию из документа, нужно ее зарегестрировать в операции
                        string BCostGUIDNew = "00000000-0000-0000-0000-000000000000";
                        bool isAutoWarehouseLocal = true;

                        string SQLCommand = " select DefStoreGUID, DefCashAccGUID, DefBankAccGUID, CostGUID, IsAutoEntry, DefPrice, DefCurrencyGUID, IsAutoWarehouses, IsNotPostWarehouses from BillsPatterns " +
                            " where GUID = " + ArbDBConvert.quotedGuid(patternsGUID);
                        // Reads the chosen pattern's defaults through the synchronized connection,
                        // while pricing and createBill use con.
                        ArbDbCursor cursor = conSync().rawQuery(SQLCommand);
                        cursor.moveToFirst();
                        // If no pattern row matches, the defaults set above stay in force and the
                        // new line keeps price 0.
                        if (!cursor.isAfterLast())
                        {
                            DefCashAccGUID = cursor.getGuid("DefCashAccGUID");
                            IsAutoEntry = cursor.getBool("IsAutoEntry");
                            BCostGUIDNew = cursor.getGuid("CostGUID");
                            // Warehouse posting needs IsAutoWarehouses set and IsNotPostWarehouses
                            // clear.
                            isAutoWarehouseLocal = cursor.getBool("IsAutoWarehouses") && (!cursor.getBool("IsNotPostWarehouses"));
                            string DefCurrencyGUID = cursor.getGuid("DefCurrencyGUID");
                            if (!DefCurrencyGUID.Equals("00000000-0000-0000-0000-000000000000"))
                                defCurrencyGUID = DefCurrencyGUID;
                            string fieldPrice = DorleVel.ArbPluginGlobal.getPriceField(cursor.getInt("DefPrice"));

                            //расчитать цену
                            double price = getPriceMaterial(con, matGUID, unityID, fieldPrice, defStoreGUID, BCostGUIDNew, defCurrencyGUID, "");
                            // Only the line just added is priced here; earlier lines keep the
                            // price they got when they were added.
                            if (isPlus)
                                bLast.billItemsIn[bLast.indexItemsIn].price = price;
                            else
                                bLast.billItemsOut[bLast.indexItemsOut].price = price;
                        }

                        if (isPlus)
                        {
                            // Disc starts at 0 on each call and sums price * qty / fact over every
                            // line so far. Since qty = balance * fact, each term equals price *
                            // balance: price 10, qty 6 and fact 2 give 30. fact must be nonzero
                            // for a finite total.
                            for (int k = 0; k <= bLast.indexItemsIn; k++)
                                Disc += (bLast.billItemsIn[k].price * bLast.billItemsIn[k].qty/bLast.billItemsIn[k].fact);

                            double GrandTotal = Disc;
                            double TotalLow = Disc;
                            double TotalHigh = Disc;
                            // Every save passes the same document GUID and the full line array,
                            // including the null slots past indexItemsIn. GrandTotal, Disc,
                            // TotalLow and TotalHigh all carry the one summed value.
                            bLast.billsIn.createBill(this, con, bLast.guidBillsIn, IsAutoEntry, false 
                                , patternsGUID ,
                                date, now, Notes, Accepted, BCostGUID, DefCashAccGUID,
                                defStoreGUID,
                                GrandTotal, Disc, TotalLow, TotalHigh,
                                DiscVal, VAT, VATVal,Disc2,Disc2Val,Extra1, Extra1Val, Extra2, Extra2Val,
                                false, ArbDBGlobal.userGUID, ArbDBGlobal.userGUID,
                                defCurrencyGUID, currencyVal, BCostGUIDNew,
                                bLast.billItemsIn, null, false, isAutoWarehouseLocal, "");
                        }
                        else
                        {
                            // Same total as the in branch, summed over the out lines.
                            for (int k = 0; k <= bLast.indexItemsOut; k++)
                                Disc += (bLast.billItemsOut[k].price * bLast.billItemsOut[k].qty / bLast.billItemsOut[k].fact);

                            double GrandTotal = Disc;
                            double TotalLow = Disc;
                            double TotalHigh = Disc;

                            bLast.billsOut.createBill(this, con, bLast.guidBillsOut, IsAutoEntry, false
                                , patternsGUID,
                              date, now, Notes, Accepted, BCostGUID, DefCashAccGUID,
                              defStoreGUID,
                              GrandTotal, Disc, TotalLow, TotalHigh,
                              DiscVal, VAT, VATVal,Disc2,Disc2Val, Extra1, Extra1Val, Extra2, Extra2Val,
                              false, ArbDBGlobal.userGUID, ArbDBGlobal.userGUID,
                              defCurrencyGUID, currencyVal, BCostGUIDNew,
                              bLast.billItemsOut, null, false, isAutoWarehouseLocal, "");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the price of one unit of a material, taken from the price column chosen by
        /// fieldPrice2 and the unit. When fieldPrice2 is last and
        /// ArbPluginSetting.isUseLastPriceInCard is false, the last purchase cost is used instead.
        /// It returns 0 for pricenull, for a missing material, for a unit still outside 0..4 after
        /// the DefUnit fallback, and on any error.
        /// </summary>
        public double getPriceMaterial(
            ArbConnection con, string guid, int unityID,
            string fieldPrice2, string storeGuid, string costGUID,
            string currencyGUID, string date)
        {
            // The check ignores case, and pricenull skips the query entirely.
            if (fieldPrice2.ToLower().Equals("pricenull"))
                return 0;

            double defaultPrice = 0;
            try
            {
                string SQLCommand = " select Consumer as ConsumerHold, Consumer2 as Consumer2Hold, Consumer3 as Consumer3Hold, Consumer4 as Consumer4Hold, Consumer5 as Consumer5Hold, " +
                    " Wholesale as WholesaleHold, Wholesale2 as Wholesale2Hold, Wholesale3 as Wholesale3Hold, Wholesale4 as Wholesale4Hold, Wholesale5 as Wholesale5Hold," +
                    " Last as LastHold, Last2 as Last2Hold, Last3 as Last3Hold, Last4 as Last4Hold, Last5 as Last5Hold, " 
                    + " Unity, Unit2, Unit3, Unit4, Unit5, Unit2Fact, Unit3Fact, Unit4Fact, Unit5Fact, DefUnit, ";
                // fieldPrice2 names the base column, and suffixes 2 to 5 select the same price for
                // the other units, aliased Price1 to Price5; for example, Consumer reads Consumer,
                // Consumer2 up to Consumer5.
                SQLCommand += fieldPrice2 + " as Price1, " + fieldPrice2 + "2 as Price2, " + fieldPrice2 + "3 as Price3, " + fieldPrice2 + "4 as Price4, " + fieldPrice2 + "5 as Price5, ";
                SQLCommand += " Barcode, Barcode2, Barcode3, Barcode4, Barcode5, CurrencyGUID, CurrencyVal from Materials ";
                SQLCommand += " where GUID = " + ArbDBConvert.quotedGuid(guid);
                ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(SQLCommand);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    // A unit index outside 0..4 falls back to the material's DefUnit.
                    if ((unityID < 0) || (unityID > 4))
                        unityID = cursor.getInt("DefUnit");

                    if (unityID == 0)
                    {
                        string barcode = cursor.getStr("Barcode"); //для поиска штрих кода по привязке
                        string unity = cursor.getStr("Unity");
                        defaultPrice = cursor.getDouble("Price1");
                        if (!ArbPluginSetting.isUseLastPriceInCard && fieldPrice2.ToLower() == "last")
                        {
                            // Unit 0 uses the last purchase cost as returned, while units 1 to 4
                            // multiply it by their own factor.
                            defaultPrice = ArbPluginMaterials.getCostLastPurchase(con, guid, storeGuid, costGUID, currencyGUID, false, true, date, -1); 
                        }
                    }
                    else if (unityID == 1)
                    {
                        string unit2 = cursor.getStr("Unit2");
                        double unit2Fact = cursor.getDouble("Unit2Fact");
                        defaultPrice = cursor.getDouble("Price2");
                        string barcode = cursor.getStr("Barcode2");
                        if (!ArbPluginSetting.isUseLastPriceInCard && fieldPrice2.ToLower() == "last")
                        {
                            // For example, a cost of 4 with Unit2Fact 12 gives 48 for unit 1.
                            defaultPrice = ArbPluginMaterials.getCostLastPurchase(con, guid, storeGuid, costGUID, currencyGUID, false, true, date, -1) * unit2Fact; 
                        }
                    }
                    else if (unityID == 2)
                    {
                        string unit3 = cursor.getStr("Unit3");
                        double unit3Fact = cursor.getDouble("Unit3Fact");
                        defaultPrice = cursor.getDouble("Price3");
                        string barcode = cursor.getStr("Barcode3");
                        if (!ArbPluginSetting.isUseLastPriceInCard && fieldPrice2.ToLower() == "last")
                        {
                            defaultPrice = ArbPluginMaterials.getCostLastPurchase(con, guid, storeGuid, costGUID, currencyGUID, false, true, date, -1) * unit3Fact; 
                        }
                    }
                    else if (unityID == 3)
                    {
                        string unit4 = cursor.getStr("Unit4");
                        double unit4Fact = cursor.getDouble("Unit4Fact");
                        defaultPrice = cursor.getDouble("Price4");
                        string barcode = cursor.getStr("Barcode4");
                        if (!ArbPluginSetting.isUseLastPriceInCard && fieldPrice2.ToLower() == "last")
                        {
                             defaultPrice = ArbPluginMaterials.getCostLastPurchase(con, guid, storeGuid, costGUID, currencyGUID, false, true, date, -1) * unit4Fact; 
                        }
                    }
                    else if (unityID == 4)
                    {
                        string unit5 = cursor.getStr("Unit5");
                        double unit5Fact = cursor.getDouble("Unit5Fact");
                        defaultPrice = cursor.getDouble("Price5");
                        string barcode = cursor.getStr("Barcode5");
                        if (!ArbPluginSetting.isUseLastPriceInCard && fieldPrice2.ToLower() == "last")
                        {
                             defaultPrice = ArbPluginMaterials.getCostLastPurchase(con, guid, storeGuid, costGUID, currencyGUID, false, true, date, -1) * unit5Fact; 
                        }
                    }
                }
                // This is still 0 when no material row matched.
                return defaultPrice;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix682", ex);
                return 0;
            }
        }
        #endregion

        #region Butons
        /// <summary>
        /// Bound to the Save settings button: it copies the options controls into Setting and
        /// persists them with Setting.saveCards, logging any error.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                Setting.patternsStoreIn = editPatternsStoreIn.GuidValue;
                Setting.patternsStoreOut = editPatternsStoreOut.GuidValue;
                Setting.isShowInventoryStatus = checkShowInventoryStatus.Checked;
                Setting.isShowManualInventory = checkShowManualInventory.Checked;
                Setting.inventoryPeriod = editInventoryPeriod.getInt();
                Setting.saveCards();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix009", ex);
            }
        }
        /// <summary>
        /// Empty hook that runs whenever the Show manual inventory check box changes; subclasses
        /// override it to react.
        /// </summary>
        public virtual void changeManualInventory()
        {

        }
        private void checkShowManualInventory_CheckedChanged(object sender, EventArgs e)
        {
            changeManualInventory();
        }
        #endregion
    }
}
