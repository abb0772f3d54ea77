/*
 * Records a voucher. Each given line is paired with a mirror line on one account, the lines go
 * into an accounting entry through AppEntryBonds, and a Bonds row pointing at that entry is
 * inserted. When no account is given, the pattern's default account is used. The entry is created
 * first because its GUID is stored in the Bonds row. The method returns the new Bonds GUID, not
 * the entry's.
 */
using System;
using SolveRix;
using QuasaLin;

namespace DorleVel.AppLibrary
{
    public class ArbPluginBonds
    {
        //Создать пачку проводок
        public string createBonds(ArbDbForm form, ArbConnection con, string patternGUID, string accountGUID, string date, string datetime, string numberRegester, string notes, ArbPluginClass.BondItems[] bondItems)
        {
            // The empty GUID means no account was chosen, so the account is read from the
            // pattern's DefAccGUID column.
            if (accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
                accountGUID = con.getValueGuid("BondsPatterns", "DefAccGUID", "GUID = " + ArbDBConvert.quotedGuid(patternGUID));

            // There is room for two lines per input. Null inputs are skipped, so each null input
            // leaves two unused null slots at the end of the array.
            ArbPluginClass.BondItems[] bondItemsArr = new ArbPluginClass.BondItems[bondItems.Length * 2];
            int cur = -1;
            // The voucher's amount, kept in Bonds.Total for its print: the larger of its lines' debits and credits,
            // as the voucher form saves it.
            double debit = 0, credit = 0;
            for (int i = 0; i < bondItems.Length; i++)
            {
                if (bondItems[i] != null)
                {
                    cur++;
                    debit += bondItems[i].debit;
                    credit += bondItems[i].credit;
                    bondItemsArr[cur] = bondItems[i];
                    bondItemsArr[cur].contraGUID = accountGUID;

                    cur++;
                    bondItemsArr[cur] = new ArbPluginClass.BondItems();
                    bondItemsArr[cur].accGUID = accountGUID;
                    bondItemsArr[cur].contraGUID = bondItems[i].accGUID;
                    // The mirror takes the opposite side on accountGUID, so the pair balances. An
                    // item crediting 50 yields a mirror debiting 50, and an item debiting 50
                    // yields a mirror crediting 50.
                    if (bondItems[i].credit > 0)
                    {
                        bondItemsArr[cur].debit = bondItems[i].credit;
                    }
                    else
                    {
                        bondItemsArr[cur].credit = bondItems[i].debit;
                    }
                }
            }

            string guidEntry = new AppEntryBonds().createBonds(form, con, date, datetime, notes, bondItemsArr);

            // Numbers run per pattern: the new number is the value getValueMaxE returns for this
            // pattern's bonds plus one, so 41 gives 42.
            int num = con.getValueMaxE("Bonds", "Number", "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(patternGUID)) + 1;

            // The voucher is stored in the database's default currency at rate 1.
            string currency = ArbGlobal.infoDB.CurrencyDefGUID;
            double currencyVal = 1;

            string guid = ArbDBGlobal.newGuid();
            string q = @" insert into Bonds " +
            " (Number, GUID, Date, DateTime, NumberRegester, Notes, BondsPatternsGUID, CurrencyGUID, CurrencyVal, AccountGUID, EntryGUID, Total, ModifiedDate, UserGUID) " +
            " values " +
            " (@Number, @GUID, @Date, @DateTime, @NumberRegester, @Notes, @BondsPatternsGUID, @CurrencyGUID, @CurrencyVal, @AccountGUID, @EntryGUID, @Total, @ModifiedDate, @UserGUID) ";
            ArbDbStatement st = con.compileStatement(q);

            st.bindInt("@Number", num);
            st.bindGuid("@GUID", guid);
            st.bindDate("@Date", date);
            st.bindDateTime("@DateTime", datetime);
            st.bindStr("@NumberRegester", numberRegester);
            st.bindStr("@Notes", notes);
            st.bindGuid("@BondsPatternsGUID", patternGUID);

            st.bindGuid("@CurrencyGUID", currency);
            st.bindDouble("@CurrencyVal", currencyVal);

            st.bindGuid("@AccountGUID", accountGUID);
            st.bindGuid("@EntryGUID", guidEntry);
            // The sums cover only the caller's lines, not the mirrors. For example, inputs
            // debiting 100 and crediting 30 give debit 100 and credit 30, so Total is 100.
            st.bindDouble("@Total", Math.Max(debit, credit));
            st.bindDateTime("@ModifiedDate", DateTime.Now);
            st.bindGuid("@UserGUID", ArbDBUser.GuidValue);
            st.executeInsert();

            return guid;
        }
    }
}
