/*
 * Edits one manufacturing run through the inherited qry, whose events drive each save. Before
 * field checks the run gets its two bill GUIDs. Before the row's SQL, createBillInOut rebuilds the
 * raw-materials and finished-goods bills from gridOutput and gridInput. After execution
 * saveBaseForm is called, or on delete both bills are removed by stored procedure and
 * deleteBaseForm runs after the transaction. Picking a recipe or changing the run count refills
 * stores, accounts, cost centres and grids from ManufactForms, except while qry.IsRunGetRow is
 * set. Loading a row relabels the two bill buttons from Bills so they can open each bill in its
 * pattern's form.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;
namespace SolbeNor
{
    /// <summary>
    /// Form for one production run, stored in ManufactOperation. Saving it writes two bills whose
    /// GUIDs are kept in hidden fields on the row.
    /// </summary>
    public class frmManufacturingOperation : SolbeNor.frmManufacturingBase
    {
        /// <summary>
        /// Bound to CurrencyGUID and disabled in loadForm. Its GUID still reaches saveBaseForm,
        /// while both bills use the default currency.
        /// </summary>
        private DorleVel.CurrencyBox editCurrency;
        public ArbDBTextBox editCurrencyVal;
        public ArbDBTextBox editBatchNumber;
        public ArbDBTextBox editStageNumber;
        private ArbDBDateTimePicker pickerDate;
        public ArbDBTextBox editNotes;
        public ArbDBTextBox editCountForms;
        /// <summary>
        /// Recipe picker bound to ManufactFormsGUID. Its selection change calls
        /// reloadManufacturingForm, and buttonForms refuses to open the sample dialog while it is
        /// empty.
        /// </summary>
        private ManufacturingEdit editManufacturing;
        private ArbButton buttonForms;
        private ArbGroupBox arbGroupBox1;
        /// <summary>
        /// The "In" controls feed the finished-goods bill in createBillInOut, and the "Out"
        /// controls feed the raw-materials bill.
        /// </summary>
        private AccountsEdit editAccountMeIn;
        private CostCenterEdit editCostIn;
        private AccountsEdit editAccountIn;
        private StoresEdit editStoresIn;
        private ArbButton buttonInputBill;
        private ArbGroupBox groupOut;
        private AccountsEdit editAccountMeOut;
        private AccountsEdit editAccountOut;
        private CostCenterEdit editCostOut;
        private DorleVel.StoresEdit editStoresOut;
        private ArbButton buttonOutputBill;
        public ArbDBTextBox editTotalCost;
        /// <summary>
        /// Hidden, upper-cased and bound to BillOutGUID, defaulting to Guid.Empty. Guid.Empty's
        /// text has no letters, so upper casing never breaks the comparisons with
        /// Guid.Empty.ToString().
        /// </summary>
        public ArbDBTextBox editBillOutGUID;
        public ArbDBTextBox editBillInGUID;
        public ArbDBButtonPrint butPrintBottom;
        public ArbDBButtonMenu butSaveBottom;
        /// <summary>
        /// Read-only display written only by reloadTotal, as total cost divided by the run count.
        /// </summary>
        public ArbDBTextBox editUnitCost;
        /// <summary>
        /// Bound to ProductionTime as a number defaulting to 0. No code in this class reads it.
        /// </summary>
        public ArbDBTextBox arbDBTextBox1;
        /// <summary>
        /// Hidden, bound to IsFactorQty. It is filled from the recipe in reloadManufacturingForm
        /// and copied into isFactorQty before checkBaseForm and base.reloadTotal.
        /// </summary>
        public ArbDBCheckBox checkFactorQty;
        /// <summary>
        /// Bound to PricePolicy. Its number becomes indexManufactureCast on row load and on user
        /// change.
        /// </summary>
        public PricePolicyBox editPricePolicy;
        /// <summary>
        /// Both fields are set by changeButton when a bill is found. They are read by the bill
        /// buttons.
        /// </summary>
        private string billsInPatternsGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Stays at Guid.Empty until changeButton finds the output bill. It is not reset when a
        /// later row has no bill, but the button is disabled then.
        /// </summary>
        private string billsOutPatternsGUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Holds components created by InitializeComponent and is released in Dispose.
        /// </summary>
        private IContainer components = null;

        public frmManufacturingOperation()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every lookup is filled before openQry, so the query opens with its lists in place.
        /// Read-only mode comes from the main form's database check, widened by an offline
        /// connection.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            this.editManufacturing.execute(this.con);

            this.editStoresOut.execute(this.con);
            this.editCostOut.execute(con);
            this.editAccountOut.execute(con);
            this.editAccountMeOut.execute(con);

            this.editStoresIn.execute(this.con);
            this.editCostIn.execute(this.con);
            this.editAccountIn.execute(this.con);
            this.editAccountMeIn.execute(this.con);

            this.editCurrency.execute(this.con, true);

            this.pickerDate.DefaultNow();

            // The list is filled with a null entry allowed, then given Setting.indexManufactureDef
            // as its default for new rows.
            this.editPricePolicy.executeNull();
            this.editPricePolicy.DefaultValue = Setting.indexManufactureDef;

            bool isReadOnly = ArbGlobal.frmMain.isDatabaseReadOnly();
            // An offline connection forces read-only even when the database itself is writable.
            if (!isReadOnly && ArbGlobal.infoDB.isConOffline1)
                isReadOnly = true;
            // Opens the manufacture_operation query, read-only when either condition above holds.
            this.openQry("manufacture_operation", isReadOnly);

            // Both currency fields are disabled; createBillInOut never reads them.
            this.editCurrency.Enabled = false;
            this.editCurrencyVal.Enabled = false;
        }

        /// <summary>
        /// Opens the recipe sample dialog modally on the same connection. Any exception is logged
        /// with code GoldenManuf016 and not rethrown.
        /// </summary>
        private void buttonForms_Click(object sender, EventArgs e)
        {
            try
            {
                string manufactGUID = this.editManufacturing.getGUID();
                // An empty GUID means no manufacturing form is selected.
                if (manufactGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.showWarning("Manufacturing", "Please select the form");
                }
                else
                {
                    var frmSample = new frmManufacturingSample();
                    frmSample.con = this.con;
                    // The sample form is given this form through showBaseForm before
                    // ShowDialogLang blocks until it closes.
                    frmSample.showBaseForm(this);
                    frmSample.ShowDialogLang(this);

                    // Totals are recomputed after the sample dialog closes.
                    this.reloadTotal();
                }
            }
            catch (Exception ex)
            {

                ArbGlobal.addError("GoldenManuf016", ex);
            }

        }

        /// <summary>
        /// Delete events skip all checks and leave uResult as it arrived. For inserts and edits a
        /// failed checkBaseForm sets uResult to false and returns before any GUID is assigned.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                // The hidden checkbox is read before checkBaseForm, so the base logic runs with
                // this row's flag.
                this.isFactorQty = this.checkFactorQty.isChecked();

                if (!checkBaseForm())
                {
                    uResult = false;
                    return;
                }

                // The bill GUIDs are fixed here, before the SQL runs, so that createBillInOut and
                // the saved row use the same values. An empty GUID means the run has no bill yet.
                // An existing GUID is kept, so re-saving rewrites the same two bills.
                if (this.editBillInGUID.getStr().Equals(Guid.Empty.ToString()))
                {
                    this.editBillInGUID.setText(ArbDBGlobal.newGuid());
                }
                if (this.editBillOutGUID.getStr().Equals(Guid.Empty.ToString()))
                {
                    this.editBillOutGUID.setText(ArbDBGlobal.newGuid());
                }
            }

        }

        /// <summary>
        /// Handles the delete clean-up that must follow the committed transaction.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, System.EventArgs e, QryRow qryRow, ref bool uResult)
        {

            // The base-form data is removed only on delete, after the transaction. Saves rebuild
            // it in qry_OnEventAfterExecute instead.
            if (qryRow.EventQty == EventQty.Delete)
                deleteBaseForm(qryRow.GUID);

        }

        /// <summary>
        /// createBillInOut reads the GUIDs set in qry_OnEventBeforeCheckFields, so it depends on
        /// those having been assigned first.
        /// </summary>
        private void qry_OnEventBeforeSQL(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                // The bills are rebuilt before the row's own SQL. Deletes skip this step.
                createBillInOut();
            }

        }

        /// <summary>
        /// Runs when a saved run is loaded. The fourth argument is the output cost centre, while
        /// reloadManufacturingForm passes the recipe's input cost centre.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The price policy index must be set before reloadBaseForm, which is then called with
            // a count of 1, not the count box.
            this.indexManufactureCast = this.editPricePolicy.getNumber();
            reloadBaseForm(qryRow.GUID, this.editStoresIn.getGUID(), this.editStoresOut.getGUID(), this.editCostOut.getGUID(), 1);

            changeButton();

        }

        /// <summary>
        /// A delete passes the bill GUIDs still held by the hidden boxes to proDeleteBill. Any
        /// other event calls saveBaseForm with the row GUID, both stores, the output cost centre
        /// and the currency GUID.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, System.EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Both bills are removed by the GUIDs still held in the hidden text boxes. These
                // boxes must not be cleared before this handler runs.
                string strSQL = "Execute proDeleteBill '" + this.editBillInGUID.getStr() + "', '" + this.editBillOutGUID.getStr() + "'";
                this.con.execSQL(strSQL);
            }
            else
                saveBaseForm(qryRow.GUID, this.editStoresIn.getGUID(), this.editStoresOut.getGUID(), this.editCostOut.getGUID(), this.editCurrency.getGUID());
        }


        /// <summary>
        /// Overrides the base total so it can also show unit and total cost. isFactorQty is set
        /// first, so base.reloadTotal uses the current checkbox.
        /// </summary>
        public override void reloadTotal()
        {
            this.isFactorQty = this.checkFactorQty.isChecked();
            base.reloadTotal();

            double count = this.editCountForms.getDouble();
            // getTotalIn supplies the total that both cost boxes show.
            double totalCost = getTotalIn();

            // A count of 0 is treated as 1 to avoid dividing by zero. For example, total 250 with
            // count 5 gives unit 50; with count 0 or 1 the unit cost is 250.
            if (count == 0)
                count = 1;

            this.editUnitCost.setPrice(totalCost / count);
            this.editTotalCost.setPrice(totalCost);
        }

        /// <summary>
        /// Opens the finished-goods bill in its own pattern's form. A null Tag would throw here and
        /// be logged with code GoldenManuf023.
        /// </summary>
        private void buttonInputBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the bill GUID set in changeButton. The button is enabled only after
                // that is set.
                string guid = this.buttonInputBill.Tag.ToString();
                ArbPluginGlobal.showForm(this.billsInPatternsGUID, guid, this);
            }
            catch (Exception ex)
            {

                ArbGlobal.addError("GoldenManuf023", ex);
            }

        }

        /// <summary>
        /// Mirror of buttonInputBill_Click for the raw-materials bill, logging under
        /// GoldenManuf021.
        /// </summary>
        private void buttonOutputBill_Click(object sender, EventArgs e)
        {
            try
            {
                string guid = this.buttonOutputBill.Tag.ToString();
                ArbPluginGlobal.showForm(this.billsOutPatternsGUID, guid, this);
            }
            catch (Exception ex)
            {

                ArbGlobal.addError("GoldenManuf021", ex);
            }

        }

        /// <summary>
        /// Called from qry_OnEventGetRow after each row load. It turns the two hidden bill GUIDs
        /// into clickable labels.
        /// </summary>
        private void changeButton()
        {
            try
            {
                string billInGUID = this.editBillInGUID.getText();
                string billOutGUID = this.editBillOutGUID.getText();
                // Both buttons are reset first. A run with no bills then never shows the previous
                // run's labels or stays clickable.
                this.buttonInputBill.Enabled = false;
                this.buttonOutputBill.Enabled = false;
                this.buttonInputBill.setText(this.getLang("In"));
                this.buttonOutputBill.setText(this.getLang("Out"));

                // The lookups run only if at least one bill exists. An empty GUID finds no row, so
                // that button stays disabled and keeps no Tag.
                if (!billInGUID.Equals("00000000-0000-0000-0000-000000000000") || !billOutGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Joins the bill to its pattern. The pattern's name column is picked by
                    // ArbDBGlobal.getFieldName(). A pattern named "Issue" and bill number 12 gives
                    // the label "Issue: 12".
                    string strSQL = "select Bills.GUID, Bills.Number, Bills.StoreGUID, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name from Bills " +
                    " inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                    " where Bills.GUID = '" + billInGUID + "' ";
                    ArbDbCursor cur = this.con.rawQuery(strSQL);
                    cur.moveToFirst();
                    if (!cur.isAfterLast())
                    {
                        this.buttonInputBill.Text = cur.getStr("Name") + ": " + cur.getStr("Number");
                        this.buttonInputBill.Enabled = true;
                        // The bill GUID is kept in Tag so the click handler needs no second
                        // lookup.
                        this.buttonInputBill.Tag = cur.getGuid("GUID");
                        // The pattern GUID is kept so the button opens the bill in its own pattern
                        // form.
                        this.billsInPatternsGUID = cur.getGuid("BillsPatternsGUID");
                    }

                    // Runs even when only the input bill exists. An empty output GUID just returns
                    // no row and leaves the output button disabled.
                    strSQL = "select Bills.GUID, Bills.Number, Bills.StoreGUID, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name from Bills " +
                    " inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                    " where Bills.GUID = '" + billOutGUID + "' ";
                    cur = this.con.rawQuery(strSQL);
                    cur.moveToFirst();
                    if (!cur.isAfterLast())
                    {
                        this.buttonOutputBill.Text = cur.getStr("Name") + ": " + cur.getStr("Number");
                        this.buttonOutputBill.Enabled = true;
                        this.buttonOutputBill.Tag = cur.getGuid("GUID");
                        this.billsOutPatternsGUID = cur.getGuid("BillsPatternsGUID");
                    }

                }
            }
            catch (Exception ex)
            {

                // A failed lookup is logged with code GoldenManuf017, leaving both buttons in
                // their reset state.
                ArbGlobal.addError("GoldenManuf017", ex);
            }

        }

        /// <summary>
        /// Public, and on a save it is called only from qry_OnEventBeforeSQL. Each bill is created
        /// under its fixed GUID, so re-saving targets the same two bills.
        /// </summary>
        public void createBillInOut()
        {
            // Builds the raw-materials issue bill from gridOutput and the finished-goods receipt
            // bill from gridInput. Each bill is written only when its grid call returns mOutIndex
            // of zero or more. Both bills share one date and the notes.
            string billInGUID = this.editBillInGUID.getText();
            string billOutGUID = this.editBillOutGUID.getText();
            string dateIn = this.pickerDate.Value.ToString();
            string dateOut = this.pickerDate.Value.ToString();
            string notes = this.editNotes.Text;
            // Entry number, discounts, additions and tax are all passed as zero to createBill.
            int entryNumber = 0;
            double discount = 0;
            double added = 0;
            double addValueTax = 0;
            // Both bills always use the default currency at rate 1, whatever the disabled currency
            // box shows.
            string currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
            double currencyVal = 1;
            // Both card user arguments carry the current user's GUID. The bill object's own
            // cardBillUserGUID is then set to the side's account below.
            string cardBillUserGUID = ArbDBUser.GuidValue;
            string cardAccUserGUID = ArbDBUser.GuidValue;
            bool isAutoEntryIn = true;
            bool isAutoEntryOut = true;
            bool isAutoStorageIn = true;
            bool isAutoStorageOut = true;
            string accountIn = this.editAccountIn.getGUID();
            string accountOut = this.editAccountOut.getGUID();
            string accountMeIn = this.editAccountMeIn.getGUID();
            string accountMeOut = this.editAccountMeOut.getGUID();
            string storeGUIDIn = this.editStoresIn.getGUID();
            string storeGUIDOut = this.editStoresOut.getGUID();
            string costGUIDIn = this.editCostIn.getGUID();
            string costGUIDOut = this.editCostOut.getGUID();
            // Bill pattern GUIDs for the two bills come from Setting: one for finished products
            // in, one for raw materials out.
            string patternsReadyProductIn = Setting.patternsReadyProductIn;
            string patternsRawProductsOut = Setting.patternsRawProductsOut;

            // Entry and warehouse posting flags come from the bill patterns in Setting.
            string strSQL = " select * from BillsPatterns where GUID = '" + patternsReadyProductIn + "' ";
            ArbDbCursor cur = this.con.rawQuery(strSQL);
            cur.moveToFirst();
            if (!cur.isAfterLast())
            {
                isAutoEntryIn = cur.getBool("IsAutoEntry");
                isAutoStorageIn = cur.getBool("IsAutoWarehouses");
                bool isNotPost = cur.getBool("IsNotPostWarehouses");
                // IsNotPostWarehouses overrides IsAutoWarehouses. If the pattern row is missing,
                // both flags keep their default of true.
                if (isNotPost)
                    isAutoStorageIn = false;
            }

            strSQL = " select * from BillsPatterns where GUID = '" + patternsRawProductsOut + "' ";
            cur = this.con.rawQuery(strSQL);
            cur.moveToFirst();
            if (!cur.isAfterLast())
            {
                isAutoEntryOut = cur.getBool("IsAutoEntry");
                isAutoStorageOut = cur.getBool("IsAutoWarehouses");
                bool isNotPost = cur.getBool("IsNotPostWarehouses");
                if (isNotPost)
                    isAutoStorageOut = false;
            }

            // Both bills' items are cleared before being rebuilt from the grids. Without this,
            // every re-save of the run would add the item lines again.
            strSQL = "delete from BillItems where ParentGUID = '" + billInGUID + "'";
            // The deletes run before the grids are read. If a grid then leaves mOutIndex at -1,
            // that bill keeps no items and createBill is not called for it.
            this.con.execSQL(strSQL);
            strSQL = "delete from BillItems where ParentGUID = '" + billOutGUID + "'";
            this.con.execSQL(strSQL);

            // mOutIndex starts at -1, so a grid call that finds no item leaves it there and the
            // bill is skipped.
            int mOutIndex = -1;
            double totalQty = 0;
            // getBillItems fills the item array and reports the index and summed quantity through
            // the ref arguments.
            BillItems[] billItemsOut = this.gridOutput.getBillItems(0, 1, 2, 3, 3, ref mOutIndex, ref totalQty, true);
            if (mOutIndex >= 0)
            {
                // The grid's summed quantity is used as the bill total and is passed in four total
                // slots of createBill.
                double total = totalQty;
                // total is passed by reference, and getBillExtra may change it. The raw-materials
                // bill is then written with the value it returns.
                BillExtra[] billExtraOut = getBillExtra(accountMeOut, costGUIDOut, currencyGUID, currencyVal, ref total);
                ArbPluginBills bill = new ArbPluginBills();
                bill.cardBillUserGUID = accountOut;
                // Writes the raw-materials bill under billOutGUID with the out pattern, mediator
                // account, store and cost centre. It uses the extras from getBillExtra and the
                // warehouse flag derived above.
                bill.createBill(this, this.con, billOutGUID, isAutoEntryOut, false,
                patternsRawProductsOut, dateIn, dateOut, notes, entryNumber,
                Guid.Empty.ToString(), accountMeOut, storeGUIDOut, total,
                 total, total, total, discount, discount, discount, discount,
                 discount, discount, added, addValueTax, 0, false, cardAccUserGUID,
                 cardBillUserGUID, currencyGUID, currencyVal, costGUIDOut, billItemsOut,
                 billExtraOut, false, isAutoStorageOut, "");
            }

            // mOutIndex and totalQty are reset because the same variables are reused for the input
            // grid. Otherwise leftover values from the output grid would count.
            mOutIndex = -1;
            totalQty = 0;
            // Same grid call for the finished-goods side, now with a fresh index and quantity.
            BillItems[] billItemsIn = this.gridInput.getBillItems(0, 1, 2, 3, 3, ref mOutIndex, ref totalQty, true);
            if (mOutIndex >= 0)
            {
                // The finished-goods bill is written without extras (null), unlike the
                // raw-materials bill.
                ArbPluginBills bill = new ArbPluginBills();
                bill.cardBillUserGUID = accountIn;
                // Writes the finished-goods bill under billInGUID with totalQty unchanged in every
                // total slot, because no extras can adjust it.
                bill.createBill(this, this.con, billInGUID, isAutoEntryIn, false,
                patternsReadyProductIn, dateIn, dateOut, notes, entryNumber,
                Guid.Empty.ToString(), accountMeIn, storeGUIDIn, totalQty,
                 totalQty, totalQty, totalQty, discount, discount, discount, discount,
                 discount, discount, added, addValueTax, 0, false, cardAccUserGUID,
                 cardBillUserGUID, currencyGUID, currencyVal, costGUIDIn, billItemsIn,
                 null, false, isAutoStorageIn, "");
            }

        }

        /// <summary>
        /// GuidValue is set by whoever opens the form. getRowAuto then loads that run, firing
        /// qry_OnEventGetRow.
        /// </summary>
        private void frmManufacturingOperation_Shown(object sender, EventArgs e)
        {
            // A row GUID passed in before showing is loaded once and then cleared, so it is not
            // loaded again.
            if (this.GuidValue != Guid.Empty.ToString())
            {
                this.qry.getRowAuto(this.GuidValue);
                this.GuidValue = Guid.Empty.ToString();
            }

        }

        private void editManufacturing_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            // Passes the chosen recipe's GUID from the selected row.
            reloadManufacturingForm(rowDB.GuidValue);
        }

        /// <summary>
        /// Copies a recipe's default stores, accounts, cost centres and factor flag into the run
        /// and reloads the grids scaled by the run count. If no ManufactForms row matches, nothing
        /// is changed.
        /// </summary>
        private void reloadManufacturingForm(string formGUID)
        {
            // Skipped while a saved row is loading. Otherwise the recipe's default stores,
            // accounts and cost centres would overwrite the saved ones.
            if (!this.qry.IsRunGetRow)
            {
                try
                {
                    // For example, a count of 3 scales the recipe by 3, and a count of 0 is sent
                    // as 1.
                    double count = this.editCountForms.getDouble();
                    // Same zero guard as reloadTotal. The count is passed on to reloadBaseForm to
                    // scale the recipe.
                    if (count == 0)
                        count = 1;

                    string strSQL = "select * from ManufactForms where GUID = " +
                    ArbDBConvert.quotedGuid(formGUID);
                    ArbDbCursor cur = this.con.rawQuery(strSQL);
                    cur.moveToFirst();
                    if (!cur.isAfterLast())
                    {
                        this.editStoresOut.GuidValue = cur.getGuid("StoreOutGUID");
                        this.editCostOut.GuidValue = cur.getGuid("CostOutGUID");
                        this.editAccountOut.GuidValue = cur.getGuid("AccountOutGUID");
                        this.editAccountMeOut.GuidValue = cur.getGuid("AccountMeOutGUID");
                        this.editStoresIn.GuidValue = cur.getGuid("StoreInGUID");
                        this.editCostIn.GuidValue = cur.getGuid("CostInGUID");
                        this.editAccountIn.GuidValue = cur.getGuid("AccountInGUID");
                        this.editAccountMeIn.GuidValue = cur.getGuid("AccountMeInGUID");
                        // Setting the checkbox here makes the next reloadTotal and save use the
                        // recipe's factor mode.
                        this.checkFactorQty.Checked = cur.getBool("IsFactorQty");

                        // Unlike qry_OnEventGetRow, this passes the recipe GUID and the recipe's
                        // input cost centre, with the real count.
                        reloadBaseForm(formGUID, cur.getGuid("StoreInGUID"), cur.getGuid("StoreOutGUID"), cur.getGuid("CostInGUID"), count);
                    }
                }
                catch (Exception ex)
                {

                    // Errors while loading the recipe are logged with code GoldenManuf010 and the
                    // form stays as it was.
                    ArbGlobal.addError("GoldenManuf010", ex);
                }
            }
        }

        /// <summary>
        /// Changing the run count reloads the recipe, so quantities follow the new count. This does
        /// not happen while a row is loading.
        /// </summary>
        private void editCountForms_TextChanged(object sender, EventArgs e)
        {
            // Edits made while a row loads are ignored. The saved grid lines are then not
            // overwritten by a recipe reload.
            if (!this.qry.IsRunGetRow)
            {
                string formGUID = this.editManufacturing.getGUID();
                // Re-reads the currently selected recipe, so the new count rescales its
                // quantities.
                this.reloadManufacturingForm(formGUID);
            }
        }

        /// <summary>
        /// A user change of policy updates indexManufactureCast and reprices every line. During row
        /// load qry_OnEventGetRow sets the index itself.
        /// </summary>
        private void editPricePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.qry.IsRunGetRow)
            {
                this.indexManufactureCast = this.editPricePolicy.getNumber();
                reloadPriceAll();
            }
        }



        /// <summary>
        /// Releases the component container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds each one to a ManufactOperation column through FieldData
        /// and qry. It also attaches the qry events that drive saving, so removing a handler here
        /// removes its step from every save.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolbeNor.frmManufacturingOperation));
            this.editManufacturing = new DorleVel.ManufacturingEdit();
            this.editCountForms = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editStageNumber = new QuasaLin.ArbDBTextBox();
            this.editBatchNumber = new QuasaLin.ArbDBTextBox();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.buttonForms = new SolveRix.ArbButton();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editAccountMeIn = new DorleVel.AccountsEdit();
            this.editCostIn = new DorleVel.CostCenterEdit();
            this.editAccountIn = new DorleVel.AccountsEdit();
            this.editStoresIn = new DorleVel.StoresEdit();
            this.editTotalCost = new QuasaLin.ArbDBTextBox();
            this.editUnitCost = new QuasaLin.ArbDBTextBox();
            this.buttonInputBill = new SolveRix.ArbButton();
            this.groupOut = new SolveRix.ArbGroupBox();
            this.editStoresOut = new DorleVel.StoresEdit();
            this.editCostOut = new DorleVel.CostCenterEdit();
            this.editAccountOut = new DorleVel.AccountsEdit();
            this.editAccountMeOut = new DorleVel.AccountsEdit();
            this.editPricePolicy = new DorleVel.PricePolicyBox();
            this.buttonOutputBill = new SolveRix.ArbButton();
            this.editBillInGUID = new QuasaLin.ArbDBTextBox();
            this.editBillOutGUID = new QuasaLin.ArbDBTextBox();
            this.butSaveBottom = new QuasaLin.ArbDBButtonMenu();
            this.butPrintBottom = new QuasaLin.ArbDBButtonPrint();
            this.arbDBTextBox1 = new QuasaLin.ArbDBTextBox();
            this.checkFactorQty = new QuasaLin.ArbDBCheckBox();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupOut.SuspendLayout();
            this.SuspendLayout();

            this.panelGrid3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGrid3.Location = new System.Drawing.Point(0, 525);
            this.panelGrid3.Size = new System.Drawing.Size(552, 10);
            this.panelGrid3.Visible = false;
            this.panelCenter.Size = new System.Drawing.Size(552, 535);
            this.panelGrid.Size = new System.Drawing.Size(552, 535);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight2.Size = new System.Drawing.Size(552, 535);
            this.panelBottom.Location = new System.Drawing.Point(0, 584);
            this.panelBottom.Size = new System.Drawing.Size(552, 50);
            this.panelBottomRight.Location = new System.Drawing.Point(425, 0);
            this.panelTop.Controls.Add(this.checkFactorQty);
            this.panelTop.Controls.Add(this.editBillOutGUID);
            this.panelTop.Controls.Add(this.editBillInGUID);
            this.panelTop.Size = new System.Drawing.Size(552, 49);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain222, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain333, 0);
            this.panelTop.Controls.SetChildIndex(this.editDeviceSave, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillInGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillOutGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.checkFactorQty, 0);
            this.panelTopLeftMain222.Location = new System.Drawing.Point(263, 0);
            this.panelBondTitle.Controls.Add(this.editCountForms);
            this.panelBondTitle.Controls.Add(this.editNotes);
            this.panelBondTitle.Controls.Add(this.pickerDate);
            this.panelBondTitle.Controls.Add(this.editStageNumber);
            this.panelBondTitle.Controls.Add(this.editBatchNumber);
            this.panelBondTitle.Controls.Add(this.editCurrencyVal);
            this.panelBondTitle.Controls.Add(this.editCurrency);
            this.panelBondTitle.Controls.Add(this.editManufacturing);
            this.panelBondTitle.Controls.Add(this.arbDBTextBox1);
            this.panelBondTitle.Controls.Add(this.arbGroupBox1);
            this.panelBondTitle.Controls.Add(this.groupOut);
            this.panelBondTitle.Size = new System.Drawing.Size(554, 535);
            this.panelBottomLeft.Controls.Add(this.butPrintBottom);
            this.panelBottomLeft.Controls.Add(this.butSaveBottom);
            this.panelBottomLeft.Size = new System.Drawing.Size(203, 50);
            this.editDeviceSave.Location = new System.Drawing.Point(-3652, 14);
            this.qry.ButtonPrint = this.butPrintBottom;
            this.qry.ButtonSave = this.butSaveBottom;
            this.qry.FieldDate = "Date";
            this.qry.FieldName = "Notes";
            this.qry.TableName = "ManufactOperation";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventBeforeSQL += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeSQL);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.editManufacturing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editManufacturing.FieldCode = "Code";
            this.editManufacturing.FieldData = "ManufactFormsGUID";
            this.editManufacturing.FieldGUID = "GUID";
            this.editManufacturing.FieldLatinName = "LatinName";
            this.editManufacturing.FieldName = "Name";
            this.editManufacturing.FieldNumber = "Number";
            this.editManufacturing.IsLabel = true;
            this.editManufacturing.IsMenuGeneral = true;
            this.editManufacturing.Location = new System.Drawing.Point(14, 34);
            this.editManufacturing.Name = "editManufacturing";
            this.editManufacturing.Qry = this.qry;
            this.editManufacturing.Size = new System.Drawing.Size(244, 20);
            this.editManufacturing.TabIndex = 1018;
            this.editManufacturing.TableName = "ManufactForms";
            this.editManufacturing.TitleLabel = "Manufacturing form";
            this.editManufacturing.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editManufacturing_OnSelectedIndexChanged);

            this.editCountForms.DefaultValue = "1";
            this.editCountForms.FieldData = "CountForms";
            this.editCountForms.IsLabel = true;
            this.editCountForms.Location = new System.Drawing.Point(14, 75);
            this.editCountForms.Name = "editCountForms";
            this.editCountForms.Qry = this.qry;
            this.editCountForms.Size = new System.Drawing.Size(244, 20);
            this.editCountForms.TabIndex = 1019;
            this.editCountForms.Text = "1";
            this.editCountForms.TitleLabel = "Count of forms";
            this.editCountForms.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editCountForms.TextChanged += new System.EventHandler(this.editCountForms_TextChanged);

            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.IsSaveDefault = true;
            this.editNotes.Location = new System.Drawing.Point(14, 120);
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(244, 20);
            this.editNotes.TabIndex = 1020;
            this.editNotes.TitleLabel = "Notes";

            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsSaveDefault = true;
            this.pickerDate.Location = new System.Drawing.Point(14, 162);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(244, 20);
            this.pickerDate.TabIndex = 1024;
            this.pickerDate.TitleLabel = "Date";

            this.editStageNumber.FieldData = "StageNumber";
            this.editStageNumber.IsLabel = true;
            this.editStageNumber.IsSaveDefault = true;
            this.editStageNumber.Location = new System.Drawing.Point(285, 75);
            this.editStageNumber.Name = "editStageNumber";
            this.editStageNumber.Qry = this.qry;
            this.editStageNumber.Size = new System.Drawing.Size(244, 20);
            this.editStageNumber.TabIndex = 1022;
            this.editStageNumber.TitleLabel = "Stage Number";

            this.editBatchNumber.FieldData = "BatchNumber";
            this.editBatchNumber.IsLabel = true;
            this.editBatchNumber.IsSaveDefault = true;
            this.editBatchNumber.Location = new System.Drawing.Point(285, 120);
            this.editBatchNumber.Name = "editBatchNumber";
            this.editBatchNumber.Qry = this.qry;
            this.editBatchNumber.Size = new System.Drawing.Size(244, 20);
            this.editBatchNumber.TabIndex = 1023;
            this.editBatchNumber.TitleLabel = "Batch Number";

            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(461, 163);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(68, 20);
            this.editCurrencyVal.TabIndex = 1026;
            this.editCurrencyVal.Text = "1";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;

            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.IsSmartInput = true;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(285, 162);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(170, 21);
            this.editCurrency.TabIndex = 1025;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";

            this.buttonForms.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonForms.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonForms.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonForms.Location = new System.Drawing.Point(19, 233);
            this.buttonForms.Name = "buttonForms";
            this.buttonForms.Size = new System.Drawing.Size(205, 28);
            this.buttonForms.TabIndex = 1027;
            this.buttonForms.Text = "Forms";
            this.buttonForms.UseVisualStyleBackColor = true;
            this.buttonForms.Click += new System.EventHandler(this.buttonForms_Click);

            this.arbGroupBox1.Controls.Add(this.editStoresIn);
            this.arbGroupBox1.Controls.Add(this.editUnitCost);
            this.arbGroupBox1.Controls.Add(this.editTotalCost);
            this.arbGroupBox1.Controls.Add(this.editAccountIn);
            this.arbGroupBox1.Controls.Add(this.editCostIn);
            this.arbGroupBox1.Controls.Add(this.editAccountMeIn);
            this.arbGroupBox1.Controls.Add(this.buttonInputBill);
            this.arbGroupBox1.Location = new System.Drawing.Point(285, 200);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(244, 317);
            this.arbGroupBox1.TabIndex = 1029;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Manufactured materials";

            this.editAccountMeIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountMeIn.FieldCode = "Code";
            this.editAccountMeIn.FieldData = "AccountMeInGUID";
            this.editAccountMeIn.FieldGUID = "GUID";
            this.editAccountMeIn.FieldHold = "CurrencyGUID";
            this.editAccountMeIn.FieldHoldDouble = "CurrencyVal";
            this.editAccountMeIn.FieldLatinName = "LatinName";
            this.editAccountMeIn.FieldName = "Name";
            this.editAccountMeIn.FieldNumber = "Number";
            this.editAccountMeIn.IsEnableNull = false;
            this.editAccountMeIn.IsLabel = true;
            this.editAccountMeIn.IsMenuAcc = true;
            this.editAccountMeIn.IsUseBuffersSerach = true;
            this.editAccountMeIn.Location = new System.Drawing.Point(19, 153);
            this.editAccountMeIn.Name = "editAccountMeIn";
            this.editAccountMeIn.Qry = this.qry;
            this.editAccountMeIn.Size = new System.Drawing.Size(205, 20);
            this.editAccountMeIn.TabIndex = 1013;
            this.editAccountMeIn.TableName = "Accounts";
            this.editAccountMeIn.TitleLabel = "Mediator Account";
            this.editAccountMeIn.Where = " IsView = 1 ";

            this.editCostIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostIn.FieldCode = "Code";
            this.editCostIn.FieldData = "CostInGUID";
            this.editCostIn.FieldGUID = "GUID";
            this.editCostIn.FieldLatinName = "LatinName";
            this.editCostIn.FieldName = "Name";
            this.editCostIn.FieldNumber = "Number";
            this.editCostIn.IsLabel = true;
            this.editCostIn.IsMenuGeneral = true;
            this.editCostIn.IsUseBuffersSerach = true;
            this.editCostIn.Location = new System.Drawing.Point(19, 76);
            this.editCostIn.Name = "editCostIn";
            this.editCostIn.Qry = this.qry;
            this.editCostIn.Size = new System.Drawing.Size(205, 20);
            this.editCostIn.TabIndex = 1011;
            this.editCostIn.TableName = "Cost";
            this.editCostIn.TitleLabel = "Cost Center";
            this.editCostIn.Where = "IsView = 1 and Type = 0";

            this.editAccountIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountIn.FieldCode = "Code";
            this.editAccountIn.FieldData = "AccountInGUID";
            this.editAccountIn.FieldGUID = "GUID";
            this.editAccountIn.FieldHold = "CurrencyGUID";
            this.editAccountIn.FieldHoldDouble = "CurrencyVal";
            this.editAccountIn.FieldLatinName = "LatinName";
            this.editAccountIn.FieldName = "Name";
            this.editAccountIn.FieldNumber = "Number";
            this.editAccountIn.IsLabel = true;
            this.editAccountIn.IsMenuAcc = true;
            this.editAccountIn.IsUseBuffersSerach = true;
            this.editAccountIn.Location = new System.Drawing.Point(19, 115);
            this.editAccountIn.Name = "editAccountIn";
            this.editAccountIn.Qry = this.qry;
            this.editAccountIn.Size = new System.Drawing.Size(205, 20);
            this.editAccountIn.TabIndex = 1012;
            this.editAccountIn.TableName = "Accounts";
            this.editAccountIn.TitleLabel = "Account";
            this.editAccountIn.Where = " IsView = 1 ";

            this.editStoresIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresIn.FieldCode = "Code";
            this.editStoresIn.FieldData = "StoreInGUID";
            this.editStoresIn.FieldGUID = "GUID";
            this.editStoresIn.FieldLatinName = "LatinName";
            this.editStoresIn.FieldName = "Name";
            this.editStoresIn.FieldNumber = "Number";
            this.editStoresIn.IsEnableNull = false;
            this.editStoresIn.IsLabel = true;
            this.editStoresIn.IsMenuGeneral = true;
            this.editStoresIn.IsUseBuffersSerach = true;
            this.editStoresIn.Location = new System.Drawing.Point(19, 36);
            this.editStoresIn.Name = "editStoresIn";
            this.editStoresIn.Qry = this.qry;
            this.editStoresIn.Size = new System.Drawing.Size(205, 20);
            this.editStoresIn.TabIndex = 1010;
            this.editStoresIn.TableName = "Stores";
            this.editStoresIn.TitleLabel = "Store";
            this.editStoresIn.Where = " IsView = 1 ";

            this.editTotalCost.DefaultValue = "1";
            this.editTotalCost.FieldData = "TotalCost";
            this.editTotalCost.IsLabel = true;
            this.editTotalCost.IsSaveDefault = true;
            this.editTotalCost.Location = new System.Drawing.Point(19, 238);
            this.editTotalCost.Name = "editTotalCost";
            this.editTotalCost.Qry = this.qry;
            this.editTotalCost.ReadOnly = true;
            this.editTotalCost.Size = new System.Drawing.Size(205, 20);
            this.editTotalCost.TabIndex = 1027;
            this.editTotalCost.Text = "0";
            this.editTotalCost.TitleLabel = "Total cost";
            this.editTotalCost.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;

            this.editUnitCost.DefaultValue = "1";
            this.editUnitCost.FieldData = "TotalCost";
            this.editUnitCost.IsLabel = true;
            this.editUnitCost.IsSaveDefault = true;
            this.editUnitCost.Location = new System.Drawing.Point(19, 196);
            this.editUnitCost.Name = "editUnitCost";
            this.editUnitCost.ReadOnly = true;
            this.editUnitCost.Size = new System.Drawing.Size(205, 20);
            this.editUnitCost.TabIndex = 1028;
            this.editUnitCost.Text = "0";
            this.editUnitCost.TitleLabel = "Unit cost";
            this.editUnitCost.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;

            this.buttonInputBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonInputBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonInputBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInputBill.Location = new System.Drawing.Point(19, 271);
            this.buttonInputBill.Name = "buttonInputBill";
            this.buttonInputBill.Size = new System.Drawing.Size(205, 28);
            this.buttonInputBill.TabIndex = 1016;
            this.buttonInputBill.Text = "Input bill";
            this.buttonInputBill.UseVisualStyleBackColor = true;
            this.buttonInputBill.Click += new System.EventHandler(this.buttonInputBill_Click);

            this.groupOut.Controls.Add(this.editPricePolicy);
            this.groupOut.Controls.Add(this.editAccountMeOut);
            this.groupOut.Controls.Add(this.editAccountOut);
            this.groupOut.Controls.Add(this.editCostOut);
            this.groupOut.Controls.Add(this.editStoresOut);
            this.groupOut.Controls.Add(this.buttonOutputBill);
            this.groupOut.Controls.Add(this.buttonForms);
            this.groupOut.Location = new System.Drawing.Point(14, 200);
            this.groupOut.Name = "groupOut";
            this.groupOut.Size = new System.Drawing.Size(244, 317);
            this.groupOut.TabIndex = 1028;
            this.groupOut.TabStop = false;
            this.groupOut.Text = "Raw materials";

            this.editStoresOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresOut.FieldCode = "Code";
            this.editStoresOut.FieldData = "StoreOutGUID";
            this.editStoresOut.FieldGUID = "GUID";
            this.editStoresOut.FieldLatinName = "LatinName";
            this.editStoresOut.FieldName = "Name";
            this.editStoresOut.FieldNumber = "Number";
            this.editStoresOut.IsEnableNull = false;
            this.editStoresOut.IsLabel = true;
            this.editStoresOut.IsMenuGeneral = true;
            this.editStoresOut.IsUseBuffersSerach = true;
            this.editStoresOut.Location = new System.Drawing.Point(19, 36);
            this.editStoresOut.Name = "editStoresOut";
            this.editStoresOut.Qry = this.qry;
            this.editStoresOut.Size = new System.Drawing.Size(205, 20);
            this.editStoresOut.TabIndex = 1010;
            this.editStoresOut.TableName = "Stores";
            this.editStoresOut.TitleLabel = "Store";
            this.editStoresOut.Where = " IsView = 1 ";

            this.editCostOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostOut.FieldCode = "Code";
            this.editCostOut.FieldData = "CostOutGUID";
            this.editCostOut.FieldGUID = "GUID";
            this.editCostOut.FieldLatinName = "LatinName";
            this.editCostOut.FieldName = "Name";
            this.editCostOut.FieldNumber = "Number";
            this.editCostOut.IsLabel = true;
            this.editCostOut.IsMenuGeneral = true;
            this.editCostOut.IsUseBuffersSerach = true;
            this.editCostOut.Location = new System.Drawing.Point(19, 76);
            this.editCostOut.Name = "editCostOut";
            this.editCostOut.Qry = this.qry;
            this.editCostOut.Size = new System.Drawing.Size(205, 20);
            this.editCostOut.TabIndex = 1011;
            this.editCostOut.TableName = "Cost";
            this.editCostOut.TitleLabel = "Cost Center";
            this.editCostOut.Where = "IsView = 1 and Type = 0";

            this.editAccountOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountOut.FieldCode = "Code";
            this.editAccountOut.FieldData = "AccountOutGUID";
            this.editAccountOut.FieldGUID = "GUID";
            this.editAccountOut.FieldHold = "CurrencyGUID";
            this.editAccountOut.FieldHoldDouble = "CurrencyVal";
            this.editAccountOut.FieldLatinName = "LatinName";
            this.editAccountOut.FieldName = "Name";
            this.editAccountOut.FieldNumber = "Number";
            this.editAccountOut.IsLabel = true;
            this.editAccountOut.IsMenuAcc = true;
            this.editAccountOut.IsUseBuffersSerach = true;
            this.editAccountOut.Location = new System.Drawing.Point(19, 115);
            this.editAccountOut.Name = "editAccountOut";
            this.editAccountOut.Qry = this.qry;
            this.editAccountOut.Size = new System.Drawing.Size(205, 20);
            this.editAccountOut.TabIndex = 1012;
            this.editAccountOut.TableName = "Accounts";
            this.editAccountOut.TitleLabel = "Account";
            this.editAccountOut.Where = " IsView = 1 ";

            this.editAccountMeOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountMeOut.FieldCode = "Code";
            this.editAccountMeOut.FieldData = "AccountMeOutGUID";
            this.editAccountMeOut.FieldGUID = "GUID";
            this.editAccountMeOut.FieldHold = "CurrencyGUID";
            this.editAccountMeOut.FieldHoldDouble = "CurrencyVal";
            this.editAccountMeOut.FieldLatinName = "LatinName";
            this.editAccountMeOut.FieldName = "Name";
            this.editAccountMeOut.FieldNumber = "Number";
            this.editAccountMeOut.IsEnableNull = false;
            this.editAccountMeOut.IsLabel = true;
            this.editAccountMeOut.IsMenuAcc = true;
            this.editAccountMeOut.IsUseBuffersSerach = true;
            this.editAccountMeOut.Location = new System.Drawing.Point(19, 153);
            this.editAccountMeOut.Name = "editAccountMeOut";
            this.editAccountMeOut.Qry = this.qry;
            this.editAccountMeOut.Size = new System.Drawing.Size(205, 20);
            this.editAccountMeOut.TabIndex = 1013;
            this.editAccountMeOut.TableName = "Accounts";
            this.editAccountMeOut.TitleLabel = "Mediator Account";
            this.editAccountMeOut.Where = " IsView = 1 ";

            this.editPricePolicy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPricePolicy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPricePolicy.ColorEnter = System.Drawing.Color.Azure;
            this.editPricePolicy.ColorLeave = System.Drawing.Color.White;
            this.editPricePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPricePolicy.FieldData = "PricePolicy";
            this.editPricePolicy.FormattingEnabled = true;
            this.editPricePolicy.IsLabel = true;
            this.editPricePolicy.Location = new System.Drawing.Point(19, 196);
            this.editPricePolicy.Name = "editPricePolicy";
            this.editPricePolicy.Qry = this.qry;
            this.editPricePolicy.Size = new System.Drawing.Size(205, 21);
            this.editPricePolicy.TabIndex = 1014;
            this.editPricePolicy.TitleLabel = "Price policy";
            this.editPricePolicy.SelectedIndexChanged += new System.EventHandler(this.editPricePolicy_SelectedIndexChanged);

            this.buttonOutputBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOutputBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOutputBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOutputBill.Location = new System.Drawing.Point(19, 271);
            this.buttonOutputBill.Name = "buttonOutputBill";
            this.buttonOutputBill.Size = new System.Drawing.Size(205, 28);
            this.buttonOutputBill.TabIndex = 1015;
            this.buttonOutputBill.Text = "Output bill";
            this.buttonOutputBill.UseVisualStyleBackColor = true;
            this.buttonOutputBill.Click += new System.EventHandler(this.buttonOutputBill_Click);

            this.editBillInGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBillInGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.FieldData = "BillInGUID";
            this.editBillInGUID.Location = new System.Drawing.Point(179, 4);
            this.editBillInGUID.Name = "editBillInGUID";
            this.editBillInGUID.Qry = this.qry;
            this.editBillInGUID.Size = new System.Drawing.Size(44, 20);
            this.editBillInGUID.TabIndex = 2005;
            this.editBillInGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.TitleLabel = "Notes";
            this.editBillInGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editBillInGUID.Visible = false;

            this.editBillOutGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBillOutGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.FieldData = "BillOutGUID";
            this.editBillOutGUID.Location = new System.Drawing.Point(208, 27);
            this.editBillOutGUID.Name = "editBillOutGUID";
            this.editBillOutGUID.Qry = this.qry;
            this.editBillOutGUID.Size = new System.Drawing.Size(50, 20);
            this.editBillOutGUID.TabIndex = 2006;
            this.editBillOutGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.TitleLabel = "Notes";
            this.editBillOutGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editBillOutGUID.Visible = false;

            this.butSaveBottom.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSaveBottom.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSaveBottom.Image = ((System.Drawing.Image)(resources.GetObject("butSaveBottom.Image")));
            this.butSaveBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSaveBottom.Location = new System.Drawing.Point(9, 5);
            this.butSaveBottom.MenuTitle1 = "Save without modifying the user";
            this.butSaveBottom.MenuTitle2 = "Save the powers of another user";
            this.butSaveBottom.MenuTitle3 = "Save the pending invoice";
            this.butSaveBottom.Name = "butSaveBottom";
            this.butSaveBottom.Size = new System.Drawing.Size(90, 40);
            this.butSaveBottom.TabIndex = 133;
            this.butSaveBottom.Text = "Save";
            this.butSaveBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSaveBottom.TypeImage = ArbClass.TypeImage.Save;
            this.butSaveBottom.UseVisualStyleBackColor = true;

            this.butPrintBottom.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintBottom.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintBottom.FieldCard = "MaterialGUID";
            this.butPrintBottom.FileName = "Pos";
            this.butPrintBottom.Image = ((System.Drawing.Image)(resources.GetObject("butPrintBottom.Image")));
            this.butPrintBottom.IsDialogWaiting = true;
            this.butPrintBottom.IsMenuEmail = true;
            this.butPrintBottom.IsPosPrinting = true;
            this.butPrintBottom.Items = null;
            this.butPrintBottom.Location = new System.Drawing.Point(105, 6);
            this.butPrintBottom.Name = "butPrintBottom";
            this.butPrintBottom.PanelTitle = this.panelTop;
            this.butPrintBottom.PanelTotal = this.panelBottom;
            this.butPrintBottom.Qry = this.qry;
            this.butPrintBottom.Size = new System.Drawing.Size(90, 40);
            this.butPrintBottom.TabIndex = 134;
            this.butPrintBottom.Text = "Print";
            this.butPrintBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrintBottom.TypeImage = ArbClass.TypeImage.Print;
            this.butPrintBottom.UseVisualStyleBackColor = true;

            this.arbDBTextBox1.DefaultValue = "0";
            this.arbDBTextBox1.FieldData = "ProductionTime";
            this.arbDBTextBox1.IsLabel = true;
            this.arbDBTextBox1.Location = new System.Drawing.Point(285, 34);
            this.arbDBTextBox1.Name = "arbDBTextBox1";
            this.arbDBTextBox1.Qry = this.qry;
            this.arbDBTextBox1.Size = new System.Drawing.Size(244, 20);
            this.arbDBTextBox1.TabIndex = 1030;
            this.arbDBTextBox1.Text = "0";
            this.arbDBTextBox1.TitleLabel = "Production time";
            this.arbDBTextBox1.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;

            this.checkFactorQty.FieldData = "IsFactorQty";
            this.checkFactorQty.Location = new System.Drawing.Point(229, 8);
            this.checkFactorQty.Name = "checkFactorQty";
            this.checkFactorQty.Qry = this.qry;
            this.checkFactorQty.Size = new System.Drawing.Size(31, 17);
            this.checkFactorQty.TabIndex = 2007;
            this.checkFactorQty.Text = "Division factor computed by Quantity";
            this.checkFactorQty.UseVisualStyleBackColor = true;
            this.checkFactorQty.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 634);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.Name = "frmManufacturingOperation";
            this.Text = "Manufacturing operation";
            this.Shown += new System.EventHandler(this.frmManufacturingOperation_Shown);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.panelBondTitle.ResumeLayout(false);
            this.panelBondTitle.PerformLayout();
            this.panelBottomLeft.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.groupOut.ResumeLayout(false);
            this.groupOut.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
