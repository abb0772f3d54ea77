/*
 * Links an account grid's card, report and new-card menu clicks to the account card and ledger
 * report forms, and fills account or customer search columns. The owning code supplies the
 * selected row's account GUID and form through OnGetGUID and, for reports, a from/to pair through
 * OnEventReportInfo. When no OnGetGUID handler is attached, the card and report clicks do nothing.
 * Both changeColumn pairs build a user-restricted filter and add a balance total only when the
 * user may view balances.
 */
using QuasaLin;
using SolveRix;
using System;

namespace DorleVel
{
    public class  AccountGrid : ArbPluginGrid
    {
        /// <summary>
        /// Raised with ref arguments so the handler can set the card form and the row's GUID; a
        /// GUID left as nullGUID or set to null means no account is selected.
        /// </summary>
        public event ArbPluginClass.EventGridGUID OnGetGUID;
        public event ArbPluginClass.EventReportInfo OnEventReportInfo;

        protected override void clickCardMenu(ArbClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    ArbDbForm frmCard = null;
                    string guid = ArbGlobal.nullGUID;

                    // The handler writes frmCard and guid back through ref; guid starts as
                    // nullGUID, so a handler that leaves it untouched opens nothing.
                    OnGetGUID(this, new EventArgs(), ref property, ref frmCard, ref guid);

                    if (guid != null)
                        if (!guid.Equals(ArbGlobal.nullGUID))
                        {
                            ArbPluginGlobal.showForm("card_accounts", guid, frmCard);
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler or in opening the form is logged under this code
                // rather than thrown back to the grid.
                ArbGlobal.addError("DorleVel700", ex);
            }
        }

        protected override void clickReportMenu(ArbClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    ArbDbForm frmCard = null;
                    string guidAcc = ArbGlobal.nullGUID;

                    OnGetGUID(this, new EventArgs(), ref property, ref frmCard, ref guidAcc);

                    if (guidAcc != null)
                        if (!guidAcc.Equals(ArbGlobal.nullGUID))
                        {
                            string guidFrom = ArbGlobal.nullGUID;
                            string guidTo = ArbGlobal.nullGUID;

                            // Without a report-info handler the ledger opens with both range GUIDs
                            // still set to nullGUID.
                            if (OnEventReportInfo != null)
                            {
                                OnEventReportInfo(this, new EventArgs(), property.row, ref guidFrom, ref guidTo);
                            }

                            ArbPluginGlobal.showFormReport("report_ledger", guidAcc, guidFrom, guidTo, frmCard);
                        }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel700", ex);
            }
        }

        public new ArbDBClass.DBRow[] changeColumnAccounts(
            ArbConnection con,
            int row,
            int col)
        {
            // The account-user filter is written against the Accounts table; removing the
            // qualifier lets it run against the viewSearchAccounts view used by the four-argument
            // overload.
            string where = ArbPluginConst.whereAccountUsers();

            where = where.Replace("Accounts.", "");

            return changeColumnAccounts(con, row, col, where);
        }

        public new ArbDBClass.DBRow[] changeColumnAccounts(
            ArbConnection con,
            int row,
            int col,
            string where)
        {
            string fieldTotal = "";
            string fieldTotalTitle = "";

            // Users without the balance view right get an empty total field and title, so no
            // balance column is added.
            if (ArbDBUser.isView(ArbPluginConst.showAccountBalancesID))
            {
                fieldTotal = "BalanceAcc";
                fieldTotalTitle = "Balance";
            }

            return changeColumn(
                   con,
                   "viewSearchAccounts",
                   true,
                   row,
                   col,
                   where,
                   fieldTotal,
                   fieldTotalTitle,
                   true,
                   false,
                   "CurrencyGUID",
                   "");
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                if (ArbDBUser.isView(ArbPluginConst.cardAccountsID))
                {
                    ArbPluginGlobal.showDialogFormName("card_accounts", name, ArbGlobal.frmMain);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel826", ex);
            }
        }

        public override int getTypeListOptions()
        {
            return 14;
        }

        public override string getGuidListOptions()
        {
            return "notes_bond_items_options";
        }

        
        public new ArbDBClass.DBRow[] changeColumnCustomers(
            ArbConnection con,
            int row,
            int col)
        {
            // Same flow as changeColumnAccounts, but only a Customers. prefix is stripped before
            // querying viewSearchCustomers.
            string where = ArbPluginConst.whereAccountUsers();

            where = where.Replace("Customers.", "");

            return changeColumnCustomers(con, row, col, where);
        }

        public new ArbDBClass.DBRow[] changeColumnCustomers(
            ArbConnection con,
            int row,
            int col,
            string where)
        {
            string fieldTotal = "";
            string fieldTotalTitle = "";

            if (ArbDBUser.isView(ArbPluginConst.showAccountBalancesID))
            {
                fieldTotal = "BalanceAcc";
                fieldTotalTitle = "Balance";
            }

            return changeColumn(
                   con,
                   "viewSearchCustomers",
                   true,
                   row,
                   col,
                   where,
                   fieldTotal,
                   fieldTotalTitle,
                   true,
                   false,
                   "CurrencyGUID",
                   "");
        }
    }
}
