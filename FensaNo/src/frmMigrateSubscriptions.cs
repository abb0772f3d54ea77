/*
 * Shows per-user totals of subscription bonds not yet exported and, on request, posts them as
 * accounting entry bonds on a background worker. reloadUsers sums unexported bonds per user by pay
 * type into the grid and the cash total. The print button copies its print options and the chosen
 * printer into the hold fields, then starts workerMerge. Inside one transaction, the worker walks
 * each distinct bond date and editor, and migrateSubscriptionDate builds balanced debit/credit
 * lines per customer account and pay type. It then creates one entry bond, stamps the source bonds
 * with its GUID and optionally prints it; on completion the grid is reloaded and a message is
 * chosen from the hold fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;
using System.Threading;
using System.Linq;

namespace FensaNo
{
    public partial class frmMigrateSubscriptions : DorleVel.ArbPluginForm
    {
        #region Private Member

        /// <summary>
        /// Column positions in gridItems. They follow the order in which clmName, clmCash,
        /// clmBankPOS and clmFuturesPOS are added to the grid, so reordering those columns means
        /// changing these values.
        /// </summary>
        private int IndexColName = 0;
        private int IndexColCash = 1;
        private int IndexColBank = 2;
        private int IndexColFutures = 3;

        #endregion

        #region Forms Load Balance

        /// <summary>
        /// Values handed from the UI thread to the worker thread. butAll_OnClickPrint sets the
        /// print-related ones before RunWorkerAsync, and workerMerge_DoWork and
        /// migrateSubscriptionDate read them while the merge runs.
        /// </summary>
        private bool isWithoutTodayHold = false;
        private bool isPrintPreviewHold = false;
        private bool isSendEmailHold = false;
        private bool isLatinHold = false;
        private int countPrintHold = 1;
        private bool isPrintA4Hold = false;
        private string printerNameMain = "";
        /// <summary>
        /// Becomes true once at least one date/editor group has been processed; while it stays
        /// false the completion handler shows no message at all.
        /// </summary>
        private bool isShowMesEnd = false;
        /// <summary>
        /// Sum of the grouped-row counts returned by migrateSubscriptionDate, kept here so the
        /// completion handler can pick its message.
        /// </summary>
        private long countExportHold = 0;
        private bool isNotMigrateHold = false;

        #endregion

        #region Constructors

        public frmMigrateSubscriptions()
        {
            InitializeComponent();
        }

        #endregion

        #region Main Function

        /*  1- Function On-Load              */
        protected override void loadForm()
        {
            RegName = "migrate_subscriptions";
            base.loadForm();
            try
            {
                // The printer lookup is bound to the connection before its default value is
                // applied, and then the grid is filled. Any failure is logged and the form stays
                // open with whatever was loaded.
                editPrinter.execute(con);
                editPrinter.GuidValue = ArbPluginSetting.printerBillsDef;

                reloadUsers();
                ((MiderexDataGridView)gridItems).startRegistry("migrate_subscriptions_grid");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("FensaNo028", ex);
            }
        }

        /*  2- Function reload Users      */
        public void reloadUsers()
        {
            try
            {
                // Sums TotalNet of unexported bonds per user, split by PayType: 0 goes to Cash, 1
                // to Futures and 2 to Bank. Because of the inner join and grouping, users without
                // unexported bonds produce no row.
                string sql = @"select 
                        Users.Number,
	                    Users."+ArbDBGlobal.getFieldName()+ @" as Name,
	                    Users.GUID,
	                    sum(
		                    case PayType
			                    when 0 then TotalNet
			                    else 0
		                    end
	                    ) as Cash,
	                    sum(
		                    case PayType
			                    when 1 then TotalNet
			                    else 0
		                    end
	                    ) as Futures,
	                    sum(
		                    case PayType
			                    when 2 then TotalNet
			                    else 0
		                    end
	                    ) as Bank

                    from SubscriptionBonds
                    inner join Users on Users.GUID = SubscriptionBonds.UserGUID
                    where SubscriptionBonds.IsExport = 0
                    group by Users.Number, Users."+ArbDBGlobal.getFieldName()+ @", Users.GUID 
                    order by Users.Number";

                double totalAll = 0;
                // Setting RowCount to 1 drops the rows of a previous load, so repeated reloads do
                // not pile up rows.
                gridItems.RowCount = 1;

                int count = -1;
                ArbDbCursor cur = con.rawQuery(sql);
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    // Each record first appends a row and then writes into the row just before the
                    // new last one, so the grid keeps one trailing blank row. For example, the
                    // first record raises the count to 2 and writes row 0; the second raises it to
                    // 3 and writes row 1.
                    gridItems.Rows.Add();
                    count = gridItems.Rows.Count - 2;
                    double cash = cur.getDouble("Cash");
                    double futures = cur.getDouble("Futures");
                    double bank = cur.getDouble("Bank");
                    // The name cell holds a row object built from the user's GUID and name rather
                    // than plain text.
                    gridItems[IndexColName, count].Value = ArbDBClass.GetDBRow(-1, cur.getGuid("GUID"), "", cur.getStr("Name"), false);
                    gridItems[IndexColCash, count].Value = ArbFormat.price(cash);
                    gridItems[IndexColFutures, count].Value = ArbFormat.price(futures);
                    gridItems[IndexColBank, count].Value = ArbFormat.price(bank);
                    
                    // Only cash enters the total shown under Total Cash; bank and futures amounts
                    // are displayed but not summed.
                    totalAll += cash;
                    cur.moveToNext();
                }
                // With no records, count stays -1 and the single starting row is blanked so values
                // from an earlier load do not remain.
                if (count == -1)
                {
                    count = 0;
                    gridItems[IndexColName, count].Value = null;
                    gridItems[IndexColCash, count].Value = null;
                    gridItems[IndexColFutures, count].Value = null;
                    gridItems[IndexColBank, count].Value = null;
                }

                editTotalClose.Text = ArbFormat.price(totalAll);

                // Every cell, including the trailing blank row, is made read-only after filling.
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    gridItems[IndexColName, i].ReadOnly = true;
                    gridItems[IndexColCash, i].ReadOnly = true;
                    gridItems[IndexColBank, i].ReadOnly = true;
                    gridItems[IndexColFutures, i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("FensaNo027", ex);
            }
        }

        /*  3- Function Merge To Bills      */
        private void migrateSubscription(bool isWithoutToday, bool isPrintPreview, bool isSendEmail, bool isLatin, int countPrint, bool isPrintA4)
        {
            // One transaction spans every date/editor group, so a failure in any group also rolls
            // back the entry bonds and export flags written for earlier groups.
            con.transactionBegin();
            try
            {
                bool isNotMigrate = false;
                int countExport = 0;

                // Selects each distinct pair of bond date and editor among unexported bonds,
                // oldest date first; each pair becomes one entry bond.
                string sqlWhereDate = " select Date, EditorGUID from SubscriptionBonds " +
                                      " where (IsExport = 0) ";
                if (isWithoutToday == true)
                {
                    // With isWithoutToday set, only bonds dated before the quoted current date are
                    // taken, both here and in the per-group filter below.
                    sqlWhereDate += " and (Date < " + ArbDBConvert.quotedDate(DateTime.Now) + ") ";
                }

                sqlWhereDate += " group by Date, EditorGUID ";
                sqlWhereDate += " order by Date ";

                QuasaLin.ArbDbCursor curDate = con.rawQuery(sqlWhereDate);
                curDate.moveToFirst();

                while (!curDate.isAfterLast())
                {
                    string editorGUID = curDate.getGuid("EditorGUID");
                    string billDate = curDate.getDate("Date", true);
                    // billDateFull keeps the bond's date but takes the current time of day, that
                    // is, the time at which the merge runs.
                    string billDateFull = SolveRix.ArbDateTime.ReplaceTime(SolveRix.ArbConvert.strToDate(billDate),
                        DateTime.Now).ToString();
                    
                    // This filter is used twice: once to sum the items for the entry bond and once
                    // to mark those bonds as exported, so both statements act on the same rows.
                    string sqlWhere = " where (IsExport = 0) ";
                    sqlWhere += " and (Date = " + ArbDBConvert.quotedDate(curDate.getDateTime("Date")) + ") ";
                    
                    // The editor condition is added only when the editor GUID differs from the
                    // all-zero value; otherwise bonds of that date match regardless of editor.
                    if (editorGUID.Equals("00000000-0000-0000-0000-000000000000") == false)
                    {
                        sqlWhere += " and (EditorGUID = '" + editorGUID + "') ";
                    }

                    if (isWithoutToday == true)
                    {
                        sqlWhere += " and (Date < " + ArbDBConvert.quotedDate(DateTime.Now) + ") ";
                    }

                    countExport += migrateSubscriptionDate(billDate, billDateFull, sqlWhere, editorGUID);
                    isShowMesEnd = true;
                    curDate.moveToNext();
                }

                // Results are copied to the hold fields only after every group has succeeded, just
                // before the commit.
                countExportHold = countExport;
                isNotMigrateHold = isNotMigrate;

                con.transactionSuccess();
            }
            catch (Exception ex)
            {
                // On any failure the whole run is rolled back, and the error is shown to the user
                // and logged.
                con.transactionRollback();
                showError("Not found bills", "An error occurred in the export process");
                showMes(ex.Message);
                ArbGlobal.addError("FensaNo029", ex);
            }
            finally
            {
                try
                {
                    // The backup runs in finally, after either commit or rollback, whenever the
                    // auto backup box is checked. Its own errors are only logged, so they do not
                    // replace the merge outcome.
                    if (checkAutoBackup.Checked)
                    {
                        ArbDBGlobal.backupTime();
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("FensaNo029", ex);
                }
            }
        }

        /*  4- Function Merge invoice Transfer as day  */
        private int migrateSubscriptionDate(string date, string datetime, string whereSql, string userGUID)
        {
            // Entries are created in the default currency at a rate of 1.
            string CurrencyDefGUID = ArbGlobal.infoDB.CurrencyDefGUID;
            double CurrencyDefPrice = 1;
            int count = 0;
            int index = -1;
            // Sums item totals, VAT, discount and extra per customer account, pay type and the
            // pattern's default accounts, for the bonds chosen by whereSql.
            string sql = @" select 
                        sum(SubscriptionBondItems.TotalFinal) as TotalFinal, 
                        sum(SubscriptionBondItems.VATInclusive) as VATInclusive, 
                        sum(SubscriptionBondItems.VATExclusive) as VATExclusive, 
                        sum(SubscriptionBondItems.Disc) as Disc, 
                        sum(SubscriptionBondItems.Extra) as Extra, 
                        SubscriptionBonds.PayType, 
                        Customers.AccountGUID,
                        DefCashAccGUID, 
                        DefBankAccGUID, 
                        DefTaxAccGUID, 
                        DefVatAccGUID
                     from SubscriptionBonds 
                     inner join SubscriptionBondItems on SubscriptionBondItems.ParentGUID = SubscriptionBonds.GUID
                     inner join Customers on Customers.GUID = SubscriptionBonds.CustomerGUID
                     inner join SubscriptionsPatterns on SubscriptionsPatterns.GUID = SubscriptionBonds.SubscriptionsPatternsGUID";
            sql += whereSql;
            sql += " group by Customers.AccountGUID, SubscriptionBonds.PayType, DefCashAccGUID, DefBankAccGUID, DefTaxAccGUID, DefVatAccGUID ";

            QuasaLin.ArbDbCursor cur = con.rawQuery(sql);
            // Each grouped row yields at most six lines: a customer pair, an inclusive VAT pair
            // and an exclusive VAT pair. For example, 3 grouped rows reserve 18 slots, and index +
            // 1 later passes on how many were filled.
            DorleVel.ArbPluginClass.BondItems[] bondItems = new DorleVel.ArbPluginClass.BondItems[cur.getCountRow() * 6];
            cur.moveToFirst();
            while (!cur.isAfterLast())
            {
                string defCashAccGUID = cur.getGuid("DefCashAccGUID");
                string defBankAccGUID = cur.getGuid("DefBankAccGUID");
                string defVatAccGUID = cur.getGuid("DefVatAccGUID");
                double totalFinal = cur.getDouble("TotalFinal");
                double vatInclusive = cur.getDouble("VATInclusive");
                double vatExclusive = cur.getDouble("VATExclusive");
                int payType = cur.getInt("PayType");

                string notes = "";
                string accGUID = cur.getGuid("AccountGUID");

                // The customer lines carry the amount net of inclusive and exclusive VAT, and the VAT
                // is posted on its own pair of lines. For example, a TotalFinal of 115 with VATInclusive 15
                // posts 100 against the customer account and 15 against the VAT account.
                totalFinal -= vatInclusive + vatExclusive;

                index++;
                bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                bondItems[index].notes = notes;
                bondItems[index].accGUID = accGUID;
                // Pay type 0 takes the default cash account as the contra side, and pay type 2
                // takes the default bank account.
                if (payType == 0)
                {
                    bondItems[index].contraGUID = defCashAccGUID;
                }
                else if (payType == 2)
                {
                    bondItems[index].contraGUID = defBankAccGUID;
                }
                bondItems[index].credit = totalFinal;

                // The second line mirrors the first: the cash or bank account is debited by the
                // same amount against the customer, so each pair balances.
                index++;
                bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                bondItems[index].notes = notes;
                bondItems[index].contraGUID = accGUID;
                if (payType == 0)
                {
                    bondItems[index].accGUID = defCashAccGUID;
                }
                else if (payType == 2)
                {
                    bondItems[index].accGUID = defBankAccGUID;
                }
                bondItems[index].debit = totalFinal;

                // Inclusive VAT gets its own pair only when it is non-zero. In the 115 with 15 VAT
                // example paid in cash, the VAT account is credited 15 against cash and cash is
                // debited 15 against VAT, so cash receives 100 + 15 = 115.
                if (vatInclusive != 0)
                {
                    index++;
                    bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                    bondItems[index].notes = notes;
                    bondItems[index].accGUID = defVatAccGUID;
                    if (payType == 0)
                    {
                        bondItems[index].contraGUID = defCashAccGUID;
                    }
                    else if (payType == 2)
                    {
                        bondItems[index].contraGUID = defBankAccGUID;
                    }
                    bondItems[index].credit = vatInclusive;
                    
                    index++;
                    bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                    bondItems[index].notes = notes;
                    bondItems[index].contraGUID = defVatAccGUID;
                    if (payType == 0)
                    {
                        bondItems[index].accGUID = defCashAccGUID;
                    }
                    else if (payType == 2)
                    {
                        bondItems[index].accGUID = defBankAccGUID;
                    }
                    bondItems[index].debit = vatInclusive;
                }

                // Exclusive VAT is posted the same way as a separate pair, so a group carrying
                // both kinds of VAT fills all six slots.
                if (vatExclusive != 0)
                {
                    index++;
                    bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                    bondItems[index].notes = notes;
                    bondItems[index].accGUID = defVatAccGUID;
                    if (payType == 0)
                    {
                        bondItems[index].contraGUID = defCashAccGUID;
                    }
                    else if (payType == 2)
                    {
                        bondItems[index].contraGUID = defBankAccGUID;
                    }
                    bondItems[index].credit = vatExclusive;
                    
                    index++;
                    bondItems[index] = new DorleVel.ArbPluginClass.BondItems();
                    bondItems[index].notes = notes;
                    bondItems[index].contraGUID = defVatAccGUID;
                    if (payType == 0)
                    {
                        bondItems[index].accGUID = defCashAccGUID;
                    }
                    else if (payType == 2)
                    {
                        bondItems[index].accGUID = defBankAccGUID;
                    }
                    bondItems[index].debit = vatExclusive;
                }

                // count counts grouped rows, not lines or bonds; it becomes the return value that
                // feeds the completion message.
                count++;
                cur.moveToNext();
            }

            // Nothing is created or updated when the filter matched no items.
            if (count > 0)
            {
                string notes = ArbGlobal.getLang("integrate user subscriptions");

                if (userGUID.Equals("00000000-0000-0000-0000-000000000000") == false)
                {
                    // The editor's name, looked up in Users by GUID, is appended to the note.
                    notes += ": " + con.getValueStr("Users", ArbDBGlobal.getFieldName(), " GUID = '" + userGUID + "' ");
                }


                string masterGUID = "00000000-0000-0000-0000-000000000000";
                // All lines for this date and editor go into one entry bond. Its returned GUID is
                // written to the matched bonds as ExportGUID together with IsExport = 1, which
                // removes them from later reloads and merges.
                masterGUID = new DorleVel.AppEntryBonds().createBonds(this, con, masterGUID, date, datetime, notes, bondItems, index + 1, CurrencyDefGUID, CurrencyDefPrice);
                sql = " update SubscriptionBonds set " +
                      "  IsExport = 1," +
                      "   ExportGUID = '" + masterGUID + "' ";
                sql += whereSql;

                con.execSQL(sql);

                // Counts the bonds stamped with the new GUID. The report prints only when the
                // print box is checked and at least one bond was stamped.
                int countExport = con.getCountE("SubscriptionBonds", " ExportGUID = '" + masterGUID + "'");

                if (checkMigratePrint.isChecked() && countExport > 0)
                {
                    //----- Print Report
                    QuasaLin.ArbDBClass.PrintOption printState = new QuasaLin.ArbDBClass.PrintOption();

                    // Print settings come from the hold fields captured when the button was
                    // pressed, not from the outer method's parameters, and printing runs with
                    // isThread false inside the worker call.
                    printState.fileName = "EntryBonds";
                    printState.printerName = printerNameMain;
                    printState.isPreview = isPrintPreviewHold;
                    printState.isLatin = isLatinHold;
                    printState.isSendEmail = isSendEmailHold;
                    printState.isMes = true;
                    printState.countPrint = countPrintHold;
                    printState.isPrintA4 = isPrintA4Hold;
                    printState.isThread = false;

                    ArbPluginPrinter.printEntryBonds(this, con, masterGUID, printState);
                }
            }

            return count;
        }

        #endregion

        #region Thread

        private void workerMerge_DoWork(object sender, DoWorkEventArgs e)
        {
            setInfoCurrentSystem();
            migrateSubscription(isWithoutTodayHold, isPrintPreviewHold, isSendEmailHold, isLatinHold, countPrintHold, isPrintA4Hold);
        }

        #endregion

        #region Control Events

        private void butAll_OnClickPrint(object sender, System.EventArgs e, QuasaLin.ArbDBClass.PrintOption printState)
        {
            try
            {
                // A press while a merge is running is ignored, so the hold fields are not
                // overwritten during a run.
                if (workerMerge.IsBusy == false)
                {
                    // if printer not select
                    if (editPrinter.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        showMes("Please select the printer");
                    }
                    else
                    {
                        // The printer name and the print options chosen on the button are copied
                        // to fields for the worker. isShowMesEnd is cleared so that the completion
                        // message reflects only this run.
                        printerNameMain = ArbPluginPrinter.getPrinterName(con, editPrinter.GuidValue);
                        isPrintPreviewHold = printState.isPreview;
                        isSendEmailHold = printState.isSendEmail;
                        isLatinHold = printState.isLatin;
                        countPrintHold = printState.countPrint;
                        isPrintA4Hold = printState.isPrintA4;
                        isShowMesEnd = false;
                        workerMerge.RunWorkerAsync();
                        // The waiting dialog opens after the worker starts and is closed in the
                        // completion handler.
                        showDialogWaiting("");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("FensaNo031", ex);
            }
        }

        private void workerMerge_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Reloading refreshes the grid, which no longer shows the bonds just exported
                // because they now carry IsExport = 1.
                reloadUsers();
                closeDialogWaiting1();

                // No message appears if no group was processed. Otherwise the handler shows
                // "Export Success" when the count is above zero and "Not found bills" when it is
                // zero, and either is replaced by the customer warning when isNotMigrateHold is
                // set.
                if (isShowMesEnd)
                {
                    if (countExportHold > 0)
                    {
                        if (isNotMigrateHold)
                        {
                            showMes("There are some bills are not merge, please make sure the customer.");
                        }
                        else
                        {
                            showMes("Export Success");
                        }
                    }
                    else
                    {
                        if (isNotMigrateHold)
                        {
                            showMes("There are some bills are not merge, please make sure the customer.");
                        }
                        else
                        {
                            showMes("Not found bills");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("FensaNo032", ex);
            }
        }

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void buttonReload_Click(object sender, EventArgs e)
        {
            reloadUsers();
        }

        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            // Returns 2 for the user name column and 1 for every other column.
            if (col == IndexColName)
            {
                return 2;
            }
            else
            {
                return 1;
            }
        }

        private void frmMigrateSubscriptions_OnReloadSize(object sender, EventArgs e)
        {
            // Resizes the grid's columns whenever the form reports a size reload.
            gridItems.resizeGrid();
        }

        #endregion
    }
}
