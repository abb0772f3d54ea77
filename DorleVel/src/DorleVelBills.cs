/*
 * Saves a bill into the Bills, BillItems and BillExtra tables, inserting a new header row or
 * rewriting the existing one that has the same GUID. The short createBill overload reads the bill
 * pattern's flags, totals the items and hands everything to the long overload. The long overload
 * validates the items, writes the header, replaces the child rows, can add payment terms and an
 * accounting entry, and then asks dbo.funCheckBill to verify the sums. New bill numbers come from
 * getBillNumber, which takes the highest existing Number inside a scope built by getWhereNumber
 * and adds one. The seven account GUID fields must be set before createBill runs, because they are
 * copied onto the entry generator.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using static DorleVel.ArbPluginClass;
using ZenteRex;

namespace DorleVel
{
    /// <summary>
    /// Holds only the account GUID overrides for entry generation; all database work goes through
    /// the ArbConnection passed to each call, so one instance can save several bills in turn.
    /// </summary>
    public class ArbPluginBills
    {
        /// <summary>
        /// These seven account GUIDs are copied onto ArbPluginEntryBills just before it builds the
        /// bill's entry. They start as ArbGlobal.nullGUID and are read only when an automatic entry
        /// is made.
        /// </summary>
        public string storeAccUserGUID = ArbGlobal.nullGUID;
        public string cashAccUserGUID = ArbGlobal.nullGUID;
        public string bankAccUserGUID = ArbGlobal.nullGUID;
        public string cardAccUserGUID = ArbGlobal.nullGUID;
        public string giftAccUserGUID = ArbGlobal.nullGUID;
        public string paypalAccUserGUID = ArbGlobal.nullGUID;
        public string cardBillUserGUID = ArbGlobal.nullGUID;

        /// <summary>
        /// Convenience overload: derives the pattern flags and all bill totals itself, then calls
        /// the long overload with zero for the Celsius amounts, isImport false, no BillExtra rows
        /// and the default currency at rate 1.
        /// </summary>
        public void createBill(ArbDbForm form, ArbConnection con,
            string guidBills,
            string billsPatterns,
            string date,
            string datetime,
            string notesBill,
            int payType,
            string custGUID,
            string custAccGUID,
            string defStoreGUID,
            double disc, 
            double extra, 
            double tax, 
            double payCash, 
            double payBank, 
            double payPoints,
            string editorGUID,
            string userGUID,
            string numberRegester, 
            BillItems[] billItems)
        {
            // Defaults used when the pattern GUID matches no BillsPatterns row: no automatic
            // entry, no payment terms, warehouses posted, and no default cost centre.
            bool isAutoEntry = false;
            bool isPaymentTerms = false;
            bool isPostedWarehouses = true;

            string currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
            double currencyVal = 1;
            string defCostGUID = ArbGlobal.nullGUID;

            string cmd = "select IsAutoEntry, IsNotGenerateEntry, CostGUID, IsPaymentTerms, IsAutoWarehouses, IsNotPostWarehouses from BillsPatterns where GUID = " + ArbDBConvert.quotedGuid(billsPatterns);
            ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(cmd);
            cursor.moveToFirst();
            if (!cursor.isAfterLast())
            {
                isAutoEntry = cursor.getBool("IsAutoEntry");
                bool isNotGenerateEntry = cursor.getBool("IsNotGenerateEntry");
                isPaymentTerms = cursor.getBool("IsPaymentTerms");
                defCostGUID = cursor.getGuid("CostGUID");
                bool isNotPostWarehouses = cursor.getBool("IsNotPostWarehouses");
                // Warehouses count as posted only when IsAutoWarehouses is set and
                // IsNotPostWarehouses is not. For example, IsAutoWarehouses true with
                // IsNotPostWarehouses true gives false.
                bool isAutoWarehouses = cursor.getBool("IsAutoWarehouses") && (!isNotPostWarehouses);
                isPostedWarehouses = isAutoWarehouses;
                // IsNotGenerateEntry overrides IsAutoEntry, so both flags set means no entry is
                // generated.
                if (isNotGenerateEntry) isAutoEntry = false;
            }

            double vatInclusive = 0;
            double allTotal = 0;
            double total1 = 0;
            // Null slots in billItems are skipped, so the array may be sparse. A zero fact makes
            // the division non-finite, so each item needs a nonzero fact.
            for (int i = 0; i < billItems.Length; i++)
            {
                if (billItems[i] != null)
                {
                    double vat = billItems[i].vat;
                    // vatInc starts as the item's line value, (qty / fact) * price. The sign of
                    // vat marks its kind: a negative vat is VAT already inside the price and is
                    // subtracted from the line value. Example: qty 2, fact 1, price 10 and vat -3
                    // give vatInc 20 - 3 = 17.
                    double vatInc = (billItems[i].qty / billItems[i].fact) * billItems[i].price;
                    if (vat < 0 && vatInc > 0)
                        vatInc += vat;
                    else if (vat > 0 && vatInc < 0)
                        vatInc += vat;

                    // A VAT whose sign is opposite to the line value is already counted in vatInc
                    // and must not be added again, so it is zeroed. In the example above, vat
                    // becomes 0. A positive vat on a positive line stays as it is and is added
                    // below.
                    if (vat < 0 && vatInc > 0)
                        vat = 0;
                    else if (vat > 0 && vatInc < 0)
                        vat = 0;
                    double totalFinal = (billItems[i].qty / billItems[i].fact) * billItems[i].price + billItems[i].extra - billItems[i].disc + vat;
                    vatInclusive += vatInc;
                    allTotal += totalFinal;
                }
            }

            // total1 adjusts the item sum by the bill-level amounts: allTotal - disc + extra +
            // tax. For example, 120 - 10 + 5 + 15 gives 130.
            total1 = allTotal;
            total1 -= disc;
            total1 += extra;
            total1 += tax;
            // Example: total1 100, payCash 30, payBank 20 and payPoints 0 give totalNet 100 - 30 -
            // 20 - 0 = 50.
            double totalNet = total1 - payCash - payBank - payPoints;

            // Arguments are passed by position: vatInclusive goes into the totalMats parameter,
            // allTotal into total1, the adjusted total1 into totalFinal, and totalNet into
            // totalNet. The Celsius amounts are 0, there are no extras, and isAmountMatAuto is
            // false.
            createBill(form, con,
                guidBills,
                isAutoEntry,
                isPaymentTerms,
                billsPatterns,
                date,
                datetime,
                notesBill,
                payType,
                custGUID,
                custAccGUID,
                defStoreGUID,
                vatInclusive,
                allTotal,
                total1,
                totalNet,
                disc,
                0,
                extra,
                0,
                tax, 0,
                payCash,
                payBank,
                payPoints, 
                false,
                editorGUID,
                userGUID,
                currencyGUID,
                currencyVal,
                defCostGUID, 
                billItems,
                null,
                false,
                isPostedWarehouses,
                numberRegester);

            // dbo.funCheckBill returns a boolean under the alias Res. When it is false, the
            // outcome depends on the ArbDBSetting.isCheckBeforeSavingBill1 setting: it either
            // throws ExceptionQry, which stops the caller, or only warns through the form and
            // keeps the saved rows.
            if (!con.getValueBoolE("select dbo.funCheckBill(" + ArbDBConvert.quotedGuid(guidBills) + ") as Res", "Res"))
            {
                string msg = "There is an error in the invoice sum";
                if (ArbDBSetting.isCheckBeforeSavingBill1)
                    throw new ExceptionQry(msg);
                else
                    form.showWarning(msg);
            }
        }
        
        /// <summary>
        /// Does the actual save. It returns nothing and reports every problem by throwing
        /// ExceptionQry or by warning through the form. It also modifies billItems in place by
        /// filling vatInclusive and vatExclusive, and by filling matCode and matName for rejected
        /// rows.
        /// </summary>
        public void createBill(ArbDbForm form, ArbConnection con,
            string guidBills,
            bool isAutoEntry,
            bool isPaymentTerms,
            string patternGUID,
            string date,
            string datetime,
            string notesBill,
            int payType,
            string custGUID,
            string custAccGUID,
            string defStoreGUID,
            double totalMats,
            double total1,
            double totalFinal,
            double totalNet,
            double disc,
            double discCelsius,
            double extra,
            double extraCelsius,
            double tax, 
            double taxCelsius,
            double payCash,
            double payBank,
            double payPoints, 
            bool isImport, 
            string editorGUID,
            string userGUID,
            string currencyGUID,
            double currencyVal,
            string defCostGUID,
            BillItems[] billItems,
            BillExtra[] billExtra, 
            bool isAmountMatAuto, 
            bool isPostedWarehouses,
            string numberRegester)
        {
            bool isVatExclusive = false;
            bool isVatInclusive = false;
            double QtyItems = 0;
            ArbGlobal.addMes("createBill:00");
            // This first pass runs before anything is written, so a rejected item leaves the
            // database untouched. Items earlier in the array may already have their VAT fields set
            // by the time the pass throws.
            for (int i = 0; i < billItems.Length; i++)
            {
                if (billItems[i] != null)
                {
                    // The sign of vat is split into two positive fields: a positive vat goes to
                    // vatExclusive, and a negative vat goes to vatInclusive as its absolute value.
                    // Example: vat -3 sets vatInclusive to 3.
                    if (billItems[i].vat > 0)
                        billItems[i].vatExclusive = billItems[i].vat;
                    if (billItems[i].vat < 0)
                        billItems[i].vatInclusive = billItems[i].vat * -1;
                    if (billItems[i].vat < 0) isVatInclusive = true;
                    if (billItems[i].vat > 0) isVatExclusive = true;
                    // QtyItems counts paid and bonus quantity in base units. Example: qty 3,
                    // bonusQty 1 and fact 2 add (3 + 1) / 2 = 2.
                    QtyItems += (billItems[i].qty + billItems[i].bonusQty) / billItems[i].fact;
                    // Negative quantities or prices are rejected. When both are negative, the
                    // quantity message wins because it is checked first.
                    if (billItems[i].qty < 0 || billItems[i].price < 0)
                    {
                        // The material code and name are fetched only to build the error text, and
                        // only when the item came without a name.
                        if (billItems[i].matName.Equals(""))
                        {
                            billItems[i].matCode = con.getValue("Materials", "Code", "GUID = " + ArbDBConvert.quotedGuid(billItems[i].matGUID));
                            billItems[i].matName = con.getValue("Materials", "Name", "GUID = " + ArbDBConvert.quotedGuid(billItems[i].matGUID));
                        }

                        if (billItems[i].qty < 0)
                            throw new ExceptionQry(ArbGlobal.getLang("An invoice cannot be saved in a negative qty") + ": " + billItems[i].matCode + "-" + billItems[i].matName + " = " + billItems[i].qty.ToString());
                        else
                            throw new ExceptionQry(ArbGlobal.getLang("The invoice cannot be saved with a negative price") + ": " + billItems[i].matCode + "-" + billItems[i].matName + " = " + billItems[i].price.ToString());
                    }
                }
            }
            // All items on a bill must share one VAT kind. Zero-vat items count as neither kind,
            // so they can sit next to either.
            if (isVatInclusive && isVatExclusive)
                throw new ExceptionQry(ArbGlobal.getLang("It is not possible to use more than one type of VAT on the same invoice"));

            ArbGlobal.addMes("createBill:01");

            ArbGlobal.addMes("createBill:02");
            // Payment sums cash and bank only; payPoints is stored separately and is not part of
            // it.
            double payment = payCash + payBank;
            int payment1 = 0;
            // PaymentID encodes which methods were used: -1 for cash plus bank, 1 for bank only,
            // and 0 for cash only or for no payment. Example: payCash 0 and payBank 50 give 1.
            if (payCash != 0 && payBank != 0)
                payment1 = -1;
            else if (payBank != 0)
                payment1 = 1;
            // entryGUID stays nullGUID for a new bill and takes the stored value when the bill is
            // updated. The automatic-entry step below uses it to choose between creating and
            // updating an entry.
            string entryGUID = ArbGlobal.nullGUID;
            // Whether a row with this GUID already exists decides between insert and update, so
            // the same call serves both a new save and a re-save.
            if(con.getCountE("Bills", "GUID = " + ArbDBConvert.quotedGuid(guidBills)) == 0)
            {
                // With type -1, getBillNumber reads the type and branch from the pattern itself.
                // The number is taken before the insert, so two saves running at once in the same
                // scope could read the same maximum.
                int billNum = getBillNumber(con, patternGUID, -1, ArbGlobal.nullGUID);

                string cmd = " insert into Bills " +
" (Number, " +
" Date, " +
" DateTime, " +
" Notes, " +
" BillsPatternsGUID, " +
" PayType, " +
" CustGUID, " +
" CustAccGUID, " +
" StoreGUID, " +
" TotalMats, " +
" Total, " +
" TotalFinal, " +
" TotalNet, " +
" Disc, " +
" DiscCelsius, " +
" Extra, " +
" ExtraCelsius, " +
" Tax, " +
" TaxCelsius, " +
" Payment, " +
" PaymentID, " +
" PayCash, " +
" PayBank, " +
" PayPoints, " +
" IsImport, " +
" EntryGUID, " +
" Color, " +
" GUID, " +
" CurrencyGUID, " +
" CurrencyVal, " +
" CostGUID, " +
" QtyItems, " +
" NumberRegester, " +
" DeviceSave, " +
" IsPosted, " +
" IsOffline, " +
" ModifiedDate, " +
" EditorGUID, " +
" UserGUID) " +
" values " +
" (@Number, " +
" @Date, " +
" @DateTime, " +
" @Notes, " +
" @BillsPatternsGUID, " +
" @PayType, " +
" @CustGUID, " +
" @CustAccGUID, " +
" @StoreGUID, " +
" @TotalMats, " +
" @Total, " +
" @TotalFinal, " +
" @TotalNet, " +
" @Disc, " +
" @DiscCelsius, " +
" @Extra, " +
" @ExtraCelsius, " +
" @Tax, " +
" @TaxCelsius, " +
" @Payment, " +
" @PaymentID, " +
" @PayCash, " +
" @PayBank, " +
" @PayPoints, " +
" @IsImport, " +
" @EntryGUID, " +
" @Color, " +
" @GUID, " +
" @CurrencyGUID, " +
" @CurrencyVal, " +
" @CostGUID, " +
" @QtyItems, " +
" @NumberRegester, " +
" @DeviceSave, " +
" @IsPosted, " +
" @IsOffline, " +
" @ModifiedDate, " +
" @EditorGUID, " +
" @UserGUID) ";
                ArbDbStatement statement = con.compileStatement(cmd);
                statement.bindInt("@Number", billNum);
                statement.bindDate("@Date", date);
                statement.bindDateTime("@DateTime", datetime);
                statement.bindStr("@Notes", notesBill);
                statement.bindGuid("@BillsPatternsGUID", patternGUID);
                statement.bindInt("@PayType", payType);
                statement.bindGuid("@CustGUID", custGUID);
                statement.bindGuid("@CustAccGUID", custAccGUID);
                statement.bindGuid("@StoreGUID", defStoreGUID);
                statement.bindDouble("@TotalMats", totalMats);
                statement.bindDouble("@Total", total1);
                statement.bindDouble("@TotalFinal", totalFinal);
                statement.bindDouble("@TotalNet", totalNet);
                statement.bindDouble("@Disc", disc);
                statement.bindDouble("@DiscCelsius", discCelsius);
                statement.bindDouble("@Extra", extra);
                statement.bindDouble("@ExtraCelsius", extraCelsius);
                statement.bindDouble("@Tax", tax);
                statement.bindDouble("@TaxCelsius", taxCelsius);
                statement.bindDouble("@Payment", payment);
                statement.bindInt("@PaymentID", payment1);
                statement.bindDouble("@PayCash", payCash);
                statement.bindDouble("@PayBank", payBank);
                statement.bindDouble("@PayPoints", payPoints);
                statement.bindBool("@IsImport", isImport);
                // A new bill is inserted with no entry. The automatic-entry step later fills
                // EntryGUID with a separate update.
                statement.bindGuid("@EntryGUID", entryGUID);
                statement.bindColor("@Color", 16777215);
                statement.bindGuid("@GUID", guidBills);
                statement.bindGuid("@CurrencyGUID", currencyGUID);
                statement.bindDouble("@CurrencyVal", currencyVal);
                statement.bindGuid("@CostGUID", defCostGUID);
                statement.bindDouble("@QtyItems", QtyItems);
                statement.bindStr("@NumberRegester", numberRegester);
                statement.bindInt("@DeviceSave", 1);
                statement.bindBool("@IsPosted", isPostedWarehouses);
                statement.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                // A null editor or user GUID falls back to the current user, ArbDBUser.GuidValue.
                // The update branch and the item rows use the same rule.
                if (editorGUID == ArbGlobal.nullGUID)
                    statement.bindGuid("@EditorGUID", ArbDBUser.GuidValue);
                else
                    statement.bindGuid("@EditorGUID", editorGUID);
                if (userGUID == ArbGlobal.nullGUID)
                    statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                else
                    statement.bindGuid("@UserGUID", userGUID);
                statement.executeInsert();

                //create payment terms
                if (isPaymentTerms && payType == 1)
                {
                    // Payment terms are created only on first insert, only when the pattern
                    // enables them, and only for payType 1. Re-saving an existing bill never
                    // creates them.
                    cmd = "select * from dbo.funPaymentTerms(" + ArbDBConvert.quotedGuid(custAccGUID) + ", " + ArbDBConvert.quotedGuid(patternGUID) + ")";
                    ArbDbCursor cursor = con.rawQuery(cmd);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        int typePayTerms = cursor.getInt32("TypeCust");
                        int daysPayTerms = cursor.getInt32("DaysCust");
                        // The customer's own terms take precedence. A TypeCust of 0 means the
                        // customer has none, and then both the type and the days come from the
                        // pattern.
                        if (typePayTerms == 0)
                        {
                            typePayTerms = cursor.getInt32("TypePattern");
                            daysPayTerms = cursor.getInt32("DaysPattern");
                        }
                        // Only terms of type 4 are saved. The bill date string is converted to a
                        // date to serve as the start, and the bill GUID is the reference.
                        if (typePayTerms == 4)
                        {
                            ArbFormPaymentTerms.savePaymentTerms1(con, new PaymentTerms()
                            {
                                refGUID = guidBills,
                                accountGUID = custAccGUID,
                                date = ArbConvert.strToDate(date),
                                days = daysPayTerms,
                                type = typePayTerms
                            });
                        }
                    }
                }
            }
            else
            {
                //update
                entryGUID = con.getValueGuid("Bills", "EntryGUID", "GUID = " + ArbDBConvert.quotedGuid(guidBills));
                // On update, the existing entry's items, the bill's extras and its items are
                // deleted first. The inserts below then rebuild them from the arrays, which
                // replace the old rows instead of merging with them.
                con.execSQL("delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(entryGUID));
                
                con.execSQL("delete from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(guidBills));
                con.execSQL("delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(guidBills));

                // The update leaves Number, DateTime, IsOffline and Color as they were at insert,
                // so a re-save keeps the bill's number and original timestamp.
                string cmd = " update Bills set " +
" Date = @Date " +
", Notes = @Notes" +
", BillsPatternsGUID = @BillsPatternsGUID" +
", PayType = @PayType" +
", CustGUID = @CustGUID" +
", CustAccGUID = @CustAccGUID" +
", StoreGUID = @StoreGUID" +
", TotalMats = @TotalMats" +
", Total = @Total" +
", TotalFinal = @TotalFinal" +
", TotalNet = @TotalNet" +
", Disc = @Disc" +
", DiscCelsius = @DiscCelsius" +
", Extra = @Extra" +
", ExtraCelsius = @ExtraCelsius" +
", Tax = @Tax" +
", TaxCelsius = @TaxCelsius" +
", Payment = @Payment" +
", PaymentID = @PaymentID" +
", PayCash = @PayCash" +
", PayBank = @PayBank" +
", PayPoints = @PayPoints" +
", QtyItems = @QtyItems" +
", IsImport = @IsImport" +
", EntryGUID = @EntryGUID" +
", CurrencyGUID = @CurrencyGUID" +
", CurrencyVal = @CurrencyVal" +
", CostGUID = @CostGUID" +
", DeviceSave = @DeviceSave" +
", IsPosted = @IsPosted" +
", ModifiedDate = @ModifiedDate" +
", EditorGUID = @EditorGUID" +
", UserGUID = @UserGUID" +
" where GUID = @GUID ";
                ArbDbStatement statement = con.compileStatement(cmd);
                statement.bindDate("@Date", date);
                statement.bindStr("@Notes", notesBill);
                statement.bindGuid("@BillsPatternsGUID", patternGUID);
                statement.bindInt("@PayType", payType);
                statement.bindGuid("@CustGUID", custGUID);
                statement.bindGuid("@CustAccGUID", custAccGUID);
                statement.bindGuid("@StoreGUID", defStoreGUID);
                statement.bindDouble("@TotalMats", totalMats);
                statement.bindDouble("@Total", total1);
                statement.bindDouble("@TotalFinal", totalFinal);
                statement.bindDouble("@TotalNet", totalNet);
                statement.bindDouble("@Disc", disc);
                statement.bindDouble("@DiscCelsius", discCelsius);
                statement.bindDouble("@Extra", extra);
                statement.bindDouble("@ExtraCelsius", extraCelsius);
                statement.bindDouble("@Tax", tax);
                statement.bindDouble("@TaxCelsius", taxCelsius);
                statement.bindDouble("@Payment", payment);
                statement.bindInt("@PaymentID", payment1);
                statement.bindDouble("@PayCash", payCash);
                statement.bindDouble("@PayBank", payBank);
                statement.bindDouble("@PayPoints", payPoints);
                statement.bindDouble("@QtyItems", QtyItems);
                statement.bindBool("@IsImport", isImport);
                statement.bindGuid("@EntryGUID", entryGUID);
                statement.bindGuid("@CurrencyGUID", currencyGUID);
                statement.bindDouble("@CurrencyVal", currencyVal);
                statement.bindGuid("@CostGUID", defCostGUID);
                statement.bindInt("@DeviceSave", 1);
                statement.bindBool("@IsPosted", isPostedWarehouses);
                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                if (editorGUID == ArbGlobal.nullGUID)
                    statement.bindGuid("@EditorGUID", ArbDBUser.GuidValue);
                else
                    statement.bindGuid("@EditorGUID", editorGUID);
                if (userGUID == ArbGlobal.nullGUID)
                    statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                else
                    statement.bindGuid("@UserGUID", userGUID);
                statement.bindGuid("@GUID", guidBills);
                statement.executeUpdate();
            }

            ArbGlobal.addMes("createBill:03");

            int cnt = 0;

            // A null billExtra array is allowed and simply adds no extra rows. The update branch
            // has already removed any old ones.
            if (billExtra != null)
            {
                for (int i = 0; i < billExtra.Length; i++)
                {
                    // Rows with both disc and extra at zero are skipped. Number counts only the
                    // rows actually written, so three rows with the middle one empty are numbered
                    // 1 and 2.
                    if (billExtra[i] != null && (billExtra[i].disc != 0 || billExtra[i].extra != 0))
                    {
                        cnt++;
                        string cmd = " insert into BillExtra" +
                            " (Number, GUID, AccountGUID, Disc, DiscCelsius, Extra, ExtraCelsius, CostGUID, CurrencyGUID, CurrencyVal, Notes, ContraAccGUID, ParentGUID, ModifiedDate, UserGUID) " +
                            " values" +
                            " (@Number, @GUID, @AccountGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @ContraAccGUID, @ParentGUID, @ModifiedDate, @UserGUID) ";
                        ArbDbStatement statement = con.compileStatement(cmd);
                        statement.bindInt("@Number", cnt);
                        statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        statement.bindGuid("@AccountGUID", billExtra[i].accountGUID);
                        // Extra rows convert with their own currencyVal, not the bill's. Example:
                        // disc 10 at rate 1.5 is stored as 15. The Celsius values are stored as
                        // given.
                        statement.bindDouble("@Disc", billExtra[i].disc * billExtra[i].currencyVal);
                        statement.bindDouble("@DiscCelsius", billExtra[i].discCelsius);
                        statement.bindDouble("@Extra", billExtra[i].extra * billExtra[i].currencyVal);
                        statement.bindDouble("@ExtraCelsius", billExtra[i].extraCelsius);
                        statement.bindGuid("@CostGUID", billExtra[i].costGUID);
                        statement.bindGuid("@CurrencyGUID", billExtra[i].currencyGUID);
                        statement.bindDouble("@CurrencyVal", billExtra[i].currencyVal);
                        statement.bindStr("@Notes", billExtra[i].notes);
                        statement.bindGuid("@ContraAccGUID", billExtra[i].contraAccGUID);
                        statement.bindGuid("@ParentGUID", guidBills);
                        statement.bindDateTime("@ModifiedDate", DateTime.Now);
                        // Extra rows always record the current user, even when a userGUID was
                        // passed in.
                        statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                        statement.executeInsert();

                    }
                }
            }

            // Item numbering restarts at 1 independently of the extra rows.
            cnt = 0;
            for (int i = 0; i < billItems.Length; i++)
            {
                // Items with no quantity and no bonus quantity are not stored, although their
                // amounts were still counted in the short overload's totals.
                if (billItems[i] != null && (billItems[i].qty != 0 || billItems[i].bonusQty != 0))
                {
                    cnt++;

                    string cmd = " insert into BillItems " +
" (Number, GUID, MaterialGUID, Price, Qty, BonusQty, Unity, VAT, VATInclusive, VATExclusive, VATCelsius, Disc, Extra, TotalFinal, ExpireDate, Size, Color, Notes, BatchNumber, Printer, VatGUID, CostGUID, StoreGUID, ModifiedDate, UserGUID, ParentGUID) " +
" values " +
" (@Number, @GUID, @MaterialGUID, @Price, @Qty, @BonusQty, @Unity, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @Disc, @Extra, @TotalFinal, @ExpireDate, @Size, @Color, @Notes, @BatchNumber, @Printer, @VatGUID, @CostGUID, @StoreGUID, @ModifiedDate, @UserGUID, @ParentGUID) ";
                    ArbDbStatement statement = con.compileStatement(cmd);
                    statement.bindInt("@Number", cnt);
                    statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    statement.bindGuid("@MaterialGUID", billItems[i].matGUID);
                    // Money fields are multiplied by the bill's currencyVal, while quantities and
                    // vatRate are stored as given. Example: price 10 at rate 1.5 is stored as 15.
                    statement.bindDouble("@Price", billItems[i].price * currencyVal);
                    statement.bindDouble("@Qty", billItems[i].qty);
                    statement.bindDouble("@BonusQty", billItems[i].bonusQty);
                    statement.bindInt("@Unity", billItems[i].unity);
                    statement.bindDouble("@VAT", billItems[i].vat * currencyVal);
                    statement.bindDouble("@VATInclusive", billItems[i].vatInclusive * currencyVal);
                    statement.bindDouble("@VATExclusive", billItems[i].vatExclusive * currencyVal);
                    statement.bindDouble("@VATCelsius", billItems[i].vatRate);
                    statement.bindDouble("@Disc", billItems[i].disc * currencyVal);
                    statement.bindDouble("@Extra", billItems[i].extra * currencyVal);
                    statement.bindDouble("@TotalFinal", billItems[i].getTotalFinal() * currencyVal);
                    statement.bindDate("@ExpireDate", ArbConvert.strToDate(billItems[i].expireDate));
                    statement.bindStr("@Size", billItems[i].size);
                    statement.bindStr("@Color", billItems[i].color);
                    statement.bindStr("@Notes", billItems[i].notes);
                    statement.bindStr("@BatchNumber", billItems[i].batchNumber);
                    statement.bindInt("@Printer", billItems[i].printer);
                    statement.bindGuid("@VatGUID", billItems[i].taxGUID);
                    // An item without its own cost centre or store inherits the bill's default,
                    // defCostGUID or defStoreGUID.
                    if(billItems[i].costGUID.Equals(ArbGlobal.nullGUID))
                        statement.bindGuid("@CostGUID", defCostGUID);
                    else
                        statement.bindGuid("@CostGUID", billItems[i].costGUID);
                    if (billItems[i].storeGUID.Equals(ArbGlobal.nullGUID))
                        statement.bindGuid("@StoreGUID", defStoreGUID);
                    else
                        statement.bindGuid("@StoreGUID", billItems[i].storeGUID);
                    statement.bindDateTime("@ModifiedDate", DateTime.Now);
                    if (userGUID == ArbGlobal.nullGUID)
                        statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                    else
                        statement.bindGuid("@UserGUID", userGUID);
                    statement.bindGuid("@ParentGUID", guidBills);
                    statement.executeInsert();
                }
            }

            // An entry is generated only when the pattern asks for one and at least one of total1
            // or totalNet is nonzero. These are the values received as parameters, not recomputed
            // here.
            if(isAutoEntry && (total1 != 0 || totalNet != 0))
            {
                string userGUID1 = userGUID;
                if (userGUID == ArbGlobal.nullGUID)
                    userGUID1 = ArbDBUser.GuidValue;
                // A bill saved for the first time gets a new entry header. A re-saved bill keeps
                // its existing entry GUID and has its header updated. In both cases the header's
                // posted flag follows isPostedWarehouses.
                if (entryGUID.Equals(ArbGlobal.nullGUID))
                {
                    entryGUID = new ArbPluginEntryBonds { isPosted = isPostedWarehouses }.addEntryBonds(con, "00000000-0000-0000-0000-000000000000", date, datetime, "", userGUID1, currencyGUID, currencyVal);
                }
                else
                {
                    new ArbPluginEntryBonds { isPosted = isPostedWarehouses }.updateEntryBonds(con, entryGUID, date, datetime, "", userGUID1, currencyGUID, currencyVal);
                }

                if (!entryGUID.Equals(ArbGlobal.nullGUID))
                {
                    // The entry GUID is written back to the bill before ArbPluginEntryBills runs,
                    // so the link exists when it executes for this bill.
                    string cmd = " update Bills set " +
" EntryGUID = " + ArbDBConvert.quotedGuid(entryGUID) +
" where GUID = " + ArbDBConvert.quotedGuid(guidBills);
                    con.execSQL(cmd);

                    ArbPluginEntryBills billEntry = new ArbPluginEntryBills(con);
                    string custName = con.getValueStr("select " + ArbDBGlobal.getFieldName() + " as Name from Customers where GUID = " + ArbDBConvert.quotedGuid(custGUID), "Name");
                    billEntry.notesCust = custName;
                    // A customer account, when given, is set as the default cash account of the
                    // entry generator. An empty string or nullGUID leaves the generator's own
                    // default in place.
                    if (!custAccGUID.Equals("") && !custAccGUID.Equals(ArbGlobal.nullGUID))
                        billEntry.defCashAcc.guid = custAccGUID;
                    billEntry.storeAccUserGUID = storeAccUserGUID;
                    billEntry.cashAccUserGUID = cashAccUserGUID;
                    billEntry.bankAccUserGUID = bankAccUserGUID;
                    billEntry.cardAccUserGUID = cardAccUserGUID;
                    billEntry.giftAccUserGUID = giftAccUserGUID;
                    billEntry.paypalAccUserGUID = paypalAccUserGUID;
                    billEntry.cardBillUserGUID = cardBillUserGUID;
                    // The seven override fields of this class are copied onto the generator just
                    // above, so they must already be set when createBill is called.
                    billEntry.execute(form, guidBills);
                }
            }
            else
            {
                // When no entry is wanted, an existing entry loses its items, but Bills.EntryGUID
                // still points to it.
                if (!entryGUID.Equals(ArbGlobal.nullGUID))
                {
                    con.execSQL("delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(entryGUID));
                }
            }

            // Final consistency check on the stored bill. The bill GUID is logged first so that a
            // failing bill can be identified, and then the setting decides whether to throw or
            // only warn.
            if (!con.getValueBoolE("select dbo.funCheckBill(" + ArbDBConvert.quotedGuid(guidBills) + ") as Res", "Res"))
            {
                ArbGlobal.addMes(guidBills);
                string msg = "There is an error in the invoice sum";
                if (ArbDBSetting.isCheckBeforeSavingBill1)
                    throw new ExceptionQry(msg);
                else
                    form.showWarning(msg);
            }

            ArbGlobal.addMes("createBill:04");
        }

        //Utility
        public static string getWhereNumber(string patternsGUID, int typeBill, string branchGUID)
        {
            // Builds the SQL condition that limits which Bills rows share a number sequence. isT
            // and isN can be true only for the four bill types listed, so any other type falls
            // through to per-pattern numbering.
            string ret;
            bool isT = ArbPluginSetting.isConsolidateTypeAcc &&
                (typeBill == (int)ENumBillType.AutoBill ||
                typeBill == (int)ENumBillType.Bill ||
                typeBill == (int)ENumBillType.AutoBillReturned ||
                typeBill == (int)ENumBillType.BillReturned);
            bool isN = ArbPluginSetting.isConsolidateNumberAcc &&
                (typeBill == (int)ENumBillType.AutoBill ||
                typeBill == (int)ENumBillType.Bill ||
                typeBill == (int)ENumBillType.AutoBillReturned ||
                typeBill == (int)ENumBillType.BillReturned);

            // isT takes precedence over isN. Auto types share numbers across pattern BillType 0
            // and 2, and the other two types share them across 1 and 3. Example: a Bill with
            // isConsolidateTypeAcc on gives the 1 or 3 condition.
            if (isT)
            {
                if (typeBill == (int)ENumBillType.AutoBill || typeBill == (int)ENumBillType.AutoBillReturned)
                    ret = "BillsPatternsGUID in (select GUID from BillsPatterns where BillType = 0 or BillType = 2)";
                else
                    ret = "BillsPatternsGUID in (select GUID from BillsPatterns where BillType = 1 or BillType = 3)";
                // Branch filtering applies only on the isT path, and only when it is enabled and a
                // real branch GUID was given.
                if (ArbPluginSetting.isConsolidateNumberBranch && !branchGUID.Equals(ArbGlobal.nullGUID))
                    ret += " and (BillsPatternsGUID in (select GUID from BillsPatterns where BranchGUID = " + ArbDBConvert.quotedGuid(branchGUID) + "))";
            }
            else
            {
                // isN numbers across every pattern whose BillType matches that of the given
                // pattern. Otherwise each pattern keeps its own sequence.
                if (isN)
                    ret = "BillsPatternsGUID in (select GUID from BillsPatterns where BillType in (select BillType from BillsPatterns where GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + "))";
                else
                    ret = "BillsPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID);
            }
            return ret;
        }
       
        /// <summary>
        /// Returns the next bill number within the scope from getWhereNumber, reading the type and
        /// branch from the pattern when type is -1.
        /// </summary>
        public static int getBillNumber(ArbConnection con, string patternGUID, int type, string branchGUID)
        {
            // If the pattern row is missing, type stays -1 and branchGUID keeps the value passed
            // in. A -1 type matches none of the listed types, so numbering falls back to that
            // pattern alone.
            if (type == -1)
            {
                string cmd = "select BillType, BranchGUID from BillsPatterns where GUID = " + ArbDBConvert.quotedGuid(patternGUID);
                ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(cmd);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    type = cursor.getInt("BillType");
                    branchGUID = cursor.getGuid("BranchGUID");
                }
            }

            string where = getWhereNumber(patternGUID, type, branchGUID);
            // The next number is the current maximum plus one. Example: a highest Number of 41 in
            // scope gives 42.
            return con.getValueMaxE("Bills", "Number", where) + 1;
        }   
    }


}
