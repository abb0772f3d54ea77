/*
 * Offers maintenance actions on the accounting database from a tabbed form: merging one account or
 * customer into another by repointing references, filling missing final-account links from parent
 * accounts, running a bundled SQL script, and hiding customers without recent activity. Every
 * action uses the inherited connection con and follows one pattern: ask for confirmation, begin a
 * transaction, run the statements, commit, then call refreshDatabase and report. Any exception
 * rolls the transaction back, logs it under one shared error code and shows its message. loadForm
 * passes con to the four selectors and sets the default cutoff date for hiding.
 */
using DorleVel;
using SolveRix;
using System.Windows.Forms;
using System;
using QuasaLin;
using System.Drawing.Drawing2D;

namespace EvdeLio
{
    public partial class frmSmartAccounts : ArbPluginForm
    {
        #region Public functions
        public frmSmartAccounts()
        {
            InitializeComponent();
        }

#endregion

        #region Protected Methods
        /// <summary>
        /// Hands con to all four selectors after the base load, then sets the hide cutoff to
        /// exactly one year before the current date and time, so by default only activity from the
        /// past year keeps a customer visible.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            editFromAccount.executeParent(con);
            editToAccount.execute(con);

            editFromCustomer.execute(con);
            editToCustomer.execute(con);

            pickerDateHide.Now();
            pickerDateHide.Value = pickerDateHide.Value.AddYears(-1);
        }
#endregion

        #region Private Methods
        /// <summary>
        /// Moves every reference from the source account to the target: AccountGUID in nine tables,
        /// ContraAccGUID in three and CustAccGUID in Bills. The source account row itself is not
        /// changed or deleted here.
        /// </summary>
        private void buttonChangeAccount_Click(object sender, EventArgs e)
        {
            try
            {
                if (editFromAccount.GuidValue.Equals("00000000-0000-0000-0000-000000000000") || editToAccount.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showError("Please check the records");
                }
                else if (!showQuestion("Do you want to continue the process?"))
                {
                }
                else
                {
                    // All thirteen updates share this one transaction, so a failure in any table
                    // also undoes the tables already updated.
                    con.transactionBegin();

                    // Only this set/where tail is built; each statement below prefixes a table
                    // name to it, so every table gets the same condition.
                    string sql = " set AccountGUID = " + ArbDBConvert.quotedGuid(editToAccount.GuidValue);
                    sql += " where AccountGUID = " + ArbDBConvert.quotedGuid(editFromAccount.GuidValue);
                    con.execSQL("update Customers" + sql);
                    con.execSQL("update Employees" + sql);
                    con.execSQL("update EntryBondsItems" + sql);
                    con.execSQL("update BillExtra" + sql);
                    con.execSQL("update PosBonds" + sql);
                    con.execSQL("update Bonds" + sql);
                    con.execSQL("update UserAcc" + sql);
                    con.execSQL("update BalanceReconciliation" + sql);
                    con.execSQL("update PaymentTerms" + sql);

                    // EntryBondsItems, BillExtra and PosBonds are updated twice, once for
                    // AccountGUID above and once here for ContraAccGUID, since a row can point to
                    // the source account in either column.
                    sql = " set ContraAccGUID = " + ArbDBConvert.quotedGuid(editToAccount.GuidValue);
                    sql += " where ContraAccGUID = " + ArbDBConvert.quotedGuid(editFromAccount.GuidValue);
                    con.execSQL("update EntryBondsItems" + sql);
                    con.execSQL("update BillExtra" + sql);
                    con.execSQL("update PosBonds" + sql);

                    sql = " set CustAccGUID = " + ArbDBConvert.quotedGuid(editToAccount.GuidValue);
                    sql += " where CustAccGUID = " + ArbDBConvert.quotedGuid(editFromAccount.GuidValue);
                    con.execSQL("update Bills" + sql);

                    // refreshDatabase and the success message run only after the commit; when any
                    // update throws, control goes straight to the rollback instead.
                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Update successfully");
                }
            }
            catch (Exception ex)
            {
                con.transactionRollback();

                ArbGlobal.addError("EvdeLio756", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new ArbPluginRefreshDatabase on each call and passes it this form and con;
        /// each action calls it after its commit.
        /// </summary>
        private void refreshDatabase()
        {
            //refresh database
            ArbPluginRefreshDatabase _refresh = new ArbPluginRefreshDatabase();
            _refresh.refreshDatabase(this, con);
        }

        /// <summary>
        /// Repoints CustomerGUID in Pos and CustGUID in Bills from the source customer to the
        /// target, inside one transaction; no other table and not the source customer row is
        /// touched here.
        /// </summary>
        private void buttonChangeCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                if (editFromCustomer.GuidValue.Equals("00000000-0000-0000-0000-000000000000") || editToCustomer.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showError("Please check the records");
                }
                else if (!showQuestion("Do you want to continue the process?"))
                {
                }
                else
                {
                    con.transactionBegin();

                    string sql = " set CustomerGUID = " + ArbDBConvert.quotedGuid(editToCustomer.GuidValue);
                    sql += " where CustomerGUID = " + ArbDBConvert.quotedGuid(editFromCustomer.GuidValue);
                    con.execSQL("update Pos" + sql);

                    sql = " set CustGUID = " + ArbDBConvert.quotedGuid(editToCustomer.GuidValue);
                    sql += " where CustGUID = " + ArbDBConvert.quotedGuid(editFromCustomer.GuidValue);
                    con.execSQL("update Bills" + sql);

                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Update successfully");
                }
            }
            catch (Exception ex)
            {
                con.transactionRollback();

                ArbGlobal.addError("EvdeLio756", ex);
                showError(ex.Message);
            }
        }

        private void arbPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Fills FinalGUID on Type 1 accounts whose FinalGUID is 0x0 by copying the value held by
        /// their parent account.
        /// </summary>
        private void buttonRepairFinalAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                if (!showQuestion("Do you want to continue the process?"))
                {
                }
                else
                {
                    con.transactionBegin();

                    // Each pass fills accounts whose parent already has a value, so values move
                    // down the tree pass by pass. Example: parent P has a final value, child C and
                    // grandchild G do not; a pass may fill C while G still sees C empty, and a
                    // later pass then fills G. Ten passes cover chains of ten unfilled levels;
                    // deeper accounts may stay unfilled.
                    for (int i = 0; i < 10; i++)
                    {
                        // The query is rerun on each pass, so accounts filled earlier drop out and
                        // only those still at 0x0 are revisited.
                        string sql = " select GUID, FinalGUID, ParentGUID from Accounts where FinalGUID = 0x0 and Type = 1 ";
                        ArbDbCursor _dt = con.rawQuery(sql);
                        _dt.moveToFirst();
                        while (!_dt.isAfterLast())
                        {
                            string finalGUID = con.getValueGuid("Accounts", "FinalGUID", "GUID = '" + _dt.getGuid("ParentGUID") + "'");
                            // A row whose parent has no final value is skipped and stays selected
                            // for the next pass.
                            if (!finalGUID.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                con.execSQL("update Accounts set FinalGUID = '" + finalGUID + "' where GUID = '" + _dt.getGuid("GUID") + "'");
                            }

                            _dt.moveToNext();
                        }
                    }

                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Update successfully");
                }
            }
            catch (Exception ex)
            {
                con.transactionRollback();

                ArbGlobal.addError("EvdeLio756", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// Runs account_manufacturing.sql from ArbFiles.PathScripts inside the transaction opened
        /// just before it; the statements themselves live in that file.
        /// </summary>
        private void buttonIndustrialMovement_Click(object sender, EventArgs e)
        {
            try
            {
                if (!showQuestion("Do you want to continue the process?"))
                {
                }
                else
                {
                    con.transactionBegin();

                    string fileName = ArbFiles.PathScripts + "account_manufacturing.sql";
                    con.executeFile(fileName);

                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Add successfully");
                }
            }
            catch (Exception ex)
            {
                con.transactionRollback();

                ArbGlobal.addError("EvdeLio756", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// Hides each customer, and its account, when no activity is found on or after the chosen date.
        /// </summary>
        private void butHideCustomers_Click(object sender, EventArgs e)
        {
            try
            {
                if (!showQuestion("Do you want to continue the process?"))
                {
                }
                else
                {
                    // A single transaction covers every hidden row, so an error partway through
                    // restores all customers and accounts already hidden.
                    con.transactionBegin();

                    // Counts processed customers; the running total is written onto the button for
                    // each row as progress.
                    int i = 0;
                    // Customer number 1 is never hidden. A customer is kept if it has a POS sale,
                    // a bill or a POS bond dated on or after the chosen date. Any entry bond line on
                    // its account also keeps it, whatever that line's date.
                    string sql = @" select GUID, AccountGUID, Name from Customers where Number <> 1 
                    and GUID not in (select CustomerGUID from Pos where Date >= " + ArbDBConvert.quotedDate(pickerDateHide.Value) + @")
                    and GUID not in (select CustGUID from Bills where Date >= " + ArbDBConvert.quotedDate(pickerDateHide.Value) + @")
                    and AccountGUID not in (select AccountGUID from PosBonds where Date >= " + ArbDBConvert.quotedDate(pickerDateHide.Value) + @")
                    and AccountGUID not in (select AccountGUID from EntryBondsItems) ";
                    ArbDbCursor _dt = con.rawQuery(sql);
                    _dt.moveToFirst();
                    // Each selected customer is hidden together with its linked account by setting
                    // IsView = 0 on both. The query does not filter on IsView, so customers hidden
                    // by an earlier run are selected and counted again.
                    while (!_dt.isAfterLast())
                    {
                        i++;
                        butHideCustomers.setText(getLang("Hide Customers : " + i.ToString()));

                        sql = "update Customers set IsView = 0 where GUID = " + ArbDBConvert.quotedGuid(_dt.getGuid("GUID"));
                        con.execSQL(sql);

                        sql = "update Accounts set IsView = 0 where GUID = " + ArbDBConvert.quotedGuid(_dt.getGuid("AccountGUID"));
                        con.execSQL(sql);

                        _dt.moveToNext();
                    }

                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Add successfully");
                }
            }
            catch (Exception ex)
            {
                con.transactionRollback();

                ArbGlobal.addError("EvdeLio756", ex);
                showError(ex.Message);
            }
        }

        private void butOrderCustomers_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
