/*
 * Writes journal entries from bond item rows. createBonds passes the header fields to
 * addEntryBonds, which returns the entry GUID used for the items. execute then deletes that
 * entry's existing items and rebuilds them from the bond rows, filling missing item GUIDs, cost
 * centers and currencies before handing them to createItems. checkEntryBond asks the database
 * function funCheckEntryBonds whether a saved entry is consistent and either throws or warns
 * depending on a setting.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Linq;

namespace DorleVel
{
    public class AppEntryBonds
    {
        public string createBonds(
            ArbDbForm form,
            ArbConnection con,
            string date,
            string datetime,
            string notes,
            ArbPluginClass.BondItems[] bondItems)
        {
            // rowCount becomes one past the last index holding an account; for items [A, null, B,
            // C with nullGUID account] it ends at 3, so trailing rows without an account are
            // dropped while the null slot is kept and later skipped.
            int rowCount = 0;

            for (int i = 0; i < bondItems.Length; i++)
            {
                if (bondItems[i] != null)
                {
                    if (!bondItems[i].accGUID.Equals(ArbGlobal.nullGUID))
                    {
                        rowCount = i + 1;
                    }
                }
            }

            // This overload posts in the database's default currency at rate 1 and passes nullGUID
            // as the entry GUID.
            string currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
            double currencyVal = 1;

            return createBonds(
                form,
                con,
                ArbGlobal.nullGUID,
                date,
                datetime,
                notes,
                bondItems,
                rowCount,
                currencyGUID,
                currencyVal);
        }

        public string createBonds(
            ArbDbForm form,
            ArbConnection con,
            string entryGUID,
            string date,
            string datetime,
            string notes,
            ArbPluginClass.BondItems[] bondItems,
            int rowCount,
            string currencyGUID,
            double currencyVal)
        {
            // The returned GUID replaces the passed one, so items are attached to whatever entry
            // addEntryBonds reports.
            entryGUID = new ArbPluginEntryBonds().addEntryBonds(
                con,
                entryGUID,
                date,
                datetime,
                notes,
                ArbDBGlobal.userGUID,
                currencyGUID,
                currencyVal);

            execute(
                   form,
                   con,
                   entryGUID,
                   bondItems,
                   rowCount,
                   currencyGUID,
                   currencyVal);

            return entryGUID;
        }

        public void execute(
           ArbDbForm form,
           ArbConnection con,
           string entryGUID,
           ArbPluginClass.BondItems[] bondItems,
           int rowCount,
           string currencyGUID,
           double currencyVal)
        {
            // Existing items are removed first, so calling again for the same entry replaces its
            // lines rather than adding to them.
            string sql = "delete from EntryBondsItems where "
                + "ParentGUID = " + ArbDBConvert.quotedGuid(entryGUID);

            con.execSQL(sql);

            // The array is sized three times rowCount but only the first rowCount slots are
            // filled. Empty (null) bondItems entries below rowCount are skipped.
            ArbPluginClass.EntryItems[] entryItems = new ArbPluginClass.EntryItems[rowCount * 3];

            // ir is the last filled index, not a count; with no non-null rows it stays -1.
            int ir = -1;

            for (int i = 0; i < rowCount; i++)
            {
                if (bondItems[i] == null)
                {
                    continue;
                }

                ir++;

                entryItems[ir] = new ArbPluginClass.EntryItems();

                // Rows without a GUID get a new one; existing GUIDs are kept.
                if (bondItems[i].guid.Equals(ArbGlobal.nullGUID))
                {
                    entryItems[ir].guid = ArbDBGlobal.newGuid();
                }
                else
                {
                    entryItems[ir].guid = bondItems[i].guid;
                }

                entryItems[ir].accGUID = bondItems[i].accGUID;
                entryItems[ir].costGUID = bondItems[i].costGUID;
                entryItems[ir].contraGUID = bondItems[i].contraGUID;
                entryItems[ir].debit = bondItems[i].debit;
                entryItems[ir].credit = bondItems[i].credit;

                // An item with no cost center takes the one configured for its account.
                if (entryItems[ir].costGUID.Equals(ArbGlobal.nullGUID))
                {
                    entryItems[ir].costGUID = ArbPluginAccounts.getCostAccount(con, bondItems[i].accGUID);
                }

                // A row without its own currency uses the entry's currency and rate.
                if (bondItems[i].currencyAccGUID.Equals(ArbGlobal.nullGUID))
                {
                    entryItems[ir].currencyGUID = currencyGUID;
                    entryItems[ir].currencyVal = currencyVal;
                }
                else
                {
                    entryItems[ir].currencyGUID = bondItems[i].currencyAccGUID;
                    entryItems[ir].currencyVal = bondItems[i].currencyAccVal;
                }

                entryItems[ir].parentVatGUID = bondItems[i].parentVatGUID;
                entryItems[ir].notes = bondItems[i].notes;
            }

            // ir is passed as it stands, the index of the last filled item.
            new ArbPluginEntryBonds().createItems(
                form,
                con,
                entryItems,
                ir,
                entryGUID,
                ArbDBUser.GuidValue,
                false,
                false);
        }

        public void checkEntryBond(
            ArbDbForm form,
            ArbConnection con,
            string guid)
        {
            bool result = con.getValueBoolE(
                "select dbo.funCheckEntryBonds(" + ArbDBConvert.quotedGuid(guid) + ") as Res",
                "Res");

            // When isCheckBeforeSavingBill1 is set, the failure aborts as an ExceptionQry;
            // otherwise the form only shows a warning and processing continues.
            if (!result)
            {
                string mes = "There was an error generating the entry bond";

                if (ArbDBSetting.isCheckBeforeSavingBill1)
                {
                    throw new ExceptionQry(mes);
                }
                else
                {
                    ((MiderexFormMes)form).showWarning(mes);
                }
            }
        }
    }
}
