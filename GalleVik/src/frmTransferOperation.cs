/*
 * Runs a stock-transfer screen that turns one grid of materials into two stock bills: one leaving
 * a source store and one entering a destination store. loadForm fills the lookups and reads both
 * bill patterns through reloadSettingBill into billsPatterns and the per-side default fields. It
 * then opens qry, limited to the current transfer pattern. From there the qry events do the work:
 * OnEventGetRow and OnEventAfterGetRow fill the form, OnEventBeforeCheckFields validates and
 * assigns bill GUIDs, OnEventAfterTransaction calls createBillInOut, and the delete events remove
 * or recycle the transfer. The hidden BillInGUID, BillOutGUID and IsPosted boxes carry state
 * between those steps.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GalleVik
{
    /// <summary>
    /// Transfer screen: each saved transfer row owns an outgoing bill and an incoming bill, linked
    /// by BillOutGUID and BillInGUID. Both bills are rebuilt from this form's grid on every save,
    /// and both are deleted along with the row.
    /// </summary>
    public class frmTransferOperation : frmLibraryBills
    {
        /// <summary>
        /// Built in createMenuOperations rather than in InitializeComponent, so it stays null until
        /// loadForm has called that method. setPostBillEnabled writes to it every time
        /// qry_OnEventGetRow loads a row.
        /// </summary>
        private ToolStripMenuItem menuPostBill;
        /// <summary>
        /// Bound to the transfer's StoreToGUID column. createBillInOut also uses it as the store of
        /// the incoming bill.
        /// </summary>
        private StoresEdit editStoresIn;
        /// <summary>
        /// Bound to the transfer's Date column. createBillInOut copies this one value into both
        /// date arguments of both bills, and getDateBill returns it.
        /// </summary>
        private ArbDBDateTimePicker pickerDate;
        /// <summary>
        /// Bound to the transfer's Notes column. Both bills receive this text as their notes.
        /// </summary>
        public ArbDBTextBox editNotes;
        /// <summary>
        /// Registered as qry.ButtonSave. Its context menu is menuOperations, which holds the Post
        /// bill item.
        /// </summary>
        private ArbButton butSave;
        private ContextMenuStrip menuOperations;
        /// <summary>
        /// Bound to StoreFromGUID. It is the source store for the outgoing bill, and
        /// getStoreMainGUID returns it as the grid's store.
        /// </summary>
        private StoresEdit editStoresOut;
        /// <summary>
        /// Hidden box bound to the BillInGUID column. It is the only link from the transfer row to
        /// its incoming bill. qry_OnEventBeforeCheckFields fills it, qry_OnEventCopyForm resets it,
        /// and the delete handler reads it.
        /// </summary>
        public ArbDBTextBox editBillInGUID;
        /// <summary>
        /// Hidden box bound to BillOutGUID, used the same way as editBillInGUID but for the
        /// outgoing bill. qry_OnEventGetRow also loads the grid lines from the bill it names.
        /// </summary>
        public ArbDBTextBox editBillOutGUID;
        /// <summary>
        /// Opens the outgoing bill. It is enabled only after changeButton has found that bill and
        /// stored its pattern GUID in Tag.
        /// </summary>
        private ArbButton buttonFromBill;
        /// <summary>
        /// Opens the incoming bill, under the same Tag rule as buttonFromBill.
        /// </summary>
        private ArbButton buttonToBill;
        /// <summary>
        /// Registered as qry.ButtonPrint. Its OnClickPrint handler may save the transfer before
        /// printing.
        /// </summary>
        private ArbDBButtonPrint butPrint;
        public ArbPanel panelBottomPrint;
        /// <summary>
        /// Supplier on the outgoing side, bound to CustomerFromGUID. Its hold field is the
        /// supplier's AccountGUID, which changeCustomersFrom reads when the payment type is 1.
        /// </summary>
        private CustomersEdit editCustomersOut;
        /// <summary>
        /// Payment type number for the outgoing bill, bound to PayTypeFrom. Changing it re-derives
        /// the outgoing account through changeCustomersFrom.
        /// </summary>
        private PaymentBox editPaymentOut;
        /// <summary>
        /// Payment type number for the incoming bill, bound to PayTypeTo. It drives
        /// changeCustomersTo.
        /// </summary>
        private PaymentBox editPaymentIn;
        /// <summary>
        /// Supplier on the incoming side, bound to CustomerToGUID, with AccountGUID as its hold
        /// value.
        /// </summary>
        private CustomersEdit editCustomersIn;
        /// <summary>
        /// Hidden box bound to TransferPatternsGUID. loadForm sets its DefaultValue to
        /// patternsGUID, so new rows are saved under the pattern that qry.Where and qry.WhereNumber
        /// filter on.
        /// </summary>
        public ArbDBTextBox editTransferPatternsGUID;
        /// <summary>
        /// Settings read from the incoming bill pattern by reloadSettingBill. The all-zero GUID
        /// marks a value the pattern leaves unset, and later checks compare against that exact
        /// string.
        /// </summary>
        private string patternsInGUID = "00000000-0000-0000-0000-000000000000";
        private string defBillAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defDiscAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defCashAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defBankAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defExtraAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defTaxAccInGUID = "00000000-0000-0000-0000-000000000000";
        private string defStoreInGUID = "00000000-0000-0000-0000-000000000000";
        private string defCostInGUID = "00000000-0000-0000-0000-000000000000";
        private int defPayTypeIn;
        /// <summary>
        /// Settings read from the outgoing bill pattern. The same all-zero convention applies.
        /// </summary>
        private string patternsOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defBillAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defDiscAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defCashAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defBankAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defExtraAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defTaxAccOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defStoreOutGUID = "00000000-0000-0000-0000-000000000000";
        private string defCostOutGUID = "00000000-0000-0000-0000-000000000000";
        private int defPayTypeOut;
        /// <summary>
        /// Account for the incoming bill, bound to AccountToGUID. It is filled by
        /// changeCustomersTo, by a reloaded bill, or by the cash default at save time.
        /// </summary>
        private AccountsEdit editAccountsIn;
        /// <summary>
        /// Account for the outgoing bill, bound to AccountFromGUID. It is filled the same way from
        /// the outgoing side.
        /// </summary>
        private AccountsEdit editAccountsOut;
        private ArbPanel panelBillTitle;
        public ArbLabel textQtyTotal;
        private ArbGroupBox groupBottomPrint;
        /// <summary>
        /// Taken from TransferPatterns.IsShowSuppliers in reloadSettingBill. reloadLangAfter uses
        /// it to hide the supplier and payment controls and to shrink the header groups.
        /// </summary>
        private bool isShowSuppliers = false;
        /// <summary>
        /// Hidden numeric box bound to IsPosted. It holds 0 or 1 in this code. createBillInOut
        /// reads it to decide posting, and qry_OnEventGetRow reads it to enable Post bill.
        /// </summary>
        public ArbDBTextBox editIsPosted;
        private CostCenterEdit editCostOut;
        private CostCenterEdit editCostIn;
        private int indexOutCast = -1;
        private ArbGroupBox groupOut;
        private ArbGroupBox groupIn;
        /// <summary>
        /// Container for non-control components such as menuOperations. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. Pattern reading and database queries happen later, in
        /// loadForm.
        /// </summary>
        public frmTransferOperation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the outgoing pattern first and the incoming pattern second. Shared billsPatterns
        /// flags that appear in both reads end up with the incoming pattern's values. All other
        /// flags come from the outgoing pattern only.
        /// </summary>
        public void reloadSettingBill()
        {
            // The totals are single-currency; createBillInOut always posts at rate 1.
            isShowCurrency = false;
            // Joins the transfer pattern to its outgoing bill pattern, so one row supplies both
            // the transfer's own fields (name, IsShowSuppliers) and every BillsPatterns column.
            // The name column comes from ArbDBGlobal.getFieldName and becomes the form caption.
            string qryz = " select TransferPatterns." + ArbDBGlobal.getFieldName() + @" as Name, 
                    TransferPatterns.IsShowSuppliers,
                    BillsPatterns.* from TransferPatterns
                    inner join BillsPatterns on BillsPatterns.GUID = TransferPatterns.PatternsOutGUID
                    where TransferPatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
            ArbDbCursor rdrz = conSync().rawQuery(qryz);
            rdrz.moveToFirst();
            // An empty cursor means no transfer pattern, or no outgoing bill pattern, matches
            // patternsGUID. The else branch reports this and closes the form.
            if (!rdrz.isAfterLast())
            {
                this.Text = rdrz.getStr("Name");
                // This is the outgoing bill pattern's own GUID, passed to createBill for the
                // outgoing bill.
                patternsOutGUID = rdrz.getGuid("GUID");

                // These flags configure the shared grid and bill behaviour. The first five are
                // overwritten from the incoming pattern further down.
                billsPatterns.isFieldPrice = rdrz.getBool("IsPrice");
                billsPatterns.isFieldUnity = rdrz.getBool("IsUnity");
                billsPatterns.isFieldNotes = rdrz.getBool("IsNotes");
                billsPatterns.isAutoEntry = rdrz.getBool("IsAutoEntry");
                billsPatterns.isInput = rdrz.getBool("IsInput");
                billsPatterns.isAutoWarehouses = rdrz.getBool("IsAutoWarehouses");
                billsPatterns.isNotPostWarehouses = rdrz.getBool("IsNotPostWarehouses");
                billsPatterns.isFieldBasisUnity = rdrz.getBool("IsFieldBasisUnity");
                billsPatterns.isFieldConsumer = rdrz.getBool("IsFieldConsumer");
                billsPatterns.isFieldWholesale = rdrz.getBool("IsFieldWholesale");
                billsPatterns.isFieldWholesaleHalf = rdrz.getBool("IsFieldWholesaleHalf");
                billsPatterns.isFieldDistributor = rdrz.getBool("IsFieldDistributor");
                billsPatterns.isFieldExport = rdrz.getBool("IsFieldExport");
                billsPatterns.isFieldMafraq = rdrz.getBool("IsFieldMafraq");
                billsPatterns.isFieldOffer = rdrz.getBool("IsFieldOffer");
                billsPatterns.isFieldFact = rdrz.getBool("IsFieldFact");
                billsPatterns.isFieldLastBuy = rdrz.getBool("IsFieldLast");
                billsPatterns.isFieldTotalFinal = rdrz.getBool("IsTotalAll");
                billsPatterns.isFieldBasicQuantity = rdrz.getBool("IsFieldBasicQuantity");
                billsPatterns.isFieldBasePrice = rdrz.getBool("IsFieldBasePrice");
                billsPatterns.isFieldBalance = rdrz.getBool("IsFieldBalance");
                billsPatterns.isFieldSize = rdrz.getBool("IsFieldSize");
                billsPatterns.isFieldColor = rdrz.getBool("IsFieldColor");
                billsPatterns.isCostCenter = rdrz.getBool("IsCostCenter");
                billsPatterns.isForceCostCenter = rdrz.getBool("IsForceCostCenter");

                // Per-side defaults. The bill and cash accounts are checked in FormGroups_Shown,
                // the cash and bank accounts feed changeCustomersFrom, and the store and cost
                // defaults are applied to new rows in qry_OnEventAfterGetRow.
                defBillAccOutGUID = rdrz.getGuid("DefBillAccGUID");
                defDiscAccOutGUID = rdrz.getGuid("DefDiscAccGUID");
                defCashAccOutGUID = rdrz.getGuid("DefCashAccGUID");
                defBankAccOutGUID = rdrz.getGuid("DefBankAccGUID");
                defStoreOutGUID = rdrz.getGuid("DefStoreGUID");
                defExtraAccOutGUID = rdrz.getGuid("DefExtraAccGUID");
                defTaxAccOutGUID = rdrz.getGuid("DefTaxAccGUID");
                defCostOutGUID = rdrz.getGuid("CostGUID");
                indexOutCast = rdrz.getInt("DefPrice");
                // isShowSuppliers lives on TransferPatterns, not BillsPatterns, which is why only
                // this first query selects it.
                isShowSuppliers = rdrz.getBool("IsShowSuppliers");
                defPayTypeOut = rdrz.getInt("DefPayType");
                // This pattern value may still be cleared below when the global final-delete
                // switch is off.
                billsPatterns.isDeleteFinal = rdrz.getBool("IsDeleteFinal");

                // The price column shown in the grid follows the outgoing pattern's DefPrice.
                billsPatterns.priceFieldBill = ArbPluginGlobal.getPriceField(rdrz.getInt("DefPrice"));

                // Discount, extra, tax and first-payment panels stay off whatever the pattern
                // says, because both bills are created with those amounts at zero.
                billsPatterns.isShowDisc = false;
                billsPatterns.isShowDiscTable = false;
                billsPatterns.isShowExtra = false;
                billsPatterns.isShowTax = false;
                billsPatterns.isShowPayFirstCash = false;
                billsPatterns.isShowPayFirstBank = false;
            }
            else
            {
                // The method carries on to the second query after this message, so the incoming
                // defaults may still be read.
                showMes("Please select an invoice pattern");
                this.Close();
            }
            // Same join as the first query, but through PatternsInGUID. It reads only the incoming
            // bill pattern's columns.
            qryz = @" select BillsPatterns.* from TransferPatterns
                    inner join BillsPatterns on BillsPatterns.GUID = TransferPatterns.PatternsInGUID
                    where TransferPatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " ";
            rdrz = conSync().rawQuery(qryz);
            rdrz.moveToFirst();
            if (!rdrz.isAfterLast())
            {
                // The incoming bill pattern's GUID, passed to createBill for the incoming bill.
                patternsInGUID = rdrz.getGuid("GUID");

                // These five flags overwrite the values just read from the outgoing pattern.
                billsPatterns.isFieldPrice = rdrz.getBool("IsPrice");
                billsPatterns.isFieldUnity = rdrz.getBool("IsUnity");
                billsPatterns.isFieldNotes = rdrz.getBool("IsNotes");
                billsPatterns.isAutoEntry = rdrz.getBool("IsAutoEntry");
                billsPatterns.isInput = rdrz.getBool("IsInput");

                // Incoming defaults: the cash account is the save-time fallback for
                // editAccountsIn, and the bank account is used by changeCustomersTo for payment
                // type 2.
                defBillAccInGUID = rdrz.getGuid("DefBillAccGUID");
                defDiscAccInGUID = rdrz.getGuid("DefDiscAccGUID");
                defCashAccInGUID = rdrz.getGuid("DefCashAccGUID");
                defBankAccInGUID = rdrz.getGuid("DefBankAccGUID");
                defStoreInGUID = rdrz.getGuid("DefStoreGUID");
                defExtraAccInGUID = rdrz.getGuid("DefExtraAccGUID");
                defTaxAccInGUID = rdrz.getGuid("DefTaxAccGUID");
                defCostInGUID = rdrz.getGuid("CostGUID");
                // This value and defPayTypeOut are the payment type numbers read from DefPayType
                // on each pattern.
                defPayTypeIn = rdrz.getInt("DefPayType");

            }
            else 
            {
                showMes("Please select an invoice pattern");
                this.Close();
            }

            // Final delete needs both the pattern flag and the global switch. Otherwise deleting
            // goes through the recycle bin (qry_OnEventDeleteNotFinal).
            if (!ArbGlobal.frmMain.isActiveDeleteFinal())
            {
                billsPatterns.isDeleteFinal = false;
            }

            // A pattern that never posts to warehouses cannot auto-post either; this keeps
            // isPosted false in createBillInOut.
            if (billsPatterns.isNotPostWarehouses)
            {
                billsPatterns.isAutoWarehouses = false;
            }

            // Both flags tested here come from the incoming pattern, because the second query
            // overwrote them.
            if (!billsPatterns.isAutoEntry && !billsPatterns.isFieldPrice)
            {
                setPanelBottomRightFalse();
            }

            // These grid menu indexes are set only for users granted the named view right.
            // Otherwise the grid keeps whatever index it already had.
            if (ArbDBUser.isView("card_materials"))
            {
                gridItems.IndexMenuMat = 0;
            }

            if (ArbDBUser.isView("allow_price_change"))
            {
                gridItems.IndexMenuPrice = 3;
            }

            // Store defaults are applied and locked only when both patterns name a store and the
            // two differ. Otherwise the user picks both stores freely.
            if (!defStoreInGUID.Equals("00000000-0000-0000-0000-000000000000") &&
                !defStoreOutGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // Compared case-insensitively, so the same GUID written in different letter case
                // counts as the same store. In that case nothing is preset or locked.
                if (!defStoreInGUID.ToUpper().Equals(defStoreOutGUID.ToUpper()))
                {
                    // Only the incoming default is written here. The outgoing store is filled for
                    // each new row by qry_OnEventAfterGetRow.
                    editStoresIn.DefaultGUID = defStoreInGUID;
                    if (!defStoreInGUID.Equals("00000000-0000-0000-0000-000000000000") &&
                        !defStoreOutGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        editStoresIn.setEnabled(false);
                        editStoresOut.setEnabled(false);
                    }
                }
            }

            // Runs after every billsPatterns adjustment above, so it sees the final flag values.
            setSettingTotal();
        }
        /// <summary>
        /// Lookups are filled before reloadSettingBill runs, so pattern-dependent settings below
        /// must not rely on their lookup data having been reloaded afterwards.
        /// </summary>
        protected override void loadForm()
        {
            setNullFieldFirstPayment();

            base.loadForm();
            try
            {
                // Each lookup control loads its rows through con before any default or saved GUID
                // is assigned to it.
                editStoresOut.execute(con);
                editStoresIn.execute(con);

                editCustomersOut.execute(con);
                editCustomersIn.execute(con);

                editAccountsOut.execute(con);
                editAccountsIn.execute(con);

                editPaymentOut.execute();
                editPaymentIn.execute();

                editCostIn.execute(con);
                // Cost centers get their control-level default right after loading.
                // qry_OnEventAfterGetRow later overwrites this for new rows with the pattern's
                // cost GUIDs.
                editCostIn.setDefaultGUID();

                editCostOut.execute(con);
                editCostOut.setDefaultGUID();

                editPaymentIn.setNumber(defPayTypeIn);
                editPaymentOut.setNumber(defPayTypeOut);

                pickerDate.DefaultNow();
                // reloadSettingBill must run before the lines below that read
                // billsPatterns.isAutoEntry and isDeleteFinal. createMenuOperations must run
                // before openQry, because loading a row calls setPostBillEnabled, which touches
                // menuPostBill.
                reloadSettingBill();
                reloadSetting();
                createMenuOperations();

                // Accounts are optional only when no journal entry is generated. With auto entry,
                // qry_OnEventBeforeCheckFields still fills empty ones with the cash defaults.
                editAccountsOut.IsEnableNull = !billsPatterns.isAutoEntry;
                editAccountsIn.IsEnableNull = !billsPatterns.isAutoEntry;

                editTransferPatternsGUID.DefaultValue = patternsGUID;
                // The numbering condition leaves out the IsRecycleBin filter that the row list
                // uses. Rows in the recycle bin therefore stay inside the numbering scope.
                qry.WhereNumber = "TransferPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID);
                // The row list adds IsRecycleBin = 0, so transfers sent to the recycle bin by
                // qry_OnEventDeleteNotFinal disappear from browsing.
                qry.Where = "TransferPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + " and IsRecycleBin = 0 ";
                // By this point isDeleteFinal already combines the pattern flag with the global
                // switch. When false, a delete goes through qry_OnEventDeleteNotFinal.
                qry.IsDeleteFinal = billsPatterns.isDeleteFinal;
                qry.IsThread = ArbSetting.isUseThread;

                // Opens the transfer rows for this pattern. Each loaded row passes through
                // qry_OnEventGetRow and qry_OnEventAfterGetRow.
                openQry(patternsGUID, false);
                gridItems.startRegistry(patternsGUID);
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged under this code, shown with the generic
                // pattern message, and closes the form.
                ArbGlobal.addError("GalleVik736", ex);
                showMes("Please select an invoice pattern");
                this.Close();
            }

            // Runs whether or not loading succeeded.
            setTagAll();
        }
        /// <summary>
        /// Sets tab order by position: the out side (store, cost, notes, account), then the in
        /// side, then suppliers and payments, then the grid.
        /// </summary>
        private void setTagAll()
        {
            try
            {
                // These values replace the TabIndex numbers set in InitializeComponent. For
                // example, editStoresOut goes from 120 to 1 and editStoresIn from 4 to 5.
                panelRight2.TabIndex = 0;
                editStoresOut.TabIndex = 1;
                editCostOut.TabIndex = 2;
                editNotes.TabIndex = 3;

                editAccountsOut.TabIndex = 4;
                editStoresIn.TabIndex = 5;
                editCostIn.TabIndex = 6;

                // pickerDate belongs to groupIn, so within that group it follows the incoming
                // store and cost center.
                pickerDate.TabIndex = 7;
                editAccountsIn.TabIndex = 8;
                editCustomersOut.TabIndex = 9;
                editPaymentOut.TabIndex = 10;
                editCustomersIn.TabIndex = 11;
                editPaymentIn.TabIndex = 12;

                gridItems.TabIndex = 13;
            }
            catch (Exception ex)
            {
                // Failures here are only logged. The form stays usable with whatever tab order was
                // already set.
                ArbGlobal.addError("GalleVik791", ex);
            }
        }

        /// <summary>
        /// Runs after load, so the pattern defaults are already known here.
        /// </summary>
        private void FormGroups_Shown(object sender, EventArgs e)
        {
            try
            {
                // Sizes the grid once the form is on screen. FormBills_Resize repeats this on
                // every later resize.
                resizeGrid();

                // Auto entry requires a bill account and a cash account on both patterns. The cash
                // accounts are the fallback used when the account fields are left empty.
                if (billsPatterns.isAutoEntry)
                {
                    // For example, an incoming pattern with a bill account but no cash account
                    // closes the form, even if the outgoing pattern is complete.
                    if (
                        defBillAccInGUID.Equals("00000000-0000-0000-0000-000000000000") ||
                        defCashAccInGUID.Equals("00000000-0000-0000-0000-000000000000") ||
                        defBillAccOutGUID.Equals("00000000-0000-0000-0000-000000000000") ||
                        defCashAccOutGUID.Equals("00000000-0000-0000-0000-000000000000")
                        )
                    {
                        showMes("Please check the settings");
                        this.Close();
                    }
                }

                // The stores are disabled when reloadSettingBill locked both pattern stores. Focus
                // then goes straight to the grid.
                if (editStoresOut.isEnabled())
                {
                    editStoresOut.FocusThread();
                }
                else
                {
                    gridItems.Focus();
                }

                // Opens the requested transfer once. GuidValue is then reset so that a later Shown
                // does not jump back to it.
                if (GuidValue != "00000000-0000-0000-0000-000000000000")
                {
                    // GuidValue is set by whoever opened this form, the same way
                    // buttonToBill_Click sets it on frmBills.
                    qry.getRowAuto(GuidValue);
                    GuidValue = "00000000-0000-0000-0000-000000000000";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik737", ex);
            }
        }
        /// <summary>
        /// Loads a transfer into the form. For a new row, IsPosted starts from the pattern's
        /// auto-warehouse flag. For a saved row, reloadBill overwrites it from the bills; the
        /// incoming bill is read last, so its flag wins.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // Only a new row, identified by the all-zero GUID in qryRow, gets IsPosted from the
            // pattern here.
            if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                if (billsPatterns.isAutoWarehouses)
                {
                    editIsPosted.setInt(1);
                }
                else
                {
                    editIsPosted.setInt(0);
                }
            }
            // For a new row these boxes still hold their all-zero default, so reloadBill below
            // leaves the side controls unchanged.
            string BillInGUID = editBillInGUID.getText();
            string BillOutGUID = editBillOutGUID.getText();

            // Grid lines come from the outgoing bill only. Both bills are written with the same
            // lines, so either one would do.
            reloadDetail(BillOutGUID);

            // The outgoing bill is read first and the incoming bill second. Both write
            // editIsPosted, so when both bills exist the incoming bill's IsPosted is the one kept.
            reloadBill(BillOutGUID, editStoresOut, editCostOut, editCustomersOut, editPaymentOut, editAccountsOut);
            reloadBill(BillInGUID, editStoresIn, editCostIn, editCustomersIn, editPaymentIn, editAccountsIn);
            // Refreshes the two bill buttons for whichever bills this row points at.
            changeButton();
            // Posting is offered only for an unposted transfer whose pattern allows warehouse
            // posting.
            setPostBillEnabled(editIsPosted.getInt() == 0 && !billsPatterns.isNotPostWarehouses);
        }
        /// <summary>
        /// Copies the header fields of an existing bill into the given side's controls. With the
        /// all-zero GUID or no matching bill, the controls keep their current values.
        /// </summary>
        private void reloadBill(string billGUID, StoresEdit editStores, CostCenterEdit editCost, CustomersEdit editCustomers, PaymentBox editPayment, AccountsEdit editAccounts)
        {
            if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // Only header columns are read. The lines come from reloadDetail in
                // qry_OnEventGetRow.
                string qryz = " select StoreGUID, CostGUID, CustGUID, PayType, CustAccGUID, IsPosted from Bills where GUID = " + ArbDBConvert.quotedGuid(billGUID);
                ArbDbCursor rdrz = con.rawQuery(qryz);
                rdrz.moveToFirst();
                if (!rdrz.isAfterLast())
                {
                    // Each GUID is assigned as stored in the bill, including the all-zero value
                    // for a column the bill left empty.
                    editStores.GuidValue = rdrz.getGuid("StoreGUID");
                    editCost.GuidValue = rdrz.getGuid("CostGUID");
                    editCustomers.GuidValue = rdrz.getGuid("CustGUID");
                    editPayment.setNumber(rdrz.getInt("PayType"));
                    editAccounts.GuidValue = rdrz.getGuid("CustAccGUID");
                    editIsPosted.setInt(rdrz.getInt("IsPosted"));
                }
            }
        }
        /// <summary>
        /// Keeps the grid fitted to the form whenever the window size changes.
        /// </summary>
        private void FormBills_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }
        /// <summary>
        /// Validates before save. The order matters: empty accounts get the cash defaults first,
        /// then checks run for lines, stores and cost centers. Bill GUIDs are assigned only once
        /// every check passes.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes skip every check below and leave uResult as it was, so the delete proceeds.
            if (qryRow.EventQty != EventQty.Delete)
            {
                // An empty account falls back to the pattern's cash account. Example: payment type
                // 1 with a supplier that has no account leaves the box empty, and it becomes
                // defCashAccOutGUID here.
                if (editAccountsOut.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    editAccountsOut.GuidValue = defCashAccOutGUID;

                if (editAccountsIn.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                    editAccountsIn.GuidValue = defCashAccInGUID;

                // reloadTotal returning false means the grid has no usable lines. This check
                // guarantees that createBillInOut finds at least one material row.
                if (reloadTotal().Equals(false))
                {
                    // Setting uResult to false stops the save, so createBillInOut never runs for
                    // this attempt.
                    uResult = false;
                    showWarning("There are no details");
                }
                else
                    if (editStoresIn.isClear() || editStoresOut.isClear() || editStoresOut.GuidValue.Equals(editStoresIn.GuidValue))
                    {
                        // Both stores are required and must differ. Example: choosing the same
                        // store on both sides fails here, even if every other field is valid.
                        showWarning("Please make sure the store");
                        uResult = false;
                    }
                    else
                    if (billsPatterns.isCostCenter && billsPatterns.isForceCostCenter &&
                        (editCostIn.isClear() || editCostOut.isClear()))
                    {
                        // A cost center is required on both sides only when the pattern both uses
                        // and forces cost centers.
                        showWarning("Please make sure the Cost Center");
                        uResult = false;
                        return;
                    }
                    else
                    {
                        // New GUIDs are created only for a transfer without bills. Re-saving an
                        // existing transfer therefore rewrites its existing bills rather than
                        // creating extra ones.
                        if (editBillOutGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            // Assigned just before the row is written, so the new GUID is saved in
                            // the BillOutGUID column and then reused by createBillInOut.
                            editBillOutGUID.setText(ArbDBGlobal.newGuid());
                        }

                        if (editBillInGUID.getText().Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            editBillInGUID.setText(ArbDBGlobal.newGuid());
                        }
                    }
            }
        }
        /// <summary>
        /// Runs after the transfer row is written, inside the save, so the bills are created with
        /// the bill GUIDs just stored on the row.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                // Creates or rewrites both bills for every insert and update. Deletes are handled
                // in qry_OnEventAfterExecute instead.
                createBillInOut();
            }
        }
        /// <summary>
        /// Deleting the transfer also removes both of its bills through proDeleteBill. The incoming
        /// GUID is passed first, then the outgoing.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // Reads the GUIDs still shown in the hidden boxes, meaning the bills of the row
                // being deleted.
                string qryz = "Execute proDeleteBill " + ArbDBConvert.quotedGuid(editBillInGUID.getStr()) + ", " + ArbDBConvert.quotedGuid(editBillOutGUID.getStr());
                con.execSQL(qryz);
            }
        }
        /// <summary>
        /// Rebuilds both bills from the current form. Both get the same lines, total, date and
        /// notes. Store, cost center, supplier, payment type, account and pattern differ per side.
        /// </summary>
        public void createBillInOut()
        {
            // Numbered trace messages from 01 to 06 mark how far the rebuild got. The last one is
            // written only after both bills are created.
            ArbGlobal.addMes("createBillInOut:01");
            string accOutGUID = editAccountsOut.GuidValue;
            string accInGUID = editAccountsIn.GuidValue;
            // Both date strings come from the same picker value, so the two bills always share one
            // date.
            string billInDate = pickerDate.Value.ToString();
            string billOutDate = pickerDate.Value.ToString();
            string billOutNotes = editNotes.getText();

            // The grid total shown at the bottom. It is the only amount passed to both bills.
            double finalTotal = editTotalBottom.getDouble();

            int payOutType = editPaymentOut.getNumber();
            int payInType = editPaymentIn.getNumber();

            // Tax and first-payment amounts stay zero, matching the panels that reloadSettingBill
            // keeps hidden.
            double taxVal = 0, billOutPaidFirstCash = 0, billOutPaidFirstBank = 0;

            string billOutGUID = editBillOutGUID.getText();
            string billInGUID = editBillInGUID.getText();

            // Each side's store, cost center and supplier are read straight from the controls, so
            // the bills reflect what is on screen at save time.
            string billOutStoreGUID = editStoresOut.GuidValue;
            string billInStoreGUID = editStoresIn.GuidValue;

            string costOutGUID = editCostOut.GuidValue;
            string costInGUID = editCostIn.GuidValue;

            string billCustOutGUID = editCustomersOut.GuidValue;
            string billCustInGUID = editCustomersIn.GuidValue;

            // Posted when the pattern auto-posts, or when the transfer is already marked posted
            // (for example by menuPostBill_Click). Neither applies if the pattern never posts to
            // warehouses.
            bool isPosted = billsPatterns.isAutoWarehouses;
            // Example: with auto-posting off, a transfer whose IsPosted is 1 posts both bills, as
            // long as the pattern allows warehouse posting. When the pattern never posts,
            // reloadSettingBill has already cleared isAutoWarehouses and this test fails too, so
            // isPosted stays false.
            if (editIsPosted.getInt() == 1 && !billsPatterns.isNotPostWarehouses)
                isPosted = true;

            ArbGlobal.addMes("createBillInOut:02");
            // Existing lines are removed before the bills are recreated, so a re-save replaces the
            // lines instead of adding to them.
            string qryz = "delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(billOutGUID);
            // For a brand-new transfer no lines exist under these GUIDs yet, so both deletes
            // affect nothing.
            con.execSQL(qryz);
            qryz = "delete from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(billInGUID);
            con.execSQL(qryz);

            ArbGlobal.addMes("createBillInOut:03");
            // Sized to the full grid, but only indexes 0..i_index are filled. Rows without a
            // material, such as an empty entry row, leave trailing null slots.
            ArbPluginClass.BillItems[] rowItems = new ArbPluginClass.BillItems[gridItems.RowCount];
            int i_item = 0;
            // Index of the last filled slot in rowItems. It stays -1 when no grid row has a
            // material.
            int i_index = -1;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                // Rows without a material return null and are skipped. They take no slot and shift
                // no index.
                ArbPluginClass.BillItems rowItem = getMatGrid(i);
                if (rowItem != null)
                {
                    i_item++;
                    double itemQty = getQtyGrid(i);
                    double itemPrice = getPriceGrid(i);
                    // These defaults apply when the unit cell is empty: factor 1 and id 0, so the
                    // quantity is stored unchanged.
                    double unityFact = 1;
                    int unityID = 0;
                    double itemVat = 0;
                    string itemNotes = getNoteGrid(i);
                    // Column 9 holds the expiry date and column 1 the unit (UnityItems).
                    string itemDate = ArbConvert.Str(gridItems[9, i].Value);
                    string itemSize = getSizeGrid(i);
                    string itemColor = getColorGrid(i);
                    // The unit cell holds a UnityItems object whose fact and id are copied into
                    // the line.
                    if (gridItems[1, i].Value != null)
                    {
                        ArbPluginClass.UnityItems who = ((ArbPluginClass.UnityItems)gridItems[1, i].Value);
                        unityFact = who.fact;
                        unityID = who.id;
                    }

                    i_index++;
                    rowItems[i_index] = new ArbPluginClass.BillItems();
                    rowItems[i_index].matGUID = rowItem.matGUID;
                    rowItems[i_index].price = itemPrice;
                    // Quantity is stored in base units and the price is left unscaled. Example: 3
                    // of a unit with fact 12 gives qty 36, with fact 12 and the unit id kept for
                    // display.
                    rowItems[i_index].qty = itemQty * unityFact;
                    rowItems[i_index].unity = unityID;
                    rowItems[i_index].fact = unityFact;
                    // Every line is written with zero VAT, matching the zero tax passed to
                    // createBill.
                    rowItems[i_index].vat = itemVat;
                    rowItems[i_index].expireDate = itemDate;
                    rowItems[i_index].size = itemSize;
                    rowItems[i_index].color = itemColor;
                    rowItems[i_index].notes = itemNotes;
                }
            }

            ArbGlobal.addMes("createBillInOut:04");
            // With no material rows, neither bill is created. The save checks normally prevent
            // reaching this with an empty grid.
            if (i_index >= 0)
            {
                // The database's default currency at rate 1 is used for both bills. The form hides
                // currency selection.
                string CurrDef = ArbGlobal.infoDB.CurrencyDefGUID;
                double CurrVal = 1;
                ArbGlobal.addMes("createBillInOut:05");
                // The same current user is recorded for both user arguments of both bills.
                string userInGUID = ArbDBUser.GuidValue;
                string userOutGUID = ArbDBUser.GuidValue;
                ArbPluginBills refBills = new ArbPluginBills();
                
                // The outgoing bill is created first, then the incoming one. The total is passed
                // for every total argument, and discounts, extras, tax and first payments are
                // zero.
                refBills.createBill(this, con, 
                    billOutGUID, billsPatterns.isAutoEntry, false, patternsOutGUID, billInDate, billOutDate, billOutNotes, payOutType, billCustOutGUID, accOutGUID, billOutStoreGUID,
                    finalTotal, finalTotal, finalTotal, finalTotal, 0, 0, 0, 0, 0, 0, billOutPaidFirstCash, billOutPaidFirstBank, taxVal, false, userInGUID, userOutGUID,
                     CurrDef, CurrVal, costOutGUID, rowItems,
                    null, false, 
                    isPosted, ""
                    );
                // The incoming bill reuses the same rowItems array, total, dates and notes. Only
                // the GUID, pattern, payment type, supplier, account, store and cost center come
                // from the incoming side.
                refBills.createBill(this, con,
                    billInGUID, billsPatterns.isAutoEntry, false,   patternsInGUID, billInDate, billOutDate, billOutNotes, payInType, billCustInGUID, accInGUID, billInStoreGUID,
                    finalTotal, finalTotal, finalTotal, finalTotal, 0, 0, 0, 0, 0, 0, billOutPaidFirstCash, billOutPaidFirstBank, taxVal, false, userInGUID,
                    userOutGUID
                    , CurrDef, CurrVal,
                     costInGUID, rowItems, null, false, 
                    isPosted, ""
                     );

                ArbGlobal.addMes("createBillInOut:06");

            }
        }
        /// <summary>
        /// Resets both bill buttons to disabled with their default captions. A button is re-enabled
        /// only when its bill row exists. Tag keeps the bill's pattern GUID, which the click
        /// handler needs to open frmBills.
        /// </summary>
        private void changeButton()
        {
            try
            {
                // Both buttons start disabled with default captions, so a row with no bills, or a
                // copied row, shows no stale bill.
                buttonToBill.Enabled = false;
                buttonFromBill.Enabled = false;
                buttonToBill.setText(getLang("In"));
                buttonFromBill.setText(getLang("Out"));

                string billInGUID = editBillInGUID.getText();
                string billOutGUID = editBillOutGUID.getText();

                // Querying runs when either GUID is set. Each side is looked up on its own, so a
                // missing bill row leaves only that button disabled.
                if (!billInGUID.Equals("00000000-0000-0000-0000-000000000000") ||
                    !billOutGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    string qryz = "select Bills.GUID, Bills.Number, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name from Bills " +
                       "inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                                " where Bills.GUID = " + ArbDBConvert.quotedGuid(billInGUID) + " ";
                    ArbDbCursor rdrz = con.rawQuery(qryz);
                    rdrz.moveToFirst();
                    if (!rdrz.isAfterLast())
                    {
                        // The caption shows the bill pattern's name followed by the bill number.
                        buttonToBill.setText(rdrz.getStr("Name") + ": " + rdrz.getStr("Number"));
                        buttonToBill.Enabled = true;
                        buttonToBill.Tag = rdrz.getGuid("BillsPatternsGUID");
                    }

                    qryz = "select Bills.GUID, Bills.Number, BillsPatternsGUID, BillsPatterns." + ArbDBGlobal.getFieldName() + " as Name from Bills " +
                       "inner join BillsPatterns on BillsPatterns.Guid = BillsPatternsGUID " +
                                " where Bills.GUID = " + ArbDBConvert.quotedGuid(billOutGUID) + " ";
                    rdrz = con.rawQuery(qryz);
                    rdrz.moveToFirst();
                    if (!rdrz.isAfterLast())
                    {
                        buttonFromBill.setText(rdrz.getStr("Name") + ": " + rdrz.getStr("Number"));
                        buttonFromBill.Enabled = true;
                        buttonFromBill.Tag = rdrz.getGuid("BillsPatternsGUID");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik741", ex);
            }
        }
        /// <summary>
        /// Opens the incoming bill. Only reachable when changeButton found it and set Tag.
        /// </summary>
        private void buttonToBill_Click(object sender, EventArgs e)
        {
            // The bill form receives the bill GUID and its pattern GUID before it is shown, and
            // opens in its own window.
            frmBills ff = new frmBills();
            ff.GuidValue = editBillInGUID.getText();
            ff.patternsGUID = buttonToBill.Tag.ToString();
            ff.ShowLang(this);
        }
        /// <summary>
        /// Opens the outgoing bill in frmBills, the same way buttonToBill_Click opens the incoming
        /// one.
        /// </summary>
        private void buttonFromBill_Click(object sender, EventArgs e)
        {
            frmBills ff = new frmBills();
            ff.GuidValue = editBillOutGUID.getText();
            ff.patternsGUID = buttonFromBill.Tag.ToString();
            ff.ShowLang(this);
        }
        /// <summary>
        /// Prints straight away when the record is unchanged or printing without saving is allowed.
        /// Otherwise the transfer is saved first, and printing happens only if the save succeeds.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, QuasaLin.ArbDBClass.PrintOption printState)
        {
            try
            {
                // Prints without saving when nothing changed or qry allows printing unsaved
                // records. Otherwise the else branch saves first.
                if (printState.isNotModified || qry.IsPrintNotSave())
                {
                    string printGUID = qry.GuidValue;
                    // Picks the default bill printer for the chosen language and A4 setting.
                    QuasaLin.ArbDBClass.PrinterResult rowPrint = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin, printState.isPrintA4);
                    // A fresh print option copies the caller's choices but always sets isMes and
                    // isThread to true.
                    QuasaLin.ArbDBClass.PrintOption printState2 = new QuasaLin.ArbDBClass.PrintOption();
                    printState2.printerGUID = rowPrint.printerGUID;
                    printState2.printerName = rowPrint.printerName;
                    printState2.isPreview = printState.isPreview;
                    printState2.isLatin = printState.isLatin;
                    printState2.isSendEmail = printState.isSendEmail;
                    printState2.isDeleteEmail = printState.isDeleteEmail;
                    printState2.isMes = true;
                    printState2.countPrint = printState.countPrint;
                    printState2.isPrintA4 = printState.isPrintA4;
                    printState2.isExportPDF = printState.isExportPDF;
                    printState2.isThread = true;
                    ArbPluginPrinter.printTransferOperation(this, con, printGUID, printState2);
                }
                else
                {
                    // A failed save prints nothing and leaves the form as it is.
                    if (qry.Save())
                    {
                        // Read after the save, so a newly saved transfer prints under its new
                        // GUID.
                        string printGUID = qry.GuidValue;
                        QuasaLin.ArbDBClass.PrinterResult rowPrint = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin, printState.isPrintA4);
                        QuasaLin.ArbDBClass.PrintOption printState2 = new QuasaLin.ArbDBClass.PrintOption();
                        printState2.printerGUID = rowPrint.printerGUID;
                        printState2.printerName = rowPrint.printerName;
                        printState2.isPreview = printState.isPreview;
                        printState2.isLatin = printState.isLatin;
                        printState2.isSendEmail = printState.isSendEmail;
                        printState2.isDeleteEmail = printState.isDeleteEmail;
                        printState2.isMes = true;
                        printState2.countPrint = printState.countPrint;
                        printState2.isPrintA4 = printState.isPrintA4;
                        printState2.isExportPDF = printState.isExportPDF;
                        printState2.isThread = true;
                        ArbPluginPrinter.printTransferOperation(this, con, printGUID, printState2);

                        // After a save-and-print, the record stays open for a preview or when the
                        // setting does not ask for a new entry afterwards. Otherwise the form is
                        // cleared for the next transfer.
                        if (printState.isPreview || !ArbDBSetting.isNewAfterPrint)
                            qry.getRowAuto(printGUID);
                        else
                        qry.clearRow();

                    }
                }
            
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik741", ex);
            }
        }
        /// <summary>
        /// Picks the outgoing account from the payment type: 0 is the pattern's cash account, 1 is
        /// the supplier's own account (its AccountGUID hold value), and 2 is the pattern's bank
        /// account. Nothing changes when the supplier has no hold value or the type is another
        /// number.
        /// </summary>
        private void changeCustomersFrom()
        {
            try
            {
                // Nothing changes while the supplier has no hold value, so an account picked by
                // hand survives until a supplier with an account is chosen.
                if (editCustomersOut.getHold() != "")
                {
                    // Payment type numbers map as follows: 0 to the cash account, 1 to the
                    // supplier's account, 2 to the bank account. Any other number leaves the
                    // account unchanged.
                    if (editPaymentOut.getNumber() == 0)
                    {
                        editAccountsOut.GuidValue =  defCashAccOutGUID;
                    }
                    else
                        if (editPaymentOut.getNumber() == 1)
                        {
                            editAccountsOut.GuidValue =  editCustomersOut.getHold();
                        }
                        else
                            if (editPaymentOut.getNumber() == 2)
                            {
                                editAccountsOut.GuidValue =  defBankAccOutGUID;
                            }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik742", ex);
            }
        }
        /// <summary>
        /// Same rule as changeCustomersFrom, applied to the incoming side.
        /// </summary>
        private void changeCustomersTo()
        {
            try
            {
                // Mirrors changeCustomersFrom, using the incoming supplier, payment type and
                // default accounts.
                if (editCustomersIn.getHold() != "")
                {
                    if (editPaymentIn.getNumber() == 0)
                    {
                        editAccountsIn.GuidValue =  defCashAccInGUID;
                    }
                    else
                        if (editPaymentIn.getNumber() == 1)
                        {
                            editAccountsIn.GuidValue =  editCustomersIn.getHold();
                        }
                        else
                            if (editPaymentIn.getNumber() == 2)
                            {
                                editAccountsIn.GuidValue =  defBankAccInGUID;
                            }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik734", ex);
            }
        }
        /// <summary>
        /// Picking an outgoing supplier re-derives the outgoing account from the current payment
        /// type.
        /// </summary>
        private void editCustomersFrom_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            changeCustomersFrom();
        }
        /// <summary>
        /// Picking an incoming supplier re-derives the incoming account.
        /// </summary>
        private void editCustomersTo_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            changeCustomersTo();
        }
        /// <summary>
        /// A payment change re-derives the account and marks the record modified, since the payment
        /// type itself is saved.
        /// </summary>
        private void comboPaymentFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeCustomersFrom();
            setChangeTrue();
        }
        /// <summary>
        /// Same as comboPaymentFrom_SelectedIndexChanged, but for the incoming side.
        /// </summary>
        private void comboPaymentTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeCustomersTo();
            setChangeTrue();
        }
        /// <summary>
        /// A new transfer gets the pattern defaults. The incoming store is set only when it differs
        /// from the outgoing one, since equal stores would fail validation on save.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                // Applied only to new rows. A saved row keeps the stores and cost centers from its
                // bills and columns.
                editStoresOut.GuidValue = defStoreOutGUID;
                // Example: when both patterns name the same store, only the outgoing store is
                // filled and the user must pick the incoming one.
                if (!defStoreInGUID.Equals(defStoreOutGUID))
                {
                    editStoresIn.GuidValue = defStoreInGUID;
                }

                editCostOut.GuidValue = defCostOutGUID;
                editCostIn.GuidValue = defCostInGUID;
            }

            // Focus returns to the source store after every row load, new or saved.
            editStoresOut.FocusThread();
        }
        /// <summary>
        /// The grid's store is the source store; the base result is discarded.
        /// </summary>
        protected override string getStoreMainGUID()
        {
            base.getStoreMainGUID();
            // The grid resolves stock against the store chosen on the outgoing side.
            return editStoresOut.getGUID();
        }
        /// <summary>
        /// Supplies the transfer date to the base bill form, from the same picker that dates both
        /// bills.
        /// </summary>
        public override DateTime getDateBill()
        {
            return pickerDate.Value;
        }

        /// <summary>
        /// The menu is cleared first so that calling this again does not add a second Post item.
        /// </summary>
        private void createMenuOperations()
        {
            try
            {
                #region Post bill
                // Clearing first means the menu only ever holds the item added below.
                menuOperations.Items.Clear();
                menuPostBill = new ToolStripMenuItem();
                menuPostBill.Text = getLang("Post bill");
                // The click handler marks the transfer posted and saves it.
                menuPostBill.Click += new System.EventHandler(menuPostBill_Click);
                menuOperations.Items.Add(menuPostBill);
                #endregion
                
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik691", ex);
            }
        }
        /// <summary>
        /// Marks the transfer posted and saves it. The save reruns validation and createBillInOut,
        /// so both bills are rewritten with isPosted true. The GUID is read before saving; a new
        /// transfer still has the all-zero GUID and is cleared afterwards instead of reloaded.
        /// </summary>
        private void menuPostBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before saving, so createBillInOut reads 1 and rebuilds both bills as posted,
                // unless the pattern never posts to warehouses.
                editIsPosted.setInt(1);
                string GUID = qry.GuidValue;
                if (qry.Save(true))
                {
                    // A saved transfer is reloaded so the form shows the posted state and the Post
                    // bill item is disabled again.
                    if (!GUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        qry.getRowAuto(GUID);
                    }
                    else
                        qry.clearRow();
                    
                    // Shown only when the save succeeded.
                    showInfo("Post bill successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik799", ex);
            }
        }
        /// <summary>
        /// Called from qry_OnEventGetRow, which may run off the UI thread when qry.IsThread is set.
        /// </summary>
        public void setPostBillEnabled(bool value)
        {
            // Invoke runs this same method on the UI thread and waits for it. The second call
            // finds InvokeRequired false and takes the direct path.
            if (this.InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                this.Invoke(new Action<bool>(setPostBillEnabled), new object[] { value });
                return;
            }
            // Must be on the UI thread if we've got this far
            menuPostBill.Enabled = value;
        }
        /// <summary>
        /// A copied transfer must not point at the original's bills. With empty GUIDs, the next
        /// save creates new bills instead of rewriting the source's.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Both links are reset before the copy is saved, so qry_OnEventBeforeCheckFields
            // issues fresh bill GUIDs.
            editBillInGUID.setText(  "00000000-0000-0000-0000-000000000000");
            editBillOutGUID.setText(  "00000000-0000-0000-0000-000000000000");
            // With both GUIDs reset, changeButton disables both bill buttons for the copy.
            changeButton();
        }
        /// <summary>
        /// Any edit of the outgoing store marks the record modified. This affects whether
        /// butPrint_OnClickPrint saves before printing.
        /// </summary>
        private void editStoresOut_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        /// <summary>
        /// Marks the record modified when the incoming store text changes.
        /// </summary>
        private void editStoresIn_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();

        }
        /// <summary>
        /// Marks the record modified when the outgoing supplier text changes.
        /// </summary>
        private void editCustomersOut_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        /// <summary>
        /// Marks the record modified when the incoming supplier text changes.
        /// </summary>
        private void editCustomersIn_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();

        }
        /// <summary>
        /// Marks the record modified when the outgoing account text changes.
        /// </summary>
        private void editAccountsOut_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        /// <summary>
        /// Marks the record modified when the incoming account text changes.
        /// </summary>
        private void editAccountsIn_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        /// <summary>
        /// Layout follows the pattern. When cost centers are hidden, the stores widen into their
        /// space, and hidden accounts widen notes and date the same way. Without suppliers, the
        /// supplier and payment controls are hidden and the header shrinks.
        /// </summary>
        protected override void reloadLangAfter(SolveRix.ArbClass.LanguageType defType)
        {
            // The base layout is applied first, and the visibility and size changes below then
            // override it.
            base.reloadLangAfter(defType);
            try
            {
                // Cost centers show only when the global cost-center feature is active and the
                // pattern uses them.
                if (ArbGlobal.frmMain.isActiveCostCenter() && billsPatterns.isCostCenter)
                {
                    editCostIn.setVisible(true);
                    editCostOut.setVisible(true);
                }
                else
                {
                    // A width of 330 lets each store fill the space the hidden cost center used.
                    editStoresIn.Width = 330;
                    editStoresOut.Width = 330;
                    editCostIn.setVisible(false);
                    editCostOut.setVisible(false);
                }
                if (billsPatterns.isAutoEntry)
                {
                    editAccountsIn.setVisible(true);
                    editAccountsOut.setVisible(true);

                }
                else
                {
                    // Without auto entry, accounts are hidden and notes and date widen to 330 to
                    // fill their space.
                    editNotes.Width = 330;
                    pickerDate.Width = 330;

                    editAccountsIn.setVisible(false);
                    editAccountsOut.setVisible(false);
                }
                if (!isShowSuppliers)
                {
                    editCustomersOut.Visible = false;
                    editCustomersIn.Visible = false;
                    editPaymentOut.Visible = false;
                    editPaymentIn.Visible = false;
                    // Heights drop to 110 for each group and 130 for the header, closing the gap
                    // left by the supplier and payment row.
                    groupOut.Height = 110;
                    groupIn.Height = 110;
                    panelRight2.Height = 130;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik841", ex);
            }
        }
        /// <summary>
        /// Marks the record modified when the outgoing cost center text changes.
        /// </summary>
        private void editCostOut_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        /// <summary>
        /// Marks the record modified when the incoming cost center text changes.
        /// </summary>
        private void editCostIn_TextChanged(object sender, EventArgs e)
        {
            setChangeTrue();
        }
        
        /// <summary>
        /// Soft delete: the stored procedure moves the transfer to the recycle bin with the current
        /// user, then quick balances are refreshed to reflect it. uResult true reports the delete
        /// as handled.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Passes the transfer GUID, the current user's GUID and the integer 1 to the
            // recycle-bin procedure.
            string qryz = "execute proSendTransferRecycleBin " + ArbDBConvert.quotedGuid(qryRow.GUID) + "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," + ArbDBConvert.quotedInt32(1);
            con.execSQL(qryz);

            ArbPluginRefreshDatabase refGui = new ArbPluginRefreshDatabase();
            refGui.updateQuickBalance(con, true, true, false);
            // Setting uResult to true reports that this handler has dealt with the delete.
            uResult = true;
        }

        

        /// <summary>
        /// Releases the component container created in InitializeComponent, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferOperation));
            this.editStoresIn = new DorleVel.StoresEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.butSave = new SolveRix.ArbButton();
            this.menuOperations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editStoresOut = new DorleVel.StoresEdit();
            this.editBillOutGUID = new QuasaLin.ArbDBTextBox();
            this.editBillInGUID = new QuasaLin.ArbDBTextBox();
            this.buttonFromBill = new SolveRix.ArbButton();
            this.buttonToBill = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.panelBottomPrint = new SolveRix.ArbPanel();
            this.groupBottomPrint = new SolveRix.ArbGroupBox();
            this.editCustomersOut = new DorleVel.CustomersEdit();
            this.editPaymentOut = new DorleVel.PaymentBox();
            this.editPaymentIn = new DorleVel.PaymentBox();
            this.editCustomersIn = new DorleVel.CustomersEdit();
            this.editTransferPatternsGUID = new QuasaLin.ArbDBTextBox();
            this.editAccountsOut = new DorleVel.AccountsEdit();
            this.editAccountsIn = new DorleVel.AccountsEdit();
            this.panelBillTitle = new SolveRix.ArbPanel();
            this.groupOut = new SolveRix.ArbGroupBox();
            this.editCostOut = new DorleVel.CostCenterEdit();
            this.groupIn = new SolveRix.ArbGroupBox();
            this.editCostIn = new DorleVel.CostCenterEdit();
            this.textQtyTotal = new SolveRix.ArbLabel();
            this.editIsPosted = new QuasaLin.ArbDBTextBox();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelBottomCenter2.SuspendLayout();
            this.panelInfoTop.SuspendLayout();
            this.panelBottomPrint.SuspendLayout();
            this.groupBottomPrint.SuspendLayout();
            this.panelBillTitle.SuspendLayout();
            this.groupOut.SuspendLayout();
            this.groupIn.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonModified.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            // 
            // panelCenter
            // 
            this.panelCenter.Size = new System.Drawing.Size(811, 316);
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Size = new System.Drawing.Size(811, 316);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelBillTitle);
            this.panelRight2.Size = new System.Drawing.Size(811, 174);
            // 
            // editTaxVal
            // 
            this.editTaxVal.Qry = null;
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(-9448, 30);
            this.editDiscCelsius.Qry = null;
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(-9444, 4);
            this.editExtraCelsius.Qry = null;
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(-9442, 18);
            this.editTaxCelsius.Qry = null;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 365);
            this.panelBottom.Size = new System.Drawing.Size(811, 146);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editBillOutGUID);
            this.panelTop.Controls.Add(this.editBillInGUID);
            this.panelTop.Controls.Add(this.editTransferPatternsGUID);
            this.panelTop.Size = new System.Drawing.Size(811, 49);
            this.panelTop.Controls.SetChildIndex(this.editDiscVal, 0);
            this.panelTop.Controls.SetChildIndex(this.editTransferPatternsGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillInGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillOutGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopRight, 0);
            this.panelTop.Controls.SetChildIndex(this.editTaxVal, 0);
            this.panelTop.Controls.SetChildIndex(this.panelInfoTop, 0);
            this.panelTop.Controls.SetChildIndex(this.editPatterns, 0);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Controls.Add(this.textQtyTotal);
            this.panelTopRight.Controls.SetChildIndex(this.buttonModified, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonNew, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelTopRight.Controls.SetChildIndex(this.textQtyTotal, 0);
            // 
            // editPatterns
            // 
            this.editPatterns.FieldData = "BillsPatternsGUID";
            this.editPatterns.Location = new System.Drawing.Point(-17360, 12);
            this.editPatterns.Qry = null;
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.panelBottomPrint);
            this.panelBottomCenter2.Size = new System.Drawing.Size(157, 146);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 304);
            this.panelBottomGrid.Size = new System.Drawing.Size(811, 12);
            this.panelBottomGrid.Visible = false;
            // 
            // editTotalFinalBottom
            // 
            this.editTotalFinalBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalFinalBottom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.editTotalFinalBottom.ForeColor = System.Drawing.Color.Maroon;
            this.editTotalFinalBottom.Qry = null;
            // 
            // editFirstPaymentCash
            // 
            this.editFirstPaymentCash.Qry = null;
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalMatsBottom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editTotalMatsBottom.ForeColor = System.Drawing.Color.DarkBlue;
            this.editTotalMatsBottom.Qry = null;
            // 
            // editPaidBottom
            // 
            this.editPaidBottom.Qry = null;
            // 
            // editFirstPaymentBank
            // 
            this.editFirstPaymentBank.Qry = null;
            // 
            // editTotalQtyBottom
            // 
            this.editTotalQtyBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalQtyBottom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editTotalQtyBottom.ForeColor = System.Drawing.Color.DarkGreen;
            // 
            // panelInfoTop
            // 
            this.panelInfoTop.Controls.Add(this.editIsPosted);
            this.panelInfoTop.Size = new System.Drawing.Size(342, 49);
            this.panelInfoTop.Controls.SetChildIndex(this.editIsPosted, 0);
            // 
            // editNumberTop
            // 
            this.editNumberTop.Size = new System.Drawing.Size(81, 20);
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.Location = new System.Drawing.Point(262, 19);
            this.pickerDateTime.Size = new System.Drawing.Size(73, 20);
            // 
            // textTimeTop
            // 
            this.textTimeTop.Location = new System.Drawing.Point(182, 22);
            // 
            // editTotalBottom
            // 
            this.editTotalBottom.Qry = null;
            // 
            // editTotalNetBottom
            // 
            this.editTotalNetBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalNetBottom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.editTotalNetBottom.ForeColor = System.Drawing.Color.Brown;
            this.editTotalNetBottom.Qry = null;
            // 
            // editExtraVal
            // 
            this.editExtraVal.Qry = null;
            // 
            // editDiscVal
            // 
            this.editDiscVal.Qry = null;
            // 
            // editQtyItems
            // 
            this.editQtyItems.Qry = null;
            // 
            // editFirstPaymentPoints
            // 
            this.editFirstPaymentPoints.Qry = null;
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrint;
            this.qry.ButtonSave = this.butSave;
            this.qry.CodeTitle = "Number";
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.NameTitle = "Store";
            this.qry.TableName = "TransferOperation";
            this.qry.ViewSearch = "viewSearchTransfer";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventDeleteNotFinal += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventDeleteNotFinal);
            // 
            // editStoresIn
            // 
            this.editStoresIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresIn.FieldCode = "Code";
            this.editStoresIn.FieldData = "StoreToGUID";
            this.editStoresIn.FieldGUID = "GUID";
            this.editStoresIn.FieldLatinName = "LatinName";
            this.editStoresIn.FieldName = "Name";
            this.editStoresIn.FieldNumber = "Number";
            this.editStoresIn.IsEnableNull = false;
            this.editStoresIn.IsLabel = true;
            this.editStoresIn.IsMenuGeneral = true;
            this.editStoresIn.IsSaveDefault = true;
            this.editStoresIn.IsUseBuffersSerach = true;
            this.editStoresIn.Location = new System.Drawing.Point(15, 32);
            this.editStoresIn.MaxLength = 255;
            this.editStoresIn.Name = "editStoresIn";
            this.editStoresIn.Size = new System.Drawing.Size(160, 20);
            this.editStoresIn.TabIndex = 4;
            this.editStoresIn.TableName = "Stores";
            this.editStoresIn.TitleLabel = "Store";
            this.editStoresIn.Where = " IsView = 1 ";
            this.editStoresIn.TextChanged += new System.EventHandler(this.editStoresIn_TextChanged);
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.IsSaveDefault = true;
            this.pickerDate.Location = new System.Drawing.Point(15, 77);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(160, 20);
            this.pickerDate.TabIndex = 1;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(15, 77);
            this.editNotes.MaxLength = 255;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(160, 20);
            this.editNotes.TabIndex = 5;
            this.editNotes.TitleLabel = "Notes";
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.ContextMenuStrip = this.menuOperations;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(8, 106);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(125, 25);
            this.butSave.TabIndex = 5002;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            // 
            // menuOperations
            // 
            this.menuOperations.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuOperations.Name = "menuMore";
            this.menuOperations.Size = new System.Drawing.Size(61, 4);
            // 
            // editStoresOut
            // 
            this.editStoresOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresOut.FieldCode = "Code";
            this.editStoresOut.FieldData = "StoreFromGUID";
            this.editStoresOut.FieldGUID = "GUID";
            this.editStoresOut.FieldLatinName = "LatinName";
            this.editStoresOut.FieldName = "Name";
            this.editStoresOut.FieldNumber = "Number";
            this.editStoresOut.IsEnableNull = false;
            this.editStoresOut.IsLabel = true;
            this.editStoresOut.IsMenuGeneral = true;
            this.editStoresOut.IsSaveDefault = true;
            this.editStoresOut.IsUseBuffersSerach = true;
            this.editStoresOut.Location = new System.Drawing.Point(15, 32);
            this.editStoresOut.MaxLength = 255;
            this.editStoresOut.Name = "editStoresOut";
            this.editStoresOut.Size = new System.Drawing.Size(160, 20);
            this.editStoresOut.TabIndex = 120;
            this.editStoresOut.TableName = "Stores";
            this.editStoresOut.TitleLabel = "Store";
            this.editStoresOut.Where = " IsView = 1 ";
            this.editStoresOut.TextChanged += new System.EventHandler(this.editStoresOut_TextChanged);
            // 
            // editBillOutGUID
            // 
            this.editBillOutGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBillOutGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.FieldData = "BillOutGUID";
            this.editBillOutGUID.Location = new System.Drawing.Point(373, 20);
            this.editBillOutGUID.MaxLength = 255;
            this.editBillOutGUID.Name = "editBillOutGUID";
            this.editBillOutGUID.Qry = this.qry;
            this.editBillOutGUID.Size = new System.Drawing.Size(48, 20);
            this.editBillOutGUID.TabIndex = 123;
            this.editBillOutGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.TitleLabel = "Notes";
            this.editBillOutGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editBillOutGUID.Visible = false;
            // 
            // editBillInGUID
            // 
            this.editBillInGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBillInGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.FieldData = "BillInGUID";
            this.editBillInGUID.Location = new System.Drawing.Point(396, 15);
            this.editBillInGUID.MaxLength = 255;
            this.editBillInGUID.Name = "editBillInGUID";
            this.editBillInGUID.Qry = this.qry;
            this.editBillInGUID.Size = new System.Drawing.Size(53, 20);
            this.editBillInGUID.TabIndex = 124;
            this.editBillInGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.TitleLabel = "Notes";
            this.editBillInGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editBillInGUID.Visible = false;
            // 
            // buttonFromBill
            // 
            this.buttonFromBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFromBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFromBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFromBill.Location = new System.Drawing.Point(8, 44);
            this.buttonFromBill.Name = "buttonFromBill";
            this.buttonFromBill.Size = new System.Drawing.Size(125, 25);
            this.buttonFromBill.TabIndex = 5003;
            this.buttonFromBill.Text = "Source";
            this.buttonFromBill.UseVisualStyleBackColor = true;
            this.buttonFromBill.Click += new System.EventHandler(this.buttonFromBill_Click);
            // 
            // buttonToBill
            // 
            this.buttonToBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonToBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonToBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonToBill.Location = new System.Drawing.Point(8, 13);
            this.buttonToBill.Name = "buttonToBill";
            this.buttonToBill.Size = new System.Drawing.Size(125, 25);
            this.buttonToBill.TabIndex = 5004;
            this.buttonToBill.Text = "Source";
            this.buttonToBill.UseVisualStyleBackColor = true;
            this.buttonToBill.Click += new System.EventHandler(this.buttonToBill_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "TransferOperation";
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.Items = "TransferOperation_a4\r\nTransferOperation_ar_a4\r\nTransferOperation\r\nTransferOperati" +
    "on_ar";
            this.butPrint.Location = new System.Drawing.Point(8, 76);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(125, 25);
            this.butPrint.TabIndex = 5001;
            this.butPrint.Text = "Print";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // panelBottomPrint
            // 
            this.panelBottomPrint.BackColor = System.Drawing.Color.White;
            this.panelBottomPrint.Controls.Add(this.groupBottomPrint);
            this.panelBottomPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomPrint.Location = new System.Drawing.Point(0, 0);
            this.panelBottomPrint.Name = "panelBottomPrint";
            this.panelBottomPrint.Size = new System.Drawing.Size(155, 146);
            this.panelBottomPrint.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelBottomPrint.TabIndex = 5000;
            // 
            // groupBottomPrint
            // 
            this.groupBottomPrint.Controls.Add(this.butPrint);
            this.groupBottomPrint.Controls.Add(this.butSave);
            this.groupBottomPrint.Controls.Add(this.buttonFromBill);
            this.groupBottomPrint.Controls.Add(this.buttonToBill);
            this.groupBottomPrint.Location = new System.Drawing.Point(6, 3);
            this.groupBottomPrint.Name = "groupBottomPrint";
            this.groupBottomPrint.Size = new System.Drawing.Size(142, 138);
            this.groupBottomPrint.TabIndex = 5005;
            this.groupBottomPrint.TabStop = false;
            // 
            // editCustomersOut
            // 
            this.editCustomersOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomersOut.FieldCode = "Code";
            this.editCustomersOut.FieldData = "CustomerFromGUID";
            this.editCustomersOut.FieldGUID = "GUID";
            this.editCustomersOut.FieldHold = "AccountGUID";
            this.editCustomersOut.FieldLatinName = "LatinName";
            this.editCustomersOut.FieldName = "Name";
            this.editCustomersOut.FieldNumber = "Number";
            this.editCustomersOut.FieldSearch = "Phone";
            this.editCustomersOut.FieldSearch2 = "Mobile";
            this.editCustomersOut.IsLabel = true;
            this.editCustomersOut.IsMenuCust = true;
            this.editCustomersOut.IsWatermarkTextAuto = true;
            this.editCustomersOut.Location = new System.Drawing.Point(15, 119);
            this.editCustomersOut.MaxLength = 255;
            this.editCustomersOut.Name = "editCustomersOut";
            this.editCustomersOut.OrderBy = "Name";
            this.editCustomersOut.Size = new System.Drawing.Size(160, 20);
            this.editCustomersOut.TabIndex = 122;
            this.editCustomersOut.TableName = "Customers";
            this.editCustomersOut.TitleLabel = "Supplier";
            this.editCustomersOut.Where = "IsView = 1";
            this.editCustomersOut.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCustomersFrom_OnSelectedIndexChanged);
            this.editCustomersOut.TextChanged += new System.EventHandler(this.editCustomersOut_TextChanged);
            // 
            // editPaymentOut
            // 
            this.editPaymentOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPaymentOut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPaymentOut.ColorEnter = System.Drawing.Color.Azure;
            this.editPaymentOut.ColorLeave = System.Drawing.Color.White;
            this.editPaymentOut.DefaultValue = 0;
            this.editPaymentOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPaymentOut.FieldData = "PayTypeFrom";
            this.editPaymentOut.FormattingEnabled = true;
            this.editPaymentOut.IsLabel = true;
            this.editPaymentOut.IsSaveDefault = true;
            this.editPaymentOut.Location = new System.Drawing.Point(185, 118);
            this.editPaymentOut.Name = "editPaymentOut";
            this.editPaymentOut.Size = new System.Drawing.Size(160, 21);
            this.editPaymentOut.TabIndex = 127;
            this.editPaymentOut.TitleLabel = "Payment";
            this.editPaymentOut.SelectedIndexChanged += new System.EventHandler(this.comboPaymentFrom_SelectedIndexChanged);
            // 
            // editPaymentIn
            // 
            this.editPaymentIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPaymentIn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPaymentIn.ColorEnter = System.Drawing.Color.Azure;
            this.editPaymentIn.ColorLeave = System.Drawing.Color.White;
            this.editPaymentIn.DefaultValue = 0;
            this.editPaymentIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPaymentIn.FieldData = "PayTypeTo";
            this.editPaymentIn.FormattingEnabled = true;
            this.editPaymentIn.IsLabel = true;
            this.editPaymentIn.IsSaveDefault = true;
            this.editPaymentIn.Location = new System.Drawing.Point(185, 118);
            this.editPaymentIn.Name = "editPaymentIn";
            this.editPaymentIn.Size = new System.Drawing.Size(160, 21);
            this.editPaymentIn.TabIndex = 132;
            this.editPaymentIn.TitleLabel = "Payment";
            this.editPaymentIn.SelectedIndexChanged += new System.EventHandler(this.comboPaymentTo_SelectedIndexChanged);
            // 
            // editCustomersIn
            // 
            this.editCustomersIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomersIn.FieldCode = "Code";
            this.editCustomersIn.FieldData = "CustomerToGUID";
            this.editCustomersIn.FieldGUID = "GUID";
            this.editCustomersIn.FieldHold = "AccountGUID";
            this.editCustomersIn.FieldLatinName = "LatinName";
            this.editCustomersIn.FieldName = "Name";
            this.editCustomersIn.FieldNumber = "Number";
            this.editCustomersIn.FieldSearch = "Phone";
            this.editCustomersIn.FieldSearch2 = "Mobile";
            this.editCustomersIn.IsLabel = true;
            this.editCustomersIn.IsMenuCust = true;
            this.editCustomersIn.IsWatermarkTextAuto = true;
            this.editCustomersIn.Location = new System.Drawing.Point(15, 119);
            this.editCustomersIn.MaxLength = 255;
            this.editCustomersIn.Name = "editCustomersIn";
            this.editCustomersIn.OrderBy = "Name";
            this.editCustomersIn.Size = new System.Drawing.Size(160, 20);
            this.editCustomersIn.TabIndex = 130;
            this.editCustomersIn.TableName = "Customers";
            this.editCustomersIn.TitleLabel = "Supplier";
            this.editCustomersIn.Where = "IsView = 1";
            this.editCustomersIn.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCustomersTo_OnSelectedIndexChanged);
            this.editCustomersIn.TextChanged += new System.EventHandler(this.editCustomersIn_TextChanged);
            // 
            // editTransferPatternsGUID
            // 
            this.editTransferPatternsGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editTransferPatternsGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editTransferPatternsGUID.FieldData = "TransferPatternsGUID";
            this.editTransferPatternsGUID.Location = new System.Drawing.Point(455, 14);
            this.editTransferPatternsGUID.MaxLength = 255;
            this.editTransferPatternsGUID.Name = "editTransferPatternsGUID";
            this.editTransferPatternsGUID.Qry = this.qry;
            this.editTransferPatternsGUID.Size = new System.Drawing.Size(53, 20);
            this.editTransferPatternsGUID.TabIndex = 202;
            this.editTransferPatternsGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editTransferPatternsGUID.TitleLabel = "Notes";
            this.editTransferPatternsGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editTransferPatternsGUID.Visible = false;
            // 
            // editAccountsOut
            // 
            this.editAccountsOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountsOut.FieldCode = "Code";
            this.editAccountsOut.FieldData = "AccountFromGUID";
            this.editAccountsOut.FieldGUID = "GUID";
            this.editAccountsOut.FieldLatinName = "LatinName";
            this.editAccountsOut.FieldName = "Name";
            this.editAccountsOut.FieldNumber = "Number";
            this.editAccountsOut.IsEnableNull = false;
            this.editAccountsOut.IsLabel = true;
            this.editAccountsOut.IsMenuAcc = true;
            this.editAccountsOut.IsUseBuffersSerach = true;
            this.editAccountsOut.Location = new System.Drawing.Point(185, 77);
            this.editAccountsOut.MaxLength = 255;
            this.editAccountsOut.Name = "editAccountsOut";
            this.editAccountsOut.Size = new System.Drawing.Size(160, 20);
            this.editAccountsOut.TabIndex = 134;
            this.editAccountsOut.TableName = "Accounts";
            this.editAccountsOut.TitleLabel = "Account";
            this.editAccountsOut.Where = " IsView = 1 ";
            this.editAccountsOut.TextChanged += new System.EventHandler(this.editAccountsOut_TextChanged);
            // 
            // editAccountsIn
            // 
            this.editAccountsIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountsIn.FieldCode = "Code";
            this.editAccountsIn.FieldData = "AccountToGUID";
            this.editAccountsIn.FieldGUID = "GUID";
            this.editAccountsIn.FieldLatinName = "LatinName";
            this.editAccountsIn.FieldName = "Name";
            this.editAccountsIn.FieldNumber = "Number";
            this.editAccountsIn.IsEnableNull = false;
            this.editAccountsIn.IsLabel = true;
            this.editAccountsIn.IsMenuAcc = true;
            this.editAccountsIn.IsUseBuffersSerach = true;
            this.editAccountsIn.Location = new System.Drawing.Point(185, 77);
            this.editAccountsIn.MaxLength = 255;
            this.editAccountsIn.Name = "editAccountsIn";
            this.editAccountsIn.Size = new System.Drawing.Size(160, 20);
            this.editAccountsIn.TabIndex = 136;
            this.editAccountsIn.TableName = "Accounts";
            this.editAccountsIn.TitleLabel = "Account";
            this.editAccountsIn.Where = " IsView = 1 ";
            this.editAccountsIn.TextChanged += new System.EventHandler(this.editAccountsIn_TextChanged);
            // 
            // panelBillTitle
            // 
            this.panelBillTitle.Controls.Add(this.groupOut);
            this.panelBillTitle.Controls.Add(this.groupIn);
            this.panelBillTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBillTitle.Location = new System.Drawing.Point(0, 0);
            this.panelBillTitle.Name = "panelBillTitle";
            this.panelBillTitle.Size = new System.Drawing.Size(736, 174);
            this.panelBillTitle.TabIndex = 138;
            // 
            // groupOut
            // 
            this.groupOut.Controls.Add(this.editPaymentOut);
            this.groupOut.Controls.Add(this.editCostOut);
            this.groupOut.Controls.Add(this.editStoresOut);
            this.groupOut.Controls.Add(this.editNotes);
            this.groupOut.Controls.Add(this.editAccountsOut);
            this.groupOut.Controls.Add(this.editCustomersOut);
            this.groupOut.Location = new System.Drawing.Point(14, 11);
            this.groupOut.Name = "groupOut";
            this.groupOut.Size = new System.Drawing.Size(352, 153);
            this.groupOut.TabIndex = 139;
            this.groupOut.TabStop = false;
            this.groupOut.Text = "Out";
            // 
            // editCostOut
            // 
            this.editCostOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostOut.FieldCode = "Code";
            this.editCostOut.FieldData = "CostGUID";
            this.editCostOut.FieldGUID = "GUID";
            this.editCostOut.FieldLatinName = "LatinName";
            this.editCostOut.FieldName = "Name";
            this.editCostOut.FieldNumber = "Number";
            this.editCostOut.IsLabel = true;
            this.editCostOut.IsMenuGeneral = true;
            this.editCostOut.IsUseBuffersSerach = true;
            this.editCostOut.Location = new System.Drawing.Point(185, 32);
            this.editCostOut.MaxLength = 255;
            this.editCostOut.Name = "editCostOut";
            this.editCostOut.Size = new System.Drawing.Size(160, 20);
            this.editCostOut.TabIndex = 137;
            this.editCostOut.TableName = "Cost";
            this.editCostOut.TitleLabel = "Cost Center";
            this.editCostOut.Where = "IsView = 1 and Type = 0";
            this.editCostOut.TextChanged += new System.EventHandler(this.editCostOut_TextChanged);
            // 
            // groupIn
            // 
            this.groupIn.Controls.Add(this.editPaymentIn);
            this.groupIn.Controls.Add(this.pickerDate);
            this.groupIn.Controls.Add(this.editAccountsIn);
            this.groupIn.Controls.Add(this.editCustomersIn);
            this.groupIn.Controls.Add(this.editStoresIn);
            this.groupIn.Controls.Add(this.editCostIn);
            this.groupIn.Location = new System.Drawing.Point(372, 11);
            this.groupIn.Name = "groupIn";
            this.groupIn.Size = new System.Drawing.Size(352, 153);
            this.groupIn.TabIndex = 140;
            this.groupIn.TabStop = false;
            this.groupIn.Text = "In";
            // 
            // editCostIn
            // 
            this.editCostIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostIn.FieldCode = "Code";
            this.editCostIn.FieldData = "CostGUID";
            this.editCostIn.FieldGUID = "GUID";
            this.editCostIn.FieldLatinName = "LatinName";
            this.editCostIn.FieldName = "Name";
            this.editCostIn.FieldNumber = "Number";
            this.editCostIn.IsLabel = true;
            this.editCostIn.IsMenuGeneral = true;
            this.editCostIn.IsUseBuffersSerach = true;
            this.editCostIn.Location = new System.Drawing.Point(185, 32);
            this.editCostIn.MaxLength = 255;
            this.editCostIn.Name = "editCostIn";
            this.editCostIn.Size = new System.Drawing.Size(160, 20);
            this.editCostIn.TabIndex = 138;
            this.editCostIn.TableName = "Cost";
            this.editCostIn.TitleLabel = "Cost Center";
            this.editCostIn.Where = "IsView = 1 and Type = 0";
            this.editCostIn.TextChanged += new System.EventHandler(this.editCostIn_TextChanged);
            // 
            // textQtyTotal
            // 
            this.textQtyTotal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textQtyTotal.ForeColor = System.Drawing.Color.Blue;
            this.textQtyTotal.Location = new System.Drawing.Point(164, 11);
            this.textQtyTotal.Name = "textQtyTotal";
            this.textQtyTotal.Size = new System.Drawing.Size(42, 25);
            this.textQtyTotal.TabIndex = 2006;
            this.textQtyTotal.Text = "0";
            this.textQtyTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // editIsPosted
            // 
            this.editIsPosted.DefaultValue = "1";
            this.editIsPosted.FieldData = "IsPosted";
            this.editIsPosted.Location = new System.Drawing.Point(149, 14);
            this.editIsPosted.MaxLength = 255;
            this.editIsPosted.Name = "editIsPosted";
            this.editIsPosted.Size = new System.Drawing.Size(44, 20);
            this.editIsPosted.TabIndex = 4012;
            this.editIsPosted.Text = "0";
            this.editIsPosted.TitleLabel = "IsPosted";
            this.editIsPosted.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editIsPosted.Visible = false;
            // 
            // frmTransferOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 511);
            this.Name = "frmTransferOperation";
            this.RegVersion = 4;
            this.Text = "Stock Transfer";
            this.Shown += new System.EventHandler(this.FormGroups_Shown);
            this.Resize += new System.EventHandler(this.FormBills_Resize);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelCenter, 0);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopRight.ResumeLayout(false);
            this.panelBottomCenter2.ResumeLayout(false);
            this.panelInfoTop.ResumeLayout(false);
            this.panelInfoTop.PerformLayout();
            this.panelBottomPrint.ResumeLayout(false);
            this.groupBottomPrint.ResumeLayout(false);
            this.panelBillTitle.ResumeLayout(false);
            this.groupOut.ResumeLayout(false);
            this.groupOut.PerformLayout();
            this.groupIn.ResumeLayout(false);
            this.groupIn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
