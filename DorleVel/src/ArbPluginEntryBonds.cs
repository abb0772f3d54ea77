/*
 * Writes an accounting entry as one EntryBonds header row plus its EntryBondsItems line rows, then
 * checks the result. The caller first creates the header with addEntryBonds, or rewrites it with
 * updateEntryBonds, and then passes the header GUID and the line array to createItems. When cost
 * distribution is requested, createItems may first split lines across sub-centres with
 * setCostCreateItems and getCostDistributive. It then inserts the lines, runs the account balance
 * check, and finally runs checkEntryBond. Both header methods read the shared isPosted field, so
 * it must be set before either is called.
 */
using System;
using static DorleVel.ArbPluginClass;


namespace DorleVel
{
    public class ArbPluginEntryBonds
    {
        // The entries of a bill posted to the warehouses are written posted.
        public bool isPosted = false;

        /// <summary>
        /// Passing the zero GUID makes the full overload generate a new entry GUID, and the user is
        /// taken from QuasaLin.ArbDBUser.GuidValue.
        /// </summary>
        public string addEntryBonds(QuasaLin.ArbConnection con,
            string date, string datetime, string notes,
            string currencyGUID, double currencyVal)
        {
            return addEntryBonds(con, "00000000-0000-0000-0000-000000000000",
                date, datetime, notes, QuasaLin.ArbDBUser.GuidValue, currencyGUID, currencyVal);
        }

        /// <summary>
        /// Returns the GUID of the inserted header, which is the one generated when the zero GUID
        /// was passed. createItems needs that value as its entryGUID.
        /// </summary>
        public string addEntryBonds(QuasaLin.ArbConnection con, string entryGUID,
            string date, string datetime, string notes, string userGUID,
            string currencyGUID, double currencyVal)
        {
            // Numbers go one past the highest Number among rows with IsEntryStart = 0; for
            // example, a highest value of 41 gives 42. Rows with IsEntryStart set do not affect
            // the sequence.
            int Number = con.getValueMaxE("EntryBonds", "Number", "IsEntryStart = 0") + 1;
            if (entryGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                entryGUID = QuasaLin.ArbDBGlobal.newGuid();
            }
            string q = " insert into EntryBonds " +
                " (Number, GUID, Date, DateTime, Notes, CurrencyGUID, CurrencyVal, IsEntryStart, IsPosted, IsOffline, ModifiedDate, UserGUID) " +
                " values " +
                " (@Number, @GUID, @Date, @DateTime, @Notes, @CurrencyGUID, @CurrencyVal, @IsEntryStart, @IsPosted, @IsOffline, @ModifiedDate, @UserGUID) " +
                "";
            QuasaLin.ArbDbStatement s = con.compileStatement(q);
            s.bindInt("@Number", Number);
            s.bindGuid("@GUID", entryGUID);
            s.bindDate("@Date", date);
            s.bindDateTime("@DateTime", datetime);
            s.bindStr("@Notes", notes);
            s.bindGuid("@CurrencyGUID", currencyGUID);
            s.bindDouble("@CurrencyVal", currencyVal);
            // Rows written here are always plain entries, which keeps them in the numbering
            // sequence used above.
            s.bindBool("@IsEntryStart", false);
            // Takes the posted state from the instance field rather than from a parameter.
            s.bindBool("@IsPosted", isPosted);
            s.bindBool("@IsOffline", SolveRix.ArbGlobal.infoDB.isConOffline1);
            s.bindDateTime("@ModifiedDate", DateTime.Now);
            s.bindGuid("@UserGUID", userGUID);
            s.executeInsert();
            return entryGUID;
        }
        /// <summary>
        /// Rewrites every header column except Number, matching the row by GUID. IsEntryStart is
        /// forced back to false and ModifiedDate is reset to now.
        /// </summary>
        public void updateEntryBonds(QuasaLin.ArbConnection con, string entryGUID,
            string date, string datetime, string notes, string userGUID,
            string currencyGUID, double currencyVal)
        {
            string q = " update EntryBonds set " +
                " Date = @Date, DateTime = @DateTime, Notes = @Notes, CurrencyGUID = @CurrencyGUID, CurrencyVal = @CurrencyVal, " +
                " IsEntryStart = @IsEntryStart, IsPosted = @IsPosted, IsOffline = @IsOffline, ModifiedDate = @ModifiedDate, UserGUID = @UserGUID " +
                " where GUID = @GUID " +
                "";
            QuasaLin.ArbDbStatement s = con.compileStatement(q);
            s.bindDate("@Date", date);
            s.bindDateTime("@DateTime", datetime);
            s.bindStr("@Notes", notes);
            s.bindGuid("@CurrencyGUID", currencyGUID);
            s.bindDouble("@CurrencyVal", currencyVal);
            s.bindBool("@IsEntryStart", false);
            s.bindBool("@IsPosted", isPosted);
            s.bindBool("@IsOffline", SolveRix.ArbGlobal.infoDB.isConOffline1);
            s.bindDateTime("@ModifiedDate", DateTime.Now);
            s.bindGuid("@UserGUID", userGUID);
            s.bindGuid("@GUID", entryGUID);
            s.executeUpdate();
        }

        /// <summary>
        /// indexItems is the last valid index, not a count, so every loop runs with &lt;=. Lines
        /// with a zero accGUID are skipped. After all inserts, the account balances and the entry
        /// balance are checked, and that last check may throw.
        /// </summary>
        public void createItems(QuasaLin.ArbDbForm form, QuasaLin.ArbConnection con,
            EntryItems[] holdItems, int indexItems, string entryGUID, string userGUID, bool isOrder, bool isCostDistributive)
        {
            // Expansion can replace both the array and indexItems, so every loop below must use
            // the returned values.
            if (isCostDistributive && SolveRix.ArbGlobal.frmMain.isActiveCostCenter())
            {
                holdItems = setCostCreateItems(con, holdItems, ref indexItems);
            }
            string q = " insert into EntryBondsItems " +
                " (Number, GUID, AccountGUID, ContraAccGUID, Debit, Credit, CostGUID, CurrencyGUID, CurrencyVal, Notes, ParentVatGUID, ParentGUID, ModifiedDate, UserGUID) " +
                " values (@Number, @GUID, @AccountGUID, @ContraAccGUID, @Debit, @Credit, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @ParentVatGUID, @ParentGUID, @ModifiedDate, @UserGUID) " +
                "";
            // For orders the outer loop makes two passes: pass 0 writes lines with a positive
            // debit and pass 1 writes lines with a positive credit. Debit lines therefore get the
            // lower Numbers; for example, a debit line A and a credit line B get 1 and 2.
            // Non-orders take a single pass that writes every line.
            int Type = 0;
            if (isOrder)
            {
                Type = 1;
            }
            int Number = 0;
            for (int i = 0; i <= Type; i++)
            {
                for (int j = 0; j <= indexItems; j++)
                {
                    if (!holdItems[j].accGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {//Debit
                        //Credit
                        if ((isOrder && (holdItems[j].debit > 0 && i == 0) || (holdItems[j].credit > 0 && i == 1)) || !isOrder)
                        {
                            // A missing line GUID is generated and stored back into the array
                            // element. The same value then serves as the row GUID.
                            if (holdItems[j].guid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                holdItems[j].guid = QuasaLin.ArbDBGlobal.newGuid();
                            }
                            // Line numbers start at 1 on each call and run on without a break
                            // across both passes.
                            Number++;
                            QuasaLin.ArbDbStatement s = con.compileStatement(q);
                            s.bindInt("@Number", Number);
                            s.bindGuid("@GUID", holdItems[j].guid);
                            s.bindGuid("@AccountGUID", holdItems[j].accGUID);
                            s.bindGuid("@ContraAccGUID", holdItems[j].contraGUID);
                            s.bindDouble("@Debit", holdItems[j].debit);
                            s.bindDouble("@Credit", holdItems[j].credit);
                            s.bindGuid("@CostGUID", holdItems[j].costGUID);
                            s.bindGuid("@CurrencyGUID", holdItems[j].currencyGUID);
                            s.bindDouble("@CurrencyVal", holdItems[j].currencyVal);
                            s.bindStr("@Notes", holdItems[j].notes);
                            s.bindGuid("@ParentVatGUID", holdItems[j].parentVatGUID);
                            s.bindGuid("@ParentGUID", entryGUID);
                            s.bindDateTime("@ModifiedDate", ArbPluginGlobal.getDateTimeNow());
                            s.bindGuid("@UserGUID", userGUID);
                            s.executeInsert();
                        }
                    }
                }
            }
            // This runs only after all lines are inserted, so the check sees the complete set of
            // lines for this entry.
            ArbPluginAccounts.chackAcountBalances(form, con, entryGUID, "00000000-0000-0000-0000-000000000000",
                "00000000-0000-0000-0000-000000000000");

            checkEntryBond(form, con, entryGUID);
        }
        /// <summary>
        /// Asks the database function funCheckEntryBonds whether the entry identified by guid
        /// passes. On failure it throws ExceptionQry when isCheckBeforeSavingBill1 is set;
        /// otherwise it shows a warning, and for that the form must be a MiderexFormMes or the cast
        /// throws.
        /// </summary>
        public void checkEntryBond(QuasaLin.ArbDbForm form, QuasaLin.ArbConnection con, string guid)
        {
            bool isPass = con.getValueBoolE("select dbo.funCheckEntryBonds(" + QuasaLin.ArbDBConvert.quotedGuid(guid) + ") as Res", "Res");
            if (!isPass)
            {
                string mess = SolveRix.ArbGlobal.getLang("There was an error generating the entry bond") + " : " + SolveRix.ArbGlobal.getLang("Indus unbalanced");
                if (QuasaLin.ArbDBSetting.isCheckBeforeSavingBill1)
                {
                    throw new QuasaLin.ExceptionQry(mess);
                }
                else
                {
                    ((SolveRix.MiderexFormMes)form).showWarning(mess);
                }
            }
        }

        /// <summary>
        /// انشاء قيود مراكز التكلفة توزيعية
        /// </summary>
        private EntryItems[] setCostCreateItems(QuasaLin.ArbConnection con, EntryItems[] holdItems, ref int indexItems)
        {
            // Builds a comma-separated list of quoted cost GUIDs for the IN clause, skipping zero
            // cost GUIDs.
            string guids = "";
            for (int j = 0; j <= indexItems; j++)
            {
                if (!holdItems[j].costGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (!guids.Equals(""))
                    {
                        guids += ", ";
                    }
                    guids += QuasaLin.ArbDBConvert.quotedGuid(holdItems[j].costGUID);
                }
            }
            // When no line has a cost centre, the original array and index are returned unchanged.
            if (guids.Equals(""))
            {
                return holdItems;
            }
            string qry = "Type = " + QuasaLin.ArbDBConvert.quotedInt32(2);
            qry += " and GUID in (" + guids + ")";
            // The lines are left untouched unless at least one of their cost centres has Type 2,
            // the only type getCostDistributive expands.
            if (QuasaLin.ArbDBGlobal.conSync(con).getCountE("Cost", qry) == 0)
            {
                return holdItems;
            }
            // Room for ten sub-centres per line on average. The array is enlarged when the
            // expanded lines need more room.
            EntryItems[] holdItems2 = new EntryItems[(indexItems + 1) * 10];
            int indexItems2 = -1;
            for (int j = 0; j <= indexItems; j++)
            {
                // A line with a parentVatGUID is copied once for each already-expanded line whose
                // orginalGUID matches it, ignoring case. Each copy is scaled by that line's ratio
                // and re-pointed to that line's GUID, so parent lines must come before their
                // children in holdItems. A child whose parent is not found yet gets no copy.
                if (!holdItems[j].parentVatGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    for (int i = 0; i <= indexItems2; i++)
                    {
                        if (holdItems2[i].orginalGUID.ToUpper().Equals(holdItems[j].parentVatGUID.ToUpper()))
                        {
                            indexItems2++;
                            if (indexItems2 >= holdItems2.Length) Array.Resize(ref holdItems2, holdItems2.Length * 2);
                            holdItems2[indexItems2] = new EntryItems();
                            if (i == 0)
                            {
                                holdItems2[indexItems2].guid = holdItems[j].guid;
                            }
                            else
                            {
                                holdItems2[indexItems2].guid = QuasaLin.ArbDBGlobal.newGuid();
                            }
                            holdItems2[indexItems2].accGUID = holdItems[j].accGUID;
                            holdItems2[indexItems2].contraGUID = holdItems[j].contraGUID;
                            holdItems2[indexItems2].debit = holdItems[j].debit * holdItems2[i].ratio;
                            holdItems2[indexItems2].credit = holdItems[j].credit * holdItems2[i].ratio;
                            holdItems2[indexItems2].costGUID = holdItems[j].costGUID;
                            holdItems2[indexItems2].currencyGUID = holdItems[j].currencyGUID;
                            holdItems2[indexItems2].currencyVal = holdItems[j].currencyVal;
                            holdItems2[indexItems2].notes = holdItems[j].notes;
                            holdItems2[indexItems2].parentVatGUID = holdItems2[i].guid;
                            holdItems2[indexItems2].orginalGUID = holdItems[j].guid;
                            holdItems2[indexItems2].ratio = holdItems2[i].ratio;
                        }
                    }
                }
                else
                {
                    // This makes one copy per sub-centre, with debit and credit scaled by its
                    // ratio and costGUID replaced. For example, debit 1000 split 60/40 gives 600
                    // and 400, and the first copy keeps the line's own GUID. Lines without
                    // distribution come back as one copy with ratio 1.
                    ArbPluginClass.CostItems[] costs = getCostDistributive(con, holdItems[j].costGUID);
                    for (int i = 0; i < costs.Length; i++)
                    {
                        indexItems2++;
                        if (indexItems2 >= holdItems2.Length) Array.Resize(ref holdItems2, holdItems2.Length * 2);
                        holdItems2[indexItems2] = new EntryItems();
                        if (i == 0)
                        {
                            holdItems2[indexItems2].guid = holdItems[j].guid;
                        }
                        else
                        {
                            holdItems2[indexItems2].guid = QuasaLin.ArbDBGlobal.newGuid();
                        }
                        holdItems2[indexItems2].accGUID = holdItems[j].accGUID;
                        holdItems2[indexItems2].contraGUID = holdItems[j].contraGUID;
                        holdItems2[indexItems2].debit = holdItems[j].debit * costs[i].ratio;
                        holdItems2[indexItems2].credit = holdItems[j].credit * costs[i].ratio;
                        holdItems2[indexItems2].costGUID = costs[i].guid;
                        holdItems2[indexItems2].currencyGUID = holdItems[j].currencyGUID;
                        holdItems2[indexItems2].currencyVal = holdItems[j].currencyVal;
                        holdItems2[indexItems2].notes = holdItems[j].notes;
                        holdItems2[indexItems2].parentVatGUID = holdItems[j].parentVatGUID;
                        holdItems2[indexItems2].orginalGUID = holdItems[j].guid;
                        holdItems2[indexItems2].ratio = costs[i].ratio;
                    }
                }
            }
            // Handing the new last index back through ref is what makes createItems iterate over
            // the expanded lines. Slots past that index stay unused.
            indexItems = indexItems2;
            return holdItems2;
        }
        /// <summary>
        /// الحصول على مراكز التكلفة الفرعية
        /// </summary>
        private ArbPluginClass.CostItems[] getCostDistributive(QuasaLin.ArbConnection con, string costGUID)
        {
            // A zero cost GUID yields a single item with ratio 1, so the line is copied unchanged.
            if (costGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return new ArbPluginClass.CostItems[]{ 
                    new ArbPluginClass.CostItems(){ guid = costGUID, ratio = 1 }
                };
            }
            // Sub-centres of a Type 2 cost centre are read in CostItems.Number order, which fixes
            // which copy keeps the original line GUID.
            string q = "select CostItems.CostGUID, CostItems.Rate from Cost" +
                " inner join CostItems on CostItems.ParentGUID = Cost.GUID" +
                " where Type = " + QuasaLin.ArbDBConvert.quotedInt32(2) +
                " and Cost.GUID = " + QuasaLin.ArbDBConvert.quotedGuid(costGUID) + " order by CostItems.Number ";
            QuasaLin.ArbDbCursor cur = QuasaLin.ArbDBGlobal.conSync(con).rawQuery(q);
            cur.moveToFirst();
            // A centre that is not Type 2, or that has no sub-items, also falls back to one item
            // with ratio 1.
            if (cur.getCountRow() == 0)
            {
                return new ArbPluginClass.CostItems[]{ 
                    new ArbPluginClass.CostItems(){ guid = costGUID, ratio = 1 }
                };
            }
            ArbPluginClass.CostItems[] CostItems = new ArbPluginClass.CostItems[cur.getCountRow()];
            int indexCostItems = -1;
            while (!cur.isAfterLast())
            {
                indexCostItems++;
                CostItems[indexCostItems] = new ArbPluginClass.CostItems();
                CostItems[indexCostItems].guid = cur.getGuid("CostGUID");
                // Rate is stored as a percentage, so 25 becomes a ratio of 0.25. The rates are not
                // checked to add up to 100.
                CostItems[indexCostItems].ratio = cur.getDouble("Rate") / 100;
                cur.moveToNext();
            }
            return CostItems;
        }

    }
}
