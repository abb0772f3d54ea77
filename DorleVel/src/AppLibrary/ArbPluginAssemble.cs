/*
 * Turns the assembled materials found on a set of bills into assembly operations. For each store
 * and date that has a nonzero quantity, it gathers the assembled items, prices them from their
 * components, and writes one bill of the assembled items, one bill of their components, and an
 * AssembleOperation row linking the two. createAssemble drives the process. getFormItems walks the
 * AssembleMaterial tree recursively into a shared buffer of leaf components, getPriceMaterial sums
 * those leaves into a price, and getBillItems expands a whole item list into component lines. The
 * in and out pattern rows are read once per call and reused for every group.
 */
using System;
using System.Linq;

using QuasaLin;
using SolveRix;

namespace DorleVel.AppLibrary
{
    public class ArbPluginAssemble
    {
        /// <summary>
        /// billsAllGUID is pasted verbatim into two SQL IN lists, so it must already be a
        /// comma-separated list of quoted bill GUIDs. With typeAssemble 2, items are read from
        /// bills whose pattern has IsInput set, and the assembled items go on the out-pattern bill.
        /// With any other value, items are read from bills without IsInput, and the assembled items
        /// go on the in-pattern bill. Each call inserts new bills and AssembleOperation rows.
        /// </summary>
        public void createAssemble(ArbDbForm form, ArbConnection con, string billsAllGUID, string patternsGUID, int typeAssemble)
        {
            // The two guards make the method do nothing for an empty bill list or an all-zero
            // patternsGUID; no bills and no operation rows are written in that case.
            if (!billsAllGUID.Equals(""))
            {
                if (!patternsGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    bool isInputMat = (typeAssemble == 2);
                    // Counts AssembleMaterial rows whose parent material occurs on the selected
                    // bills, so the pattern lookups below run only when at least one billed
                    // material has components.
                    string where =
                        " AssembleMaterial.ParentGUID in (" +
                        "         select BillItems.MaterialGUID from BillItems" +
                        "         inner join Bills on Bills.GUID = BillItems.ParentGUID" +
                        "         inner join BillsPatterns on BillsPatterns.GUID = Bills.BillsPatternsGUID" +
                        "         where BillsPatterns.IsInput = " + ArbDBConvert.quotedBool(isInputMat) +
                        "         and BillItems.ParentGUID in (" + billsAllGUID + ")" +
                        "         )";

                    if (con.getCountE("AssembleMaterial", where) > 0)
                    {
                        // Loads the bill pattern that AssemblePatterns names as its out pattern;
                        // its defaults feed the out bill. If the assemble pattern or its out
                        // pattern is missing, the method stops here.
                        string sql = " select BillsPatterns.* from AssemblePatterns" +
                            " inner join BillsPatterns on BillsPatterns.GUID = AssemblePatterns.PatternsOutGUID" +
                            " where AssemblePatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
                        ArbDbCursor cur = ArbDBGlobal.conSync(con).rawQuery(sql);
                        cur.moveToFirst();
                        if (!cur.isAfterLast())
                        {
                            string patternsOutGUID = cur.getGuid("GUID");
                            string defBillAccOut = cur.getGuid("DefBillAccGUID");
                            string defDiscAccOut = cur.getGuid("DefDiscAccGUID");
                            string defCashAccOut = cur.getGuid("DefCashAccGUID");
                            string defBankAccOut = cur.getGuid("DefBankAccGUID");
                            string defStoreOut = cur.getGuid("DefStoreGUID");
                            string defExtraAccOut = cur.getGuid("DefExtraAccGUID");
                            string defTaxAccOut = cur.getGuid("DefTaxAccGUID");
                            string costOut = cur.getGuid("CostGUID");
                            // DefCostPrice of the out pattern is the cost-method index passed on
                            // as indexCast for every price lookup in both bills; -1 leaves
                            // component prices at 0 (see getFormItems).
                            int defCostPrice = cur.getInt("DefCostPrice");
                            bool isAutoEntry = cur.getBool("IsAutoEntry");
                            bool isAutoWarehouses = cur.getBool("IsAutoWarehouses");
                            bool isNotPostWarehouses = cur.getBool("IsNotPostWarehouses");
                            // Not posting warehouses overrides the auto-warehouse flag, and that
                            // flag is used for both bills created below.
                            if (isNotPostWarehouses)
                            {
                                isAutoWarehouses = false;
                            }

                            // Loads the in pattern the same way; a missing in pattern also stops
                            // the method.
                            sql = " select BillsPatterns.* from AssemblePatterns" +
                                " inner join BillsPatterns on BillsPatterns.GUID = AssemblePatterns.PatternsInGUID" +
                                " where AssemblePatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
                            cur = ArbDBGlobal.conSync(con).rawQuery(sql);
                            cur.moveToFirst();
                            if (!cur.isAfterLast())
                            {
                                string patternsInGUID = cur.getGuid("GUID");
                                string defBillAccIn = cur.getGuid("DefBillAccGUID");
                                string defDiscAccIn = cur.getGuid("DefDiscAccGUID");
                                string defCashAccIn = cur.getGuid("DefCashAccGUID");
                                string defBankAccIn = cur.getGuid("DefBankAccGUID");
                                string defStoreIn = cur.getGuid("DefStoreGUID");
                                string defExtraAccIn = cur.getGuid("DefExtraAccGUID");
                                string defTaxAccIn = cur.getGuid("DefTaxAccGUID");
                                string costIn = cur.getGuid("CostGUID");

                                // Sums quantity, bonus and value of each assembled material per
                                // store, date and unit on the selected bills. Fact is the unit's
                                // conversion factor: Unity 1 reads Unit2Fact, and so on up to
                                // Unity 4 reading Unit5Fact, while any other Unity gives 1. The
                                // ORDER BY keeps all rows of one store and date adjacent, which
                                // the loop below relies on to close a group when the store or date
                                // changes.
                                sql = " select Bills.StoreGUID, Bills.Date, it.MaterialGUID as MatGuid, sum(it.Price*it.Qty) as Total, sum(it.Qty) as Qty, sum(it.BonusQty) as BonusQty " +
                                    " ,it.Unity as Unity " +
                                    " ,case it.Unity " +
                                    "   When 1 then Materials.Unit2Fact " +
                                    "   When 2 then Materials.Unit3Fact " +
                                    "   When 3 then Materials.Unit4Fact " +
                                    "   When 4 then Materials.Unit5Fact " +
                                    "   else 1 " +
                                    " end as Fact " +
                                    " from BillItems as it " +
                                    " inner join Bills on Bills.GUID = it.ParentGUID " +
                                    " inner join BillsPatterns on BillsPatterns.GUID = Bills.BillsPatternsGUID " +
                                    " inner join Materials on Materials.GUID = MaterialGUID " +
                                    " where Materials.IsAssemble = 1 and MaterialGUID in (select ParentGUID from AssembleMaterial) " +
                                    " and BillsPatterns.IsInput = " + ArbDBConvert.quotedBool(isInputMat) +
                                    " and it.ParentGUID in (" + billsAllGUID + ") " +
                                    " group by Bills.StoreGUID, Bills.Date, it.MaterialGUID, it.Unity, Materials.Unit2Fact, Materials.Unit3Fact, Materials.Unit4Fact, Materials.Unit5Fact " +
                                    " order by Bills.StoreGUID, Bills.Date, it.MaterialGUID, it.Unity ";
                                cur = con.rawQuery(sql);
                                // One slot per result row is the most any store-date group can
                                // fill, so this one array is reused for every group.
                                ArbPluginClass.BillItems[] billItemsOut = new ArbPluginClass.BillItems[cur.getCountRow()];
                                cur.moveToFirst();
                                // index points at the last filled slot; -1 means the current group
                                // has no items yet.
                                int index = -1;
                                while (!cur.isAfterLast())
                                {
                                    string storeGUID = cur.getGuid("StoreGUID");
                                    string date = cur.getDate("Date");
                                    // Rows with a zero summed quantity add no item but still take
                                    // part in the group-end check below.
                                    if (cur.getDouble("Qty") != 0)
                                    {
                                        double fact = cur.getDouble("Fact");
                                        // The price is the component cost of one assembled item
                                        // scaled by this row's unit factor, computed with the out
                                        // pattern's cost center and the row's own store.
                                        double priceMat = getPriceMaterial(
                                            con,
                                            cur.getGuid("MatGuid"),
                                            fact == 0 ? 1 : fact,
                                            defCostPrice,
                                            date,
                                            storeGUID,
                                            costOut);
                                        
                                        // A zero unit factor becomes 1 here, as it already did
                                        // for the price.
                                        if (fact == 0)
                                        {
                                            fact = 1;
                                        }
                                        
                                        index++;
                                        billItemsOut[index] = new ArbPluginClass.BillItems();
                                        billItemsOut[index].matGUID = cur.getGuid("MatGuid");
                                        billItemsOut[index].price = priceMat;
                                        billItemsOut[index].qty = cur.getDouble("Qty");
                                        billItemsOut[index].bonusQty = cur.getDouble("BonusQty");
                                        billItemsOut[index].unity = cur.getInt("Unity");
                                        billItemsOut[index].fact = fact;
                                    }

                                    // The cursor is advanced before the group-end test so the next
                                    // row's date and store can be compared with the values saved
                                    // from this row.
                                    cur.moveToNext();
                                    // dateFull is built from the saved date, so it belongs to the
                                    // group being closed, not to the next row.
                                    string dateFull = ArbConvert.addTimeNow(date);
                                    bool ok = !cur.isAfterLast();
                                    // A group closes when there is no next row, or the next row
                                    // has another date or another store (compared
                                    // case-insensitively), and only if it collected an item. For
                                    // rows (S1, D1, M1), (S1, D1, M2), (S1, D2, M1), the first two
                                    // form one operation and the third another. Past the end, the
                                    // store comparison is short-circuited and not read.
                                    if ((!(ok && date.Equals(cur.getDate("Date"))) || !storeGUID.ToUpper().Equals(cur.getGuid("StoreGUID").ToUpper())) && (index != -1))
                                    {
                                        // Slots after index can still hold items from an earlier,
                                        // larger group; clearing them keeps those items out of
                                        // this group's total and bills.
                                        for (int i = index + 1; i < billItemsOut.Length; i++)
                                        {
                                            billItemsOut[i] = null;
                                        }
                                        // Both bills are posted to the group's store, replacing
                                        // the patterns' default stores.
                                        defStoreIn = storeGUID;
                                        defStoreOut = storeGUID;

                                        string currency = ArbGlobal.infoDB.CurrencyDefGUID;
                                        double currencyVal = 1;

                                        // Numbers are kept per assemble pattern: the new operation
                                        // gets the current maximum for patternsGUID plus one.
                                        int number = ArbDBGlobal.getMaxNumber(con,"AssembleOperation", "AssemblePatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID)) + 1;
                                        string billGUIDOPe = ArbDBGlobal.newGuid();
                                        string billInGUID = ArbDBGlobal.newGuid();
                                        string billOutGUID = ArbDBGlobal.newGuid();
                                        // The group total is the sum of getTotalFinal over its
                                        // items and is passed as all four totals of both bills, so
                                        // both bills carry the same value.
                                        double totalLocal = 0;
                                        for (int i = 0; i < billItemsOut.Length; i++)
                                        {
                                            if (billItemsOut[i] != null)
                                            {
                                                totalLocal += billItemsOut[i].getTotalFinal();
                                            }
                                        }
                                        ArbPluginBills bills = new ArbPluginBills();
                                        string createUserGUID = ArbDBUser.GuidValue;
                                        string modifyUserGUID = ArbDBUser.GuidValue;
                                        // With typeAssemble 2 the grouped items go on the
                                        // out-pattern bill and their components on the in-pattern
                                        // bill; otherwise the roles swap. Each branch creates the
                                        // bill of grouped items first.
                                        if (typeAssemble == 2)
                                        {
                                            bills.createBill(form, con, billOutGUID, isAutoEntry, false, patternsOutGUID, date, dateFull, "",
                                                0, "00000000-0000-0000-0000-000000000000",
                                                defCashAccOut, defStoreOut,
                                                totalLocal, totalLocal, totalLocal, totalLocal,
                                                0, 0, 0, 0, 0, 0, 0,
                                                0, 0, false, createUserGUID, modifyUserGUID,
                                                currency, currencyVal,
                                                costOut,
                                                billItemsOut, null, true, isAutoWarehouses, "");

                                            // Components are priced with the in pattern's cost
                                            // center and the group's store, and each line's
                                            // quantity is scaled by the grouped item's quantity.
                                            ArbPluginClass.BillItems[] billItemsIn = getBillItems(con, billItemsOut, defStoreIn, costIn, date, defCostPrice);
                                            bills.createBill(form, con, billInGUID, isAutoEntry, false, patternsInGUID, date, dateFull, "",
                                                0, "00000000-0000-0000-0000-000000000000",
                                                defCashAccIn, defStoreIn,
                                                totalLocal, totalLocal, totalLocal, totalLocal,
                                                0, 0, 0, 0, 0, 0, 0,
                                                0, 0, false, createUserGUID, modifyUserGUID,
                                                currency, currencyVal,
                                                costIn,
                                                billItemsIn, null, true, isAutoWarehouses, "");
                                        }
                                        else
                                        {
                                            bills.createBill(form, con, billInGUID, isAutoEntry, false, patternsInGUID, date, dateFull, "",
                                                0, "00000000-0000-0000-0000-000000000000",
                                                defCashAccIn, defStoreIn,
                                                totalLocal, totalLocal, totalLocal, totalLocal,
                                                0, 0, 0, 0, 0, 0, 0,
                                                0, 0, false, createUserGUID, modifyUserGUID,
                                                currency, currencyVal,
                                                costIn,
                                                billItemsOut, null, true, isAutoWarehouses, "");

                                            // In this branch the components go on the out bill,
                                            // priced with the out cost center.
                                            ArbPluginClass.BillItems[] billItemsOut2 = getBillItems(con, billItemsOut, defStoreOut,
                                                costOut, date, defCostPrice);
                                                
                                            bills.createBill(form, con, billOutGUID, isAutoEntry, false, patternsOutGUID, date, dateFull, "", 0, "00000000-0000-0000-0000-000000000000",
                                                defCashAccOut, defStoreOut,
                                                totalLocal, totalLocal, totalLocal, totalLocal,
                                                0, 0, 0, 0, 0, 0, 0,
                                                0, 0, false, createUserGUID, modifyUserGUID,
                                                currency, currencyVal,
                                                costOut,
                                                billItemsOut2, null, true, isAutoWarehouses, "");
                                        }
                                        
                                        

                                        // One AssembleOperation row per group links the two bills
                                        // to the assemble pattern under the number computed above.
                                        sql = " insert into AssembleOperation ";
                                        sql += " (Number, GUID, Date, DateTime, Notes, BillInGUID, BillOutGUID, AssemblePatternsGUID, ModifiedDate, UserGUID) ";
                                        sql += " values ";
                                        sql += "(@Number, @GUID, @Date, @DateTime, @Notes, @BillInGUID, @BillOutGUID, @AssemblePatternsGUID, @ModifiedDate, @UserGUID) ";
                                        ArbDbStatement dbSet = con.compileStatement(sql);
                                        dbSet.bindInt("@Number", number);
                                        dbSet.bindGuid("@GUID", billGUIDOPe);
                                        dbSet.bindDate("@Date", date);
                                        dbSet.bindDateTime("@DateTime", dateFull);
                                        dbSet.bindStr("@Notes", "");
                                        dbSet.bindGuid("@BillInGUID", billInGUID);
                                        dbSet.bindGuid("@BillOutGUID", billOutGUID);
                                        dbSet.bindGuid("@AssemblePatternsGUID", patternsGUID);
                                        dbSet.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
                                        dbSet.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                                        dbSet.executeInsert();
                                        // Resetting index starts the next group empty; its slots
                                        // are overwritten, or cleared at the next close.
                                        index = -1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Expands each item into its leaf components via getFormItems and returns them in a
        /// 10000-slot array, with null slots after the last component. indexCast is the cost-method
        /// index forwarded for component prices.
        /// </summary>
        public ArbPluginClass.BillItems[] getBillItems(ArbConnection con, ArbPluginClass.BillItems[] billItems,
            string defStoreGUID, string defCostGUID, string date, int indexCast)
        {
            // Fixed capacity: more than 10000 component lines in total throws
            // IndexOutOfRangeException.
            ArbPluginClass.BillItems[] resBillItems = new ArbPluginClass.BillItems[10000];
            int index = -1;
            for (int i = 0; i < billItems.Length; i++)
            {
                // Null slots are skipped. An item with zero quantity but a nonzero bonus is still
                // expanded, but its components get quantity 0, because only qty scales them.
                if (billItems[i] != null && (billItems[i].qty != 0 || billItems[i].bonusQty != 0))
                {
                    ArbPluginClass.BillItems[] resInBillItems = getFormItems(con, billItems[i].matGUID, defStoreGUID, defCostGUID, date, indexCast);
                    for (int ii = 0; ii < resInBillItems.Length; ii++)
                    {
                        if (resInBillItems[ii] != null)
                        {
                            index++;
                            resBillItems[index] = new ArbPluginClass.BillItems();
                            resBillItems[index].matGUID = resInBillItems[ii].matGUID;
                            // getFormItems divided the leaf quantity by its factor, so multiplying
                            // by fact restores the component line's own quantity. For example, 6
                            // per assembly at factor 12 is stored as 0.5, becomes 6 here, and
                            // gives 18 for 3 assembled items.
                            resBillItems[index].qty = resInBillItems[ii].qty * resInBillItems[ii].fact * billItems[i].qty;
                            resBillItems[index].price = resInBillItems[ii].price;
                            resBillItems[index].notes = resInBillItems[ii].notes;
                            resBillItems[index].unity = resInBillItems[ii].unity;
                            resBillItems[index].fact = resInBillItems[ii].fact;
                        }
                    }
                }
            }
            return resBillItems;
        }
        /// <summary>
        /// Collects all leaf components of one material into a 1000-slot buffer and returns a copy
        /// sized to the filled slots. The result therefore holds no nulls and is empty when the
        /// material has no components.
        /// </summary>
        private ArbPluginClass.BillItems[] getFormItems(ArbConnection con, string materialGUID, string storeGUID, string costGUID, string date, int indexCast)
        {
            ArbPluginClass.BillItems[] resBillItems = new ArbPluginClass.BillItems[1000];
            int index = -1;

            // Starts at index -1 with a quantity multiplier of 1; more than 1000 leaves throws
            // IndexOutOfRangeException.
            index = getFormItems(con, resBillItems, index, materialGUID, storeGUID, costGUID, date, 1, indexCast);

            ArbPluginClass.BillItems[] resFormItems = new ArbPluginClass.BillItems[index + 1];
            for (int i = 0; i < resFormItems.Length; i++)
            {
                resFormItems[i] = resBillItems[i];
            }
            return resFormItems;
        }
        /// <summary>
        /// Appends the leaf components of materialGUID to res after index and returns the new last
        /// index. A component that has components of its own is expanded in its place instead of
        /// being added, and qty22 multiplies the quantities of the lines added at this level.
        /// Because it recurses on each component, the AssembleMaterial data must contain no cycle,
        /// or the recursion never ends.
        /// </summary>
        private int getFormItems(ArbConnection con, ArbPluginClass.BillItems[] res, int index, string materialGUID, string storeGUID, string costGUID, string date, double qty22, int indexCast)
        {
            // Price is selected as the constant 0, so a leaf's price stays 0 unless it is computed
            // from cost below. Components are read only when the parent material is flagged
            // IsAssemble, and their Number order fixes the order of the result lines.
            string sql = " select it.MaterialGUID as MaterialGUID, 0 as Price, it.Qty as Qty " +
                " ,it.Unity as Unity, MatMain.IsPriceFromDetail " +
                " ,case it.Unity " +
                "   When 1 then Materials.Unit2Fact " +
                "   When 2 then Materials.Unit3Fact " +
                "   When 3 then Materials.Unit4Fact " +
                "   When 4 then Materials.Unit5Fact " +
                "   else 1 " +
                " end as Fact " +
                " from AssembleMaterial as it " +
                " inner join Materials on Materials.GUID = it.MaterialGUID " +
                " inner join Materials as MatMain on MatMain.GUID = it.ParentGUID " +
                " where it.ParentGUID = " + ArbDBConvert.quotedGuid(materialGUID) + " and MatMain.IsAssemble = 1 " +
                " Order by it.Number ";

            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                double qty = cur.getDouble("Qty");
                string idd = cur.getGuid("MaterialGUID");
                // Zero-quantity component lines are neither expanded nor added; they are reported
                // through addMes with the component GUID and quantity.
                if (qty != 0)
                {
                    double fact = cur.getDouble("Fact");
                    // A zero factor is treated as 1 so the division below stays finite.
                    if (fact == 0)
                    {
                        fact = 1;
                    }

                    int oldIndex = index;
                    // The nested call receives this component line's raw Qty as its multiplier.
                    index = getFormItems(con, res, index, cur.getGuid("MaterialGUID"), storeGUID, costGUID, date, cur.getDouble("Qty"), indexCast);
                    // An unchanged index means the component added no leaves of its own, so it is
                    // recorded as a leaf itself.
                    if (oldIndex == index)
                    {
                        index++;

                        res[index] = new ArbPluginClass.BillItems();
                        res[index].matGUID = idd;
                        // Quantity is converted by the unit factor and scaled by the caller's
                        // multiplier: Qty 6 in a unit with factor 12 at the top level (multiplier
                        // 1) gives 0.5.
                        res[index].qty = qty / fact * qty22;
                        res[index].price = cur.getDouble("Price");
                        res[index].notes = "";
                        res[index].unity = cur.getInt("Unity");
                        res[index].fact = fact;

                        // With a cost method other than -1 and a parent flagged IsPriceFromDetail,
                        // the leaf price comes from the material cost instead of 0.
                        if (!(indexCast == -1) && cur.getBool("IsPriceFromDetail"))
                        {
                            string s = storeGUID;
                            string c = costGUID;
                            // Store and cost center narrow the cost lookup only when the settings
                            // track cost by warehouse or by cost center; otherwise the all-zero
                            // GUID is passed in their place.
                            if (!ArbPluginSetting.isCostByWarehouse)
                            {
                                s = "00000000-0000-0000-0000-000000000000";
                            }
                            if (!ArbPluginSetting.isCostByCostCenter)
                            {
                                c = "00000000-0000-0000-0000-000000000000";
                            }
                            // Multiplying the cost by the factor cancels the division of the
                            // quantity, so price times quantity equals cost times the line's raw
                            // Qty times the multiplier.
                            res[index].price = ArbPluginMaterials.getCostNew(con, idd, s, c, "00000000-0000-0000-0000-000000000000", indexCast, date, true, false, -1) * fact;
                        }
                    }
                }
                else
                    ArbGlobal.addMes(idd+": "+qty.ToString());
                cur.moveToNext();
            }
            return index;
        }
        /// <summary>
        /// Prices one unit of an assembled material as the sum of price times quantity over its
        /// leaf components, scaled by fact, the unit factor of the bill line. For example, a leaf
        /// with cost 2 and Qty 6 at factor 12 has price 24 and quantity 0.5, contributing 12; with
        /// fact 10 the result is 120. Leaves whose price is not computed from cost contribute 0.
        /// </summary>
        public double getPriceMaterial(ArbConnection con, string matGUID, double fact, int indexCast, string date,
            string defStoreGUID, string costGUID)
        {
            double res = 0;

            ArbPluginClass.BillItems[] resFormItems = getFormItems(con, matGUID, defStoreGUID,
                costGUID, date, indexCast);

            for (int i = 0; i < resFormItems.Length; i++)
            {
                if (resFormItems[i] != null)
                {
                    res += resFormItems[i].price * resFormItems[i].qty * fact;
                }
            }

            return res;
        }

    }
}
