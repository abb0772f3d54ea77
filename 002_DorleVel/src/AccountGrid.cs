using QuasaLin;
using SolveRix;
using System;

namespace DorleVel
{
    /// <summary>
    /// Grid of accounts whose card and report menus resolve the row's account through OnGetGUID;
    /// with no OnGetGUID subscriber neither menu opens anything.
    /// </summary>
    public class  AccountGrid : DorleVelGrid
    {
        public event DorleVelClass.EventGridGUID OnGetGUID;
        public event DorleVelClass.EventReportInfo OnEventReportInfo;

        protected override void clickCardMenu(MiderexClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    MiderexDbForm frmCard = null;
                    string guid = MiderexString.CUIDEMPTY;

                    // The handler may replace guid and frmCard; a null or empty GUID means no
                    // account on that row, so no card is opened.
                    OnGetGUID(this, new EventArgs(), ref property, ref frmCard, ref guid);

                    if (guid != null)
                        if (!guid.Equals(MiderexString.CUIDEMPTY))
                        {
                            DorleVelGlobal.showForm("card_accounts", guid, frmCard);
                        }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the grid's error code rather than thrown back into the
                // menu click.
                MiderexGlobal.addError("DorleVel700", ex);
            }
        }

        protected override void clickReportMenu(MiderexClass.EventGridProperty property)
        {
            try
            {
                if (OnGetGUID != null)
                {
                    MiderexDbForm frmCard = null;
                    string guidAcc = MiderexString.CUIDEMPTY;

                    // guidAcc starts empty, so the ledger opens only when the handler returns a
                    // real account GUID.
                    OnGetGUID(this, new EventArgs(), ref property, ref frmCard, ref guidAcc);

                    if (guidAcc != null)
                        if (!guidAcc.Equals(MiderexString.CUIDEMPTY))
                        {
                            string guidFrom = MiderexString.CUIDEMPTY;
                            string guidTo = MiderexString.CUIDEMPTY;

                            // The date-range GUIDs stay empty unless OnEventReportInfo fills them
                            // for this row, and the ledger still opens with empty bounds.
                            if (OnEventReportInfo != null)
                            {
                                OnEventReportInfo(this, new EventArgs(), property.row, ref guidFrom, ref guidTo);
                            }

                            DorleVelGlobal.showFormReport("report_ledger", guidAcc, guidFrom, guidTo, frmCard);
                        }
                }
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel700", ex);
            }
        }

        public new MiderexDBClass.DBRow[] changeColumnAccounts(
            MiderexConnection con,
            int row,
            int col)
        {
            string where = DorleVelConst.whereAccountUsers();

            where = where.Replace("Accounts.", "");

            return changeColumnAccounts(con, row, col, where);
        }

        public new MiderexDBClass.DBRow[] changeColumnAccounts(
            MiderexConnection con,
            int row,
            int col,
            string where)
        {
            string fieldTotal = "";
            string fieldTotalTitle = "";

            // The balance column is added only for users allowed to see balances; otherwise empty
            // names leave the total column out.
            if (MiderexDBUser.isView(MiderexDbAccess.show_account_balances))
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
                if (MiderexDBUser.isView(MiderexDbAccess.card_accounts))
                {
                    DorleVelGlobal.showDialogFormName("card_accounts", name, MiderexGlobal.frmMain);
                }
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel826", ex);
            }
        }

        /// <summary>
        /// Fixed option-list type and key used by the base grid for this grid's list options.
        /// </summary>
        public override int getTypeListOptions()
        {
            return 14;
        }

        public override string getGuidListOptions()
        {
            return "notes_bond_items_options";
        }

        
        public new MiderexDBClass.DBRow[] changeColumnCustomers(
            MiderexConnection con,
            int row,
            int col)
        {
            string where = DorleVelConst.whereAccountUsers();

            where = where.Replace("Customers.", "");

            return changeColumnCustomers(con, row, col, where);
        }

        public new MiderexDBClass.DBRow[] changeColumnCustomers(
            MiderexConnection con,
            int row,
            int col,
            string where)
        {
            string fieldTotal = "";
            string fieldTotalTitle = "";

            if (MiderexDBUser.isView(MiderexDbAccess.show_account_balances))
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
