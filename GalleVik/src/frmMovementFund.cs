/*
 * Shows, edits and saves the journal entries that post one chosen account against other accounts
 * on a chosen date, using one grid row per contra line. loadForm reads the pattern row named by
 * patternsGUID, which sets the visible columns, the default account and the date mode. Changing
 * the account, the date or the merge box, or pressing Refresh, calls reloadDetail: it clears the
 * grid, adds a previous-balance row, then one row per contra line, and reloadTotal then recomputes
 * the running balance and the totals. Edited rows are flagged through the TListBonds object stored
 * in their GUID and Name cells, and saveDetailBond writes each flagged row back as its own
 * two-line entry inside one transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using DorleVel;
using QuasaLin;
using static GalleVik.ClassAcc;
using TListBonds = DorleVel.ArbPluginClass.TListBonds;

namespace GalleVik
{
    public partial class frmMovementFund : ArbPluginForm
    {
        /// <summary>
        /// Key of the BondsPatterns row that ReloadSetting reads; across this form the all-zero
        /// GUID serves as the "none" marker in comparisons and new rows.
        /// </summary>
        public string patternsGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Settings loaded from the pattern row; if no row matches, its fields keep whatever
        /// defaults BondsPatterns gives them.
        /// </summary>
        public BondsPatterns bondsPatterns = new BondsPatterns();

        /// <summary>
        /// Column indexes follow the order in which the designer adds clmGUID, clmName, clmDebit,
        /// clmCredit, clmBalance and clmNotes to the grid, so they must change together with that
        /// order.
        /// </summary>
        public int IndexColGUID = 0;
        public int IndexColName = 1;
        public int IndexColDebit = 2;
        public int IndexColCredit = 3;
        public int IndexColBalance = 4;
        public int IndexColNotes = 5;

        /// <summary>
        /// Passed to ArbPluginConst.whereAccountUsers when building the filter for the account
        /// search list in changeAccounts.
        /// </summary>
        public bool isWhereDistributive = false;

        public frmMovementFund()
        {
            InitializeComponent();
        }

        #region function
        /// <summary>
        /// Reads the pattern row, applies it to the form, the date picker and the account editor,
        /// then starts the grid's registry under the pattern key. Any exception logs the error,
        /// shows a message and closes the form, so the form never stays open without its settings.
        /// </summary>
        private void ReloadSetting()
        {
            try
            {
                string nSql = " select * from BondsPatterns " +
                    " where GUID = '" + patternsGUID + "' ";
                // The query uses the synchronous connection from conSync(), while the rest of the
                // form uses con.
                ArbDbCursor cursor = conSync().rawQuery(nSql);
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    this.Text = cursor.getStr(ArbDBGlobal.getFieldName());
                    bondsPatterns.isFieldDebit = cursor.getBool("IsFieldDebit");
                    bondsPatterns.isFieldCredit = cursor.getBool("IsFieldCredit");
                    bondsPatterns.isFieldBalance = cursor.getBool("IsFieldBalance");
                    bondsPatterns.isFieldNotes = cursor.getBool("IsFieldNotes");
                    bondsPatterns.isNotChangeAccount = cursor.getBool("IsNotChangeAccount");
                    bondsPatterns.isAutoPostingAccounts = cursor.getBool("IsAutoPostingAccounts");
                    bondsPatterns.defAccGUID = cursor.getGuid("DefAccGUID");
                    bondsPatterns.typeBond = cursor.getInt("Type");
                    bondsPatterns.color1 = cursor.getInt32("Color1");
                    bondsPatterns.color2 = cursor.getInt32("Color2");
                }

                reloadSetting();

                // Pattern type 5 starts the date at the first day of the current month and fills
                // the account list through executeEmployee; reloadDetail also treats type 5 as
                // "from this date on" instead of "this date only".
                if(bondsPatterns.typeBond == 5)
                { 
                    pickerDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    editAccount.executeEmployee(con);
                }
                else
                {
                    pickerDate.Value = DateTime.Now;
                    editAccount.execute(con);
                }

                editAccount.GuidValue = bondsPatterns.defAccGUID;
                // The pattern colours reach the grid only when at least one of them differs from
                // 16777215; otherwise the grid keeps its own colours.
                if (bondsPatterns.color1 != 16777215 || bondsPatterns.color2 != 16777215)
                {
                    gridItems.Color1 = SolveRix.ArbConvert.IntToColor(bondsPatterns.color1);
                    gridItems.Color2 = SolveRix.ArbConvert.IntToColor(bondsPatterns.color2);
                }
                // Patterns that forbid changing the account lock the editor on the default account
                // set just above.
                if (bondsPatterns.isNotChangeAccount)
                    editAccount.setEnabled(false);

                gridItems.startRegistry(patternsGUID);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik778", ex);
                showError("Please select an invoice pattern");
                Close();
            }
        }

        /// <summary>
        /// Hides each optional column whose pattern flag is off. It never makes a column visible
        /// again, so calling it a second time after turning a flag on has no effect.
        /// </summary>
        public void reloadSetting()
        {
            if (!bondsPatterns.isFieldDebit)
                clmDebit.Visible = false;

            if (!bondsPatterns.isFieldCredit)
                clmCredit.Visible = false;

            if (!bondsPatterns.isFieldNotes)
                clmNotes.Visible = false;

            if (!bondsPatterns.isFieldBalance)
                clmBalance.Visible = false;
        }

        /// <summary>
        /// Runs the base loading first, then the pattern settings and the arrow images. On a
        /// read-only database, Save and Print are disabled, since printing also saves first.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                ReloadSetting();
                reloadButton();

                if (ArbGlobal.frmMain.isDatabaseReadOnly())
                {
                    butSave.Enabled = false;
                    butPrint.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik723", ex);
            }
        }

        /// <summary>
        /// Only the EngToArb language swaps the images of the two date arrow buttons; other
        /// languages keep the images set in the designer.
        /// </summary>
        private void reloadButton()
        {
            try
            {
                if (Lang.defType == ArbClass.LanguageType.EngToArb)
                {
                    pictureAdd.Image = Properties.Resources.arb_db_right_default;
                    pictureMin.Image = Properties.Resources.arb_db_left_default;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik724", ex);
            }
        }

        #endregion

        #region event
        private void FormMovementFund_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        private void FormMovementFund_Shown(object sender, EventArgs e)
        {
            resizeGrid();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            reloadDetail();
        }

        /// <summary>
        /// Appends a row and fills it. With the grid's trailing new-row line, the row just added
        /// sits second from last, which is why the index is Count - 2.
        /// </summary>
        public void setRow(TListBonds data)
        {
            try
            {
                gridItems.Rows.Add();
                int Row = gridItems.Rows.Count - 2;
                setRow(data, Row);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik779", ex);
            }
        }

        /// <summary>
        /// Stores the same TListBonds object in both the hidden GUID cell and the Name cell, and
        /// later code reads it back from either one. Rows whose data is not modifiable become
        /// read-only and green, so the user cannot edit entries owned by bills, POS bonds or
        /// multi-line entries.
        /// </summary>
        public void setRow(TListBonds data, int row)
        {
            try
            {
                gridItems[IndexColGUID, row].Value = data;
                gridItems[IndexColName, row].Value = data;
                gridItems[IndexColDebit, row].Value = priceFormat(data.debit);
                gridItems[IndexColCredit, row].Value = priceFormat(data.credit);
                gridItems[IndexColNotes, row].Value = data.notes;

                if (!data.isModified)
                {
                    gridItems.Rows[row].ReadOnly = true;

                    gridItems.Rows[row].Cells[IndexColName].Style.ForeColor = Color.Green;
                    gridItems.Rows[row].Cells[IndexColDebit].Style.ForeColor = Color.Green;
                    gridItems.Rows[row].Cells[IndexColCredit].Style.ForeColor = Color.Green;
                    gridItems.Rows[row].Cells[IndexColNotes].Style.ForeColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik780", ex);
            }
        }

        private void comboAccount_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            reloadDetail();
        }

        private void pickerDate_ValueChanged(object sender, EventArgs e)
        {
            reloadDetail();
        }

        /// <summary>
        /// Walks every row that has a Name value and writes a running balance of debits minus
        /// credits into the Balance column, then shows the totals. For example, rows with debit
        /// 100, then credit 30, then debit 20 get balances 100, 70 and 90, and the totals are debit
        /// 120 and credit 30.
        /// </summary>
        public void reloadTotal()
        {
            try
            {
                double debitTotal = 0;
                double creditTotal = 0;

                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if (gridItems[IndexColName, i].Value != null)
                    {
                        // Empty or non-numeric cells go through StrToDouble; the cleared side of a
                        // row is stored as an empty string.
                        debitTotal += ArbConvert.StrToDouble(gridItems[IndexColDebit, i].Value);
                        creditTotal += ArbConvert.StrToDouble(gridItems[IndexColCredit, i].Value);

                        gridItems[IndexColBalance, i].Value = priceFormat(debitTotal - creditTotal);
                    }
                }
                
                editDebitTotal.Text = priceFormat(debitTotal);
                editCreditTotal.Text = priceFormat(creditTotal);

                editDebitTotal.ForeColor = Color.Blue;
                editCreditTotal.ForeColor = Color.Green;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik781", ex);
            }
        }

        /// <summary>
        /// After an edit, routes on the column. A Name edit resolves the typed text to an account.
        /// A non-zero amount in Debit or Credit clears the other side, so a row carries only one
        /// side. Every path then marks the row changed and refreshes the balances and totals.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;

                if (col == IndexColName)
                    changeAccounts(row);
                else if (col == IndexColDebit)
                {
                    double debit = ArbConvert.StrToDouble(gridItems[IndexColDebit, row].Value);
                    if (debit != 0)
                        gridItems[IndexColCredit, row].Value = "";

                    changeRow(row);
                }
                else if (col == IndexColCredit)
                {
                    double credit = ArbConvert.StrToDouble(gridItems[IndexColCredit, row].Value);
                    if (credit != 0)
                        gridItems[IndexColDebit, row].Value = "";
                }

                changeRow(row);
                reloadTotal();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik798", ex);
            }
        }

        /// <summary>
        /// Returns an extra filter appended to the account search condition; this form adds none,
        /// and derived forms can override it to narrow the search.
        /// </summary>
        virtual protected string getWhereGridAcc()
        {
            return "";
        }

        /// <summary>
        /// Turns the text typed in the Name cell into an account. A single exact match fills the
        /// row directly. Otherwise a multi-select search list opens. On OK, the chosen accounts
        /// fill consecutive rows starting at this one. On cancel, the Name cell is cleared. Empty
        /// text does nothing.
        /// </summary>
        private void changeAccounts(int row)
        {
            try
            {
                string search = ArbConvert.Str(gridItems[IndexColName, row].Value);
                if (!search.Equals(""))
                {
                    string guid = checkAccounts(search, false);
                    if (guid == "00000000-0000-0000-0000-000000000000")
                        guid = checkAccounts(search, true);

                    if (guid != "00000000-0000-0000-0000-000000000000")
                        fullAccounts(guid, row);
                    else
                    {
                        // The search list queries viewSearchAccounts, so the "Accounts." prefix is
                        // removed from the shared account filter before it is used there.
                        string where = ArbPluginConst.whereAccountUsers(isWhereDistributive) + getWhereGridAcc();
                        where = where.Replace("Accounts.", "");

                        string SQL = " select Top " + ArbDBSetting.showMaxSearch + " * " +
                            " , " + ArbDBConvert.quotedStr(ArbGlobal.infoDB.CurrencyDefCode) +
                            " as CurrencyDef ";
                        // Search setting 2 adds a live balance column computed as of now, shown
                        // only to users allowed to see account balances. Setting 1 shows
                        // default-currency balances and currency code, and any other value shows
                        // the account's own balance and currency.
                        if(ArbPluginSetting.balancAccSearch == 2 && ArbDBUser.isView("show_account_balances"))
                            SQL += " , dbo.funGetBalanceAccount(" + ArbDBConvert.quotedDate(DateTime.Now) + ", GUID, CurrencyGUID, 0x0, '', 1) as BalanceReal ";
                        
                        SQL += "  From viewSearchAccounts ";

                        QuasaLin.ArbFormSearchList frm = new QuasaLin.ArbFormSearchList();
                        frm.SetLang(ArbGlobal.lang);
                        frm.FieldGUID = "GUID";
                        frm.FieldCode = "Code";

                        if (ArbGlobal.frmMain.isActiveCurrency())
                        {
                            if (ArbPluginSetting.balancAccSearch == 1)
                                frm.FieldCurrency = "CurrencyDef";
                            else
                                frm.FieldCurrency = "CurrencyCode";
                        }
                        frm.FieldName = ArbDBGlobal.getFieldName();
                        frm.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
                        frm.TableName = "viewSearchAccounts";

                        if (ArbDBUser.isView("show_account_balances"))
                        {
                            if (ArbPluginSetting.balancAccSearch == 2)
                                frm.FieldTotal = "BalanceReal";
                            else if(ArbPluginSetting.balancAccSearch == 1)
                                frm.FieldTotal = "BalanceDef";
                            else
                                frm.FieldTotal = "BalanceAcc";
                        }

                        frm.FieldTotalTitle = getLang("Balance");
                        frm.SQL = SQL;
                        frm.isMultiSelect = true;
                        
                        frm.Where = where;
                        frm.con = this.conSync();
                        frm.editSearch.Text = search;
                        // The button for creating a new account card is attached only when the
                        // pattern allows it.
                        if (bondsPatterns.isNewCardAcc)
                            frm.OnEventCardNew += newCardAcc_Click;
                        frm.reloadGrid("movement_fund_accounts_serash_form");
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // When several accounts are picked, new grid rows are added whenever
                            // the target index reaches the last data row. With three picks at the
                            // last data row, for example, rows are added and filled at row, row+1
                            // and row+2.
                            int count = frm.getCountSelect();
                            for (int i = 0; i < count; i++)
                            {
                                if (count > 1 && row + i >= this.gridItems.getRowsCount() - 1)
                                    this.gridItems.Rows.Add();

                                fullAccounts(frm.getSelectGUID(i), row + i);
                            }
                        }
                        else
                            gridItems[IndexColName, row].Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik796", ex);
            }
        }

        /// <summary>
        /// Opens the account card dialog, passing the field text given by the search list.
        /// </summary>
        private void newCardAcc_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_accounts", uFiled, this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik700", ex);
            }
        }

        /// <summary>
        /// Runs proSearchAccounts with the user's account filter and returns the GUID only when
        /// exactly one row comes back. No match, several matches or an error all give the all-zero
        /// GUID, which changeAccounts takes as "open the search list".
        /// </summary>
        public string checkAccounts(string search, bool isFull)
        {
            try
            {
                string where = ArbPluginConst.whereAccountUsers();
                string sql = "exec proSearchAccounts " + ArbDBConvert.quotedStr(where) + "," + ArbDBConvert.quotedStr(search);
                ArbDbCursor cr = con.rawQuery(sql);
                if (cr.rowCount == 1)
                {
                    cr.moveToFirst();
                    if (!cr.isAfterLast())
                        return cr.getGuid("GUID");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik770", ex);
            }

            return "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// Saves the changed rows and then reloads them from the database, so saved rows come back
        /// with their stored values and lock state.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            saveDetailBond();
            reloadDetail();
        }

        private void pictureAdd_Click(object sender, EventArgs e)
        {
            pickerDate.DecDay();
        }

        private void pictureMin_Click(object sender, EventArgs e)
        {
            pickerDate.IncDay();
        }

        private void FormMovementFund_FormClosing(object sender, FormClosingEventArgs e)
        {
            ArbPluginGlobal.reloadBalance();
        }

        /// <summary>
        /// Marks the row's entry as changed so that saveDetailBond rewrites it. The object is
        /// written back to both cells because both cells hold the same row data.
        /// </summary>
        public void changeRow(int row)
        {
            try
            {
                if (gridItems[IndexColGUID, row].Value != null)
                {
                    if (gridItems[IndexColGUID, row].Value is TListBonds)
                    {
                        TListBonds data = (TListBonds)gridItems[IndexColGUID, row].Value;
                        data.isChange = true;
                        gridItems[IndexColGUID, row].Value = data;
                        gridItems[IndexColName, row].Value = data;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik797", ex);
            }
        }

        /// <summary>
        /// Builds fresh row data for the given account and puts it in both cells. It keeps the
        /// entry GUID of the object already in the row, so a row whose account is replaced rewrites
        /// its existing entry on save instead of creating a new one. An unknown GUID leaves the row
        /// unchanged.
        /// </summary>
        public void fullAccounts(string guid, int row)
        {
            try
            {
                string nSql = " select GUID, Code, " + ArbDBGlobal.getFieldName() + " as Name" +
                " from Accounts " +
                " where GUID = '" + guid + "'";

                ArbDbCursor cursor = con.rawQuery(nSql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    TListBonds data = new TListBonds();
                    data.entryGUID = "00000000-0000-0000-0000-000000000000";
                    data.guid = cursor.getGuid("GUID");
                    data.accGUID = cursor.getGuid("GUID");
                    data.accCode = cursor.getStr("Code");
                    data.accName = cursor.getStr("Name");
                    data.isChange = true;
                    if (gridItems[IndexColGUID, row].Value != null)
                    {
                        if (gridItems[IndexColGUID, row].Value is TListBonds)
                        {
                            TListBonds entry = (TListBonds)gridItems[IndexColGUID, row].Value;
                            data.entryGUID = entry.entryGUID;
                        }
                    }

                    gridItems[IndexColGUID, row].Value = data;
                    gridItems[IndexColName, row].Value = data;
                    cursor.moveToNext();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik774", ex);
            }
        }

        //Reload detail bond
        private void reloadDetail()
        {
            try
            {

                // Shrinks the grid to one row before refilling, so every reload rebuilds the rows
                // from the database.
                gridItems.RowCount = 1;
                // Holds the entries found for the account, up to 1000 of them. The detail loop
                // below stops at the first empty slot.
                TData[] dDataSrch = new TData[1000];

                string accGUID = editAccount.GuidValue;
                string dateValue = ArbConvert.formatDate(pickerDate.Value, true);

                bool isFreeDate = false;
                if (bondsPatterns.typeBond == 5)
                    isFreeDate = true;

                // Finds each entry that posts to the selected account and is not in the recycle
                // bin, together with the number of its lines on that account. Entries flagged
                // IsEntryStart come first, then entries by number.
                string nSql = " select EntryBonds.GUID, EntryBonds.Number, count(*) as Num from EntryBonds " +
                    " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " +
                    " where AccountGUID = '" + accGUID + "' and (EntryBonds.IsRecycleBin = 0) ";

                if (isFreeDate)
                    nSql += " and EntryBonds.Date >= " + ArbDBConvert.quotedDate(dateValue);
                else
                    nSql += " and EntryBonds.Date = " + ArbDBConvert.quotedDate(dateValue);

                nSql += " group by EntryBonds.GUID, EntryBonds.Number, EntryBonds.IsEntryStart " +
                    " order by EntryBonds.IsEntryStart DESC, EntryBonds.Number";

                int count = -1;
                ArbDbCursor cursor = con.rawQuery(nSql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    count++;
                    dDataSrch[count] = new TData();
                    dDataSrch[count].guid = cursor.getGuid("GUID");
                    dDataSrch[count].countAccount = cursor.getInt("Num");

                    string where = " AccountGUID <> '" + accGUID + "' " +
                        " and ParentGUID = '" + dDataSrch[count].guid + "' ";
                    // Counts the entry's lines on other accounts. Together with countAccount, this
                    // decides below whether a line can be edited.
                    dDataSrch[count].countContra = con.getCountE("EntryBondsItems", where);


                    cursor.moveToNext();
                }

                //Total
                nSql = " select sum(EntryBondsItems.Debit - EntryBondsItems.Credit) as Amount from EntryBonds " +
                " inner join EntryBondsItems on EntryBonds.GUID = EntryBondsItems.ParentGUID " +
                " where AccountGUID = '" + accGUID + "' and (EntryBonds.IsRecycleBin = 0) " +
                " and EntryBonds.Date < " + ArbDBConvert.quotedDate(dateValue);

                cursor = con.rawQuery(nSql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    double debit = cursor.getDouble("Amount");
                    double credit = 0;

                    // Splits the signed sum into two non-negative parts. For example, -250 gives
                    // credit 250 and debit 0, and 400 gives debit 400 and credit 0.
                    if (debit < 0)
                    {
                        credit = debit * -1;
                        debit = 0;
                    }

                    count++;
                    // The parts are placed crosswise, the row's debit taking the credit part and
                    // its credit the debit part. The row has no account GUID, so saveDetailBond
                    // skips it, and it is read-only.
                    setRow(new TListBonds()
                     {
                         Number = count + 1,
                         entryGUID = "00000000-0000-0000-0000-000000000000",
                         itemGUID = "00000000-0000-0000-0000-000000000000",
                         accGUID = "00000000-0000-0000-0000-000000000000",
                         accName = ArbGlobal.getLang("Previous balance"),
                         debit = credit,
                         credit = debit,
                         isModified = false
                     });

                    cursor.moveToNext();
                }

                //Detail
                int i = 0;
                while (dDataSrch[i] != null)
                {
                    // With Billing merge on, lines of one entry that share the same contra account
                    // are summed into one row with no item GUID and no notes. With it off, each
                    // contra line gets its own row with its own notes.
                    if (checkBillingMerge.Checked)
                    {
                        nSql = " select " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + " as GUID, " +
                            " Accounts.GUID as AccGUID, Accounts.Code as AccCode, " +
                            " Accounts." + ArbDBGlobal.getFieldName() + " as Name, " +
                            " sum(EntryBondsItems.Debit) as Debit, sum(EntryBondsItems.Credit) as Credit, " +
                            " '' as Notes " +
                            " from EntryBondsItems " +
                            " inner join Accounts on Accounts.GUID = AccountGUID " +
                            " where AccountGUID <> '" + accGUID + "' and EntryBondsItems.ParentGUID = '" + dDataSrch[i].guid + "' " +
                            " group by Accounts.GUID, Accounts.Code, Accounts." + ArbDBGlobal.getFieldName();
                    }
                    else
                    {
                        nSql = " select EntryBondsItems.GUID as GUID, " +
                            " Accounts.GUID as AccGUID, Accounts.Code as AccCode, " +
                            " Accounts." + ArbDBGlobal.getFieldName() + " as Name, " +
                            " EntryBondsItems.Debit, EntryBondsItems.Credit, " +
                            " EntryBondsItems.Notes as Notes " +
                            " from EntryBondsItems " +
                            " inner join Accounts on Accounts.GUID = AccountGUID " +
                            " where AccountGUID <> '" + accGUID + "' and EntryBondsItems.ParentGUID = '" + dDataSrch[i].guid + "' ";
                    }
                    cursor = con.rawQuery(nSql);
                    cursor.moveToFirst();
                    while (!cursor.isAfterLast())
                    {
                        count++;

                        TListBonds tListBonds = new TListBonds();
                        tListBonds.Number = count + 1;
                        tListBonds.entryGUID = dDataSrch[i].guid;
                        tListBonds.itemGUID = cursor.getGuid("GUID");
                        tListBonds.accCode = cursor.getStr("AccCode");
                        tListBonds.accGUID = cursor.getGuid("AccGUID");
                        tListBonds.accName = cursor.getStr("Name");
                        tListBonds.debit = cursor.getDouble("Debit");
                        tListBonds.credit = cursor.getDouble("Credit");
                        tListBonds.notes = cursor.getStr("Notes");

                        // A line stays editable only when its entry is not referenced by a bill or
                        // a POS bond and has exactly one line on the selected account and exactly
                        // one contra line. Any other entry, for example one with two contra lines,
                        // is locked and has its name suffixed with the "Mentioned" label.
                        if (con.getCountE("Bills", "EntryGUID = '" + tListBonds.entryGUID + "'") > 0)
                            tListBonds.isModified = false;
                        else if (con.getCountE("PosBonds", "ExportGUID = '" + tListBonds.entryGUID + "'") > 0)
                            tListBonds.isModified = false;
                        else if (!(dDataSrch[i].countAccount == 1 && dDataSrch[i].countAccount == dDataSrch[i].countContra))
                        {
                            if (tListBonds.accName.Equals(""))
                                tListBonds.accName = ArbGlobal.getLang("Mentioned");
                            else
                                tListBonds.accName += " (" + ArbGlobal.getLang("Mentioned") + ")";

                            tListBonds.isModified = false;
                        }

                        setRow(tListBonds);
                        
                        cursor.moveToNext();
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik782", ex);
            }

            // Runs even after an error above, so the balances and totals always match whatever
            // rows were loaded.
            reloadTotal();
        }

        /// <summary>
        /// Writes each new or changed row that has a real account as an entry of exactly two lines,
        /// all in one transaction. On any exception, the transaction is rolled back, the message is
        /// shown and false is returned, so callers such as printing do not go on.
        /// </summary>
        private bool saveDetailBond()
        {
            try
            {
                con.transactionBegin();
                string CurrencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                double CurrencyVal = 1;

                string accGUID = editAccount.GuidValue;

                int count = 0;
                // Starts at 1, skipping the first row, which reloadDetail fills with the
                // previous-balance line.
                for (int i = 1; i < gridItems.RowCount; i++)
                {
                    if (gridItems[IndexColName, i].Value != null)
                    {
                        if (gridItems[IndexColName, i].Value is TListBonds)
                        {
                            count++;
                            TListBonds item = (TListBonds)gridItems[IndexColName, i].Value;
                            double debit = ArbConvert.StrToDouble(gridItems[IndexColDebit, i].Value);
                            double credit = ArbConvert.StrToDouble(gridItems[IndexColCredit, i].Value);
                            string notes = ArbConvert.Str(gridItems[IndexColNotes, i].Value);

                            if (item.accGUID != "00000000-0000-0000-0000-000000000000")
                            {
                                if (item.isNew || item.isChange)
                                {
                                    string entryGUID = item.entryGUID;
                                    string sql;
                                    // Rows without an entry of their own get a new entry numbered
                                    // one above the highest non-opening entry number. Its date is
                                    // the picker's date with the current time of day.
                                    if (item.isNew || item.entryGUID == "00000000-0000-0000-0000-000000000000")
                                    {
                                        entryGUID = ArbDBGlobal.newGuid();

                                        int number = ArbDBGlobal.getMaxNumber(con, "EntryBonds", "IsEntryStart = 0") + 1;
                                        DateTime dateTime = ArbDateTime.ReplaceTime(pickerDate.Value, DateTime.Now);
                                        sql = " insert into EntryBonds ";
                                        sql += " (Number, GUID, Date, DateTime, CurrencyGUID, CurrencyVal, Notes, IsEntryStart, IsPosted, IsOffline, ModifiedDate, UserGUID)";
                                        sql += " values ";
                                        sql += " (" + number + ", " +
                                            " '" + entryGUID + "', " +
                                            ArbDBConvert.quotedDate(pickerDate.Value) + ", " +
                                            ArbDBConvert.quotedDateTime(dateTime) + ", " +
                                            ArbDBConvert.quotedGuid(CurrencyGUID) + ", " +
                                            ArbDBConvert.quotedDouble(CurrencyVal) + ", " +
                                            " '', " +

                                            ArbDBConvert.quotedBool(false) + " , " +
                                            ArbDBConvert.quotedBool(bondsPatterns.isAutoPostingAccounts) + " , " +
                                            ArbDBConvert.quotedBool(ArbGlobal.infoDB.isConOffline1) + " , " +

                                            ArbDBConvert.quotedDateTimeNow() + ", " +
                                            "'" + ArbDBUser.GuidValue + "') ";

                                        con.execSQL(sql);
                                    }

                                    // The entry's existing lines are deleted first, so rewriting a
                                    // changed row replaces its two lines instead of adding to
                                    // them.
                                    sql = " delete from EntryBondsItems where ParentGUID = '" + entryGUID + "'";
                                    con.execSQL(sql);

                                    sql = " insert into EntryBondsItems " +
                                    " (Number, GUID, AccountGUID, ContraAccGUID, Debit, Credit, CurrencyGUID, CurrencyVal, Notes, ParentGUID, ModifiedDate, UserGUID) values " +
                                        "(1, " +
                                    "'" + ArbDBGlobal.newGuid() + "', " +
                                    "'" + item.accGUID + "', " +
                                    "'" + accGUID + "', " +
                                    ArbDBConvert.quotedDouble(debit) + ", " +
                                    ArbDBConvert.quotedDouble(credit) + ", " +
                                    ArbDBConvert.quotedGuid(CurrencyGUID) + ", " +
                                    ArbDBConvert.quotedDouble(CurrencyVal) + ", " +
                                    ArbDBConvert.quotedStr(notes) + ", " +
                                    "'" + entryGUID + "', " +
                                    ArbDBConvert.quotedDateTimeNow() + ", " +
                                    "'" + ArbDBUser.GuidValue + "') ";
                                    con.execSQL(sql);

                                    sql = " insert into EntryBondsItems " +
                                    " (Number, GUID, AccountGUID, ContraAccGUID, Debit, Credit, CurrencyGUID, CurrencyVal, Notes, ParentGUID, ModifiedDate, UserGUID) values " +
                                        "(2, " +
                                    "'" + ArbDBGlobal.newGuid() + "', " +
                                    "'" + accGUID + "', " +
                                    "'" + item.accGUID + "', " +
                                    ArbDBConvert.quotedDouble(credit) + ", " +
                                    ArbDBConvert.quotedDouble(debit) + ", " +
                                    ArbDBConvert.quotedGuid(CurrencyGUID) + ", " +
                                    ArbDBConvert.quotedDouble(CurrencyVal) + ", " +
                                    ArbDBConvert.quotedStr(notes) + ", " +
                                    "'" + entryGUID + "', " +
                                    ArbDBConvert.quotedDateTimeNow() + ", " +
                                    "'" + ArbDBUser.GuidValue + "') ";
                                    con.execSQL(sql);
                                }
                            }
                        }
                    }   
                }
                
                con.transactionSuccess();
                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik775", ex);
                con.transactionRollback();
                showError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs before the grid removes a row. It deletes the row's entry and all of its lines from
        /// the database at once, outside any transaction and without waiting for Save.
        /// </summary>
        private void gridItems_OnEventDeleteRow(object sender, EventArgs e, int row, int uCol)
        {
            try
            {
                if (gridItems[IndexColGUID, row].Value != null)
                {
                    if (gridItems[IndexColGUID, row].Value is TListBonds)
                    {
                        // Reads the Name cell after checking the GUID cell, which works because
                        // setRow and fullAccounts put the same object in both.
                        TListBonds data = (TListBonds)gridItems[IndexColName, row].Value;

                        string guid = data.entryGUID;
                        string sql = " delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(guid);
                        con.execute(sql);

                        sql = " delete from EntryBonds where GUID = " + ArbDBConvert.quotedGuid(guid);
                        con.execute(sql);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik777", ex);
            }
        }

        private void checkBillingMerge_CheckedChanged(object sender, EventArgs e)
        {
            reloadDetail();
        }
        #endregion

        #region print
        /// <summary>
        /// Acts only when the print option is not flagged as not modified. It saves first and
        /// prints only if the save succeeds. After a reload, the rows are turned into a table and
        /// sent to the default bond printer for the chosen language and paper size.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                if (printState.isNotModified == false)
                {
                    if (saveDetailBond())
                    {
                        reloadDetail();

                        ArbDBClass.PrinterResult printerRes = ArbPluginPrinter.getPrinterBondDef(con,
                            printState.isLatin, printState.isPrintA4);

                        DataTable dt = getTablePrint();
                        if (dt != null)
                        {
                            ArbDBClass.PrintOption printGlobal = new ArbDBClass.PrintOption();
                            printGlobal.fileName = "MovementFund";
                            printGlobal.printerGUID = printerRes.printerGUID;
                            printGlobal.printerName = printerRes.printerName;
                            printGlobal.isPreview = printState.isPreview;
                            printGlobal.isLatin = printState.isLatin;
                            printGlobal.isSendEmail = printState.isSendEmail;
                            printGlobal.isDeleteEmail = printState.isDeleteEmail;
                            printGlobal.isMes = true;
                            printGlobal.countPrint = printState.countPrint;
                            printGlobal.isPrintA4 = printState.isPrintA4;
                            printGlobal.isExportPDF = printState.isExportPDF;
                            printGlobal.isThread = true;

                            ArbDbCursor cursor = new ArbDbCursor(dt);
                            ArbPluginPrinter.printTable(this, con, cursor, printGlobal);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik722", ex);
            }
        }

        /// <summary>
        /// Builds the print table from the grid rows that hold row data, numbering them from 1. The
        /// header fields and the overall balance are repeated on every row. Returns null on error,
        /// which makes the caller skip printing.
        /// </summary>
        private DataTable getTablePrint()
        {
            try
            {
                // The overall balance is printed as a positive amount with a side label. For
                // example, debit total 300 and credit total 500 give -200, printed as 200 with the
                // "Credit" label.
                double totalBalance = editDebitTotal.getDouble() - editCreditTotal.getDouble();
                string totalName = "";
                if (totalBalance < 0)
                {
                    totalName = getLang("Credit");
                    totalBalance *= -1;
                }
                else
                    totalName = getLang("Debit");
                
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("NoItems", typeof(Int32)));

                dt.Columns.Add(new DataColumn("BondName", typeof(string)));
                dt.Columns.Add(new DataColumn("AccountName", typeof(string)));
                dt.Columns.Add(new DataColumn("AccountLatinName", typeof(string)));
                dt.Columns.Add(new DataColumn("Date", typeof(DateTime)));
                dt.Columns.Add(new DataColumn("AccountCodeItems", typeof(string)));
                dt.Columns.Add(new DataColumn("AccountNameItems", typeof(string)));
                dt.Columns.Add(new DataColumn("AccountLatinNameItems", typeof(string)));
                dt.Columns.Add(new DataColumn("DebitItems", typeof(float)));
                dt.Columns.Add(new DataColumn("CreditItems", typeof(float)));
                dt.Columns.Add(new DataColumn("BalanceItems", typeof(float)));
                dt.Columns.Add(new DataColumn("NotesItems", typeof(string)));
                dt.Columns.Add(new DataColumn("TotalBalance", typeof(float)));
                dt.Columns.Add(new DataColumn("TotalName", typeof(string)));
                
                int count = 0;
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if (gridItems[IndexColName, i].Value != null)
                    {
                        if (gridItems[IndexColName, i].Value is TListBonds)
                        {
                            DataRow nRow = dt.NewRow();
                            TListBonds tListBonds = (TListBonds)gridItems[IndexColName, i].Value;
                            count++;

                            nRow["NoItems"] = count;

                            nRow["AccountCodeItems"] = tListBonds.accCode;
                            nRow["AccountNameItems"] = tListBonds.accName;
                            // Both the Latin and the plain name columns take the same name values,
                            // here and in the header fields below.
                            nRow["AccountLatinNameItems"] = tListBonds.accName;
                            nRow["DebitItems"] = ArbConvert.StrToDouble(gridItems[IndexColDebit, i].Value);
                            nRow["CreditItems"] = ArbConvert.StrToDouble(gridItems[IndexColCredit, i].Value);
                            nRow["BalanceItems"] = ArbConvert.StrToDouble(gridItems[IndexColBalance, i].Value);
                            nRow["NotesItems"] = ArbConvert.Str(gridItems[IndexColNotes, i].Value);

                            nRow["BondName"] = getLang("Movement Fund");
                            nRow["AccountName"] = editAccount.getNameValue();
                            nRow["AccountLatinName"] = editAccount.getNameValue();
                            nRow["Date"] = pickerDate.getValue();

                            nRow["TotalBalance"] = totalBalance;
                            nRow["TotalName"] = totalName;

                            dt.Rows.Add(nRow);
                        }
                    }
                }

                return dt;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik683", ex);
                return null;
            }
        }
        #endregion

        #region size
        /// <summary>
        /// Called on Resize and Shown, so the column widths follow the form size; errors are only
        /// logged.
        /// </summary>
        public void resizeGrid()
        {
            try
            {
                gridItems.resizeGrid();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik725", ex);
            }
        }

        /// <summary>
        /// Gives each column a relative width weight: Name and Notes 2, Debit, Credit and Balance
        /// 1. Columns hidden by the pattern, and the GUID column, get 0, so they take no share of
        /// the width.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                if (IndexColName == col)
                    return 2.0;

                else if (IndexColDebit == col && bondsPatterns.isFieldDebit)
                    return 1.0;

                else if (IndexColCredit == col && bondsPatterns.isFieldCredit)
                    return 1.0;

                else if (IndexColBalance == col && bondsPatterns.isFieldBalance)
                    return 1.0;

                else if (IndexColNotes == col && bondsPatterns.isFieldNotes)
                    return 2.0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik725", ex);
            }
            return 0;
        }
#endregion

        /// <summary>
        /// Per-entry data collected by reloadDetail: the entry GUID, the number of its lines on the
        /// selected account and the number on other accounts, which decide whether its rows can be
        /// edited.
        /// </summary>
        public class TData
        {
            public string guid = "";
            public int countAccount = 0;
            public int countContra = 0;
        }
    }
}
