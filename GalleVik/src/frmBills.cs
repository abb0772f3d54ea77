/*
 * Keeps the bill's extra grid, where each row adds a surcharge or a discount for one account, as a
 * fixed amount or as a percentage, with its own currency, rate, cost center and contra account.
 * reloadGridExtra fills the rows from the cursor's second table, or seeds the pattern's default
 * accounts when it is empty. gridExtra_CellEndEdit checks each edit, keeps a row to either a
 * surcharge or a discount, and calls reloadTotal. getGridExtraTotal turns percentages into amounts
 * and sums the rows into one signed total in the main rate. saveGridExtra, reached through
 * saveBefureEntry, replaces the BillExtra rows of the bill, and the query events check row rates
 * before saving and delete BillExtra rows after a delete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static GalleVik.ClassAcc;
using DBRow = QuasaLin.ArbDBClass.DBRow;

namespace GalleVik
{
    public partial class frmBills : frmBaseBills
    {
        /// <summary>
        /// The code compares GUIDs with this marker to mean no record, account, currency or cost
        /// center, and writes it when a row has no cost center.
        /// </summary>
        private const String GuidDefault = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Copied from isShowCurrency in loadForm and read only there, to decide whether the
        /// currency columns are shown.
        /// </summary>
        private bool isShowCurrencyE = false;

        /// <summary>
        /// These indexes must match the column order given to gridExtra in the designer (Account
        /// first, Contra account last), because every getter, setter and edit handler addresses
        /// cells by them.
        /// </summary>
        public int IndexColeAccount = 0;
        public int IndexColeDisc = 1;
        public int IndexColeDiscCelsius = 2;
        public int IndexColeExtra = 3;
        public int IndexColeExtraCelsius = 4;
        public int IndexColeNotes = 5;
        public int IndexColeCurrency = 6;
        public int IndexColeTie = 7;
        public int IndexColeEquivalent = 8;
        public int IndexColeCost = 9;
        public int IndexColeContraAccount = 10;

        public frmBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base load runs first, because the code after it reads inherited state such as
        /// isShowCurrency, billsPatterns and patternsGUID. Any exception is logged under its own
        /// code and not rethrown, so the form still opens.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                isShowCurrencyE = isShowCurrency;
                if (!isShowCurrencyE)
                {
                    // The currency, rate and equivalent columns are hidden together, because a row
                    // rate has no meaning without a row currency.
                    clmeCurrency.Visible = false;
                    clmeTie.Visible = false;
                    clmeEquivalent.Visible = false;
                }

                if (!billsPatterns.isFieldCost)
                    clmeCost.Visible = false;

                // The layout key is the pattern GUID plus "_Extra", so the extra grid has its own
                // saved layout for each bill pattern.
                gridExtra.startRegistry(patternsGUID + "_Extra");


                // The account menu on the Account column is switched on only for users who may
                // view the accounts card.
                if (ArbDBUser.isView("card_accounts"))
                    gridExtra.IndexMenuAcc = this.IndexColeAccount;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik794", ex);
            }
        }

        /// <summary>
        /// Resets the grid to a single row and, when the pattern uses the additional table, adds
        /// one row for each default account of the pattern. Begin and end update are paired only
        /// when the query runs on a thread, and the finally block ends the update even if a lookup
        /// throws.
        /// </summary>
        private void clearGridExtra()
        {
            if (qry.IsThread)
                gridExtra.setBeginUpdate();
            try
            {
                gridExtra.setRowCount(1);
                if (billsPatterns.isTableAdditional1)
                {
                    addAccGridExtra(billsPatterns.defDiscAccGUID);
                    addAccGridExtra(billsPatterns.defExtraAccGUID);

                    addAccGridExtra(billsPatterns.defTaxAccGUID);
                    // Tax and VAT can point to the same account, so the VAT row is added only when
                    // it differs. This avoids two rows for one account.
                    if (!billsPatterns.defTaxAccGUID.Equals(billsPatterns.defVatAccGUID))
                        addAccGridExtra(billsPatterns.defVatAccGUID);
                }
            }
            finally
            {
                if (qry.IsThread)
                    gridExtra.setEndUpdate();
            }
        }

        /// <summary>
        /// Adds a row for a default account, but only when the GUID is not the marker and the
        /// account exists. An unknown GUID adds nothing.
        /// </summary>
        private void addAccGridExtra(String guid)
        {
            if (!guid.Equals(GuidDefault))
            {
                // The name column comes from ArbDBGlobal.getFieldName and is given the alias Name,
                // so rc.getStr("Name") works whatever that field is.
                String sql = "select Code, " + ArbDBGlobal.getFieldName() + " as Name from Accounts where GUID = " + ArbDBConvert.quotedGuid(guid);
                ArbDbCursor rc = conSync().rawQuery(sql);
                rc.moveToFirst();
                if (!rc.isAfterLast())
                {
                    gridExtra.addRow();
                    // The code writes to the second-to-last row, leaving the last row free. For
                    // example, after setRowCount(1) and one addRow, the count is 2 and the account
                    // goes into row 0.
                    int row = gridExtra.getRowsCount() - 2;
                    setAccGridE(row, ArbDBClass.GetDBRow(-1, guid, rc.getStr("Code"), rc.getStr("Name")));
                }
            }
        }

        /// <summary>
        /// Reads the extra rows from table index 1 of the cursor, after the base reload. An empty
        /// table falls back to clearGridExtra, so a bill with no saved rows shows the pattern's
        /// default accounts.
        /// </summary>
        public override void reloadGridExtra(QuasaLin.ArbDbCursor c)
        {
            base.reloadGridExtra(c);

            if (qry.IsThread)
                gridExtra.setBeginUpdate();
            try
            {
                int i = -1;

                c.setTableIndex(1);
                c.moveToFirst();
                if (c.getCountRow() == 0)
                    clearGridExtra();
                else
                {
                    // One row more than the cursor holds, which leaves a free row at the end. With
                    // 3 saved rows the grid gets 4.
                    gridExtra.setRowCount(c.getCountRow() + 1);
                    while (!c.isAfterLast())
                    {
                        i++;
                        setAccGridE(i, ArbDBClass.GetDBRow(-1, c.getGuid("AccountGUID"), c.getStr("AccountCode"), c.getStr("AccountName")));
                        // GUIDs are upper-cased on both sides before comparing, so differences in
                        // letter case do not count as a different account.
                        if (!getEditAccountsMain().getGUID().ToUpper().Equals(c.getGuid("AccContraGUID").ToUpper()))
                            setAccContraGridE(i, ArbDBClass.GetDBRow(-1, c.getGuid("AccContraGUID"), c.getStr("AccContraCode"), c.getStr("AccContraName")));
                        // Saved amounts are divided by the row rate and percentages are read
                        // unchanged. For example, Disc 50 with CurrencyVal 2 shows 25.
                        setDiscGridE(i, c.getDouble("Disc") / c.getDouble("CurrencyVal"));
                        setDiscCelsiusGridE(i, c.getDouble("DiscCelsius"));
                        setExtraGridE(i, c.getDouble("Extra") / c.getDouble("CurrencyVal"));
                        setExtraCelsiusGridE(i, c.getDouble("ExtraCelsius"));
                        setCostGridE(i, ArbDBClass.GetDBRow(-1, c.getGuid("CostGUID"), c.getStr("CostCode"), c.getStr("CostName")));

                        // A row in the main currency at the main rate is shown with no currency
                        // and a rate of 0. getColTieE and getColCurrencyE then fall back to the
                        // bill's main values.
                        if (getEditCurrencyMain().getGUID().ToUpper().Equals(c.getGuid("CurrencyGUID").ToUpper()) && c.getDouble("CurrencyVal") == getEditCurrencyValMain().getDouble())
                        {
                            setEquivalentGridE(i, 0);
                            setTieGridE(i, 0);
                        }
                        else if (c.getGuid("CurrencyGUID").Equals(GuidDefault))
                        {
                            setEquivalentGridE(i, 0);
                            setTieGridE(i, 0);
                        }
                        else
                        {
                            setCurrencyGridE(i, ArbDBClass.GetDBRow(-1, c.getGuid("CurrencyGUID"), "", c.getStr("CurrencyName")));
                            setTieGridE(i, c.getDouble("CurrencyVal"));
                        }
                        setNoteGridE(i, c.getStr("Notes"));
                        c.moveToNext();
                    }
                    // The bottom grid panel is made visible only when rows were loaded and the
                    // pattern does not use the additional table.
                    if (!billsPatterns.isTableAdditional1)
                        panelBottomGrid.setVisible(true);
                }
            }
            finally
            {
                if (qry.IsThread)
                    gridExtra.setEndUpdate();
            }
        }

        /// <summary>
        /// Replaces every saved extra row of the bill: first all BillExtra rows of the parent are
        /// deleted, then a row is inserted for each grid row that has an account and a nonzero
        /// surcharge or discount. Nothing happens for the marker parent GUID.
        /// </summary>
        public void saveGridExtra(String parentGUID)
        {
            if (!parentGUID.Equals(GuidDefault))
            {
                String sql = "delete from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
                con.execSQL(sql);
                String currencyMain = getEditCurrencyMain().getGUID();
                double currencyValue = getEditCurrencyValMain().getDouble();
                int number = 0;
                for (int i = 0; i < gridExtra.RowCount; i++)
                {
                    DBRow account = getAccGridE(i);
                    double extra = getExtraGridE(i);
                    double disc = getDiscGridE(i);
                    if ((account != null) && ((extra != 0) || ((disc != 0))))
                    {
                        // Number counts only the rows that are saved, so the numbers have no gaps.
                        // If grid rows 0 and 2 qualify, they are saved as 1 and 2.
                        number++;
                        // An empty currency cell falls back to the main currency, an empty cost
                        // cell to the marker, and a zero rate to the main rate, so every inserted
                        // column gets a value.
                        String currency = getColCurrencyE(i);
                        String cost = getColCostE(i);
                        double extraCelsius = getExtraCelsiusGridE(i);
                        double discCelsius = getDiscCelsiusGridE(i);
                        double tie = getColTieE(i);
                        String notes = getNoteGridE(i);
                        String contraAcc = GuidDefault;
                        DBRow contraAccBilsItems = getAccContraGridE(i);
                        if(contraAccBilsItems != null)
                            contraAcc = contraAccBilsItems.GuidValue;
                        // A row with no contra account is saved against the bill's main account.
                        // reloadGridExtra leaves the contra cell empty when it equals that account,
                        // so the round trip shows it blank again.
                        if (contraAcc.Equals(GuidDefault))
                            contraAcc = getEditAccountsMain().getGUID();
                        // The statement is compiled again for each row, and each row gets a new
                        // GUID.
                        sql = " insert into BillExtra\r\n" +
                            "                            (Number, GUID, AccountGUID, Disc, DiscCelsius, Extra, ExtraCelsius, CostGUID, CurrencyGUID, CurrencyVal, Notes, ContraAccGUID, ParentGUID, ModifiedDate, UserGUID) \r\n" +
                            "                            values\r\n" +
                            "                            (@Number, @GUID, @AccountGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @ContraAccGUID, @ParentGUID, @ModifiedDate, @UserGUID) ";
                        ArbDbStatement st = con.compileStatement(sql);
                        st.bindInt("@Number", number);
                        st.bindGuid("@GUID", ArbDBGlobal.newGuid());

                        st.bindGuid("@AccountGUID", account.GuidValue);

                        // Amounts are stored multiplied by the row rate, and reloadGridExtra
                        // divides by CurrencyVal on load. For example, 25 at rate 2 is stored as
                        // 50 and reads back as 25.
                        st.bindDouble("@Disc", disc * tie);
                        // Percentages are stored as entered, without the rate, and reloadGridExtra
                        // reads them back unchanged.
                        st.bindDouble("@DiscCelsius", discCelsius);
                        st.bindDouble("@Extra", extra * tie);
                        st.bindDouble("@ExtraCelsius", extraCelsius);
                        st.bindGuid("@CostGUID", cost);
                        st.bindGuid("@CurrencyGUID", currency);
                        st.bindDouble("@CurrencyVal", tie);
                        st.bindStr("@Notes", notes);
                        st.bindGuid("@ContraAccGUID", contraAcc);
                        
                        st.bindGuid("@ParentGUID", parentGUID);
                        // The save time and the current user are stamped on each inserted row.
                        st.bindDateTime("@ModifiedDate", DateTime.Now);
                        st.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                        st.executeInsert();
                    }
                }
            }
        }


        /// <summary>
        /// Called from both Shown and Resize, so the grid fits the form when it first appears and
        /// after every resize.
        /// </summary>
        private void resizeGridExtra()
        {
            gridExtra.resizeGrid();
        }

        /// <summary>
        /// Runs when a cell edit ends. It checks numeric input, resolves lookups, keeps each row to
        /// either a surcharge or a discount, and reloads the totals. Any exception is logged, so a
        /// bad edit does not close the form.
        /// </summary>
        private void gridExtra_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;

                // The same six numeric columns are tested twice: first to clear the cell Tag, then
                // to evaluate the entry with calculatorCell and check that it is a number.
                if ((col == IndexColeExtra) || (col == IndexColeExtraCelsius) || (col == IndexColeDisc) || 
                    (col == IndexColeDiscCelsius) || (col == IndexColeTie) || (col == IndexColeEquivalent))
                    gridExtra[col, row].Tag = null;

                if ((col == IndexColeExtra) || (col == IndexColeExtraCelsius) || (col == IndexColeDisc) || 
                    (col == IndexColeDiscCelsius) || (col == IndexColeTie) || (col == IndexColeEquivalent))
                {
                    gridExtra.calculatorCell(col, row);
                    if (!ArbConvert.IsCorrectDouble(gridExtra[col, row].Value, true))
                    {
                        showMes("The value entered is incorrect");
                        // A value that is not a number is reported and the cell is blanked, so
                        // later getters never read it.
                        gridExtra[col, row].Value = "";
                    }
                }

                // The account and contra account columns resolve typed input through
                // changeColumnAccounts on the sync connection.
                if (col == IndexColeAccount)
                    gridExtra.changeColumnAccounts(conSync(), row, IndexColeAccount);
                if (col == IndexColeContraAccount)
                    gridExtra.changeColumnAccounts(conSync(), row, IndexColeContraAccount);
                // Typing an amount drops the row's percentage, so getGridExtraTotal does not
                // overwrite the amount.
                if (col == IndexColeDisc)
                    setDiscCelsiusGridE(row, 0);
                if (col == IndexColeExtra)
                    setExtraCelsiusGridE(row, 0);

                reloadTotal();

                // After a percentage edit, the fixed amount of the row is zeroed and the totals
                // are reloaded again.
                if (col == IndexColeDiscCelsius)
                {
                    setDiscGridE(row, 0);
                    reloadTotal();
                }
                if (col == IndexColeExtraCelsius)
                {
                    setExtraGridE(row, 0);
                    reloadTotal();
                }
                else if (col == IndexColeCurrency)
                {
                    DBRow[] billItems = gridExtra.changeColumn(conSync(), "Currency", row, IndexColeCurrency, "");
                    // Only the first returned match is used. Picking a currency also sets the row
                    // rate through getCurrencyItemsE.
                    if (billItems != null)
                        getCurrencyItemsE(billItems[0].GuidValue, row);
                }
                else if (col == IndexColeCost)
                {
                    DBRow[] billItems = gridExtra.changeColumn(conSync(), "Cost", row, IndexColeCost, "");
                    if (billItems != null)
                        setCostGridE(row, billItems[0]);
                }
                else if (col == IndexColeEquivalent)
                {
                    double p = getEquivalentGridE(row);
                    double extra = getExtraGridE(row);
                    double disc = getDiscGridE(row);
                    if (extra != 0)
                        setTieGridE(row, p / extra);
                    else if (disc != 0)
                        setTieGridE(row, p / disc);
                }

                // A row is either a surcharge or a discount: a nonzero surcharge clears both
                // discount cells, and a nonzero discount clears both surcharge cells.
                if ((col == IndexColeExtra) || (col == IndexColeExtraCelsius))
                {
                    double extra = getExtraGridE(row);
                    if (extra != 0)
                    {
                        setDiscGridE(row, 0);
                        setDiscCelsiusGridE(row, 0);
                    }
                }
                if ((col == IndexColeDisc) || (col == IndexColeDiscCelsius))
                {
                    double disc = getDiscGridE(row);
                    if (disc != 0)
                    {
                        setExtraGridE(row, 0);
                        setExtraCelsiusGridE(row, 0);
                    }
                }
                reloadTotal();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik852", ex);
            }
        }


        /// <summary>
        /// When cost centers are active and the account forces one, puts the account's cost center
        /// into the row. Because of the inner join, an account whose cost center has no Cost row
        /// returns nothing, and the cell stays as it is.
        /// </summary>
        private void changeAccountGridE(DBRow acc, int row)
        { try {
            if (!acc.GuidValue.Equals(GuidDefault))
            {
                if (ArbGlobal.frmMain.isActiveCostCenter())
                {
                    String sql = "select Accounts.IsForceCostCenter, Accounts.CostGUID, Cost.Code as CostCode, Cost." + ArbDBGlobal.getFieldName() + " as CostName from Accounts \r\n" +
                               "                               inner join Cost on Cost.GUID = Accounts.CostGUID\r\n" +
                               "                               where Accounts.GUID = " + ArbDBConvert.quotedGuid(acc.GuidValue);
                    ArbDbCursor rc = conSync().rawQuery(sql);
                    rc.moveToFirst();
                    if (!rc.isAfterLast())
                    {
                        if (rc.getBool("IsForceCostCenter"))
                            setCostGridE(row, ArbDBClass.GetDBRow(-1, rc.getGuid("CostGUID"), rc.getStr("CostCode"), rc.getStr("CostName")));
                    }
                }
            }
        }catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik853", ex);
            }
        }


        /// <summary>
        /// Sets the row rate for a chosen currency, except while the query is loading a row.
        /// </summary>
        public void getCurrencyItemsE(String g, int row)
        { try {
            if (!qry.IsRunGetRow)
            {
                // Choosing the main currency clears the currency cell and sets the rate to 0, so
                // the row follows the main currency and rate.
                if (g.Equals(getEditCurrencyMain().getGUID()))
                {
                    gridExtra[IndexColeCurrency, row].Value = null;
                    setTieGridE(row, 0);
                }
                else
                {
                    // Any other currency takes its rate from dbo.funGetCurrencyVal at the bill
                    // date in the main date picker.
                    String sql = " select dbo.funGetCurrencyVal(GUID, " + ArbDBConvert.quotedDate(getPickerDateMain().Value) + ") as CurrencyVal from Currency where GUID = " + ArbDBConvert.quotedGuid(g);
                    setTieGridE(row, conSync().getDoubleSQL(sql, "CurrencyVal", 1));
                }
                reloadTotal();
            }
        }catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik854", ex);
            }
        }

        public void setCostGridE(int row, DBRow billItems)
        {
            gridExtra[IndexColeCost, row].Value = billItems;
        }

        /// <summary>
        /// Amount and percentage cells use the same grid helpers (setDisc or setExtra) and differ
        /// only in column index. The parameter named vat is the value written.
        /// </summary>
        public void setDiscGridE(int row, double vat)
        {
            gridExtra.setDisc(IndexColeDisc, row, vat);
        }
        public void setDiscCelsiusGridE(int row, double vat)
        {
            gridExtra.setDisc(IndexColeDiscCelsius, row, vat);
        }
        public void setExtraGridE(int row, double vat)
        {
            gridExtra.setExtra(IndexColeExtra, row, vat);
        }
        public void setExtraCelsiusGridE(int row, double vat)
        {
            gridExtra.setExtra(IndexColeExtraCelsius, row, vat);
        }

        public double getDiscGridE(int row)
        {
            return gridExtra.getDisc(IndexColeDisc, row);
        }

        public double getDiscCelsiusGridE(int row)
        {
            return gridExtra.getDisc(IndexColeDiscCelsius, row);
        }

        public double getExtraGridE(int row)
        {
            return gridExtra.getExtra(IndexColeExtra, row);
        }

        public double getExtraCelsiusGridE(int row)
        {
            return gridExtra.getExtra(IndexColeExtraCelsius, row);
        }

        /// <summary>
        /// The equivalent and rate cells are read and written through the grid's price helpers.
        /// </summary>
        public double getEquivalentGridE(int row)
        {
            return gridExtra.getPrice(IndexColeEquivalent, row);
        }

        public void setTieGridE(int row, double price)
        {
            gridExtra.setPrice(IndexColeTie, row, price);
        }

        public void setAccGridE(int row, DBRow billItems)
        {
            gridExtra[IndexColeAccount, row].Value = billItems;
        }

        public void setAccContraGridE(int row, DBRow billItems)
        {
            gridExtra[IndexColeContraAccount, row].Value = billItems;
        }

        public void setEquivalentGridE(int row, double price)
        {
            gridExtra.setPrice(IndexColeEquivalent, row, price);
        }

        public void setCurrencyGridE(int row, DBRow billItems)
        {
            gridExtra[IndexColeCurrency, row].Value = billItems;
        }

        public void setNoteGridE(int row, String notes)
        {
            gridExtra[IndexColeNotes, row].Value = notes;
        }

        /// <summary>
        /// Returns null both for an empty cell and for a cell that holds anything other than a
        /// resolved DBRow, such as plain text. Callers treat both as a row with no account.
        /// </summary>
        public DBRow getAccGridE(int row)
        {
            if (gridExtra[IndexColeAccount, row].Value == null)
                return null;
            else if (!(gridExtra[IndexColeAccount, row].Value is DBRow))
                return null;
            return (DBRow)gridExtra[IndexColeAccount, row].Value;
        }

        public DBRow getAccContraGridE(int row)
        {
            if (gridExtra[IndexColeContraAccount, row].Value == null)
                return null;
            else if (!(gridExtra[IndexColeContraAccount, row].Value is DBRow))
                return null;
            return (DBRow)gridExtra[IndexColeContraAccount, row].Value;
        }

        /// <summary>
        /// Returns the row's currency GUID, or the main currency GUID when the cell is empty or
        /// reading it fails.
        /// </summary>
        private String getColCurrencyE(int row)
        {            
            try
            {
                DBRow billItems = getCurrencyGridE(row);
                if (billItems != null)
                    return billItems.GuidValue;
                return getEditCurrencyMain().getGUID();                
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik855", ex);
                return getEditCurrencyMain().getGUID();
            }
        }

        public DBRow getCurrencyGridE(int row)
        {
            if (gridExtra[IndexColeCurrency, row].Value == null)
                return null;
            else if (!(gridExtra[IndexColeCurrency, row].Value is DBRow))
                return null;
            return (DBRow)gridExtra[IndexColeCurrency, row].Value;
        }

        /// <summary>
        /// Returns the row's cost center GUID, or the marker when there is none or reading fails.
        /// </summary>
        public String getColCostE(int row)
        {
            try
            {
                DBRow billItems = getCostGridE(row);
                if (billItems != null)
                    return billItems.GuidValue;
                return GuidDefault;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik856", ex);
                return GuidDefault;
            }
        }

        public DBRow getCostGridE(int row)
        {
            if (gridExtra[IndexColeCost, row].Value == null)
                return null;
            else if (!(gridExtra[IndexColeCost, row].Value is DBRow))
                return null;
            return (DBRow)gridExtra[IndexColeCost, row].Value;
        }

        /// <summary>
        /// Returns the row rate, or the main rate when the row rate is 0. On an exception it
        /// returns 1, not the main rate.
        /// </summary>
        public double getColTieE(int row)
        {
            try
            {
                double tie = getTieGridE(row);
                if (tie != 0)
                    return tie;
                return getEditCurrencyValMain().getDouble();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik857", ex);
                return 1;
            }
        }

        public double getTieGridE(int row)
        {
            return gridExtra.getPrice(IndexColeTie, row);
        }

        /// <summary>
        /// True only when the currency cell holds a resolved DBRow.
        /// </summary>
        public bool isCurrencyGridE(int row)
        {
            if (gridExtra[IndexColeCurrency, row].Value == null)
                return false;
            return gridExtra[IndexColeCurrency, row].Value is DBRow;
        }

        private void FormBills_Shown(object sender, EventArgs e)
        {
            resizeGridExtra();
        }

        private void FormBills_Resize(object sender, EventArgs e)
        {
            resizeGridExtra();
        }
        /// <summary>
        /// A row with the marker GUID is a new bill, so the grid is reset to the pattern defaults.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            if (qryRow.GUID.Equals(GuidDefault))
                clearGridExtra();
        }

        public String getNoteGridE(int row)
        {
            return ArbConvert.Str(gridExtra[IndexColeNotes, row].Value);
        }

        public bool isAccGridE(int row)
        {
            if (gridExtra[IndexColeAccount, row].Value == null)
                return false;
            return gridExtra[IndexColeAccount, row].Value is DBRow;
        }

        /// <summary>
        /// Sums the rows that have an account: discounts are subtracted and surcharges added, each
        /// converted to the main rate. Percentages are first turned into amounts, which are written
        /// back into the grid, so calling this also updates the amount cells.
        /// </summary>
        protected override double getGridExtraTotal()
        {
            double total = 0;
            for (int i = 0; i < gridExtra.getRowsCount(); i++)
            {
                if (isAccGridE(i))
                {
                    double disc = getDiscGridE(i);
                    double extra = getExtraGridE(i);
                    double discCel = getDiscCelsiusGridE(i);
                    double extrCel = getExtraCelsiusGridE(i);
                    double pTotal = getTotalItems().total;

                    if (discCel != 0)
                    {
                        double currency = getEditCurrencyValMain().getDouble() / getColTieE(i);
                        // The percentage is taken of the items total and converted into the row
                        // currency. For example, total 200 at 5% gives 10, and with main rate 1
                        // and row rate 2 the discount becomes 5.
                        disc = pTotal * discCel / 100;
                        disc *= currency;
                        setDiscGridE(i, disc);
                    }

                    if (extrCel != 0)
                    {
                        double currency = getEditCurrencyValMain().getDouble() / getColTieE(i);
                        extra = pTotal * extrCel / 100;
                        extra *= currency;
                        setExtraGridE(i, extra);
                    }

                    // Rows with neither a discount nor a surcharge are skipped before the currency
                    // is read.
                    if ((disc == 0) && (extra == 0))
                        continue;

                    String currencyGuid = getColCurrencyE(i);
                    // getColTieE is 0 only when both the row rate and the main rate are 0, and
                    // then the amounts are added unconverted.
                    if (getColTieE(i) == 0)
                    {
                        total -= disc;
                        total += extra;
                    }
                    else
                    {
                        // The amount is converted back to the main rate. Continuing the example, a
                        // discount of 5 times (2 / 1) takes 10 off the total.
                        double tie = getColTieE(i) / getEditCurrencyValMain().getDouble();
                        total -= disc * tie;
                        total += extra * tie;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Saves the extra rows under the GUID of the entry being saved.
        /// </summary>
        public override void saveBefureEntry(String guid)
        {
            saveGridExtra(guid);
        }

        /// <summary>
        /// Runs only when the earlier field checks passed, and fails the check when a row has a
        /// rate that does not fit its currency.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
                return;
            if (!checkCurrencyItems())
                uResult = false;
        }

        /// <summary>
        /// After a successful delete, removes the bill's BillExtra rows. Other transactions leave
        /// them unchanged.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
                return;
            if (qryRow.EventQty == EventQty.Delete)
            {
                String sql = "delete from BillExtra where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(sql);
            }
        }

        /// <summary>
        /// Gives a size factor for each column: 2 for Account, 1.5 for Currency and 1 for every
        /// other column.
        /// </summary>
        private double gridExtra_OnColSize(object sender, EventArgs e, int col)
        {
            if (IndexColeAccount == col)
                return 2;
            if (IndexColeCurrency == col)
                return 1.5;
            return 1;
        }

        /// <summary>
        /// Gives the grid the account GUID of the row, with this form as parent. An empty row, or
        /// an error, leaves the marker GUID.
        /// </summary>
        private void gridExtra_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref String guid)
        {
            try
            {
                guid = GuidDefault;
                parentForm = this;
                DBRow billItems = getAccGridE(property.row);
                if (billItems != null)
                    guid = billItems.GuidValue;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik849", ex);
            }
        }

        /// <summary>
        /// indexExtra is the last index to fill, inclusive. indexExtra 2 fills rows 0 to 2 and sets
        /// 4 rows, leaving the last one free. Rate and equivalent are not set, so the imported rows
        /// use the main rate.
        /// </summary>
        public override void importExtraGrid(int indexExtra, ExtraItems []extraItems)
        {
            gridExtra.setRowCount(indexExtra + 2);
            for (int i = 0; i <= indexExtra; i++)
            {
                setAccGridE(i, getDBRow("Accounts", extraItems[i].accountGUID));
                setAccContraGridE(i, getDBRow("Accounts", extraItems[i].accCosntraGUID));
                setCostGridE(i, getDBRow("Cost", extraItems[i].costGUID));
                setCurrencyGridE(i, getDBRow("Currency", extraItems[i].currencyGUID));
                setExtraGridE(i, extraItems[i].extra);
                setExtraCelsiusGridE(i, extraItems[i].extraCelsius);
                setDiscGridE(i, extraItems[i].disc);
                setDiscCelsiusGridE(i, extraItems[i].discCelsius);
                setNoteGridE(i, extraItems[i].notes);
            }
        }


        /// <summary>
        /// Checks each row that would be saved: its currency is the row currency unless that is
        /// empty or the marker, in which case the main currency is used, and its rate is the row
        /// rate, or the main rate when that is 0.
        /// </summary>
        private bool checkCurrencyItems()
        {
            for (int i = 0; i < gridExtra.RowCount; i++)
            {
                DBRow account1 = getAccGridE(i);
                double extra = getExtraGridE(i);
                double disc = getDiscGridE(i);
                if ((account1 != null) && ((extra != 0) || ((disc != 0))))
                {
                    String currency = getCurrencyMainGUID();

                    double tie = getTieGridE(i);
                    DBRow currencyItems = getCurrencyGridE(i);
                    if (currencyItems != null)
                    {
                        if (!currencyItems.GuidValue.Equals(GuidDefault))
                            currency = currencyItems.GuidValue;
                    }
                    
                    if(tie == 0)
                        tie = getCurrencyMainVal();
                    // A rate other than 1 is rejected for the default currency, and a rate of
                    // exactly 1 for any other currency. The first bad row shows a warning with its
                    // account and stops the check, so the save does not go on.
                    if (tie != 1)
                    {
                        if (ArbPluginGlobal.isCurrencyDef(currency))
                        {
                            showWarning(getAccGridE(i).ToString(), "The currency conversion factor is wrong");
                            return false;
                        }
                    }
                    if (tie == 1)
                    {
                        if (!ArbPluginGlobal.isCurrencyDef(currency))
                        {
                            showWarning(getAccGridE(i).ToString(), "The currency conversion factor is wrong");
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
