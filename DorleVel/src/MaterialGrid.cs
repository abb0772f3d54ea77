/*
 * Extends a plugin grid for material rows in bills. Its cells hold a DBRow for the chosen material
 * and a UnityItems for the chosen unit, and the methods here fill, resolve and read those cells.
 * Typed unit text is resolved by checkUnity, or by a unit-picker dialog when that fails. fullUnity
 * then replaces the text with a UnityItems carrying factor, price and barcode from
 * ArbPluginMaterials.getCostList, and getBillItems later reads these cells back into BillItems
 * scaled by each unit's factor. The menu overrides depend on an OnGetGUID subscriber to supply the
 * material GUID and owner form, and do nothing without one.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Summary for MaterialGrid
    /// </summary>
    public class MaterialGrid : ArbPluginGrid
    {
        /// <summary>
        /// Raised by the menu handlers so the owner can fill, by ref, the material GUID and owner
        /// form for the clicked row; it may also change the property. If the guid is left at
        /// ArbGlobal.nullGUID or set to null, the handler does nothing.
        /// </summary>
        public event EventGridGUID OnGetGUID;
        /// <summary>
        /// Raised only from clickReportMenu once a material GUID is known, so the owner can supply
        /// by ref a second report GUID and a store GUID for the row. Both stay ArbGlobal.nullGUID
        /// when nobody subscribes.
        /// </summary>
        public event EventReportInfo OnEventReportInfo;

        /// <summary>
        /// Opens the material card for the row's material, parented to whatever form the OnGetGUID
        /// handler returned, which is null if the handler set none.
        /// </summary>
        protected override void clickCardMenu(ArbClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    ArbDbForm parent = null;
                    string guid = ArbGlobal.nullGUID;

                    OnGetGUID(this, new EventArgs(), ref property, ref parent, ref guid);
                    // A null result and nullGUID both mean no material is selected. The null check
                    // comes first so that Equals is never called on null.
                    if (guid != null)
                    {
                        if (!guid.Equals(ArbGlobal.nullGUID))
                        {
                            ArbPluginGlobal.showForm("card_materials", guid, parent);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are logged under this code and not rethrown, so a broken menu action
                // does not escape from this handler.
                ArbGlobal.addError("DorleVel700", err);
            }
        }

        /// <summary>
        /// Opens one of two stock reports for the row's material and passes along the extra report
        /// GUID and store GUID obtained from OnEventReportInfo.
        /// </summary>
        protected override void clickReportMenu(ArbClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    ArbDbForm parent = null;
                    string guid = ArbGlobal.nullGUID;

                    // property is passed by ref, so the property.row and property.id read below
                    // are the values left after the handler ran.
                    OnGetGUID(this, new EventArgs(), ref property, ref parent, ref guid);
                    if (guid != null)
                    {
                        if (!guid.Equals(ArbGlobal.nullGUID))
                        {
                            string guidReport1 = ArbGlobal.nullGUID;
                            string storeguid = ArbGlobal.nullGUID;

                            if (OnEventReportInfo != null)
                            {
                                OnEventReportInfo(this, new EventArgs(), property.row, ref guidReport1, ref storeguid);
                            }

                            // Only the inventory-report menu id opens the inventory report. Every
                            // other id, including unrelated ones, falls through to the article
                            // movement report.
                            if (property.id == ((int)ArbPluginConst.PROPERTY_ID.MATERIAL_INVENTORY_REPORT))
                            {
                                ArbPluginGlobal.showFormReport("materials_inventory_report", guid, guidReport1, storeguid, parent);
                            }
                            else
                            {
                                ArbPluginGlobal.showFormReport("article_movement_report", guid, guidReport1, storeguid, parent);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel700", err);
            }
        }

        /// <summary>
        /// Opens the barcode printer form as a dialog for the row's material and hands it the row's
        /// quantity.
        /// </summary>
        protected override void clickToolsMenu(ArbClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    ArbDbForm parent = null;
                    string guid = ArbGlobal.nullGUID;

                    OnGetGUID(this, new EventArgs(), ref property, ref parent, ref guid);
                    if (guid != null)
                    {
                        if (!guid.Equals(ArbGlobal.nullGUID))
                        {
                            // MenuClick bundles the owner form, material GUID, plugin app, target
                            // form name and extras for the single-argument showForm overload.
                            MenuClick mnuClick = new MenuClick();
                            mnuClick.parentForm = parent;
                            mnuClick.GuidValue = guid;
                            mnuClick.pluginApp = ArbPluginGlobal.pluginApp;
                            // The Tag names the form that ArbPluginGlobal.showForm opens.
                            mnuClick.Tag = "barcode_printer";
                            mnuClick.isDialog = true;
                            // The quantity travels as an extra under the key productQty, so the
                            // receiving form has to read that exact key.
                            mnuClick.putExtra("productQty", property.qty);

                            ArbPluginGlobal.showForm(mnuClick);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel700", err);
            }
        }

        #region getMenuPriceGrid
        /// <summary>
        /// 
        /// \date Fri Feb 10 15:14:07 2012
        /// </summary>
        public ArbClass.MaterialPrices changeUnity(int row, ArbConnection con, int IndexColName, int IndexColUnity, string fieldPrice)
        {
            // Resolves the unit typed in the unit column for the material in the name column, then
            // loads that unit's prices through fullUnity. Without a DBRow in the name cell, no
            // lookup happens and an empty MaterialPrices is returned. If checkUnity cannot match
            // the text, a modal unit picker opens, preset to the material and the typed text.
            // Cancelling it leaves unity_id at 0, and that 0 is still passed to fullUnity.
            try
            {
                DBRow dbRow = null;
                if (this[IndexColName, row].Value != null)
                {
                    if (this[IndexColName, row].Value is DBRow)
                    {
                        dbRow = (DBRow)this[IndexColName, row].Value;
                    }
                }

                if (dbRow == null)
                {
                    return new ArbClass.MaterialPrices();
                }

                string search = ArbConvert.Str(this[IndexColUnity, row].Value);
                int unity_id = checkUnity(dbRow.GuidValue, search, con);
                if (unity_id != -1)
                {
                    return fullUnity(dbRow.GuidValue, unity_id, row, con, IndexColUnity, fieldPrice);
                }

                MiderexFormUnity frm = new MiderexFormUnity();
                frm.con = con;

                frm.SetLang(ArbGlobal.lang);

                frm.FieldGUID = dbRow.GuidValue;
                frm.reloadUnity();
                frm.textSearch = search;

                unity_id = 0;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    unity_id = frm.selectID;
                }

                return fullUnity(dbRow.GuidValue, unity_id, row, con, IndexColUnity, fieldPrice);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel887", err);
            }

            // Reached only after an exception was logged. Callers then get an all-default
            // MaterialPrices, the same result as for an empty name cell.
            return new ArbClass.MaterialPrices();
        }

        /// <summary>
        /// 
        /// \date Tue Feb 14 11:00:11 2012
        /// </summary>
        public int checkUnity(string guid, string search, ArbConnection con)
        {
            // Maps unit text to a unit index for one material and returns -1 when it cannot
            // decide. Tiers run in a fixed order: a number from 1 to 5, an exact name, a name
            // starting with the text, then a name containing it, each tier checking Unity and then
            // Unit2 to Unit5. Example: with Unity PIECE and Unit2 BOX, bo becomes BO, fails the
            // exact tier and matches Unit2 by prefix, while ox matches Unit2 only in the contains
            // tier.
            try
            {
                search = ArbConvert.Str(search);

                // Empty text returns -1, so both callers open the picker dialog instead of
                // guessing a unit.
                if (search.Equals(""))
                {
                    return -1;
                }

                // Text converting to 1 through 5 returns that number minus one (1 gives 0, 5 gives
                // 4) before any query runs, so such input never reaches name matching.
                int filter = ArbConvert.StrToInt(search);
                if (filter == 1)
                {
                    return 0;
                }

                if (filter == 2)
                {
                    return 1;
                }

                if (filter == 3)
                {
                    return 2;
                }

                if (filter == 4)
                {
                    return 3;
                }

                if (filter == 5)
                {
                    return 4;
                }

                // Only the search text is trimmed. Stored names are uppercased but keep
                // surrounding spaces, so an exact match can fail while a later tier still finds
                // the name.
                search = search.ToUpper().Trim();

                string q = "select Unity, Unit2, Unit3, Unit4, Unit5 from Materials ";
                q += " where GUID = " + ArbDBConvert.quotedGuid(guid);

                ArbDbCursor ds = con.rawQuery(q);
                ds.moveToFirst();

                if (ds.isAfterLast() == false)
                {
                    string unity = ds.getStr("Unity").ToUpper();
                    string unity2 = ds.getStr("Unit2").ToUpper();
                    string unity3 = ds.getStr("Unit3").ToUpper();
                    string unity4 = ds.getStr("Unit4").ToUpper();
                    string unity5 = ds.getStr("Unit5").ToUpper();

                    // A material with no unit names at all takes any text as its first unit, so no
                    // dialog appears for it.
                    if (unity.Equals("") && unity2.Equals("") && unity3.Equals("") && unity4.Equals("") && unity5.Equals(""))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity1;
                    }

                    if (unity.Equals(search))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity1;
                    }

                    if (unity2.Equals(search))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity2;
                    }

                    if (unity3.Equals(search))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity3;
                    }

                    if (unity4.Equals(search))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity4;
                    }

                    if (unity5.Equals(search))
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity5;
                    }


                    // An empty stored name never matches here or in the tiers below, because
                    // IndexOf of a non-empty search in an empty string returns -1.
                    if (unity.IndexOf(search) == 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity1;
                    }

                    if (unity2.IndexOf(search) == 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity2;
                    }

                    if (unity3.IndexOf(search) == 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity3;
                    }

                    if (unity4.IndexOf(search) == 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity4;
                    }

                    if (unity5.IndexOf(search) == 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity5;
                    }

                    // IndexOf greater than 0 means the text occurs later in the name. Prefix hits
                    // were already returned above, so this tier catches only mid-name matches.
                    if (unity.IndexOf(search) > 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity1;
                    }

                    if (unity2.IndexOf(search) > 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity2;
                    }

                    if (unity3.IndexOf(search) > 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity3;
                    }

                    if (unity4.IndexOf(search) > 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity4;
                    }

                    if (unity5.IndexOf(search) > 0)
                    {
                        return (int)ArbPluginConst.EnumUnity.Unity5;
                    }
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel912", err);
            }

            // Reached when the material row is missing, no name matches, or an exception was
            // logged.
            return -1;
        }

        /// <summary>
        /// 
        /// \date Fri Feb 10 15:32:26 2012
        /// </summary>
        public ArbClass.MaterialPrices fullUnity(string guid, int unityID, int row, ArbConnection con, int IndexColUnity, string fieldPrice)
        {
            // Loads the cost-list row for one material and unit, writes a UnityItems for that unit
            // into the given row's unit cell, and returns the row's price columns. fieldPrice
            // names the price column to read: LAST and LASTCUSTOM, in any case, become LastPrice
            // and LastCustSales, and any other value is used as a column name unchanged. If no row
            // comes back, the cell is left untouched and an all-default MaterialPrices is
            // returned.
            ArbClass.MaterialPrices materialPrices = new ArbClass.MaterialPrices();

            try
            {
                if (fieldPrice.ToUpper() == "LAST")
                {
                    fieldPrice = "LastPrice";
                }
                if (fieldPrice.ToUpper() == "LASTCUSTOM")
                {
                    fieldPrice = "LastCustSales";
                }

                CostTypeMat so = new CostTypeMat(false);

                // These flags are set only for the exact spellings LastPrice and LastCustSales,
                // which the normalisation above produces from the LAST and LASTCUSTOM keywords.
                so.isLastPrice = fieldPrice.Equals("LastPrice");
                so.isLastCustSales = fieldPrice.Equals("LastCustSales");

                // The lookup is tied to no store, cost or customer, since those GUIDs stay
                // nullGUID. The currency is the database default, currencyVal is 0, and the date
                // is the current local time as text.
                string storeGUID = ArbGlobal.nullGUID;
                string costGUID = ArbGlobal.nullGUID;
                string currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                double currencyVal = 0;
                string customerGUID = ArbGlobal.nullGUID;
                string date = DateTime.Now.ToString();

                ArbDbCursor ds = ArbPluginMaterials.getCostList(
                    con, // con
                    guid, // matGUID
                    storeGUID, // storeGUID
                    costGUID, // costGUID
                    currencyGUID, // currencyGUID
                    customerGUID, // customerGUID
                    date, // date
                    unityID, // unityID
                    true, // isDefUnit
                    false, // isUnitToCost
                    true, // isWithQtyPos
                    so,
                    currencyVal,
                    false // useMinMaxCost
                   );

                ds.moveToFirst();

                if (ds.isAfterLast() == false)
                {
                    string barcode = ds.getStr("Barcode");
                    string unityName = ds.getStr("Unity");
                    double fact = ds.getDouble("Fact");

                    double price = 0;

                    // An empty fieldPrice leaves price at 0 instead of reading a column.
                    if (fieldPrice.Equals("") == false)
                    {
                        price = ds.getDouble(fieldPrice);
                    }

                    // The row's CurrencyGUID picks one of two rounding settings, one for the
                    // default currency and one for all others. A setting of 0 leaves the price
                    // unrounded.
                    if (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0 && ArbPluginGlobal.isCurrencyDef(ds.getGuid("CurrencyGUID")))
                    {
                        price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                    }
                    else if (ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0 && !ArbPluginGlobal.isCurrencyDef(ds.getGuid("CurrencyGUID")))
                    {
                        price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialOtherCurrencyPos);
                    }

                    UnityItems itemsUnity = new UnityItems();
                    itemsUnity.name = unityName;
                    itemsUnity.fact = fact;
                    itemsUnity.id = unityID;
                    itemsUnity.price = price;
                    itemsUnity.barcode = barcode;
                    itemsUnity.name = unityName;

                    // Storing the object instead of text lets getUnityItems later read id and fact
                    // straight from the cell. The price kept in it is the rounded one.
                    this[IndexColUnity, row].Value = itemsUnity;

                    // Only price is rounded. The other price levels and the currency fields are
                    // copied from the row exactly as read.
                    materialPrices.price = price;
                    materialPrices.consumer = ds.getDouble("Consumer");
                    materialPrices.wholesale = ds.getDouble("Wholesale");
                    materialPrices.wholesaleHalf = ds.getDouble("WholesaleHalf");
                    materialPrices.distributor = ds.getDouble("Distributor");
                    materialPrices.export = ds.getDouble("Export");
                    materialPrices.mafraq = ds.getDouble("Mafraq");
                    materialPrices.offer = ds.getDouble("Offer");

                    materialPrices.currencyVal = ds.getDouble("CurrencyVal");
                    materialPrices.currencyCode = ds.getStr("CurrencyCode");

                    return materialPrices;
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel911", err);
            }

            return materialPrices;
        }

        /// <summary>
        /// 
        /// </summary>
        /// \date Sun Mar 11 13:17:16 2012
        public void getMenuPrice(ArbConnection con, ArbPluginClass.BillItems mat, UnityItems unity, string storeGUID, string costGUID, string currencyGUID, string customerGUID, string date, double currencyVal, ref ArbClass.MaterialPrices price)
        {
            // Fills the caller's MaterialPrices with price levels for a bill item. This happens
            // only when the user has the allow_price_change right and mat is set; otherwise price
            // is left as it was.
            if (ArbDBUser.isView("allow_price_change"))
            {
                if (mat != null)
                {
                    try
                    {
                        // A missing unit is replaced by a fresh UnityItems, so getCostList
                        // receives that object's default id.
                        if (unity == null)
                        {
                            unity = new UnityItems();
                        }

                        // Unlike fullUnity, this uses the store, cost, currency, customer, date
                        // and rate passed in by the caller. It always requests last customer
                        // sales.
                        CostTypeMat so = new CostTypeMat(true);
                        so.isLastCustSales = true;

                        ArbDbCursor ds = ArbPluginMaterials.getCostList(
                            con,
                            mat.matGUID,
                            storeGUID,
                            costGUID,
                            currencyGUID,
                            customerGUID,
                            date,
                            unity.id,
                            true,
                            false,  // isUnitToCost
                            true,
                            so,
                            currencyVal,
                            false
                           );

                        ds.moveToFirst();

                        if (ds.isAfterLast() == false)
                        {
                            // Each named price level is copied only if the user may view that
                            // level. Hidden levels keep whatever value price already held.
                            if (ArbDBUser.isView("priceWholesale"))
                            {
                                price.wholesale = ds.getDouble("Wholesale");
                            }

                            if (ArbDBUser.isView("priceWholesaleHalf"))
                            {
                                price.wholesaleHalf = ds.getDouble("WholesaleHalf");
                            }

                            if (ArbDBUser.isView("priceDistributor"))
                            {
                                price.distributor = ds.getDouble("Distributor");
                            }

                            if (ArbDBUser.isView("priceExport"))
                            {
                                price.export = ds.getDouble("Export");
                            }

                            if (ArbDBUser.isView("priceMafraq"))
                            {
                                price.mafraq = ds.getDouble("Mafraq");
                            }

                            if (ArbDBUser.isView("priceConsumer"))
                            {
                                price.consumer = ds.getDouble("Consumer");
                            }

                            if (ArbDBUser.isView("priceOffer"))
                            {
                                price.offer = ds.getDouble("Offer");
                            }

                            // The remaining fields follow the CostTypeMat flags. Only
                            // isLastCustSales is set here; the others keep whatever
                            // CostTypeMat(true) gives them.
                            if (so.isLastPrice)
                            {
                                price.last = ds.getDouble("LastPrice");
                            }

                            if (so.isLastCustSales)
                            {
                                price.lastSales = ds.getDouble("LastCustSales");
                            }

                            if (so.isAvgPrice)
                            {
                                price.averagePurchase = ds.getDouble("AvgPrice");
                            }

                            if (so.isMiddlePrice)
                            {
                                price.middle = ds.getDouble("MiddlePrice");
                            }

                            if (so.isLastPriceDE)
                            {
                                price.lastDeductionsAdditions = ds.getDouble("LastPriceDE");
                            }

                            if (so.isMaxPrice)
                            {
                                price.max = ds.getDouble("MaxPrice");
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        ArbGlobal.addError("DorleVel911", err);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// \date Mon Mar 19 12:44:22 2012
        /// </summary>
        public bool showCostBill(ArbDbForm frm, ArbConnection con, double vat, double tax, double totalFinal, int IndexColName,
            int IndexColUnit, int IndexColQty, int IndexColTotalFinal, string storeGUID, string costGUID, string currencyGUID, string billDate, int indexCostPrice,
          double currencyVal)
        {
            try
            {
                // Opens the cost breakdown dialog over this whole grid, using the given column
                // indexes and bill values. Returns true once the modal dialog owned by frm closes,
                // whatever the user did, and false only when an exception was logged.
                MiderexFormCostBill frmCost = new MiderexFormCostBill();
                frmCost.setLang();

                frmCost.showCostBill(
                    this,
                    con,
                    vat,
                    tax,
                    totalFinal,
                    IndexColName,
                    IndexColUnit,
                    IndexColQty,
                    IndexColTotalFinal,
                    storeGUID,
                    costGUID,
                    currencyGUID,
                    billDate,
                    indexCostPrice,
                    currencyVal
                );

                frmCost.ShowDialog(frm);

                return true;
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel911", err);
            }

            return false;
        }

        /// <summary>
        /// 
        /// \date Fri Jan  6 07:41:45 2012
        /// </summary>
        public DBRow[] changeColumnMaterials(ArbConnection con, int row, int col)
        {
            // Same as the four-argument overload, with no extra filter.
            return changeColumnMaterials(con, row, col, "");
        }

        /// <summary>
        /// 
        /// </summary>
        /// \date Fri Jan  6 07:41:50 2012
        public DBRow[] changeColumnMaterials(ArbConnection con, int row, int col, string w)
        {
            // Searches materials by the text in cell (col,row). Only visible materials qualify,
            // narrowed further by w joined with and. Empty cell text returns null without running
            // a query.
            string sWhere = " (IsView = 1) ";

            if (!w.Equals(""))
            {
                sWhere = sWhere + " and " + w;
            }

            string sValue = ArbConvert.Str(this[col, row].Value);
            if (sValue.Trim().Equals(""))
            {
                return null;
            }

            // proSearchMaterials receives the where fragment as a quoted string argument, then the
            // cell text, then false as its third argument.
            string query = "exec proSearchMaterials " + ArbDBConvert.quotedStr(sWhere) + "," + ArbDBConvert.quotedStr(sValue) +
                    "," + ArbDBConvert.quotedBool(false);

            ArbDbCursor ds = con.rawQuery(query);
            ds.moveToFirst();

            // When the procedure returns rows, the first one is used: fullColumn writes that
            // material into the cell, and Hold carries its default unit id as text for the caller.
            if (ds.isAfterLast() == false)
            {
                string matGUID = ds.getGuid("GUID");
                int unity = ds.getInt("DefUnit");

                DBRow[] rowItems = { fullColumn(con, "Materials", true, matGUID, "DefUnit", row, col) };
                rowItems[0].Hold = unity.ToString();

                return rowItems;
            }

            // With no procedure result, the generic changeColumn search runs on Materials with the
            // same filter, passing Qty and DefUnit as its field arguments.
            return changeColumn(con, "Materials", true, row, col, sWhere, "Qty", "Qty", true, true, "DefUnit", "");
        }

        /// <summary>
        /// 
        /// \date Fri Jan  6 07:42:29 2012
        /// </summary>
        public DBRow[] changeColumnStores(ArbConnection con, int row, int col)
        {
            // Restricted non-admin users see only stores allowed by ArbDBUser.getStoreWhere. The
            // fragment is appended as-is, with no and added, so it has to carry its own connector.
            string sWhere = " (IsView = 1) ";

            if (!ArbDBUser.isAdmin && ArbDBUser.IsShowAccountOnly)
            {
                string strTemp = ArbDBUser.getStoreWhere();
                if (!strTemp.Equals(""))
                {
                    sWhere = sWhere + strTemp;
                }
            }

            return changeColumn(con, "Stores", true, row, col, sWhere);
        }

        /// <summary>
        /// 
        /// \date Fri Jan  6 07:42:38 2012
        /// </summary>
        public DBRow[] changeColumnCost(ArbConnection con, int row, int col)
        {
            // Applies the same restriction as for stores, using the user's cost filter instead.
            string sWhere = " (IsView = 1) ";

            if (!ArbDBUser.isAdmin && ArbDBUser.IsShowAccountOnly)
            {
                string strTemp = ArbDBUser.getCostWhere();
                if (!strTemp.Equals(""))
                {
                    sWhere = sWhere + strTemp;
                }
            }

            return changeColumn(con, "Cost", true, row, col, sWhere);
        }

        #region unityItems
        /// <summary>
        /// 
        /// \date Tue Jan 31 08:14:10 2012
        /// </summary>
        public UnityItems getUnityItems(int col, int row, string matName, bool isCheck)
        {
            // Returns the UnityItems stored in cell (col,row), or a new one when the cell holds
            // text or nothing. A factor of zero or below throws the localized message with the
            // material name when isCheck is true. Otherwise the factor is forced to 1, so
            // quantities are never multiplied by 0.
            UnityItems itemUnity;

            if ((this[col, row].Value != null) && (this[col, row].Value is UnityItems))
            {
                itemUnity = (UnityItems)this[col, row].Value;
            }
            else
            {
                itemUnity = new UnityItems();
            }

            if (itemUnity.fact <= 0)
            {
                if (isCheck)
                {
                    string lang = "There is an error in the unit";
                    throw new Exception(ArbGlobal.getLang(lang) + ": " + matName);
                }

                itemUnity.fact = 1;
            }

            return itemUnity;
        }

        /// <summary>
        /// 
        /// </summary>
        /// \date Tue Jan 31 08:41:03 2012
        public BillItems[] getBillItems(int indexColName, int indexColUnity, int indexColQty, int indexColPrice, int indexColNotes,
            ref int indexItems, ref double total, bool isCheckUnity)
        {
            // Builds one BillItems for each grid row that has a material, in grid order, and sums
            // the grid total. The array is sized to RowCount, so slots after indexItems stay null.
            // indexItems ends as the last filled index, or -1 when no row has a material.
            // Exceptions from getUnityItems, such as a bad factor with isCheckUnity, reach the
            // caller.
            BillItems[] items = new BillItems[this.RowCount];
            int nullFound = 0;

            indexItems = -1;
            total = 0;

            for (int i = 0; i < this.RowCount; i++)
            {
                DBRow row = getDBRowGrid(indexColName, i);
                if (row != null)
                {
                    nullFound = nullFound + 1;

                    double qty = getQty(indexColQty, i);
                    double price = getPrice(indexColPrice, i);

                    // The total uses the quantity in the entered unit, while each item stores the
                    // base quantity. Example: qty 2, factor 12, price 5 adds 10 to total and gives
                    // an item qty of 24 at price 5.
                    total = total + (qty * price);

                    double vat = 0;
                    if (indexColNotes != -1)
                    {
                        string notes = getStr(indexColNotes, i);

                        vat = 0;
                    }

                    UnityItems unityItem = getUnityItems(indexColUnity, i, row.NameShow, isCheckUnity);
                    indexItems = indexItems + 1;
                    items[indexItems] = new BillItems();

                    items[indexItems].matGUID = row.GuidValue;
                    items[indexItems].price = price;
                    items[indexItems].qty = qty * unityItem.fact;
                    items[indexItems].unity = unityItem.id;
                    items[indexItems].fact = unityItem.fact;
                    items[indexItems].vat = vat;
                }
            }

            return items;
        }
        #endregion

        protected override void clickNewCard(string name)
        {
            try
            {
                // The new-card dialog opens only for users allowed to view the material card, and
                // receives the typed name.
                if (ArbDBUser.isView("card_materials"))
                {
                    ArbPluginGlobal.showDialogFormName("card_materials", name, ArbGlobal.frmMain);
                }
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel826", err);
            }
        }

        #region changeUnityBill

        /// <summary>
        /// Returns a unit index for the material without touching any cell, unlike changeUnity. A
        /// null material GUID returns the first unit at once. Otherwise checkUnity is tried, and
        /// the picker dialog opens when it returns -1. Cancelling the dialog returns 0, and
        /// exceptions are not caught here.
        /// </summary>
        public int changeUnityBill(ArbConnection con, int row, string matGUID, int IndexColUnity)
        {
            if (matGUID.Equals(ArbGlobal.nullGUID))
            {
                return (int)ArbPluginConst.EnumUnity.Unity1;
            }

            string search = ArbConvert.Str(this[IndexColUnity, row].Value);

            int unityItem = checkUnity(matGUID, search, con);
            if (unityItem != -1)
            {
                return unityItem;
            }

            MiderexFormUnity frm = new MiderexFormUnity();
            frm.con = con;

            frm.SetLang(ArbGlobal.lang);

            frm.FieldGUID = matGUID;
            frm.reloadUnity();
            frm.textSearch = search;

            int unity_id = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                unity_id = frm.selectID;
            }

            return unity_id;
        }
        #endregion
    }
}
