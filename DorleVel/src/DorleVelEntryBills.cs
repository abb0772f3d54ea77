/*
 * Turns one saved bill into the rows of its journal entry. execute reads the bill header and
 * passes its pattern GUID to setBillsPatterns, which loads the pattern's flags and default
 * accounts and then applies any user-chosen accounts. execute then settles the main account and
 * the cost centres and reads the item lines. executeItems, and executePerpetualInventory when
 * enabled, post paired rows through addRow into the shared holdItems buffer, with indexMain
 * marking the last live row. Matching rows are then combined, and the buffer goes to
 * ArbPluginEntryBonds.createItems under the entry whose old rows were deleted first. The flags,
 * accounts, totals, holdItems and indexMain all live in instance fields, so the order of these
 * steps matters.
 */
using static DorleVel.ArbPluginClass;
using ZenteRex;
using SolveRix;
using System;
using System.Linq;
using System.Windows.Forms;
using QuasaLin;

namespace DorleVel
{
    /// <summary>
    /// Holds the state for posting one bill. The public *AccUserGUID fields and a preset defCashAcc
    /// must be assigned before execute is called, because setBillsPatterns reads them while it
    /// loads the pattern. The constructor only stores the connection, which every query below uses.
    /// </summary>
    public class ArbPluginEntryBills
    {
        /// <summary>
        /// Entry rows are gathered here before saving. Index 0 up to indexMain are live rows, and
        /// the array is never reset, so each instance should run execute once.
        /// </summary>
        private EntryItems[] holdItems = new EntryItems[10000];

        //-----------------------------------------
        public QuasaLin.ArbConnection con;
        //-----------------------------------------
        public bool isAutoBonds = true;
        /// <summary>
        /// Set from the bill's EntryGUID. execute throws while it still holds the null GUID.
        /// Otherwise it is the parent whose EntryBondsItems rows are deleted and then rewritten.
        /// </summary>
        public string entryMainGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// Loaded from the pattern's IsInput. In every posted pair, one row takes isInput as its
        /// isCredit and the other takes !isInput, so flipping this value swaps the debit and credit
        /// sides of the whole entry. It also decides which of accMain and accMainHold plays the
        /// customer in the settlement rows.
        /// </summary>
        public bool isInput = true;
        /// <summary>
        /// The bill's currency. The short addRow overload stamps this value and currencyValMain on
        /// every row it writes. Only BillExtra rows pass their own currency instead.
        /// </summary>
        public string currencyMainGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// Public and settable by a caller. executeItems writes it as the note on the main-account
        /// side of each goods line when payType is not 1.
        /// </summary>
        public string notesCust = "";
        /// <summary>
        /// Each IsCostBelongs flag comes from the pattern. When the bill has a cost centre, execute
        /// copies it onto one group of accounts per flag. These flags also decide whether line and
        /// customer rows may borrow the line's own cost centre.
        /// </summary>
        public bool isCostBelongsItems = false;
        public bool isCostBelongsCustomer = false;
        public bool isCostBelongsAccTotal = false;
        public bool isCostBelongsAccTotalContra = false;
        /// <summary>
        /// When true, execute calls executePerpetualInventory after executeItems, which adds a
        /// store row and a cost row for each priced line.
        /// </summary>
        public bool isPerpetualInventory = false;
        public bool isTableAdditional = false;
        /// <summary>
        /// Chooses between the two combining loops in execute. executeItems also reads it to give
        /// every goods row the same "Materials" note.
        /// </summary>
        public bool isMergingEntry = false;
        /// <summary>
        /// Loaded from the pattern. execute turns it off unless payType is 0, 2, 3, 4 or 5 and the
        /// bill has a customer. While it stays on, executeItems ends with the settlement pair
        /// between accMain and accMainHold.
        /// </summary>
        public bool isIncludeCustCashEntry = false;
        /// <summary>
        /// Used by both combining loops. While true, two rows combine only when their contra
        /// accounts are equal as well.
        /// </summary>
        public bool isGenerateContraAccount = true;
        /// <summary>
        /// Keeps 1 until execute reads the bill's CurrencyVal. It goes with currencyMainGUID on
        /// every row from the short addRow overload.
        /// </summary>
        private double currencyValMain = 1;

        /// <summary>
        /// Starts as the bill's CustAccGUID and may switch to the customer's ledger account. It is
        /// the counterpart of the goods rows and of the total, payment, discount, extra and VAT
        /// rows.
        /// </summary>
        public AccountField accMain = new AccountField();
        /// <summary>
        /// Filled only when the cust-cash option applies, and then holds the bill's own account. If
        /// it stays clear, the null-GUID test skips the settlement pair at the end of executeItems.
        /// </summary>
        public AccountField accMainHold = new AccountField();

        /// <summary>
        /// -1 means no rows yet. addRow advances it before every write.
        /// </summary>
        private int indexMain = -1; //index base 0
        //-----------------------------------------
        public int payType = 0;
        public double total = 0;
        /// <summary>
        /// These bill-level amounts are read from the bill header in execute. executeItems posts a
        /// pair for each nonzero one and throws when that amount's default account is missing.
        /// </summary>
        public double discount = 0;
        public double extra = 0;
        public double tax = 0;
        public double payCash = 0;
        public double payBank = 0;
        public double payPoints = 0;

        /// <summary>
        /// Set from the item cursor's row count. isVatItems, isDiscItems, isExtraItems,
        /// isBonusQtyItems, executeItems and executePerpetualInventory all loop from 0 to rowCount
        /// - 1 over the row array.
        /// </summary>
        public int rowCount = 0;

        /// <summary>
        /// A caller may preset this account's guid. setBillsPatterns then only refreshes it, and a
        /// cashAccUserGUID replaces it in either case.
        /// </summary>
        public AccountField defCashAcc = new AccountField();
        /// <summary>
        /// Always loaded from the pattern's Cash account, even when defCashAcc was preset. Only
        /// cashAccUserGUID changes it afterwards. The payCash pair posts to this account.
        /// </summary>
        public AccountField defCashAcc2 = new AccountField();
        public AccountField defBankAcc = new AccountField();
        public AccountField defCardAcc = new AccountField();
        public AccountField defGiftAcc = new AccountField();
        public AccountField defPaypalAcc = new AccountField();
        public AccountField defPointsAcc = new AccountField();

        /// <summary>
        /// Pattern defaults for the line-level accounts. The bill, discount, extra and VAT defaults
        /// reach each line through setInfo in execute. The cost and store defaults reach it only
        /// through getDefCostAcc and getDefStoreAcc.
        /// </summary>
        public AccountField defBillAcc = new AccountField();
        public AccountField defDiscAcc = new AccountField();
        public AccountField defExtraAcc = new AccountField();
        public AccountField defTaxAcc = new AccountField();
        public AccountField defVatAcc = new AccountField();
        public AccountField defCostAcc = new AccountField();
        public AccountField defStoreAcc = new AccountField();
        /// <summary>
        /// Both bonus accounts must be set before execute looks up a bonus price. The gift pair in
        /// executeItems posts between them.
        /// </summary>
        public AccountField defBonusAcc = new AccountField();
        public AccountField defBonusContraAcc = new AccountField();

        /// <summary>
        /// The store passed to getPriceNew for bonus prices and to getCostNew for inventory costs.
        /// </summary>
        public string defStoreGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// The bill's CostGUID. When set, it overrides account cost centres for the groups whose
        /// IsCostBelongs flag is on.
        /// </summary>
        public string costBillMainGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// The cost centre used on the main-account side of total, payment, VAT and extra rows. It
        /// comes from accMain and is replaced by the bill cost centre when
        /// isCostBelongsAccTotalContra is set.
        /// </summary>
        public string costAccMainContraGUID = ArbGlobal.nullGUID;

        /// <summary>
        /// A null GUID here keeps the pattern default. Any other value replaces the matching
        /// default account at the end of setBillsPatterns, even when no pattern row was found.
        /// </summary>
        public string storeAccUserGUID = ArbGlobal.nullGUID;
        public string cashAccUserGUID = ArbGlobal.nullGUID;
        public string bankAccUserGUID = ArbGlobal.nullGUID;
        public string cardAccUserGUID = ArbGlobal.nullGUID;
        public string giftAccUserGUID = ArbGlobal.nullGUID;
        public string paypalAccUserGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// Despite its name, this value replaces defBillAcc, the fallback account for goods lines.
        /// </summary>
        public string cardBillUserGUID = ArbGlobal.nullGUID;

        public string notesBill = "";
        /// <summary>
        /// The pattern's Type column overwrites this during loading.
        /// </summary>
        public int billType = 0; // 0,3 sales ------ 1,4 purch -----

        /// <summary>
        /// The price kind passed to getPriceNew for gift lines. A value of 0 skips the lookup, so
        /// no gift rows are posted.
        /// </summary>
        public int defBonusPrice = 0;
        /// <summary>
        /// The price kind passed to getCostNew when perpetual inventory rows are costed.
        /// </summary>
        public int defCostPrice = 0;        

        //-----------------------------------------
        public ArbPluginEntryBills(ArbConnection c)
        {
            con = c;
        }

        /// <summary>
        /// The getDef* helpers fall back to the pattern default when a line has no account of its
        /// own.
        /// </summary>
        public AccountField getDefBillAcc(AccountField field)
        {
            return field.isClear() ? defBillAcc : field;
        }
        public AccountField getDefDiscAcc(AccountField field)
        {
            return field.isClear() ? defDiscAcc : field;
        }
        public AccountField getDefExtraAcc(AccountField field)
        {
            return field.isClear() ? defExtraAcc : field;
        }
        public AccountField getDefVatAcc(AccountField field)
        {
            return field.isClear() ? defVatAcc : field;
        }
        public AccountField getDefCostAcc(AccountField field)
        {
            // Item lines read their cost and store accounts without a fallback argument. This
            // helper is therefore the only way the pattern's cost or store default reaches a line.
            return field.isClear() ? defCostAcc : field;
        }
        public AccountField getDefStoreAcc(AccountField field)
        {
            return field.isClear() ? defStoreAcc : field;
        }
        //-----------------------------------------        
        private void setBillsPatterns(string billsPatternsGUID)
        {
            string sqlBill;
            QuasaLin.ArbDbCursor cur;

            // Reads the pattern by GUID. If no row matches, the flags keep their current values
            // and no default account is loaded from the pattern. The user overrides below still
            // apply.
            sqlBill = @" select * from viewBillsPatterns where GUID = " + ArbDBConvert.quotedGuid(billsPatternsGUID);
            cur = ArbDBGlobal.conSync(con).rawQuery(sqlBill);
            cur.moveToFirst();
            if (!cur.isAfterLast())
            {
                int defPrice = cur.getInt("DefPrice");
                isInput = cur.getBool("IsInput");
                isAutoBonds = cur.getBool("IsAutoEntry");
                isCostBelongsItems = cur.getBool("IsCostBelongsItems");
                isCostBelongsCustomer = cur.getBool("IsCostBelongsCustomer");
                isCostBelongsAccTotal = cur.getBool("IsCostBelongsAccTotal");
                isCostBelongsAccTotalContra = cur.getBool("IsCostBelongsAccTotalContra");
                isPerpetualInventory = cur.getBool("IsPerpetualInventory");

                isMergingEntry = cur.getBool("IsMergingEntry");
                isGenerateContraAccount = cur.getBool("IsGenerateContraAccount");
                isIncludeCustCashEntry = cur.getBool("IsIncludeCustCashEntry");
                isTableAdditional = cur.getBool("IsTableAdditional");

                billType = cur.getInt("Type");
                defBonusPrice = cur.getInt("DefBonusPrice");
                defCostPrice = cur.getInt("DefCostPrice");
                
                defStoreGUID = cur.getGuid("DefStoreGUID");

                // A cash account chosen beforehand is kept and only refreshed. Otherwise the
                // pattern's default cash account applies.
                if (defCashAcc.guid == ArbGlobal.nullGUID)
                    defCashAcc.setInfo(cur, "Cash");
                else
                    ArbPluginAccounts.getInfoAccount(con, ref defCashAcc);

                // All the setInfo calls read the same pattern row, each under its own account
                // name.
                defCashAcc2.setInfo(cur, "Cash");
                defBankAcc.setInfo(cur, "Bank");
                defCardAcc.setInfo(cur, "Card");
                defGiftAcc.setInfo(cur, "Gift");
                defPaypalAcc.setInfo(cur, "Paypal");
                defPointsAcc.setInfo(cur, "Points");

                // defBillAcc, defDiscAcc, defExtraAcc and defVatAcc become the fallbacks passed to
                // setInfo for each item line in execute. They must therefore be loaded before
                // execute reads the lines.
                defBillAcc.setInfo(cur, "Bill");
                defDiscAcc.setInfo(cur, "Disc");
                defExtraAcc.setInfo(cur, "Extra");
                defTaxAcc.setInfo(cur, "Tax");
                defVatAcc.setInfo(cur, "Vat");
                defCostAcc.setInfo(cur, "Cost");
                defStoreAcc.setInfo(cur, "Store");
                defBonusAcc.setInfo(cur, "Bonus");
                defBonusContraAcc.setInfo(cur, "BonusContra");
            }

            // A user-chosen account replaces the pattern default and is reloaded so its type and
            // cost centre match.
            if (storeAccUserGUID != ArbGlobal.nullGUID)
            {
                // The guid is set first and getInfoAccount then reloads the rest of the account,
                // so the type and cost centre match the new account.
                defStoreAcc.guid = storeAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defStoreAcc);
            }


            if (cashAccUserGUID != ArbGlobal.nullGUID)
            {
                defCashAcc.guid = cashAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defCashAcc);
                // The second cash account, used for split cash payments, follows the user choice
                // as well.
                defCashAcc2.setAccountField(defCashAcc);
                // defCashAcc2 first takes defCashAcc's fields and is then reloaded, so both hold
                // the same user account.
                ArbPluginAccounts.getInfoAccount(con, ref defCashAcc2);
            }

            if (bankAccUserGUID != ArbGlobal.nullGUID)
            {
                defBankAcc.guid = bankAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defBankAcc);
            }

            if (cardAccUserGUID != ArbGlobal.nullGUID)
            {
                defCardAcc.guid = cardAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defCardAcc);
            }

            if (giftAccUserGUID != ArbGlobal.nullGUID)
            {
                defGiftAcc.guid = giftAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defGiftAcc);
            }

            if (paypalAccUserGUID != ArbGlobal.nullGUID)
            {
                defPaypalAcc.guid = paypalAccUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defPaypalAcc);
            }

            if (cardBillUserGUID != ArbGlobal.nullGUID)
            {
                defBillAcc.guid = cardBillUserGUID;
                ArbPluginAccounts.getInfoAccount(con, ref defBillAcc);
            }
        }
        //-----------------------------------------        
        public void execute(QuasaLin.ArbDbForm form, string billGUID)
        {
            string billsPatternsGUID = ArbGlobal.nullGUID;
            string custGUID = ArbGlobal.nullGUID;
            string sqlBill;
            QuasaLin.ArbDbCursor cur;
            int x;
            
            // Reads the header of one bill, including its pattern, payment split, totals, currency
            // and cost centre.
            sqlBill =   
                @" select Number, CustGUID, CostGUID, EntryGUID, BillsPatternsGUID, CustAccGUID, PayType
                 , Total, Disc, Extra, Tax, PayCash, PayBank, PayPoints, CurrencyGUID, CurrencyVal, Notes
                 from Bills 
                 where GUID = " + ArbDBConvert.quotedGuid(billGUID);
           
            cur = con.rawQuery(sqlBill);
            cur.moveToFirst();
            // When no bill matches, every field keeps its default. entryMainGUID then stays null,
            // and the check below throws.
            if (!cur.isAfterLast())
            {
                custGUID = cur.getGuid("CustGUID");
                entryMainGUID = cur.getGuid("EntryGUID");

                // The bill's own account. In the cust-cash case it is copied into accMainHold
                // before it is replaced.
                accMain.guid = cur.getGuid("CustAccGUID");
                billsPatternsGUID = cur.getGuid("BillsPatternsGUID");
                payType = cur.getInt("PayType");
                total = cur.getDouble("Total");
                discount = cur.getDouble("Disc");
                extra = cur.getDouble("Extra");
                tax = cur.getDouble("Tax");
                payCash = cur.getDouble("PayCash");
                payBank = cur.getDouble("PayBank");
                payPoints = cur.getDouble("PayPoints");
                currencyMainGUID = cur.getGuid("CurrencyGUID");
                currencyValMain = cur.getDouble("CurrencyVal");
                costBillMainGUID = cur.getGuid("CostGUID");
                notesBill = cur.getStr("Notes");
            }

            // An entry header must already exist. A missing bill also ends here, because
            // entryMainGUID stays at its default.
            if (entryMainGUID.Equals(ArbGlobal.nullGUID))
                throw new ExceptionQry("Warning Therewas an error");

            // Must run after the bill is read, because the pattern GUID comes from the bill. The
            // cost-centre overrides below rely on the accounts it loads.
            setBillsPatterns(billsPatternsGUID);

            // With cust-cash included and a customer set on a paying bill type, the bill's own
            // account is kept in accMainHold, and accMain switches to the customer's ledger
            // account. Any other case turns the option off, so the settlement step later is
            // skipped.
            if (isIncludeCustCashEntry && (payType == 0 || payType == 2 || payType == 3 || payType == 4 || payType == 5) && !custGUID.Equals(ArbGlobal.nullGUID))
            {
                accMainHold.setAccountField(accMain);
                ArbPluginAccounts.getInfoAccount(con, ref accMainHold);
                // The customer's AccountGUID replaces the bill account. If the customer has none,
                // accMain becomes the null GUID and the payType guards below throw.
                accMain.guid = QuasaLin.ArbDBGlobal.conSync(con).getValueGuid("Customers", "AccountGUID", "GUID = " + ArbDBConvert.quotedGuid(custGUID));
            }
            else
                isIncludeCustCashEntry = false;
            
            // Only payTypes 0, 2, 3, 4 and 5 require a main account at this point. Any other
            // payType passes with whatever accMain holds.
            if (payType == 0 && accMain.guid.Equals(ArbGlobal.nullGUID))
                throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the cash account"));

            if (payType == 2 && accMain.guid.Equals(ArbGlobal.nullGUID))
                throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the bank account"));

            if (payType == 3 && accMain.guid.Equals(ArbGlobal.nullGUID))
                throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the credit card account"));

            if (payType == 4 && accMain.guid.Equals(ArbGlobal.nullGUID))
                throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the gift card account"));

            if (payType == 5 && accMain.guid.Equals(ArbGlobal.nullGUID))
                throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the paypal account"));

            // accMain is refreshed only after the guard checks, so its type and cost centre come
            // from the final account choice.
            ArbPluginAccounts.getInfoAccount(con, ref accMain);
            // The contra cost centre defaults to the main account's own centre. The
            // isCostBelongsAccTotalContra setting may replace it below.
            costAccMainContraGUID = accMain.costGUID;

            // The bill cost centre overrides account centres only for the groups enabled by the
            // pattern's IsCostBelongs flags.
            if (!costBillMainGUID.Equals(ArbGlobal.nullGUID))
            {
                if (isCostBelongsItems)
                    defBillAcc.costGUID = costBillMainGUID;

                if (isCostBelongsCustomer)
                {
                    // Under isCostBelongsCustomer, only the cash, bank and two main accounts take
                    // the bill cost centre. The card, gift, paypal and points accounts keep their
                    // own.
                    defCashAcc.costGUID = costBillMainGUID;
                    defCashAcc2.costGUID = costBillMainGUID;
                    defBankAcc.costGUID = costBillMainGUID;
                    accMain.costGUID = costBillMainGUID;
                    accMainHold.costGUID = costBillMainGUID;
                }

                if (isCostBelongsAccTotal)
                {
                    defDiscAcc.costGUID = costBillMainGUID;
                    defExtraAcc.costGUID = costBillMainGUID;
                    defTaxAcc.costGUID = costBillMainGUID;
                    defVatAcc.costGUID = costBillMainGUID;
                    defBonusAcc.costGUID = costBillMainGUID;
                }

                if (isCostBelongsAccTotalContra)
                {
                    defBonusContraAcc.costGUID = costBillMainGUID;
                    costAccMainContraGUID = costBillMainGUID;
                }
            }

            // Starts at -1 because the loop increments before each write, so the first line lands
            // in slot 0.
            x = -1;
            // The stored procedure receives the bill, its pattern and the Latin-name setting, and
            // returns one row per item line with the item's accounts.
            sqlBill =
                " exec proBillItemsEntry " + ArbDBConvert.quotedGuid(billGUID) + ", " + ArbDBConvert.quotedGuid(billsPatternsGUID) 
                + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
            cur = con.rawQuery(sqlBill);
            
            rowCount = cur.rowCount;
            // Rows are sized from the cursor's row count. The helpers below loop to rowCount, so
            // they assume every slot was filled.
            BillItems[] row = new BillItems[rowCount];
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                x++;
                row[x] = new BillItems();
                // Fact is read before Qty is converted, because the conversion divides by it.
                row[x].fact = cur.getDouble("Fact");
                row[x].qty = cur.getDouble("Qty");
                row[x].price = cur.getDouble("Price");
                // Quantity is converted by the unit factor. A factor of 0 leaves the raw quantity
                // untouched and avoids division by zero.
                if (row[x].fact != 0)
                    row[x].qty = row[x].qty / row[x].fact;

                row[x].matName = cur.getStr("MaterialName");
                row[x].vat = cur.getDouble("VAT");
                row[x].disc = cur.getDouble("Disc");
                row[x].extra = cur.getDouble("Extra");
                row[x].bonusQty = cur.getDouble("BonusQty");
                row[x].matGUID = cur.getGuid("MaterialGUID");
                row[x].costGUID = cur.getGuid("CostGUID");
                row[x].unityID = cur.getInt("UnityID");

                // The bill, discount, extra and VAT accounts take the pattern default when the
                // line has none. The cost and store accounts get no fallback here.
                row[x].defBillAcc.setInfo(cur, "Bill", defBillAcc);
                row[x].defDiscAcc.setInfo(cur, "Disc", defDiscAcc);
                row[x].defExtraAcc.setInfo(cur, "Extra", defExtraAcc);
                row[x].defVatAcc.setInfo(cur, "Vat", defVatAcc);
                row[x].defCostAcc.setInfo(cur, "Cost");
                row[x].defStoreAcc.setInfo(cur, "Store");

                // Stays the null GUID. The unit reaches getPriceNew through unityID instead.
                string unityGUID = ArbGlobal.nullGUID;

                // A bonus price is looked up only when the pattern sets a bonus price and both
                // bonus accounts are set. Otherwise bonusPrice stays 0, and isBonusQtyItems skips
                // the line.
                if (row[x].bonusQty != 0 && defBonusPrice != 0 &&
                    !defBonusAcc.guid.Equals(ArbGlobal.nullGUID) && !defBonusContraAcc.guid.Equals(ArbGlobal.nullGUID))
                {
                    // The bonus quantity is divided by fact only inside this branch. A bonus line
                    // that fails the conditions keeps its raw quantity, but it also keeps
                    // bonusPrice 0 and posts nothing.
                    if (row[x].fact != 0)
                        row[x].bonusQty = row[x].bonusQty / row[x].fact;

                    row[x].bonusPrice = ArbPluginMaterials.getPriceNew(con, row[x].matGUID, defStoreGUID, unityGUID, ArbGlobal.nullGUID, defBonusPrice, "", true, row[x].unityID, -1);
                }
                
                cur.moveToNext();
            }

            if (entryMainGUID != ArbGlobal.nullGUID)
            {
                // Existing rows of the entry are deleted before the rows are rebuilt, so running
                // this again on the same bill replaces the journal instead of adding to it.
                sqlBill = "delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(entryMainGUID);
                con.execSQL(sqlBill);

                // Goods, gift, extra, total, payment, line and settlement rows are written first.
                // Perpetual inventory rows are appended after them, so the settlement net does not
                // include them.
                executeItems(billGUID, row);
                
                if (isPerpetualInventory)
                    executePerpetualInventory(row);

                if (isMergingEntry)
                {
                    // Clearing the notes of every live row first lets the merge below join rows
                    // for the same account and cost centre even when their material names differ.
                    for (int i = 0; i <= indexMain; i++)
                    {
                        // Rows absorbed earlier have a cleared account and zero amounts, so both
                        // tests skip them as merge targets.
                        if (!holdItems[i].accGUID.Equals(ArbGlobal.nullGUID))
                        {
                            if (holdItems[i].debit != 0 || holdItems[i].credit != 0)
                                holdItems[i].notes = "";
                        }
                    }

                    // Each surviving row absorbs every later row with the same key. The first row
                    // of a key collects the amounts and later duplicates are emptied, so the
                    // result does not depend on how many duplicates exist.
                    for (int i = 0; i <= indexMain; i++)
                    {
                        if (!holdItems[i].accGUID.Equals(ArbGlobal.nullGUID))
                        {
                            if (holdItems[i].debit != 0 || holdItems[i].credit != 0)
                            {
                                for (int x2 = i + 1; x2 <= indexMain; x2++)
                                {
                                    // When contra accounts are not generated, rows with different
                                    // contras may still merge, and the merged row then loses its
                                    // contra (set to defaultGUID below).
                                    if (holdItems[i].accGUID.Equals(holdItems[x2].accGUID) && holdItems[i].notes.Equals(holdItems[x2].notes) && holdItems[i].costGUID.Equals(holdItems[x2].costGUID) && (!isGenerateContraAccount || holdItems[i].contraGUID.Equals(holdItems[x2].contraGUID)))
                                    {
                                        if (holdItems[x2].debit != 0 || holdItems[x2].credit != 0)
                                        {
                                            // The contras can differ only when
                                            // isGenerateContraAccount is false. The merged row
                                            // then keeps no contra, because it stands for several.
                                            if (!holdItems[i].contraGUID.Equals(holdItems[x2].contraGUID))
                                            {
                                                holdItems[i].contraGUID = ArbGlobal.nullGUID;
                                            }

                                            holdItems[i].debit = holdItems[i].debit + holdItems[x2].debit;
                                            holdItems[i].credit = holdItems[i].credit + holdItems[x2].credit;

                                            // A merged row keeps only the net amount on one side.
                                            // For example, a debit of 100 merged with a credit of
                                            // 30 leaves a debit of 70 and a credit of 0.
                                            if (holdItems[i].debit != 0 && holdItems[i].credit != 0)
                                            {
                                                if (holdItems[i].debit >= holdItems[i].credit)
                                                {
                                                    holdItems[i].debit = holdItems[i].debit - holdItems[i].credit;
                                                    holdItems[i].credit = 0;
                                                }
                                                else if (holdItems[i].debit < holdItems[i].credit)
                                                {
                                                    holdItems[i].credit = holdItems[i].credit - holdItems[i].debit;
                                                    holdItems[i].debit = 0;
                                                }
                                            }

                                            // The absorbed row is zeroed and its account cleared,
                                            // so later passes skip it. createItems still receives
                                            // it within indexMain.
                                            holdItems[x2].debit = 0;
                                            holdItems[x2].credit = 0;
                                            holdItems[x2].accGUID = ArbGlobal.nullGUID;
                                        }
                                    }
                                }//for
                            }
                        }
                    }//for                    
                }
                else
                {
                    // Without merging, notes still hold material names, so only rows for the same
                    // material, account and cost centre can combine here.
                    for (int i = 0; i <= indexMain; i++)
                    {
                        if (!holdItems[i].accGUID.Equals(ArbGlobal.nullGUID))
                        {
                            if (holdItems[i].debit != 0 || holdItems[i].credit != 0)
                            {
                                for (int x2 = i + 1; x2 <= indexMain; x2++)
                                {
                                    // Without merging, two rows are combined only when their
                                    // debits or their credits are equal, besides sharing the
                                    // account, notes, cost centre and, when
                                    // isGenerateContraAccount is set, the contra account.
                                    if ((holdItems[i].debit == holdItems[x2].debit) || (holdItems[i].credit == holdItems[x2].credit))
                                    if (holdItems[i].accGUID.Equals(holdItems[x2].accGUID) && holdItems[i].notes.Equals(holdItems[x2].notes) && holdItems[i].costGUID.Equals(holdItems[x2].costGUID) && (!isGenerateContraAccount || holdItems[i].contraGUID.Equals(holdItems[x2].contraGUID)))
                                    {
                                        if (holdItems[x2].debit != 0 || holdItems[x2].credit != 0)
                                        {
                                            if (!holdItems[i].contraGUID.Equals(holdItems[x2].contraGUID))
                                            {
                                                holdItems[i].contraGUID = ArbGlobal.nullGUID;
                                            }

                                            holdItems[i].debit = holdItems[i].debit + holdItems[x2].debit;
                                            holdItems[i].credit = holdItems[i].credit + holdItems[x2].credit;

                                            if (holdItems[i].debit != 0 && holdItems[i].credit != 0)
                                            {
                                                if (holdItems[i].debit >= holdItems[i].credit)
                                                {
                                                    holdItems[i].debit = holdItems[i].debit - holdItems[i].credit;
                                                    holdItems[i].credit = 0;
                                                }
                                                else if (holdItems[i].debit < holdItems[i].credit)
                                                {
                                                    holdItems[i].credit = holdItems[i].credit - holdItems[i].debit;
                                                    holdItems[i].debit = 0;
                                                }
                                            }

                                            holdItems[x2].debit = 0;
                                            holdItems[x2].credit = 0;
                                            holdItems[x2].accGUID = ArbGlobal.nullGUID;
                                        }
                                    }
                                }//for
                            }
                        }
                    }//for
                }

                // Called only after the combining loop, so createItems sees the final amounts. It
                // receives the whole buffer with indexMain as the last live index.
                new ArbPluginEntryBonds().createItems(form, con, holdItems, indexMain, entryMainGUID, ArbDBUser.GuidValue, true, false);
            }//if
        }
        //-----------------------------------------
        private bool isVatItems(BillItems[] row)
        {
            // Returns on the first line with nonzero VAT. With rowCount 0 it returns false, so
            // executeItems skips the VAT block and its account check.
            for (int x = 0; x < rowCount; x++)
            {
                if (row[x].vat != 0)
                    return true;
            }

            return false;
        }
        private bool isDiscItems(BillItems[] row)
        {
            // Returns on the first discounted line. When it returns false, executeItems does not
            // require a discount account for line discounts.
            for (int x = 0; x < rowCount; x++)
            {
                if (row[x].disc != 0)
                    return true;
            }

            return false;
        }
        private bool isExtraItems(BillItems[] row)
        {
            // Returns on the first line with a line extra. When it returns false, executeItems
            // does not check the extra account for lines.
            for (int x = 0; x < rowCount; x++)
            {
                if (row[x].extra != 0)
                    return true;
            }

            return false;
        }
        private bool isBonusQtyItems(BillItems[] row)
        {
            for (int x = 0; x < rowCount; x++)
            {
                // Counts a gift line only when it has a price, matching the filter in
                // executeItems.
                if (row[x].bonusQty != 0 && row[x].bonusPrice != 0)
                    return true;
            }

            return false;
        }

        private void executePerpetualInventory(BillItems[] row)
        {
            for (int x = 0; x < rowCount; x++)
            {
                // Lines whose quantity or price is zero are skipped, even when their stock cost is
                // not zero.
                if ((row[x].qty * row[x].price) != 0)
                {
                    // The cost is looked up per base unit and scaled by fact, so it matches qty,
                    // which is already divided by fact.
                    double cost = ArbPluginMaterials.getCostNew(con, row[x].matGUID, defStoreGUID, ArbGlobal.nullGUID, ArbGlobal.nullGUID, defCostPrice, "", true, false, -1) * row[x].fact;

                    string debit = getDefStoreAcc(row[x].defStoreAcc).guid;
                    string credit = getDefCostAcc(row[x].defCostAcc).guid;
                    int accType = getDefStoreAcc(row[x].defStoreAcc).type;
                    // For example, a converted quantity of 2 with a cost of 15 posts 30 to both
                    // the store row and the cost row.
                    double amont = (row[x].qty * cost);
                    // The store and cost rows take opposite sides, set by isInput, so each line's
                    // inventory posting balances.
                    bool isCredit = !isInput;
                    string costGUID = getDefStoreAcc(row[x].defStoreAcc).costGUID;
                    // The store row falls back to accMain's cost centre only when the store
                    // account has none and the cost belongs to items.
                    if (costGUID.Equals(ArbGlobal.nullGUID) && isCostBelongsItems)
                        costGUID = accMain.costGUID;
                    string notes = row[x].matName;
                    // The store row takes the !isInput side and the cost row below takes the
                    // isInput side with the same amount, so each line adds one balanced pair.
                    addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                    debit = getDefCostAcc(row[x].defCostAcc).guid;
                    credit = getDefStoreAcc(row[x].defStoreAcc).guid;
                    accType = getDefCostAcc(row[x].defCostAcc).type;
                    amont = (row[x].qty * cost);
                    isCredit = isInput;
                    costGUID = getDefCostAcc(row[x].defCostAcc).costGUID;
                    if (costGUID.Equals(ArbGlobal.nullGUID) && isCostBelongsItems)
                        costGUID = accMain.costGUID;
                    notes = row[x].matName;
                    addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                }
            }
        }

        private void executeItems(string billGUID, BillItems[] row)
        {
            for (int x = 0; x < rowCount; x++)
            {
                // Lines whose value is zero post nothing. Bonus quantities are handled separately
                // below.
                if ((row[x].qty * row[x].price) != 0)
                {                   
                    // Despite their names, debit holds the account of the row and credit holds its
                    // contra. addRow picks the side from isCredit alone.
                    string debit = getDefBillAcc(row[x].defBillAcc).guid;
                    string credit = accMain.guid;
                    int accType = getDefBillAcc(row[x].defBillAcc).type;
                    // For example, 3 units at 10 give 30. With isInput true, isCredit is false, so
                    // the bill account is debited 30 and the customer row below is credited 30.
                    double amont = (row[x].qty * row[x].price);
                    bool isCredit = !isInput;
                    string costGUID;
                    // The line's own cost centre wins only when the pattern assigns cost to items.
                    // Otherwise the bill account's centre applies.
                    if (!row[x].costGUID.Equals(ArbGlobal.nullGUID) && isCostBelongsItems)
                        costGUID = row[x].costGUID;
                    else
                        costGUID = getDefBillAcc(row[x].defBillAcc).costGUID;

                    string notes;
                    // With merging on, every goods row shares one note, so they can collapse into
                    // a single row.
                    if (isMergingEntry)
                        notes = ArbGlobal.getLang("Materials");
                    else
                        notes = row[x].matName;

                    addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                    // This is the mirror row. It posts the same amount to accMain on the isInput
                    // side, with the bill account as its contra.
                    debit = accMain.guid;
                    credit = getDefBillAcc(row[x].defBillAcc).guid;
                    accType = accMain.type;
                    amont = (row[x].qty * row[x].price);
                    isCredit = isInput;
                    costGUID = accMain.costGUID;
                    // The customer row borrows the line's cost centre only if the customer account
                    // has none and the pattern assigns cost to the customer.
                    if (costGUID.Equals(ArbGlobal.nullGUID) && !row[x].costGUID.Equals(ArbGlobal.nullGUID) && isCostBelongsCustomer)
                        costGUID = row[x].costGUID;

                    // notesCust is never set in the code shown, so this normally yields its
                    // initial value. Bills with payType 1 get blank notes.
                    if (payType != 1)
                        notes = notesCust;
                    else
                        notes = "";

                    addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                }
            }
            
            
            // Gift rows follow the goods rows so they keep their own "Gifts" notes. The same
            // conditions are checked again per line below.
            if (isBonusQtyItems(row))
            {
                for (int x = 0; x < rowCount; x++)
                {
                    if (row[x].bonusQty != 0 && row[x].bonusPrice != 0)
                    {
                        string debit = defBonusContraAcc.guid;
                        string credit = defBonusAcc.guid;
                        int accType = defBonusContraAcc.type;
                        // A gift is valued at bonus quantity times the looked-up bonus price and
                        // is posted between the bonus and bonus-contra accounts. It does not touch
                        // the customer.
                        double amont = (row[x].bonusQty * row[x].bonusPrice);
                        // With isInput true, the bonus-contra account is credited here and the
                        // bonus account is debited below, each for bonusQty times bonusPrice.
                        bool isCredit = isInput; 
                        string costGUID = defBonusContraAcc.costGUID;
                        string notes = ArbGlobal.getLang("Gifts");

                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                        debit = defBonusAcc.guid;
                        credit = defBonusContraAcc.guid;
                        accType = defBonusAcc.type;
                        amont = (row[x].bonusQty * row[x].bonusPrice);
                        isCredit = !isInput;
                        costGUID = defBonusAcc.costGUID;
                        notes = row[x].matName + " (" + ArbGlobal.getLang("Gifts") + ")";

                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                    }
                }
            }

            {
                // The inner join skips any BillExtra row whose account is not in Accounts. Rows
                // are posted in Number order.
                string sqlQry =
                    @" select BillExtra.GUID, Accounts.Type, BillExtra.Number, BillExtra.AccountGUID, BillExtra.Disc, BillExtra.Extra
                     , BillExtra.CostGUID, BillExtra.CurrencyGUID, BillExtra.CurrencyVal, BillExtra.ContraAccGUID, BillExtra.Notes
                     from BillExtra 
                     inner join Accounts on Accounts.GUID = BillExtra.AccountGUID 
                     where BillExtra.ParentGUID = " + ArbDBConvert.quotedGuid(billGUID) + " order by BillExtra.Number ";

                QuasaLin.ArbDbCursor cur = con.rawQuery(sqlQry);
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    string debit;
                    string credit;
                    int accType;
                    double amont;
                    string costGUID;
                    bool isCredit;
                    string notes;
                    string currencyGUID;
                    double currencyVal;
                    string itemGUID;                    

                    string guid = cur.getGuid("GUID");
                    double disc = cur.getDouble("Disc");
                    double extra = cur.getDouble("Extra");
                    string accGUID = cur.getGuid("AccountGUID");
                    int type = cur.getInt("Type");
                    // Despite its name, currGUID holds the extra row's cost centre. It falls back
                    // to the account's own centre and then to the bill centre.
                    string currGUID = cur.getGuid("CostGUID");
                    notes = cur.getStr("Notes");                   
                    currencyGUID = cur.getGuid("CurrencyGUID");
                    currencyVal = cur.getDouble("CurrencyVal");
                                                            
                    AccountField otherAccount = new AccountField();
                    otherAccount.guid = cur.getGuid("ContraAccGUID");
                    // An extra charge without its own contra account is posted against the main
                    // account, using the main contra cost centre.
                    if (otherAccount.guid.Equals(ArbGlobal.nullGUID))
                    {
                        otherAccount.guid = accMain.guid;
                        otherAccount.type = accMain.type;
                        otherAccount.costGUID = costAccMainContraGUID;
                    }
                    else
                        ArbPluginAccounts.getInfoAccount(con, ref otherAccount);

                    
                    // A contra loaded from Accounts may have no centre. The main contra centre
                    // then applies here as well.
                    if (otherAccount.costGUID.Equals(ArbGlobal.nullGUID))
                        otherAccount.costGUID = costAccMainContraGUID;

                    if (currGUID.Equals(ArbGlobal.nullGUID))
                        currGUID = ArbPluginAccounts.getCostAccount(con, accGUID);

                    // The bill cost centre overrides even a cost centre set on the extra row.
                    if (isCostBelongsAccTotal && !costBillMainGUID.Equals(ArbGlobal.nullGUID))
                        currGUID = costBillMainGUID;
                    
                    // Discounts and additions post in opposite directions. With isInput true, a
                    // discount of 10 credits the extra row's account and debits its contra, and an
                    // addition of 10 does the reverse.
                    if (disc != 0)
                    {
                        debit = accGUID;
                        credit = otherAccount.guid;
                        accType = type;
                        amont = disc;
                        isCredit = isInput;
                        costGUID = currGUID;
                        // In each pair, only one row carries the BillExtra GUID: the contra row
                        // for discounts and the account row for additions.
                        itemGUID = "00000000-0000-0000-0000-000000000000";
                        // Unlike the other rows, these keep the BillExtra row's own currency and
                        // rate, not the bill's.
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit, currencyGUID, currencyVal, itemGUID);

                        debit = otherAccount.guid;
                        credit = accGUID;
                        accType = otherAccount.type;
                        amont = disc;
                        isCredit = !isInput;
                        costGUID = otherAccount.costGUID;
                        itemGUID = guid;
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit, currencyGUID, currencyVal, itemGUID);
                    }

                    if (extra != 0)
                    {
                        debit = accGUID;
                        credit = otherAccount.guid;
                        accType = type;
                        amont = extra;
                        isCredit = !isInput;
                        costGUID = currGUID;
                        itemGUID = guid;
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit, currencyGUID, currencyVal, itemGUID);

                        debit = otherAccount.guid;
                        credit = accGUID;
                        accType = otherAccount.type;
                        amont = extra;
                        isCredit = isInput;
                        costGUID = otherAccount.costGUID;
                        itemGUID = "00000000-0000-0000-0000-000000000000";
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit, currencyGUID, currencyVal, itemGUID);
                    }

                    cur.moveToNext();
                }
            }
            
            // Bill-level totals below throw when their default account is missing rather than post
            // an unbalanced entry. The message includes the amount.
            if (discount != 0)
            {

                if (defDiscAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please check the discount account") + ": " + discount.ToString());

                // With isInput true, a discount of 20 credits the discount account and debits
                // accMain 20. On the accMain side the cost centre is the main contra centre, not
                // the discount account's own.
                string debit = defDiscAcc.guid;
                string credit = accMain.guid;
                int accType = defDiscAcc.type;
                double amont = discount;
                bool isCredit = isInput;
                string costGUID = defDiscAcc.costGUID;
                string notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = accMain.guid;
                credit = defDiscAcc.guid;
                accType = accMain.type;
                amont = discount;
                isCredit = !isInput;
                costGUID = costAccMainContraGUID;
                notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }

            if (extra != 0)
            {
                if (defExtraAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm additional account") + ": " + extra.ToString());

                // Additions post on the opposite sides to discounts. With isInput true, the extra
                // account is debited and accMain is credited.
                string debit = defExtraAcc.guid;
                string credit = accMain.guid;
                int accType = defExtraAcc.type;
                double amont = extra;
                bool isCredit = !isInput;
                string costGUID = defExtraAcc.costGUID;
                string notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = accMain.guid;
                credit = defExtraAcc.guid;
                accType = accMain.type;
                amont = extra;
                isCredit = isInput;
                costGUID = costAccMainContraGUID;
                notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }

            if (tax != 0)
            {
                if (defTaxAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the tax account") + ": " + tax.ToString());

                // Tax puts accMain on the isInput side. With isInput true, accMain is credited and
                // the tax account is debited.
                string debit = accMain.guid;
                string credit = defTaxAcc.guid;
                int accType = accMain.type;
                double amont = tax;
                bool isCredit = isInput;
                string costGUID = costAccMainContraGUID;
                string notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = defTaxAcc.guid;
                credit = accMain.guid;
                accType = defTaxAcc.type;
                amont = tax;
                isCredit = !isInput;
                costGUID = defTaxAcc.costGUID;
                notes = "";
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }

            if (payCash != 0)
            {
                // Cash payments use defCashAcc2, not defCashAcc, so a user cash override reaches
                // both.
                if (defCashAcc2.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the fund account") + ": " + payCash.ToString());

                // With isInput false, a cash payment of 100 debits defCashAcc2 and credits accMain
                // 100. That reduces the amount the goods rows left on accMain.
                string debit = defCashAcc2.guid;
                string credit = accMain.guid;
                int accType = defCashAcc2.type;
                double amont = payCash;
                bool isCredit = isInput;
                string costGUID = defCashAcc2.costGUID;
                string notes = ArbGlobal.getLang("Cash payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = accMain.guid;
                credit = defCashAcc2.guid;
                accType = accMain.type;
                amont = payCash;
                isCredit = !isInput;
                costGUID = costAccMainContraGUID;
                notes = ArbGlobal.getLang("Cash payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }

            if (payBank != 0)
            {
                // Bank payments have the same shape as cash payments but use defBankAcc, which
                // only bankAccUserGUID overrides.
                if (defBankAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the bank account") + ": " + payBank.ToString());

                string debit = defBankAcc.guid;
                string credit = accMain.guid;
                int accType = defBankAcc.type;
                double amont = payBank;
                bool isCredit = isInput;
                string costGUID = defBankAcc.costGUID;
                string notes = ArbGlobal.getLang("Bank payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = accMain.guid;
                credit = defBankAcc.guid;
                accType = accMain.type;
                amont = payBank;
                isCredit = !isInput;
                costGUID = costAccMainContraGUID;
                notes = ArbGlobal.getLang("Bank payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }

            if (payPoints != 0)
            {
                // Points payments use defPointsAcc. Unlike cash and bank, no user override or
                // cost-centre flag changes it.
                if (defPointsAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the points account") + ": " + payPoints.ToString());

                string debit = defPointsAcc.guid;
                string credit = accMain.guid;
                int accType = defPointsAcc.type;
                double amont = payPoints;
                bool isCredit = isInput;
                string costGUID = defPointsAcc.costGUID;
                string notes = ArbGlobal.getLang("Points payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                debit = accMain.guid;
                credit = defPointsAcc.guid;
                accType = accMain.type;
                amont = payPoints;
                isCredit = !isInput;
                costGUID = costAccMainContraGUID;
                notes = ArbGlobal.getLang("Points payment");
                addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
            }
            
            if (isDiscItems(row))
            {
                // The default discount account is required once for all discounted lines, even
                // when every line has its own discount account.
                if (defDiscAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please check the discount account"));

                for (int x = 0; x < rowCount; x++)
                {
                    if (row[x].disc != 0)
                    {
                        string debit = getDefDiscAcc(row[x].defDiscAcc).guid;
                        string credit = accMain.guid;
                        int accType = getDefDiscAcc(row[x].defDiscAcc).type;
                        double amont = row[x].disc;
                        // Each line discount pairs the line's discount account on the isInput side
                        // with accMain on the other side, for the line's disc amount.
                        bool isCredit = isInput;
                        string costGUID;
                        // A line's cost centre applies to both sides of its discount, whatever the
                        // IsCostBelongs flags say.
                        if (!row[x].costGUID.Equals(ArbGlobal.nullGUID))
                            costGUID = row[x].costGUID;
                        else
                            costGUID = getDefDiscAcc(row[x].defDiscAcc).costGUID;
                        string notes = row[x].matName;
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                        debit = accMain.guid;
                        credit = getDefDiscAcc(row[x].defDiscAcc).guid;
                        accType = accMain.type;
                        amont = row[x].disc;
                        isCredit = !isInput;
                        if (!row[x].costGUID.Equals(ArbGlobal.nullGUID))
                            costGUID = row[x].costGUID;
                        else
                            costGUID = costAccMainContraGUID;
                        notes = "";
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                    }
                }
            }

            if (isExtraItems(row))
            {
                if (defExtraAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm additional account"));

                for (int x = 0; x < rowCount; x++)
                {
                    if (row[x].extra != 0)
                    {
                        // Line extras post in the opposite order to line discounts: accMain takes
                        // the isInput side and the line's extra account takes the other side.
                        string debit = accMain.guid;
                        string credit = getDefExtraAcc(row[x].defExtraAcc).guid;
                        int accType = accMain.type;
                        double amont = row[x].extra;
                        bool isCredit = isInput;
                        string costGUID;
                        if (!row[x].costGUID.Equals(ArbGlobal.nullGUID))
                            costGUID = row[x].costGUID;
                        else
                            costGUID = costAccMainContraGUID;
                        string notes = "";
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                        debit = getDefExtraAcc(row[x].defExtraAcc).guid;
                        credit = accMain.guid;
                        accType = getDefExtraAcc(row[x].defExtraAcc).type;
                        amont = row[x].extra;
                        isCredit = !isInput;
                        if (!row[x].costGUID.Equals(ArbGlobal.nullGUID))
                            costGUID = row[x].costGUID;
                        else
                            costGUID = getDefExtraAcc(row[x].defExtraAcc).costGUID;
                        notes = row[x].matName;
                        addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                    }
                }//for
            }

            if (isVatItems(row))
            {               
                // The default VAT account is required once for any line with VAT, whatever the
                // sign or the line's own VAT account.
                if (defVatAcc.guid.Equals(ArbGlobal.nullGUID))
                    throw new QuasaLin.ExceptionAccount(ArbGlobal.getLang("Please confirm the vat account"));

                for (int x = 0; x < rowCount; x++)
                {
                    if (row[x].vat != 0)
                    {
                        // Negative VAT is moved between the VAT account and the bill account
                        // rather than the customer, and the amount is negated because addRow
                        // accepts positive values only.
                        if (row[x].vat < 0)
                        {
                            string debit = getDefVatAcc(row[x].defVatAcc).guid;
                            string credit = getDefBillAcc(row[x].defBillAcc).guid;
                            int accType = getDefVatAcc(row[x].defVatAcc).type;
                            double amont = row[x].vat * -1;
                            bool isCredit = !isInput;
                            string costGUID = getDefVatAcc(row[x].defVatAcc).costGUID;
                            string notes = "";
                            addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                            debit = getDefBillAcc(row[x].defBillAcc).guid;
                            credit = getDefVatAcc(row[x].defVatAcc).guid;
                            accType = getDefBillAcc(row[x].defBillAcc).type;
                            amont = row[x].vat * -1;
                            isCredit = isInput;
                            costGUID = getDefBillAcc(row[x].defBillAcc).costGUID;
                            notes = "";
                            addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                        }
                        else
                        {
                            // Positive VAT is charged to the main account and credited to the
                            // line's VAT account, or the default one.
                            string debit = accMain.guid;
                            string credit = getDefVatAcc(row[x].defVatAcc).guid;
                            int accType = accMain.type;
                            double amont = row[x].vat;
                            bool isCredit = isInput;
                            // The accMain side uses the main contra centre. The VAT side uses the
                            // VAT account's own centre.
                            string costGUID = costAccMainContraGUID;
                            string notes = "";
                            addRow(debit, credit, accType, amont, costGUID, notes, isCredit);

                            debit = getDefVatAcc(row[x].defVatAcc).guid;
                            credit = accMain.guid;
                            accType = getDefVatAcc(row[x].defVatAcc).type;
                            amont = row[x].vat;
                            isCredit = !isInput;
                            costGUID = getDefVatAcc(row[x].defVatAcc).costGUID;
                            notes = "";
                            addRow(debit, credit, accType, amont, costGUID, notes, isCredit);
                        }
                    }
                }//for
            }

            // Books the settlement between the customer account and the pattern's cash account
            // (accMainHold) only when the two differ. This runs after every other row, because it
            // nets the rows already posted to accMain.
            if (isIncludeCustCashEntry && !accMainHold.guid.Equals(ArbGlobal.nullGUID) && !accMainHold.guid.Equals(accMain.guid))
            {
                double amont = 0;

                // Rows written through a type-4 split carry child account GUIDs, so they are not
                // counted here, even when accMain is itself a split account.
                for (int i = 0; i <= indexMain; i++)
                {
                    if (holdItems[i].accGUID.Equals(accMain.guid))
                    {
                        // Net balance of accMain over all rows so far. For example, debits of 500
                        // and credits of 120 give 380, which is then posted back against the cash
                        // account.
                        amont = amont + holdItems[i].debit - holdItems[i].credit;
                    }
                }

                bool isCredit;
                double amont2;

                // The sign of the net picks the side, and the amount is made positive because
                // addRow drops values of zero or less.
                if (amont > 0)
                {
                    // A net of exactly 0 falls into the else branch with an amount of 0, and
                    // addRow then drops both settlement rows.
                    amont2 = amont;
                    isCredit = isInput;
                }
                else
                {
                    amont2 = amont * -1;
                    isCredit = !isInput;
                }

                string customerGUID, cashGUID;
                int customerType;
                string customerCost;

                // In input bills the customer is accMain and the cash account is accMainHold.
                // Otherwise the roles swap, so the debit and contra accounts follow.
                if (isInput)
                {
                    // The customer side is the first row and the cash side is the second. Only the
                    // account in each role changes with isInput.
                    customerGUID = accMain.guid;
                    cashGUID = accMainHold.guid;
                    customerType = accMain.type;
                    customerCost = accMain.costGUID;
                }
                else
                {
                    customerGUID = accMainHold.guid;
                    cashGUID = accMain.guid;
                    customerType = accMainHold.type;
                    customerCost = accMainHold.costGUID;
                }

                string debit = customerGUID;
                string credit = cashGUID;
                int accType = customerType;
                bool isCredit2 = isCredit;
                string costGUID = customerCost;
                string notes = "";
                // Traced with a net of 380 and isInput true, accMain is credited 380 here and
                // accMainHold is debited 380 below. With isInput false, the same two accounts are
                // posted through the swapped roles. In every case the accMain rows then sum to
                // zero.
                addRow(debit, credit, accType, amont2, costGUID, notes, isCredit2);

                // The second row always takes the side opposite to the first, with the same
                // positive amount.
                if (amont > 0)
                {
                    amont2 = amont;
                    isCredit2 = !isInput;
                }
                else
                {
                    amont2 = amont * -1;
                    isCredit2 = isInput;
                }

                if (isInput)
                {
                    debit = accMainHold.guid;
                    credit = accMain.guid;
                    accType = accMainHold.type;
                    costGUID = accMainHold.costGUID;
                }
                else
                {
                    debit = accMain.guid;
                    credit = accMainHold.guid;
                    accType = accMain.type;
                    costGUID = accMain.costGUID;
                }
                notes = "";
                addRow(debit, credit, accType, amont2, costGUID, notes, isCredit2);
            }//if "the main customer account included journal"
        }//function
        //-----------------------------------------
        private void addRow(string accGUID, string contraGUID, int accType, double amont, string costGUID, string notes, bool isCredit)
        {
            // Rows from this overload carry the bill currency and a null item GUID. Only BillExtra
            // rows pass their own values.
            addRow(accGUID, contraGUID, accType, amont, costGUID, notes, isCredit, currencyMainGUID, currencyValMain, ArbGlobal.nullGUID);
        }

        /// <summary>
        /// Appends one entry row to holdItems and advances indexMain. The buffer is fixed at 10000
        /// rows, and each bill line can add several rows, or more through type-4 splits.
        /// </summary>
        private void addRow(string accGUID, string contraGUID, int accType, double amont, string costGUID, string notes, bool isCredit, string currencyGUID, double currencyVal, string itemGUID)
        {
            // Debit is the default. Only isCredit true selects Credit, and Both is never chosen.
            TypeItems type = TypeItems.Debit;
            
            if (isCredit)
                type = TypeItems.Credit;

            // Zero and negative amounts are dropped here, so every caller must pass a positive
            // amount and choose the side through isCredit. The VAT and cust-cash branches negate a
            // negative value before calling for this reason.
            if (amont > 0)
            {
                double debit = 0;
                double credit = 0;

                if (type == TypeItems.Credit)
                    credit = amont;
                else
                    debit = amont;                

                // merge account that included in the other one 
                if (accType == 4)
                {
                    // Selected when the account type is 4. The row is not written to that account.
                    // Instead, it is spread over the child accounts listed in AccountItems.
                    string sqlQry = 
                        @"select Accounts.GUID, Accounts.Name, AccountItems.Rate, Accounts.IsForceCostCenter, Accounts.CostGUID from AccountItems
                        inner join Accounts on Accounts.GUID = AccountItems.AccountGUID
                        where AccountItems.ParentGUID = " + ArbDBConvert.quotedGuid(accGUID);
                    QuasaLin.ArbDbCursor cur = ArbDBGlobal.conSync(con).rawQuery(sqlQry);
                    cur.moveToFirst();
                    // count is computed but never read; the loop below creates one row per
                    // AccountItems child, whatever their number.
                    int count = cur.getCountRow() + 1;

                    while (!cur.isAfterLast())
                    {
                        string debit2 = cur.getGuid("GUID");
                        string notes2 = cur.getStr("Name");
                        // Each child takes Rate percent of the amount. For example, a debit of 200
                        // split over children at rates 60 and 40 becomes 120 and 80. Rates that do
                        // not sum to 100 make the entry unbalanced.
                        double debit3 = ((debit * cur.getDouble("Rate")) / 100);
                        double credit2 = ((credit * cur.getDouble("Rate")) / 100);
                        string cost = costGUID;

                        // A child marked IsForceCostCenter that has a centre of its own overrides
                        // the cost centre passed in.
                        if (cur.getBool("IsForceCostCenter") && !cur.getGuid("CostGUID").Equals(ArbGlobal.nullGUID))
                        {
                            cost = cur.getGuid("CostGUID");
                        }

                        indexMain++;
                        holdItems[indexMain] = new EntryItems();
                        // Each child row gets the child's account but keeps the parent's contra,
                        // notes and accType of 4. No item GUID is assigned, unlike the single-row
                        // branch.
                        holdItems[indexMain].accGUID = debit2;
                        holdItems[indexMain].contraGUID = contraGUID;
                        holdItems[indexMain].debit = debit3;
                        holdItems[indexMain].credit = credit2;

                        holdItems[indexMain].costGUID = cost;
                        holdItems[indexMain].currencyGUID = currencyGUID;
                        holdItems[indexMain].currencyVal = currencyVal;
                        holdItems[indexMain].notes = notes;
                        holdItems[indexMain].accType = accType;

                        cur.moveToNext();
                    }
                }
                else
                {
                    indexMain++;
                    holdItems[indexMain] = new EntryItems();
                    // Only rows written through this branch carry the item GUID passed in, which
                    // links a BillExtra row to its entry row.
                    holdItems[indexMain].guid = itemGUID;
                    holdItems[indexMain].accGUID = accGUID;
                    holdItems[indexMain].contraGUID = contraGUID;
                    holdItems[indexMain].debit = debit;
                    holdItems[indexMain].credit = credit;
                    
                    holdItems[indexMain].costGUID = costGUID;
                    holdItems[indexMain].currencyGUID = currencyGUID;
                    holdItems[indexMain].currencyVal = currencyVal;
                    holdItems[indexMain].notes = notes;
                    holdItems[indexMain].accType = accType;
                }
            }
        }
        //-----------------------------------------
        public enum TypeItems
        {
            /// <summary>
            /// Maps isCredit onto a side: Credit fills the credit amount, and Debit fills the debit
            /// amount.
            /// </summary>
            Debit,
            Credit,
            /// <summary>
            /// Both is never used in the code shown.
            /// </summary>
            Both
        }
        //-----------------------------------------        
    }
}
