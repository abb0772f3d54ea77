/*
 * Holds the data types that the plugin layer passes between forms, database code and reports: bill
 * lines, bill-level extras, account links, entry and bond lines, taxes, menu-click payloads,
 * report headers, and the enums that classify them. Most types are plain public field holders with
 * defaults, and only a few carry logic. BillItems checks stock before a line is accepted, computes
 * the line total, and looks up its VAT from the Materials and Taxes tables. AccountField fills
 * itself from cursor columns named by a prefix, and MenuClick packs and reads extras in a single
 * "key:value;" string. getTotalFinal adds whatever vat currently holds, so a line's total includes
 * tax only after something such as updateVAT has set vat.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    /// <summary>
    /// Every type here is nested and public, so callers name them as ArbPluginClass.BillItems,
    /// ArbPluginClass.MenuClick and so on; the outer class has no members of its own.
    /// </summary>
    public class ArbPluginClass
    {
        #region Parameters
        public class CurrencyCalculator
        {
            public string guid = "00000000-0000-0000-0000-000000000000";
            public string code = "";
            /// <summary>
            /// val starts at 1, like currencyVal in the bill, extra, entry and bond holders below.
            /// </summary>
            public double val = 1;
        }

        /// <summary>
        /// One bill line. All fields are public and mutable, and the methods change them in place:
        /// getTotalFinal can reset fact, and updateVAT overwrites vatRate and vat.
        /// </summary>
        public class BillItems
        {
            #region Data Fields
            public string matGUID = ArbGlobal.nullGUID;
            public string costGUID = ArbGlobal.nullGUID;
            public string storeGUID = ArbGlobal.nullGUID;
            public string currencyGUID = ArbGlobal.nullGUID;
            public double currencyVal = 1;
            public double price = 0;
            public double qty = 0;
            public double bonusQty = 0;
            public double bonusPrice = 0;
            public int unity = 0;
            /// <summary>
            /// fact starts at 1 because getTotalFinal divides by it and checkWarehouse multiplies
            /// qty by it; a zero stored here is replaced by 1 the next time getTotalFinal runs.
            /// </summary>
            public double fact = 1;
            public double vat = 0;
            public double vatInclusive = 0;
            public double vatExclusive = 0;
            /// <summary>
            /// Written by updateVAT from the material's tax row: the negated tax price when the tax
            /// type is 0, otherwise the price unchanged. Any nonzero value makes updateVAT
            /// recompute vat.
            /// </summary>
            public double vatRate = 0;
            public string notes = "";
            public int printer = 0;
            public string expireDate = "";
            public string size="";
            public string color="";

            public string guid = "00000000-0000-0000-0000-000000000000";
            public int number = 0;
            public int numberOrder = 1;
            public int indexOffer = 0;
            #endregion

            #region Data Optioun
            public string matCode = "";
            public string matName = "";
            public string matLatinName = "";
            public string matNotes = "";
            /// <summary>
            /// checkWarehouse skips every stock question only when this equals
            /// ArbPluginConst.matServiceType; the default warehouse type goes through all the
            /// checks.
            /// </summary>
            public int matType = ArbPluginConst.matWarehouseType;
            public string batchNumber = "";
            public double incQty = 0;
            public Boolean isWeight = false;
            public double extra = 0;
            public double disc = 0;
            public double extraCelsius = 0;
            public double discCelsius = 0;
            #endregion

            #region Other 
            public string unityName = "";
            public string barcode = "";
            public int unityID = 0;
            public Boolean isNew = false;
            public Boolean isModify = false;
            public Boolean isSerialIn = false;
            public Boolean isSerialOut = false;
            public Boolean isExpireIn = false;
            public Boolean isExpireOut = false;
            public Boolean isOpenMaterials = false;
            public Boolean isShowCode = true;
            public Boolean isEnable = true;
            public Boolean isSizeProperties = false;
            public Boolean isColorProperties = false;
            public string sizeGUID = ArbGlobal.nullGUID;
            public string colorGUID = ArbGlobal.nullGUID;
            /// <summary>
            /// Stock on hand that checkWarehouse compares the requested quantity against; minLimit
            /// and orderLimit below are the thresholds for its second and third questions.
            /// </summary>
            public double warehouse = 0;
            public double minLimit = 0;
            public double maxLimit = 0;
            public double orderLimit = 0;
            public string taxGUID = ArbGlobal.nullGUID;
            public double taxPrice = 0;
            public int taxType = 0;
            /// <summary>
            /// Each new line gets its own six AccountField objects, so two lines built with the
            /// empty constructor never share them. Lines made by the copy constructor do share
            /// them.
            /// </summary>
            public AccountField defBillAcc = new AccountField();
            public AccountField defDiscAcc = new AccountField();
            public AccountField defExtraAcc = new AccountField();
            public AccountField defVatAcc = new AccountField();
            public AccountField defCostAcc = new AccountField();
            public AccountField defStoreAcc = new AccountField();
            #endregion
            #region Constructors
            /// <summary>
            /// Leaves every field at its initializer, so a fresh line has qty 0, fact 1,
            /// currencyVal 1, isShowCode and isEnable true, and new default accounts.
            /// </summary>
            public BillItems()
            {

            }

            /// <summary>
            /// Copies most fields of b one by one. matNotes, matType, batchNumber, incQty,
            /// extraCelsius, discCelsius, isSizeProperties and isColorProperties are not copied and
            /// keep their initializer values in the new line.
            /// </summary>
            public BillItems(BillItems b)
            {
                this.matGUID = b.matGUID;
                this.costGUID = b.costGUID;
                this.storeGUID = b.storeGUID;
                this.currencyGUID = b.currencyGUID;
                this.currencyVal = b.currencyVal;
                this.price = b.price;
                this.qty = b.qty;
                this.bonusQty = b.bonusQty;
                this.bonusPrice = b.bonusPrice;
                this.unity = b.unity;
                this.fact = b.fact;
                this.vat = b.vat;
                this.vatInclusive = b.vatInclusive;
                this.vatExclusive = b.vatExclusive;
                this.vatRate = b.vatRate;
                this.notes = b.notes;
                this.printer = b.printer;
                this.expireDate = b.expireDate;
                this.guid = b.guid;
                this.number = b.number;
                this.numberOrder = b.numberOrder;
                this.indexOffer = b.indexOffer;
                this.matCode = b.matCode;
                this.matName = b.matName;
                this.matLatinName = b.matLatinName;
                this.extra = b.extra;
                this.disc = b.disc;
                this.unityName = b.unityName;
                this.barcode = b.barcode;
                this.unityID = b.unityID;
                this.isNew = b.isNew;
                this.isModify = b.isModify;
                this.isSerialIn = b.isSerialIn;
                this.isSerialOut = b.isSerialOut;
                this.isExpireIn = b.isExpireIn;
                this.isExpireOut = b.isExpireOut;
                this.warehouse = b.warehouse;
                this.minLimit = b.minLimit;
                this.maxLimit = b.maxLimit;
                this.orderLimit = b.orderLimit;
                this.taxPrice = b.taxPrice;
                this.taxType = b.taxType;
                this.taxGUID = b.taxGUID;
                this.isWeight = b.isWeight;
                this.size = b.size;
                this.color = b.color;
                this.sizeGUID = b.sizeGUID;
                this.colorGUID = b.colorGUID;
                this.isOpenMaterials = b.isOpenMaterials;
                this.isShowCode = b.isShowCode;
                this.isEnable = b.isEnable;
                // These assignments copy references, so the new line and b share the same six
                // AccountField objects; calling setAccountField or setInfo through either line
                // changes the account seen by both.
                this.defBillAcc = b.defBillAcc;
                this.defDiscAcc = b.defDiscAcc;
                this.defExtraAcc = b.defExtraAcc;
                this.defVatAcc = b.defVatAcc;
                this.defCostAcc = b.defCostAcc;
                this.defStoreAcc = b.defStoreAcc;
            }
            #endregion

            #region Functions
            /// <summary>
            /// Returns false as soon as the user declines one of the form's questions, and true
            /// otherwise. Each question is raised only if its ArbPluginSetting flag is on. The
            /// first two apply to outgoing lines (isInput false) and the third only to incoming
            /// lines, so at most two questions can appear in one call.
            /// </summary>
            public Boolean checkWarehouse(ArbPluginForm f, Boolean isInput)
            {
                if (matType == ArbPluginConst.matServiceType)
                {
                    return true;
                }
                else
                {
                    // The requested amount is qty scaled by fact, and this local hides the
                    // warehouse field, which is why the comparisons use this.warehouse. Example:
                    // qty 3 with fact 12 gives 36.
                    double warehouse = qty * fact;
                    try
                    {
                        // Negative-stock check: with 36 requested and this.warehouse at 30, the
                        // stock would go below zero, so the user is asked.
                        if ((!isInput) && ArbPluginSetting.isMatNegativeWarning && (warehouse > this.warehouse))
                        {
                            if (!f.showQuestion("Do you want to continue?", "The amount of material in the warehouses has become negative"))
                            {
                                return false;
                            }
                        }
                        // Minimum check: the question appears when the request eats into the
                        // minLimit reserve. With this.warehouse 50 and minLimit 20, any request
                        // above 30 triggers it, even though stock would not become negative.
                        if ((!isInput) && ArbPluginSetting.isMatMinimumWarning && (warehouse > (this.warehouse - minLimit)))
                        {
                            if (!f.showQuestion("Do you want to continue?", "The amount of material is less than the minimum"))
                            {
                                return false;
                            }
                        }
                        // Order check on incoming lines: it asks when a positive amount is still
                        // below orderLimit. With orderLimit 100, receiving 36 asks, while
                        // receiving 0 or 120 does not.
                        if (isInput && ArbPluginSetting.isMatOrderWarning && (warehouse > 0) && (warehouse < orderLimit ))
                        {
                            if (!f.showQuestion("Do you want to continue?", "The amount of material is less than the order"))
                            {
                                return false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception raised while checking or asking is logged under this code,
                        // and control then falls through to return true, so a failure here never
                        // blocks the line.
                        ArbGlobal.addError("ArbPlugin711", ex);
                    }
                    return true;
                }
            }

            /// <summary>
            /// Computes the line total from price, qty, fact, extra, disc and vat without reading
            /// any settings; unlike the other methods it may write a field, fact.
            /// </summary>
            public double getTotalFinal()
            {
                // Guards the division below: a zero fact is rewritten to 1 on the object itself,
                // not only for this calculation.
                if (fact == 0)
                {
                    fact = 1;
                }
                // Example: price 10, qty 6, fact 2, extra 1, disc 2 gives 60 / 2 + 1 − 2 = 29.
                double ret = (price * qty) / fact + extra - disc;
                // vat is added only when it is positive, so a zero or negative vat leaves the
                // total unchanged. With vat 3 the example above becomes 32.
                if (vat > 0)
                {
                    ret += vat;
                }
                return ret;
            }

            /// <summary>
            /// Shows "code-name" only when three things hold: the global ArbDBSetting.isShowCode is
            /// on, matCode is non-empty, and this line's own isShowCode is on. Otherwise it shows
            /// matName alone.
            /// </summary>
            public override string ToString()
            {
                if (ArbDBSetting.isShowCode && matCode != "" && isShowCode)
                {
                    return matCode + "-" + matName;
                }
                else
                {
                    return matName;
                }
            }

            /// <summary>
            /// Reloads the line's tax rate from the database and recomputes vat. It changes only
            /// vatRate and vat, and leaves taxGUID, taxPrice and taxType as they were.
            /// </summary>
            public void updateVAT(ArbPluginForm frm, ArbConnection con)
            {
                // Unlike getTotalFinal, price * qty is not divided by fact here. Example: qty 6,
                // price 10, extra 1, disc 2 gives a base of 59 whatever fact is.
                double buy = (qty * price) + extra - disc;

                string sql = "select Taxes.GUID as TaxGUID, Taxes.Price as TaxPrice, Taxes.Type as TaxType from Materials \r\n" +
                                "                                inner join Taxes on Taxes.GUID = Materials.TaxGUID\r\n" +
                                "                                where Materials.GUID = " + ArbDBConvert.quotedGuid(matGUID);

                // Only the first row is read. If the material has no matching tax, the block below
                // is skipped and vatRate keeps whatever value it held before.
                ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(sql);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    string guid = cursor.getGuid("TaxGUID");
                    double price = cursor.getDouble("TaxPrice"); 
                    int type =  cursor.getInt("TaxType"); 
                    // Tax type 0 stores the rate negated. A tax price of 15 with type 0 gives
                    // vatRate −15, and with any other type gives 15. The sign is passed on to
                    // getCalcVAT.
                    if (type == 0)
                    {
                        vatRate = (price * -1);
                    }
                    else
                    {
                        vatRate = price;
                    }
                }
                // When vatRate is 0, vat is not touched, so an amount computed earlier stays on
                // the line.
                if (vatRate != 0)
                {
                    // The amount comes from ArbPluginGlobal.getCalcVAT, which is given the form,
                    // the base computed above and the signed rate.
                    vat = ArbPluginGlobal.getCalcVAT(frm, buy, vatRate);
                }
            }
            #endregion
        }

        /// <summary>
        /// A bill-level discount or extra row carrying its own account, contra account, cost,
        /// currency GUIDs and notes; it has no methods.
        /// </summary>
        public class BillExtra
        {
            public string accountGUID = "00000000-0000-0000-0000-000000000000";
            public double disc = 0;
            public double discCelsius = 0;
            public double extra = 0;
            public double extraCelsius = 0;
            public string costGUID = "00000000-0000-0000-0000-000000000000";
            public string currencyGUID = "00000000-0000-0000-0000-000000000000";
            public double currencyVal = 1;
            public string notes = "";
            public string contraAccGUID = "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// A link to an account: its GUID, an int type (1 by default) and a cost GUID, filled
        /// either from another AccountField or from cursor columns.
        /// </summary>
        public class AccountField
        {
            public string guid = "00000000-0000-0000-0000-000000000000";
            public int type =1;
            public string costGUID = "00000000-0000-0000-0000-000000000000";

            /// <summary>
            /// Copies the three values rather than the reference, so this object and f stay
            /// separate after the call.
            /// </summary>
            public void setAccountField(AccountField f)
            {
                this.guid = f.guid;
                this.type = f.type;
                this.costGUID = f.costGUID;
            }

            /// <summary>
            /// Passes null as the default, so this overload never falls back to another account's
            /// cost GUID.
            /// </summary>
            public void setInfo(ArbDbCursor c, string fieldName)
            {
                setInfo(c, fieldName, null);
            }

            /// <summary>
            /// Column names are built from the prefix. With fieldName "Disc", it reads AccDiscGUID,
            /// AccDiscType, AccDiscIsForce and, when forced, AccDiscCostGUID.
            /// </summary>
            public void setInfo(ArbDbCursor c, string fieldName, AccountField fieldDef)
            {
                guid = c.getGuid("Acc" + fieldName + "GUID");
                type = c.getInt("Acc" + fieldName + "Type");
                // costGUID is read only when the IsForce column is true; otherwise it keeps
                // whatever this object held before the call.
                if (c.getBool("Acc" + fieldName + "IsForce"))
                {
                    costGUID = c.getGuid("Acc" + fieldName + "CostGUID");
                }
                // Fallback: if costGUID still holds the all-zero GUID string after the step above
                // and a default was given, the default's costGUID is used instead.
                if ((fieldDef != null) && (costGUID.Equals("00000000-0000-0000-0000-000000000000")))
                {
                    costGUID = fieldDef.costGUID;
                }
            }

            /// <summary>
            /// Only guid is compared, against ArbGlobal.nullGUID; type and costGUID do not affect
            /// the result.
            /// </summary>
            public Boolean isClear()
            {
                if (guid.Equals(ArbGlobal.nullGUID))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Old and new row counts, maximums and dates, plus an enable flag, for one table being
        /// updated.
        /// </summary>
        public class TUpdateTable
        {
            public Boolean isEnable = true;
            public int countOld = 0;
            public int countNew = 0;
            public int maxOld = 0;
            public int maxNew = 0;
            public string dateOld = "";
            public string dateNew = "";

            /// <summary>
            /// Returns false if either date string is empty. Otherwise it needs both counts above
            /// 1000 and the new count at least equal to the old one. Example: 1500 old and 1600 new
            /// gives true; 1500 old and 1400 new gives false; 900 old gives false.
            /// </summary>
            public Boolean isSyncOnlyLatest()
            {
                if (dateOld.Equals("") || dateNew.Equals(""))
                {
                    return false;
                }
                return ((countOld > 1000) && (countNew > 1000) && (countNew >= countOld));
            }
        }

        public class EntryItems
        {
            public string guid = "00000000-0000-0000-0000-000000000000";
            public string accGUID = "00000000-0000-0000-0000-000000000000";
            public string accName = "";
            public int accType = ArbPluginConst.typeAccNotrmal;
            public string contraGUID = "00000000-0000-0000-0000-000000000000";
            public double debit = 0;
            public double credit = 0;
            public string costGUID = "00000000-0000-0000-0000-000000000000";
            public string currencyGUID = "00000000-0000-0000-0000-000000000000";
            public string parentVatGUID = "00000000-0000-0000-0000-000000000000";
            public double currencyVal = 1;
            public double vat = 0;
            public string notes = "";
            /// <summary>
            /// ratio starts at 1 here, while CostItems.ratio below starts at 0.
            /// </summary>
            public double ratio = 1;
            public string orginalGUID = "00000000-0000-0000-0000-000000000000";
        }

        public class CostItems
        {
            public string guid = "00000000-0000-0000-0000-000000000000";
            public double ratio = 0;
        }

        /// <summary>
        /// Running totals for a bill. isEnable starts false, unlike TUpdateTable.isEnable, which
        /// starts true.
        /// </summary>
        public class TTotalItems
        {
            public Boolean isEnable = false;
            public double qtyTotal = 0;
            public double qtyFactTotal = 0;
            public double total = 0;
            public double disc = 0;
            public double extra = 0;
            public double totalMats = 0;
            public double totalFinal = 0;
            public int itemsCount = 0;
            public double vat = 0;
            public double beforeVAT = 0;
        }

        public class CustomerInfo
        {
            public string CurrencyBalance = "";
            public string CurrencyBill = "";
            public double Balance = 0;
            public double TotalNet = 0;
            public string Date = "";
            public string BalanceText = "";
            public string BalanceCurrency = "0";
            public string TotalNetText = "0";
            public string Name = "";
        }

        /// <summary>
        /// A selectable unit of a material. ToString returns only name, so list controls show the
        /// unit name. fact starts at 0 here, unlike BillItems.fact, which starts at 1.
        /// </summary>
        public class UnityItems
        {
            public int number = 0;
            public string name = "";
            public string barcode = "";
            public int id = 0;
            public double fact = 0;
            public double price = 0;

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// A bond line. Unlike BillItems.ToString, showing the code depends only on the global
        /// ArbDBSetting.isShowCode and a non-empty accCode, with no per-item flag.
        /// </summary>
        public class BondItems  
        {
            public override string ToString()
            {
                if (ArbDBSetting.isShowCode && accCode != "")
                {
                    return accCode + "-" + accName;
                }
                else
                {
                    return accName;
                }
            }

            public string guid = "00000000-0000-0000-0000-000000000000";
            public string accGUID = "00000000-0000-0000-0000-000000000000";
            public string accCode = "";
            public string accName = "";
            public string accLatinName = "";
            public string accNotes = "";
            public string contraGUID = "00000000-0000-0000-0000-000000000000";
            public string costGUID = "00000000-0000-0000-0000-000000000000";
            public string currencyAccGUID = "00000000-0000-0000-0000-000000000000";
            public double currencyAccVal = 1;
            public string parentVatGUID = "00000000-0000-0000-0000-000000000000";
            public int useCurrencyID = 0;
            public int useTieID = 0;
            public Boolean isUseTieDef = false;
            public double debit = 0;
            public double credit = 0;
            public double vat = 0;
            public double vatRate = 0;
            public string notes = "";
            /// <summary>
            /// isNew starts true here, while TListBonds.isNew starts false.
            /// </summary>
            public Boolean isNew = true;
            public string vatGUID = ArbGlobal.nullGUID;
            public double vatPrice = 0;
            public int vatType = 0;
            public int accType = 0;
        }

        /// <summary>
        /// A bond row for listing. isModified starts true and isChange false. ToString follows the
        /// same code-name rule as BondItems.
        /// </summary>
        public class TListBonds
        {
            public string guid = "00000000-0000-0000-0000-000000000000";
            public string itemGUID = "00000000-0000-0000-0000-000000000000";
            public string entryGUID = "00000000-0000-0000-0000-000000000000";
            public int Number = 0;
            public string accCode = "";
            public string accName = "";
            public string accGUID = "00000000-0000-0000-0000-000000000000";
            public Double debit = 0;
            public Double credit = 0;
            public string notes = "";
            public Boolean isNew = false;
            public Boolean isChange = false;
            public Boolean isModified = true;
            public override string ToString()
            {
                if (ArbDBSetting.isShowCode && accCode != "")
                {
                    return accCode + "-" + accName;
                }
                else
                {
                    return accName;
                }
            }
        }

        public class ReturnSync
        {
            public Boolean enable = true;
            public int count = 0;
        }

        public enum TypeSMS
        {
            None = 0,
            NewCustomer = 1,
            NewPos = 2,
            SendPos = 3,
            SendBond = 4,
        };

        public class PrinterServer
        {
            public string guid = ArbGlobal.nullGUID;
            public string printerGUID = ArbGlobal.nullGUID;
            public string id = "";
            public Boolean isLatin = false;
        }

        /// <summary>
        /// storeGUID and costGUID are passed by ref, so a handler can replace them for the caller
        /// along with reading the row index.
        /// </summary>
        public delegate void EventReportInfo(object sender, EventArgs e, int row, ref string storeGUID, ref string costGUID);

        /// <summary>
        /// Text is declared equal to Button, so both names share the value 0; comparisons treat
        /// them as the same, and one switch cannot use both as separate case labels.
        /// </summary>
        public enum MenuType
        {
            Button = 0,
            Separator = 1,
            Procedural = 2,
            /// <summary>
            /// A menu-strip item: the same entry as Button, read when the menus are built.
            /// </summary>
            Text = Button,
        };

        /// <summary>
        /// A payload for a menu action: the app, the parent form, a GUID, a tag and text, plus
        /// free-form extras packed into the single Extra string.
        /// </summary>
        public class MenuClick
        {
            public ArbPluginApp pluginApp = null;
            public ArbFormGeneral parentForm = null;
            public string GuidValue = "00000000-0000-0000-0000-000000000000";
            public string Tag = "";
            public Boolean isDialog = false;
            public string Extra = "";
            public string Text = "";
            public int Type = 0;
            
            /// <summary>
            /// Each typed overload converts its value to text and passes it to the string overload;
            /// the matching getExtra method reads it back.
            /// </summary>
            public void putExtra(string key, int v)
            {
                putExtra(key, v.ToString());
            }

            public void putExtra(string key, double v)
            {
                putExtra(key, v.ToString());
            }

            /// <summary>
            /// Booleans are written with ArbConvert.boolToStr and read back by getExtraBool through
            /// strToBool, which is given false as its fallback.
            /// </summary>
            public void putExtra(string key, Boolean v)
            {
                putExtra(key, ArbConvert.boolToStr(v));
            }
            
            /// <summary>
            /// Appends "key:value;" without removing any earlier entry. Repeating a key adds a
            /// second entry, and getExtraStr returns the first one. Example: putExtra("no", 5) then
            /// putExtra("name", "abc") gives "no:5;name:abc;".
            /// </summary>
            public void putExtra(string key, string v)
            {
                Extra = Extra + key + ":" + v.ToString() + ";";
            }

            public int getExtraInt(string key)
            {
                return ArbConvert.StrToInt32(getExtraStr(key));
            }

            public Boolean getExtraBool(string key)
            {
                return ArbConvert.strToBool(getExtraStr(key),false);
            }

            public double getExtraDouble(string key)
            {
                return ArbConvert.StrToDouble(getExtraStr(key));
            }

            /// <summary>
            /// An absent or empty value is returned as the all-zero GUID string rather than "".
            /// </summary>
            public string getExtraGUID(string key)
            {
                string ret = getExtraStr(key);
                if (ret.Equals(""))
                {
                    ret = "00000000-0000-0000-0000-000000000000";
                }
                return ret;
            }

            /// <summary>
            /// Finds the first "key:" in Extra, takes the rest of the string after it, and returns
            /// the text up to the next ';'. With Extra "no:5;name:abc;", the key "name" gives
            /// "abc". An absent key, an empty Extra, or an empty value such as "x:;" all return "".
            /// </summary>
            public string getExtraStr(string key)
            {
                int i = Extra.IndexOf(key + ":");
                int j = Extra.Length;
                if ((i >= 0) && (j > 0))
                {
                    // The tail starts right after "key:". For "name" in "no:5;name:abc;", i is 5,
                    // so the tail is "abc;" and the next ';' is at 3.
                    string t = Extra.Substring(i + (key + ":").Length, j - (i + (key + ":").Length));
                    j = t.IndexOf(";");
                    if ((i >= 0) && (j > 0))
                    {
                        return t.Substring(0, j);
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// property, parentForm and guid are all passed by ref, so a handler can replace any of
        /// them for the caller.
        /// </summary>
        public delegate void EventGridGUID(object sender, System.EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid);

        /// <summary>
        /// A handler returns the serial numbers gathered for a bill as an array.
        /// </summary>
        public delegate SerialNumber[] EventSerialNumber();
        public class SerialNumber
        {
            public string itemsGUID = "00000000-0000-0000-0000-000000000000";
            public string matGUID = "00000000-0000-0000-0000-000000000000";
            public string outGUID = "00000000-0000-0000-0000-000000000000";
            public string posGUID = "00000000-0000-0000-0000-000000000000";
            public string serial = "";
            /// <summary>
            /// Resets all five fields, so one instance can be reused for the next serial.
            /// </summary>
            public void clear()
            {
                this.itemsGUID = "00000000-0000-0000-0000-000000000000";
                this.matGUID = "00000000-0000-0000-0000-000000000000";
                this.serial = "";
                this.outGUID = "00000000-0000-0000-0000-000000000000";
                this.posGUID = "00000000-0000-0000-0000-000000000000";
                
            }
        }


        public delegate PropertiesItems[] EventPropertiesItems();

        public enum FieldProperties
        {
            Size=0,
            Color=1,
        };
        /// <summary>
        /// Like SerialNumber, but holds a size text in place of a serial; it has no color field.
        /// </summary>
        public class PropertiesItems
        {
            public string itemsGUID = "00000000-0000-0000-0000-000000000000";
            public string matGUID = "00000000-0000-0000-0000-000000000000";
            public string outGUID = "00000000-0000-0000-0000-000000000000";
            public string posGUID = "00000000-0000-0000-0000-000000000000";
            public string size = "";
            /// <summary>
            /// Resets all five fields, matching SerialNumber.clear.
            /// </summary>
            public void clear()
            {
                this.itemsGUID = "00000000-0000-0000-0000-000000000000";
                this.matGUID = "00000000-0000-0000-0000-000000000000";
                this.size = "";
                this.outGUID = "00000000-0000-0000-0000-000000000000";
                this.posGUID = "00000000-0000-0000-0000-000000000000";

            }
        }

        /// <summary>
        /// Holds the parts of a scale barcode as text next to numeric qtyD and priceD; nothing in
        /// this type converts one into the other.
        /// </summary>
        public class BarcodeBalance
        {
            public string begin = "";
            public string code = "";
            public string qty = "";
            public string price = "";
            public string size = "";
            public string color = "";
            public double qtyD = 0;
            public double priceD = 0;
        }

        public class PluginManager
        {
            public string guid = "";
            public string flieName = "";
            public string company = "";
            public string description = "";
            public string name = "";
            public Image logo = null;
            public string webUrl = "";
            /// <summary>
            /// Returns only name, so list controls show the plugin's name.
            /// </summary>
            public override string ToString()
            {
                return name;
            }
        }

        public class ActiveWeb
        {
            public int activeID = 0;
            public string activeKey = "";
            public Boolean isBlockFull = false;
            public Boolean isBlock = false;
            public Boolean isContact = false;
        }

        /// <summary>
        /// A source document reference. type starts at SourceBillType.None, and both GUIDs start at
        /// ArbGlobal.nullGUID.
        /// </summary>
        public class SourceBill
        {
            public long number = 0;
            public string name = "";
            public string guid = ArbGlobal.nullGUID;
            public string patternsGUID = ArbGlobal.nullGUID;
            public SourceBillType type = SourceBillType.None;
        }

        /// <summary>
        /// BillType of a bills pattern (see ArbPluginConst.itemsBillsPatterns): buy, sale, returned
        /// buy, returned sale.
        /// </summary>
        public enum ENumBillType { AutoBill = 0, Bill = 1, AutoBillReturned = 2, BillReturned = 3 }

        public enum SourceBillType
        { 
            None = 0,
            Transfers = 1,
            Assemble = 2,
            Manufacture = 3,
        };

        public class CustomerField
        {
            public string Name = "";
            public string LatinName = "";
            public string Password = "";
            public string Phone = "";
            public string Mobile = "";
            public string Address1 = "";
            public string Address2 = "";
            public string Email = "";
            public string Latitude = "";
            public string Longitude = "";
            public string Notes = "";
            public string Fingerprint = "";
            public Boolean IsViewPos = true;
            public Boolean IsWeb = true;
            public Boolean IsView = true;
            public string accountGUID = "00000000-0000-0000-0000-000000000000";
        }

        public class ReservationField
        {
            public string CustomerGUID = ArbGlobal.nullGUID;
            public string TableGUID = ArbGlobal.nullGUID;
            /// <summary>
            /// DateTime.Now is evaluated separately for each new instance and for each field, so
            /// Date, StartTime and EndTime are the moment of construction, not a shared value.
            /// </summary>
            public DateTime Date = DateTime.Now;
            public DateTime StartTime = DateTime.Now;
            public DateTime EndTime = DateTime.Now;
            public int State = 0;
            public double Amount = 0;
            public string Notes = "";
        }

        public class DataOrder
        {
            public string PrinterName = "";
            public ArbDbCursor cursor = null;
            public string printerGUID = ArbGlobal.nullGUID;
        }

        /// <summary>
        /// Dashboard totals for cash box, bank, expenses, revenue, point-of-sale kinds and bonds,
        /// plus migrateCount.
        /// </summary>
        public class QuickBalances
        {
            public double balanceBox = 0;
            public string nameBox = "";
            public double balanceBank = 0;
            public string nameBank = "";
            public double balanceExpenses = 0;
            public string nameExpenses = "";
            public double balanceRevenue = 0;
            public string nameRevenue = "";

            public double balancePOS = 0;
            public double balanceOpenPOS = 0;
            public double balanceInternalPOS = 0;
            public double balanceExternalPOS = 0;
            public double balanceHospitalityPOS = 0;
            public double balanceDeliveryPOS = 0;
            public double balanceBonds = 0;

            public double migrateCount = 0;

            /// <summary>
            /// True if any of the box, bank, expense, revenue, POS, open-POS, bond or migrate
            /// values is nonzero. The internal, external, hospitality and delivery POS totals are
            /// not tested, so they alone never make this true.
            /// </summary>
            public Boolean isViewBalance()
            {
                if ((balanceBox != 0) || (balanceBank != 0) || (balanceExpenses != 0) || (balanceRevenue != 0)
               || (balancePOS != 0) || (balanceOpenPOS != 0) || (balanceBonds != 0) || (migrateCount != 0))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public class QuickWarning
        {
            public string guid = "";
            public string code = "";
            public string name = "";
            public double balance = 0;
            public int type = 0;
        }

        public class TaxField
        {
            public double ratio = -1;
            public double vat = 0;
            public double price = 0;
            public string name = "";
            public string guid = ArbGlobal.nullGUID;
        }

        public class PaymentTerms
        {
            public int days = 0;
            public int type = 0;
            public string accountGUID = ArbGlobal.nullGUID;
            public string refGUID = ArbGlobal.nullGUID;
            /// <summary>
            /// As in ReservationField, the date is taken when each instance is created.
            /// </summary>
            public DateTime date = DateTime.Now;
        }

        /// <summary>
        /// Flags for which cost prices may be shown. All start false, and isLastCustSales is never
        /// set by the constructor.
        /// </summary>
        public class CostTypeMat
        {
            public Boolean isMiddlePrice = false;
            public Boolean isLastPrice = false;
            public Boolean isLastPriceDE = false;
            public Boolean isMaxPrice = false;
            public Boolean isAvgPrice = false;
            public Boolean isLastCustSales = false;
            /// <summary>
            /// When isCheckUser is false, every flag stays false. When true, each flag comes from
            /// the current user's view rights in ArbDBUser.
            /// </summary>
            public CostTypeMat(Boolean isCheckUser)
            {
                if (isCheckUser)
                {
                    this.isLastPrice = ArbDBUser.isView("priceCostLastPurchase");
                    // Average purchase price needs both the global setting and the user right; for
                    // example, the setting on with the right denied gives false.
                    this.isAvgPrice = ArbPluginSetting.isShowAveragePurchase &&  ArbDBUser.isView("priceCostAveragePurchase");
                    this.isMiddlePrice = ArbDBUser.isView("priceCostMiddle");
                    this.isLastPriceDE = ArbDBUser.isView("priceCostLastDeductionsAdditions");
                    this.isMaxPrice = ArbDBUser.isView("priceCostMaximum");
                }
            }
        }

        /// <summary>
        /// No initializers: the strings start as null and the ints as 0, unlike the empty-string
        /// defaults in the other holders.
        /// </summary>
        public class InfoBillPos
        {
            public int number;
            public int numberDay;
            public string date;
            public string dateTime;
            public string dateMigrate;
        }
        #endregion


        #region Report
        public enum CountryRegister
        {
            None = 0,
            Turkey = 1,
            Saudi = 2,
            Jordan = 3,
            Iraq = 4,
            Germany = 5,
            Malaysia = 6,
            Kurdistan = 7,
            Lebanon = 8,
            Mauritania = 9,
        }

        public class ReportOption
        {
            /// <summary>
            /// Stored as int casts of the form's enums, so these fields hold plain numbers, not
            /// enum values.
            /// </summary>
            public int BackColor = (int)ZenteRexForm.eBack.StaticBackground;
            public int FontColor = (int)ZenteRexForm.eFont.Black;
        }

        public class ReportInfo
        {
            /// <summary>
            /// Returns TitleReport alone when TitleSearch is empty; otherwise it joins them with ":
            /// ", so "Sales" and "North" give "Sales: North".
            /// </summary>
            public string getTitleFull()
            {
                if (TitleSearch.Equals(""))
                {
                    return TitleReport;
                }
                else
                {
                    return TitleReport + ": " + TitleSearch;
                }
            }

            public string Sql = "";
            public DateTime DateFrom = DateTime.Now;
            public DateTime DateTo = DateTime.Now; 
            public string UserPrint = "";

            public string TitleSearch = "";
            public string TitleReport = "";
            public string TitleDate = "";

            public string CustomerCode = "";
            public string CustomerName = "";
            public string CustomerEmail = "";

            public string AccountCode = "";
            public string AccountName = "";

            public string CurrencyCode = "";
            public string CurrencyName = "";

            public string CostCenterCode = "";
            public string CostCenterName = "";

            public string StoreCode = "";
            public string StoreName = "";

            public string GroupCode = "";
            public string GroupName = "";

            public string PartCode = "";
            public string PartName = "";

            public string MaterialCode = "";
            public string MaterialName = "";

            public string RegionCode = "";
            public string RegionName = "";

            public string TableCode = "";
            public string TableName = "";

            public string CatalogCode = "";
            public string CatalogName = "";

            public string ManufactureFormCode = "";
            public string ManufactureFormName = "";

            public string EmployeeCode = "";
            public string EmployeeName = "";

            public string DepartmentCode = "";
            public string DepartmentName = "";

            public string JobCode = "";
            public string JobName = "";

            public string UserName = "";
            public string EditorName = "";
        }

        public enum CustType
        {
            CustomerSupplier = 0,
            Customer = 1,
            Supplier = 2
        };
        #endregion

        #region Update
        public enum UpdateType
        {
            Auto = 0,
            Manual = 1,
            Developer = 2,
            History =3,
            Reinstall = 4,
            Trial = 5,
            Mandatory = 6,
        };
        #endregion

        public enum ListOptions
        {
            None = 0,
            MatUnity = 1,
            MatStyle = 2,
            MatSize = 3,
            MatFactory = 4,
            City = 5,
            CustAddress = 6,
            CustCustomizeField1 = 7,
            CustCustomizeField2 = 8,
            CustCustomizeField3 = 9,
            NotesBills = 10,
            NotesBonds = 11,
            NotesPos = 12,
            NotesPosBonds = 13,
            NotesCard = 14,
        };
    }
}
