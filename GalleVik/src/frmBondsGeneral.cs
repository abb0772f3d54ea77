/*
 * A bond-entry Windows Forms screen built on frmLibraryBond that loads a bond's detail rows into
 * the item grid, shows account balances, and writes the grid back as entry items. ReloadDetail
 * runs a stored procedure and reads its cursor three times: it sizes the grid, fills it with main
 * rows, then folds each VAT child row (non-zero ParentVatGUID) into the grid row whose guid it
 * names. When the balance field is enabled, ReloadDetail calls reloadBalance for each row;
 * reloadBalance fills either the grid balance cell or the side AccountInformation control.
 * SaveDetailBond deletes the entry's stored items, expands each grid row into account, VAT and
 * counter lines, and passes them to ArbPluginEntryBonds.createItems. After a successful Add
 * transaction, the qry event handler sends an SMS through sendPosNewSMS.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using DorleVel.AppLibrary;

namespace GalleVik
{
    /// <summary>
    /// Adds an account-information side panel, balance refresh, and detail load/save to the shared
    /// bond form. Grid, currency and qry members come from frmLibraryBond.
    /// </summary>
    public class frmBondsGeneral : frmLibraryBond
    {
        public ArbPanel panelAccountInformation;
        /// <summary>
        /// Side control that reloadBalance fills with balance, bill date, net total and account
        /// name. reloadBalance returns early while this is null.
        /// </summary>
        public AccountInformation accountInformation;
        /// <summary>
        /// Disposed in Dispose when set. InitializeComponent never assigns it, so it stays null
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmBondsGeneral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cleared while reloadBalance fills the side panel and restored in its finally block. Any
        /// reloadBalance call made while it is false returns at once, so panel refreshes do not
        /// nest.
        /// </summary>
        private bool isReloadBalance = true;
        /// <summary>
        /// Holds the last account GUID passed to the panel query. In this class it is only written,
        /// never read.
        /// </summary>
        private string guidAccHold = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Copies the title panel's two colours to the side control and enables it per
        /// bondsPatterns.isShowAccInfo. It then resets the shown balance to an empty string.
        /// </summary>
        public void startAccountInformation()
        {
            accountInformation.colorTo = this.panelBondTitle.getColorTo();
            accountInformation.colorForm = this.panelBondTitle.getColorForm();
            accountInformation.isEnable = bondsPatterns.isShowAccInfo;
            accountInformation.setBalanceAcc("", true);
        }

        /// <summary>
        /// Works in one of two modes chosen by isShowAccInfo. With the panel off, only the grid
        /// balance cell of row is set, and only when isFieldBalance is on. With it on, the panel
        /// gets balance, date, net total and name. The grid cell is also set unless row is -1, so
        /// passing -1 refreshes the panel alone.
        /// </summary>
        public override void reloadBalance(string accGUID, string currencyGUID, string notes, int row)
        {
            if (!bondsPatterns.isShowAccInfo)
            {
                if (bondsPatterns.isFieldBalance && (row != -1))
                {
                    ArbPluginClass.CustomerInfo accountInfo = ArbPluginAccounts.funGetAccountInfo(this, con, accGUID, currencyGUID
                        , qry.GuidValue, "00000000-0000-0000-0000-000000000000", false);

                    if (row != -1)
                        setBalanceGrid(row, accountInfo.Balance);
                }
            }
            else
            {
                // The next three checks make the call a no-op during a nested refresh, for the
                // all-zero account GUID, or before the side control exists.
                if (!isReloadBalance)
                    return;

                if (accGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    return;

                if (accountInformation == null)
                    return;

                // Cleared before the query so that callbacks raised by the setters below cannot
                // start another refresh.
                isReloadBalance = false;
                try
                {
                    // Remembered as the account last shown in the panel.
                    guidAccHold = accGUID;
                    ArbPluginClass.CustomerInfo accountInfo = ArbPluginAccounts.funGetAccountInfo(this, con, guidAccHold, currencyGUID
                        , qry.GuidValue, "00000000-0000-0000-0000-000000000000", false);
                    accountInformation.setBalanceAcc(accountInfo.BalanceCurrency, false);
                    accountInformation.setDateBill(accountInfo.Date, false);
                    accountInformation.setTotalNet(accountInfo.TotalNetText, false);
                    accountInformation.setAccName(accountInfo.Name, true);

                    if (row != -1)
                        setBalanceGrid(row, accountInfo.Balance);
                }
                catch (Exception e2)
                {
                    ArbGlobal.addError("GalleVik824", e2);
                }
                finally
                {
                    isReloadBalance = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the item grid from the stored procedure for bond guid and account accountGUID1.
        /// When qry.isSecurityHigh is set, the grid is cut to one row and nothing is queried.
        /// </summary>
        public void ReloadDetail(string guid, string accountGUID1)
        {
            if (qry.isSecurityHigh)
            {
                gridItems.setRowCount(1);
                return;
            }
            // Arguments are, in order: bond GUID, account GUID, and the Latin-name flag. Each is
            // quoted by ArbDBConvert before concatenation.
            string SQL = "exec proReloadDetailsBond " + ArbDBConvert.quotedGuid(guid);
            SQL += ", " + ArbDBConvert.quotedGuid(accountGUID1);
            SQL += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
            // Begin/end update are paired only in thread mode; the finally block ends the update
            // under the same condition.
            if (this.qry.IsThread)
                this.gridItems.setBeginUpdate();
            try
            {

                int idx = -1;
                this.gridItems.setRowCount(1);
                ArbDbCursor dbCursor1 = this.con.rawQuery(SQL);
                dbCursor1.moveToFirst();
                // The first pass counts main rows plus one spare. Example: 5 cursor rows, 2 with a
                // ParentVatGUID, give 5 + 1 - 2 = 4 grid rows (3 filled, 1 empty).
                var countEntry = dbCursor1.getCountRow() + 1;
                while (!dbCursor1.isAfterLast())
                {
                    string parentVatGUID = dbCursor1.getGuid("ParentVatGUID");
                    if (!parentVatGUID.Equals("00000000-0000-0000-0000-000000000000")) countEntry--;
                    dbCursor1.moveToNext();
                }
                dbCursor1.moveToFirst();

                this.gridItems.setRowCount(countEntry);

                // The second pass handles main rows only. idx counts them, so grid row n is the
                // n-th main row in cursor order and VAT children take no grid row.
                while (!dbCursor1.isAfterLast())
                {
                    string parentVatGUID = dbCursor1.getGuid("ParentVatGUID");
                    bool flag = parentVatGUID.Equals("00000000-0000-0000-0000-000000000000");
                    if (flag)
                    {
                        idx++;
                        ArbPluginClass.BondItems accItems1 = new ArbPluginClass.BondItems();
                        accItems1.guid = dbCursor1.getGuid("GUID");
                        accItems1.accGUID = dbCursor1.getGuid("AccountGUID");
                        accItems1.accCode = dbCursor1.getStr("AccountCode");
                        accItems1.accName = dbCursor1.getStr("AccountName");

                        accItems1.vatGUID = dbCursor1.getGuid("TaxGUID");
                        accItems1.vatPrice = dbCursor1.getDouble("TaxPrice");
                        accItems1.vatType = dbCursor1.getInt("TaxType");

                        accItems1.accType = dbCursor1.getInt("AccountType");

                        accItems1.currencyAccGUID = dbCursor1.getGuid("CurrencyAccGUID");
                        accItems1.currencyAccVal = dbCursor1.getDouble("CurrencyAccVal");
                        accItems1.useCurrencyID = dbCursor1.getInt("UseCurrencyID");
                        accItems1.useTieID = dbCursor1.getInt("UseTieID");
                        accItems1.isUseTieDef = dbCursor1.getBool("IsUseTieDef");

                        setAccGrid(idx, accItems1);

                        // If the row's currency (compared case-insensitively) and rate match the
                        // header currency and rate, equivalent and tie are set to 0. A zero-GUID
                        // row currency gets the same treatment. Otherwise the currency cell gets a
                        // row carrying PartPrecision in HoldInt, and the tie cell gets the stored
                        // rate.
                        if ((this.getEditCurrency().getGUID().ToUpper().Equals(dbCursor1.getGuid("CurrencyGUID").ToUpper())
                            && (dbCursor1.getDouble("CurrencyVal") == this.getEditCurrencyVal().getDouble())))
                        {
                            setEquivalentGrid(idx, 0);
                            setTieGrid(idx, 0);
                        }
                        else
                        {
                            if (dbCursor1.getGuid("CurrencyGUID").Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                setEquivalentGrid(idx, 0);
                                setTieGrid(idx, 0);
                            }
                            else
                            {
                                ArbDBClass.DBRow currencyRow = ArbDBClass.GetDBRow(-1, dbCursor1.getGuid("CurrencyGUID"), "", dbCursor1.getStr("CurrencyName"), false);
                                currencyRow.HoldInt = dbCursor1.getInt("PartPrecision");
                                this.setCurrencyGrid(idx, currencyRow);
                                setTieGrid(idx, dbCursor1.getDouble("CurrencyVal"));
                            }
                        }

                        // Stored amounts are divided by the row's CurrencyVal for display.
                        // Example: Debit 500 at CurrencyVal 2.5 shows 200.
                        this.setDebitGrid(idx, dbCursor1.getDouble("Debit") / dbCursor1.getDouble("CurrencyVal"));
                        this.setCreditGrid(idx, dbCursor1.getDouble("Credit") / dbCursor1.getDouble("CurrencyVal"));
                        
                        this.setCostGrid(idx, ArbDBClass.GetDBRow(-1, dbCursor1.getGuid("CostGUID"), dbCursor1.getStr("CostCode"), dbCursor1.getStr("CostName"), false));
                        this.setContraAccGrid(idx, ArbDBClass.GetDBRow(-1, dbCursor1.getGuid("ContraAccGUID"), dbCursor1.getStr("ContraAccCode"), dbCursor1.getStr("ContraAccName"), false));
                        this.setNoteGrid(idx, dbCursor1.getStr("Notes"));
                        // The balance currency is the row's own currency, falling back to the
                        // header currency when the cell is null or the all-zero GUID. Passing idx
                        // as the row makes reloadBalance also fill that row's balance cell.
                        if ((bondsPatterns.isFieldBalance))
                        {
                            ArbDBClass.DBRow cur = this.getCurrencyGrid(idx);
                            string guidCurrency = "00000000-0000-0000-0000-000000000000";
                            if (cur != null) guidCurrency = cur.GuidValue;
                            if (guidCurrency.Equals("00000000-0000-0000-0000-000000000000")) guidCurrency = this.getEditCurrency().getGUID();
                            this.reloadBalance(accItems1.accGUID, guidCurrency, "", idx);
                        }
                    }
                    dbCursor1.moveToNext();
                }
                #region نرخ مالیاتی
                // The third pass takes only VAT child rows. Each is matched, case-insensitively,
                // to the grid row whose item guid equals its ParentVatGUID, scanning every grid
                // row.
                dbCursor1.moveToFirst();
                while (!dbCursor1.isAfterLast())
                {
                    string parentVatGUID = dbCursor1.getGuid("ParentVatGUID");
                    if (!parentVatGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        for (int i = 0; i < this.gridItems.getRowsCount(); i++)
                        {
                            ArbPluginClass.BondItems a = getAccGrid(i);
                            if (a != null)
                            {
                                if (a.guid.ToUpper().Equals(parentVatGUID.ToUpper()))
                                {
                                    double debit = getDebitGrid(i);
                                    double credit = getCreditGrid(i);

                                    double debitVAT = dbCursor1.getDouble("Debit") / dbCursor1.getDouble("CurrencyVal");
                                    double creditVAT = dbCursor1.getDouble("Credit") / dbCursor1.getDouble("CurrencyVal");
                                    // For a parent with a VAT GUID and vatType 0, the child amount
                                    // is added only to a side already non-zero, and the VAT cell
                                    // gets its negation. Example: debit 100, child debit 9 → debit
                                    // 109, VAT -9. Otherwise only the VAT cell is set, with the
                                    // positive amount. When both child sides are non-zero, the
                                    // credit value is written last and stays.
                                    if ((!a.vatGUID.Equals("00000000-0000-0000-0000-000000000000")) && (a.vatType == 0))
                                    {
                                        if ((debit != 0) && (debitVAT != 0)) setDebitGrid(i, debit + debitVAT);
                                        if ((credit != 0) && (creditVAT != 0)) setCreditGrid(i, credit + creditVAT);
                                        if (debitVAT != 0)
                                            setVatValueGrid(i, debitVAT * -1);
                                        if (creditVAT != 0)
                                            setVatValueGrid(i, creditVAT * -1);
                                    }
                                    else
                                    {
                                        if (debitVAT != 0)
                                            setVatValueGrid(i, debitVAT);
                                        if (creditVAT != 0)
                                            setVatValueGrid(i, creditVAT);
                                    }
                                    

                                    // Recomputes VAT from debit plus credit with the row's rate
                                    // (negated for vatType 0) via getCalcVAT. If the result,
                                    // scaled by 100, differs from the stored VAT per
                                    // isBalanceZero, the rate cell is set to 0; otherwise it gets
                                    // the rate.
                                    if (bondsPatterns.isCalVAT)
                                    { // مالیات و عوارض را با هم کنترل میکند
                                        double vat = getVatValueGrid(i);
                                        double debitAndCredit = getDebitGrid(i) + getCreditGrid(i);
                                        if ((a.vatPrice != 0) && (vat != 0) && (debitAndCredit != 0))
                                        {
                                            double vatPrice = a.vatPrice;
                                            if (a.vatType == 0)
                                                vatPrice = vatPrice * -1;
                                            double newVAT =
                                                (ArbPluginGlobal.getCalcVAT(this,
                                                    debitAndCredit,
                                                    vatPrice));
                                            if (!ArbPluginGlobal.isBalanceZero(((newVAT * 100)) - ((vat * 100))))
                                                vatPrice = 0;
                                            #region عوارض
                                            setVatCelsiusGrid(i, vatPrice);
                                            #endregion
                                        }
                                    }

                                }
                            }
                        }
                    }
                    dbCursor1.moveToNext();
                }
                #endregion
            }
            finally
            {
                if (this.qry.IsThread)
                    this.gridItems.setEndUpdate();
            }
           
        }

        /// <summary>
        /// The existing EntryBondsItems of the entry are deleted first, so saving replaces rather
        /// than appends. With isEntryEachItem on, the main account becomes the all-zero GUID and no
        /// counter lines are written. Cost centres for the main and default VAT accounts are read
        /// over conSync.
        /// </summary>
        public void SaveDetailBond(string entryGUID, string accMainGUID)
        {
            string SQL = "delete from EntryBondsItems where ParentGUID = " + ArbDBConvert.quotedGuid(entryGUID);
            this.con.execSQL(SQL);
            string guidCurrency = this.getEditCurrency().getGUID();
            double currencyVal = this.getEditCurrencyVal().getDouble();
            if (bondsPatterns.isEntryEachItem)
                accMainGUID = "00000000-0000-0000-0000-000000000000";
            string costAccMain = ArbPluginAccounts.getCostAccount(conSync(), accMainGUID);
            string costAccMainVAT = ArbPluginAccounts.getCostAccount(conSync(), bondsPatterns.defVatAccGUID);

            // A zero header rate becomes 1 for the counter lines, which use this header rate.
            if (currencyVal == 0.0)
                currencyVal = 1.0;

            // Starts at ten slots per grid row. Each account line adds at most three items
            // (account, VAT, counter), so growing by ten whenever idx + 3 reaches the length keeps
            // every write in range.
            ArbPluginClass.EntryItems[] entryItems = new ArbPluginClass.EntryItems[((DataGridView)this.gridItems).RowCount * 10];
            int idx = -1;
            for (int i = 0; i < ((DataGridView)this.gridItems).RowCount; ++i)
            {
                ArbPluginClass.BondItems accItems = this.getAccGrid(i);
                if (accItems != null)
                {
                    string guidCurrencyItem = this.getColCurrency(i);
                    string guidCostItem = this.getColCost(i);
                    // With isCostAccBoth on, this row's cost centre replaces both main and VAT
                    // cost centres for its counter and VAT lines.
                    if (bondsPatterns.isCostAccBoth)
                    {
                        costAccMain = guidCostItem;
                        costAccMainVAT = guidCostItem;
                    }
                    double debitItem = this.getDebitGrid(i);
                    double creditItem = this.getCreditGrid(i);
                    double vatItem = this.getVatValueGrid(i);

                    double currencyVal1 = this.getColTie(i);
                    string notes = this.getNoteGrid(i);

                    // Two pairs of amounts: *BalanceItem adds a positive VAT and feeds the counter
                    // line; *BalanceItemVat adds a negative VAT and feeds the account line.
                    // Example: debit 109 with VAT -9 gives account debit 100, VAT debit 9 and
                    // counter credit 109. Debit 100 with VAT +9 gives the same three lines.
                    double creditBalanceItem = creditItem;
                    double debitBalanceItem = debitItem;

                    double creditBalanceItemVat = creditItem;
                    double debitBalanceItemVat = debitItem;

                    if (vatItem > 0.0)
                    {
                        if (creditBalanceItem != 0.0)
                            creditBalanceItem += vatItem;
                        if (debitBalanceItem != 0.0)
                            debitBalanceItem += vatItem;
                    }
                    else if (vatItem < 0.0)
                    {
                        if (creditBalanceItemVat != 0.0)
                            creditBalanceItemVat += vatItem;
                        if (debitBalanceItemVat != 0.0)
                            debitBalanceItemVat += vatItem;
                    }
                    
                    // Account type 4 is split over its AccountItems children by Rate percent.
                    // Example: Rate 40 on debit 100 gives 40. A child that forces a cost centre
                    // takes its own CostGUID when the row has none.
                    if ((accItems.accType == 4))
                    {
                        SQL = "select Accounts.GUID, Accounts.Name, AccountItems.Rate, Accounts.IsForceCostCenter, Accounts.CostGUID from AccountItems\r\n                                inner join Accounts on Accounts.GUID = AccountItems.AccountGUID\r\n                                where AccountItems.ParentGUID = " + ArbDBConvert.quotedGuid(accItems.accGUID);
                        ArbDbCursor dbCursor = this.conSync().rawQuery(SQL);
                        dbCursor.moveToFirst();
                        while (!dbCursor.isAfterLast())
                        {
                            string guidItem = dbCursor.getGuid("GUID");
                            string nameItem = dbCursor.getStr("Name");
                            double debitItem1 = debitBalanceItemVat * dbCursor.getDouble("Rate") / 100.0;
                            double creditItem1 = creditBalanceItemVat * dbCursor.getDouble("Rate") / 100.0;

                            double debitItem1Vat = debitBalanceItem * dbCursor.getDouble("Rate") / 100.0;
                            double creditItem1Vat = creditBalanceItem * dbCursor.getDouble("Rate") / 100.0;
                            
                            string costItem = guidCostItem;
                            if (dbCursor.getBool("IsForceCostCenter") && costItem.Equals("00000000-0000-0000-0000-000000000000"))
                                costItem = dbCursor.getGuid("CostGUID");

                            if (idx + 3 >= entryItems.Length)
                                Array.Resize(ref entryItems, entryItems.Length + 10);
                            idx++;

                            entryItems[idx] = new ArbPluginClass.EntryItems();
                            entryItems[idx].guid = ArbDBGlobal.newGuid();
                            entryItems[idx].accGUID = guidItem;
                            entryItems[idx].accName = nameItem;
                            entryItems[idx].contraGUID = accMainGUID;
                            // Amounts are multiplied by the row's tie value from getColTie,
                            // reversing the division done in ReloadDetail.
                            entryItems[idx].debit = debitItem1 * currencyVal1;
                            entryItems[idx].credit = creditItem1 * currencyVal1;
                            entryItems[idx].costGUID = costItem;
                            entryItems[idx].currencyGUID = guidCurrencyItem;
                            entryItems[idx].currencyVal = currencyVal1;
                            entryItems[idx].notes = notes;
                            // The VAT line amount is made positive. It goes on the debit side when
                            // the account line has a debit, else on credit, split by the same
                            // Rate. parentVatGUID points to the account line just written, whose
                            // fresh guid makes the link possible.
                            if (vatItem != 0)
                            {
                                double debitVAT = 0;
                                double creditVAT = 0;
                                if (vatItem < 0) vatItem = vatItem * -1;
                                if (debitBalanceItemVat != 0)
                                { 
                                    debitVAT = vatItem;
                                }
                                else if (creditBalanceItemVat != 0)
                                {
                                    creditVAT = vatItem;
                                }
                                double debitItemVAT = debitVAT * dbCursor.getDouble("Rate") / 100.0;
                                double creditItemVAT = creditVAT * dbCursor.getDouble("Rate") / 100.0;

                                idx++;
                                entryItems[idx] = new ArbPluginClass.EntryItems();
                                entryItems[idx].accGUID = bondsPatterns.defVatAccGUID;
                                entryItems[idx].contraGUID = accMainGUID;
                                entryItems[idx].debit =  debitItemVAT * currencyVal1;
                                entryItems[idx].credit = creditItemVAT * currencyVal1;
                                entryItems[idx].costGUID = costAccMainVAT;
                                entryItems[idx].currencyGUID = guidCurrencyItem;
                                entryItems[idx].currencyVal = currencyVal1;
                                entryItems[idx].parentVatGUID = entryItems[idx - 1].guid;
                                entryItems[idx].notes = getLang("VAT account") + ": " + entryItems[idx - 1].accName;
                            }

                            // The counter line posts to the main account with debit and credit
                            // swapped. It uses the header currency and rate, so every row balances
                            // against the main account.
                            if (!bondsPatterns.isEntryEachItem)
                            {
                                ++idx;
                                entryItems[idx] = new ArbPluginClass.EntryItems();
                                entryItems[idx].accGUID = accMainGUID;
                                entryItems[idx].contraGUID = guidItem;
                                entryItems[idx].debit = creditItem1Vat * currencyVal1;
                                entryItems[idx].credit = debitItem1Vat * currencyVal1;
                                entryItems[idx].costGUID = costAccMain;
                                entryItems[idx].currencyGUID = guidCurrency;
                                entryItems[idx].currencyVal = currencyVal;
                                entryItems[idx].notes = notes;
                            }
                            dbCursor.moveToNext();
                        }
                    }
                    else
                    {
                        // A row without a guid gets a new one here. The VAT line written next
                        // references this guid as its parent.
                        if (accItems.guid.Equals("00000000-0000-0000-0000-000000000000"))
                            accItems.guid = ArbDBGlobal.newGuid();
                        if (idx + 3 >= entryItems.Length)
                            Array.Resize(ref entryItems, entryItems.Length + 10);
                        ++idx;
                        entryItems[idx] = new ArbPluginClass.EntryItems();
                        entryItems[idx].guid = accItems.guid;
                        entryItems[idx].accGUID = accItems.accGUID;
                        entryItems[idx].accName = accItems.accName;
                        entryItems[idx].contraGUID = accMainGUID;
                        entryItems[idx].debit = debitBalanceItemVat * currencyVal1;
                        entryItems[idx].credit = creditBalanceItemVat * currencyVal1;
                        entryItems[idx].costGUID = guidCostItem;
                        entryItems[idx].currencyGUID = guidCurrencyItem;
                        entryItems[idx].currencyVal = currencyVal1;
                        entryItems[idx].notes = notes;
                        // Same VAT handling as the split branch, without the Rate factor: the
                        // whole VAT goes on the side where the account line has a non-zero amount.
                        if (vatItem != 0)
                        {
                            double debitVAT = 0;
                            double creditVAT = 0;
                            if (vatItem < 0) vatItem = vatItem * -1;
                            if (debitBalanceItemVat != 0)
                            {
                                debitVAT = vatItem;
                            }
                            else if (creditBalanceItemVat != 0)
                            {
                                creditVAT = vatItem;
                            }
                            ++idx;
                            entryItems[idx] = new ArbPluginClass.EntryItems();
                            entryItems[idx].accGUID = bondsPatterns.defVatAccGUID;
                            entryItems[idx].contraGUID = accMainGUID;
                            entryItems[idx].debit = debitVAT * currencyVal1;
                            entryItems[idx].credit = creditVAT * currencyVal1;
                            entryItems[idx].costGUID = costAccMainVAT;
                            entryItems[idx].currencyGUID = guidCurrencyItem;
                            entryItems[idx].currencyVal = currencyVal1;
                            entryItems[idx].parentVatGUID = entryItems[idx - 1].guid;
                            entryItems[idx].notes = getLang("VAT account") + ": " + entryItems[idx - 1].accName;
                        }
                        if (!bondsPatterns.isEntryEachItem)
                        {
                            ++idx;
                            entryItems[idx] = new ArbPluginClass.EntryItems();
                            entryItems[idx].accGUID = accMainGUID;
                            entryItems[idx].contraGUID = accItems.accGUID;
                            entryItems[idx].debit = creditBalanceItem * currencyVal1;
                            entryItems[idx].credit = debitBalanceItem * currencyVal1;
                            entryItems[idx].costGUID = costAccMain;
                            entryItems[idx].currencyGUID = guidCurrency;
                            entryItems[idx].currencyVal = currencyVal;
                            entryItems[idx].notes = notes;
                        }
                    }
                }
            }
            // idx is the last filled index (-1 when no lines were built). Slots after it stay
            // null.
            new ArbPluginEntryBonds().createItems((ArbDbForm)this, this.con, entryItems, idx, entryGUID, this.qry.UserGUID, false, true);
        }

        /// <summary>
        /// Registered on qry in InitializeComponent. Only Add events send the SMS, so edits and
        /// deletes do not.
        /// </summary>
        private void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QryRow qryRow, ref bool isResult)
        {
            if (qryRow.EventQty == QuasaLin.EventQty.Add)
            {
                sendPosNewSMS(qryRow.GUID);
            }
        }

        /// <summary>
        /// Sends nothing for the all-zero GUID, when the bond SMS message setting is empty, when
        /// the grid count is not exactly one, or when the first row's account has no customer
        /// mobile. Any exception is logged and swallowed.
        /// </summary>
        public void sendPosNewSMS(string posGUID)
        {
            if (!posGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                if (!ArbPluginSetting.messageSendBondSMS.Equals(""))
                {
                    try
                    {
                        int idx = getCountGrid();
                        if (idx == 1)
                        {
                            ArbPluginClass.BondItems accItems = getAccGrid(0);
                            string mobile = this.conSync().getValue("Customers", "Mobile", "AccountGUID = " + ArbDBConvert.quotedGuid(accItems.accGUID), "");
                            if (!mobile.Equals(""))
                            {
                                ArbPluginSMS sms = new ArbPluginSMS();
                                sms.sendSMS(con, posGUID, mobile, "", ArbPluginClass.TypeSMS.SendBond);
                            } 
                        }

                    }
                    catch (Exception er)
                    {
                        ArbGlobal.addError("GalleVik828", er);
                    }
                }
            }
        }
        /// <summary>
        /// The bond date is the date picker's current value.
        /// </summary>
        public override DateTime getDateBond()
        {
           return getPickerDate().Value;
        }

        private void frmBondsGeneral_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It docks accountInformation on the right of panelBondTitle inside
        /// panelAccountInformation, and hooks the qry success event and the Load handler. Layout
        /// stays suspended until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelAccountInformation = new SolveRix.ArbPanel();
            this.accountInformation = new GalleVik.AccountInformation();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.groupInfoTop.SuspendLayout();
            this.groupTotalBottom.SuspendLayout();
            this.panelAccountInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelCenter.Size = new System.Drawing.Size(1104, 513);
            // 
            // panelGrid
            // 
            this.panelGrid.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelGrid.Size = new System.Drawing.Size(1104, 513);
            // 
            // panelRight2
            // 
            this.panelRight2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelRight2.Size = new System.Drawing.Size(1104, 152);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 585);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelBottom.Size = new System.Drawing.Size(1104, 73);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(644, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            // 
            // editCreditTotal
            // 
            this.editCreditTotal.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            // 
            // editDebitTotal
            // 
            this.editDebitTotal.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelTop.Size = new System.Drawing.Size(1104, 72);
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.panelAccountInformation);
            this.panelBondTitle.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panelBondTitle.Size = new System.Drawing.Size(1078, 152);
            // 
            // editVAT
            // 
            this.editVAT.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupInfoTop.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.groupInfoTop.Size = new System.Drawing.Size(422, 72);
            this.groupInfoTop.Controls.SetChildIndex(this.pickerDateTime, 0);
            // 
            // groupTotalBottom
            // 
            this.groupTotalBottom.Controls.SetChildIndex(this.editVAT, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editDebitTotal, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editCreditTotal, 0);
            // 
            // qry
            // 
            this.qry.FieldSearchTotal = "Total2";
            this.qry.OnEventAfterTransactionSuccess += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransactionSuccess);
            // 
            // panelAccountInformation
            // 
            this.panelAccountInformation.Controls.Add(this.accountInformation);
            this.panelAccountInformation.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelAccountInformation.Location = new System.Drawing.Point(860, 0);
            this.panelAccountInformation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelAccountInformation.Name = "panelAccountInformation";
            this.panelAccountInformation.Size = new System.Drawing.Size(218, 152);
            this.panelAccountInformation.TabIndex = 211;
            // 
            // accountInformation
            // 
            this.accountInformation.IsBill = false;
            this.accountInformation.Location = new System.Drawing.Point(4, 4);
            this.accountInformation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.accountInformation.Name = "accountInformation";
            this.accountInformation.Size = new System.Drawing.Size(210, 143);
            this.accountInformation.TabIndex = 1;
            this.accountInformation.TabStop = false;
            // 
            // frmBondsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 658);
            this.Margin = new System.Windows.Forms.Padding(4, 38, 4, 38);
            this.Name = "frmBondsGeneral";
            this.Text = "FormGeneral";
            this.Load += new System.EventHandler(this.frmBondsGeneral_Load);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelBondTitle.ResumeLayout(false);
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.groupTotalBottom.ResumeLayout(false);
            this.groupTotalBottom.PerformLayout();
            this.panelAccountInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
