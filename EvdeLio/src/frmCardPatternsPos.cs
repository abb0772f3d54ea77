/*
 * Edits rows of the PosPatterns table in a card form whose controls all share the form's qry. The
 * pickers and boxes name their column in FieldData, and the checked lists name one flag column per
 * row. loadForm fills the four checked lists, the pickers and the two merge types before it opens
 * the query, because bound controls need their items before the first row is bound. After a row is
 * read, qry_OnEventAfterGetRow locks the default currency once Pos rows refer to the pattern, and
 * qry_OnEventBeforeCheckFields blocks deleting such a pattern. The merge type choice enables or
 * disables the return pattern picker, and the main form's running mode decides which option rows
 * exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using static QuasaLin.ArbDBClass;
using System.Data.SqlClient;

namespace EvdeLio
{
    /// <summary>
    /// A card for one PosPatterns row. The designer binds every control here to qry, so moving to
    /// another row refills them all and saving writes them back through the same query.
    /// </summary>
    public class frmCardPatternsPos : ArbPluginFormCard
    {
        /// <summary>
        /// Default cash customer. Only customers with IsView = 1 are listed.
        /// </summary>
        CustomersEdit editDefCust;
        /// <summary>
        /// Bills pattern used when merging. loadForm narrows the list to Type = 1.
        /// </summary>
        BillsPatternsEdit editBillsPatterns;
        /// <summary>
        /// Stores DefPayType, which starts at 0 for a new record and is saved as a default.
        /// </summary>
        PaymentBox editPayment;
        /// <summary>
        /// Stores DefPayCust, shown as "Payment customer", with default 0.
        /// </summary>
        PaymentBox editDefPayCust;
        /// <summary>
        /// Stores DefTypeBillHost, shown as "Waiter bill type", next to editDefTypeBill, which
        /// stores DefTypeBill.
        /// </summary>
        TypeBillBox editDefTypeBillHost;
        TypeBillBox editDefTypeBill;
        StateBillBox editDefStateBill;
        /// <summary>
        /// The four price boxes store DefPrice0 to DefPrice3, shown as internal, external,
        /// hospitality and delivery price, and each starts at 0. editDefPrice3 is declared before
        /// editDefPrice2, but the column numbers follow the names.
        /// </summary>
        PriceFieldBox editDefPrice0;
        PriceFieldBox editDefPrice1;
        PriceFieldBox editDefPrice3;
        PriceFieldBox editDefPrice2;
        /// <summary>
        /// Stores IsAllowCancel and starts checked for new records, because DefaultValue is true.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkAllowingCancellationOrders;
        /// <summary>
        /// Stores the Type column. loadForm fills its choices with execute before the query opens.
        /// </summary>
        PosTypeBox editType;
        /// <summary>
        /// Enabled only when the main form reports that final deletion is active.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkDeleteFinal;
        /// <summary>
        /// Stores IsChangePrice and starts checked for new records.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkChangePrice;
        /// <summary>
        /// Stores StoreGUID from visible Stores rows, and IsEnableNull is false for this picker.
        /// </summary>
        StoresEdit editStores;
        /// <summary>
        /// Stores PrinterGUID, the billing printer. editPrinterMaster reads the same Printers table
        /// but writes PrinterMasterGUID.
        /// </summary>
        PrintersEdit editPrinters;
        /// <summary>
        /// A decimal text box for DefExtra. editDefTax and editDefDisc are decimal boxes of the
        /// same kind for DefTax and DefDisc, and all three show 0 at first.
        /// </summary>
        QuasaLin.ArbDBTextBox editDefExtra;
        /// <summary>
        /// Flag list filled by reloadOptionGrid, one flag column per row.
        /// </summary>
        QuasaLin.ArbDBCheckedListBox listGrid;
        /// <summary>
        /// Flag list filled by reloadOptionShow. Its rows depend on the running mode.
        /// </summary>
        QuasaLin.ArbDBCheckedListBox listShow;
        /// <summary>
        /// Flag list filled by reloadOptionOther. The table rows appear only in restaurant mode.
        /// </summary>
        QuasaLin.ArbDBCheckedListBox listOther;
        QuasaLin.ArbDBTextBox editDefTax;
        QuasaLin.ArbDBTextBox editDefDisc;
        /// <summary>
        /// Stores InternalVatGUID, picked from the Taxes table.
        /// </summary>
        TaxesEdit editInternalVat;
        /// <summary>
        /// Holds 0 for a sale merge or 1 for a returned-sale merge, and controls whether
        /// editPosReturn is enabled.
        /// </summary>
        TypeBillBox editTypeMerge;
        /// <summary>
        /// Stores PrinterMasterGUID, shown as "Main Order Printer".
        /// </summary>
        PrintersEdit editPrinterMaster;
        /// <summary>
        /// Stores DefCostPrice. loadForm sets its default to 0 before it is filled.
        /// </summary>
        PriceCostBox editDefCostPrice;
        /// <summary>
        /// Flag list filled once by reloadTotalsFields.
        /// </summary>
        QuasaLin.ArbDBCheckedListBox listTotalsFields;
        /// <summary>
        /// Default currency. It is locked once any Pos row uses this pattern.
        /// </summary>
        CurrencyBox editCurrency;
        /// <summary>
        /// Stores DefGroupGUID, picked from the Groups table.
        /// </summary>
        public GroupsEdit editDefGroups;
        /// <summary>
        /// A multiline text box for PrintInfo, limited to 250 characters. editSubmenu has the same
        /// limit and stores Submenu.
        /// </summary>
        public QuasaLin.ArbDBTextBox editPrintInfo;
        public QuasaLin.ArbDBTextBox editSubmenu;
        /// <summary>
        /// Stores DefEditorGUID, picked from the Users table.
        /// </summary>
        public EditorEdit editEditor;
        /// <summary>
        /// Stores DeliveryFieldGUID from Materials and searches through funGetBarcodeGUID.
        /// editServiceField stores ServiceFieldGUID and is set up the same way.
        /// </summary>
        MaterialsEdit editDeliveryFieldGUID;
        /// <summary>
        /// Stores BranchGUID, picked from the Branchs table.
        /// </summary>
        public BranchsEdit editBranchDef;
        /// <summary>
        /// Return pattern. Only visible patterns whose TypeMerge is 1 are offered.
        /// </summary>
        PosPatternsEdit editPosReturn;
        /// <summary>
        /// Stores DefStateExternal, shown as "External status". loadForm fills it with executeNont,
        /// not execute.
        /// </summary>
        StateBillBox editDefStateExternal;
        MaterialsEdit editServiceField;
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds and wires the controls. Their items and the first row arrive later, in
        /// loadForm.
        /// </summary>
        public frmCardPatternsPos()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Fills every picker and option list before openQry opens the PosPatterns query. The lists
        /// need their items in place when the first row is bound, or stored values would have
        /// nothing to select.
        /// </summary>
        protected override void loadForm()
        {
            // The base card setup runs first, and this form's own lists and pickers are filled
            // after it.
            base.loadForm();

            // Any exception from a step below skips every later step, including openQry, and is
            // logged under EvdeLio643.
            try
            {
                // The checked lists are built before the query opens, so each saved flag column
                // finds its row when a record loads.
                reloadOptionGrid();
                reloadOptionShow();
                reloadOptionOther();
                reloadTotalsFields();

                // Pickers that read a table, such as editDefCust on Customers, get the shared
                // connection con.
                editType.execute();
                editDefCust.execute(con);
                editBillsPatterns.execute(con);
                // With the designer's Where of "IsView = 1", the filter becomes "IsView = 1 and
                // Type = 1".
                editBillsPatterns.Where += " and Type = " + 1.ToString();
                editPayment.execute();
                editEditor.execute(con);

                editDefPayCust.execute();
                editDefTypeBill.execute();
                editDefTypeBillHost.execute();
                editDefStateBill.execute();
                editDefStateExternal.executeNont();

                // Lists Taxes rows for the InternalVatGUID column.
                editInternalVat.execute(con);

                editDefGroups.execute(con);
                editStores.execute(con);
                editPrinters.execute(con);
                editBranchDef.execute(con);

                // This picker reads PosPatterns, the same table the form edits, limited to visible
                // rows with TypeMerge = 1.
                editPosReturn.execute(con);

                // The default is set before execute, so a new record starts with cost price entry
                // 0.
                editDefCostPrice.DefaultValue = 0;
                editDefCostPrice.execute(false);
                editPrinterMaster.execute(con);

                editDefPrice0.execute(false);
                editDefPrice1.execute(false);
                editDefPrice2.execute(false);
                editDefPrice3.execute(false);
                editCurrency.execute(con, true);

                // Both material pickers offer only visible materials with Type = 1.
                editDeliveryFieldGUID.execute(con, " (IsView = 1) and (Type = 1) ");
                editServiceField.execute(con, " (IsView = 1) and (Type = 1) ");

                // The merge types must exist before openQry, so TypeMerge can select its stored
                // number when the first row is bound.
                fullTypeMerge();

                // Opened last, after every bound control has its items.
                openQry("bills_patterns");
                // Final deletion can be enabled here only when the main form allows it. Otherwise
                // the check box keeps its stored value but cannot be changed.
                checkDeleteFinal.Enabled = ArbGlobal.frmMain.isActiveDeleteFinal();
            }
            catch (Exception ex)
            {
                // The form stays open after an error here, but some pickers may be empty and the
                // query may not be open.
                ArbGlobal.addError("EvdeLio643", ex);
            }
        }

        /// <summary>
        /// Fills the merge type list with two fixed entries. Number 0 is "Sale" and 1 is "Returned
        /// sale", and these numbers are what the TypeMerge field stores. editPosReturn only offers
        /// patterns with TypeMerge = 1, and editTypeMerge_SelectedIndexChanged tests for 0, so the
        /// numbers must stay as they are.
        /// </summary>
        void fullTypeMerge()
        {
            // Errors while adding the two merge types are logged under their own code, EvdeLio706,
            // so loadForm carries on to openQry.
            try
            {
                DBRow rs;

                // Each entry uses getLang for its caption and copies that text to NameShow, so the
                // list shows the translated word while TypeMerge stores Number.
                rs = new DBRow();
                rs.NameValue = getLang("Sale");
                rs.NameShow = rs.NameValue;
                rs.Number = 0;
                editTypeMerge.Items.Add(rs);

                rs = new DBRow();
                rs.NameValue = getLang("Returned sale");
                rs.NameShow = rs.NameValue;
                rs.Number = 1;
                editTypeMerge.Items.Add(rs);

                // New records start as Sale (0), which matches the designer's default.
                editTypeMerge.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                // If this is logged, editTypeMerge may be empty and a stored TypeMerge would have
                // no entry to select.
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        /// <summary>
        /// Each row pairs a caption with the flag column it stores, plus the default used for new
        /// records. Clearing the list first keeps a repeated load from adding the rows twice.
        /// </summary>
        void reloadOptionGrid()
        {
            try
            {
                // Rows must be added in this order, because their layout follows the order of the
                // AddRow calls.
                listGrid.Items.Clear();
                listGrid.AddRow("Unity", "IsUnity", true);
                listGrid.AddRow("Notes", "IsNotes", true);
                listGrid.AddRow("Disc celsius", "IsDiscRate", false);
                listGrid.AddRow("Disc value", "IsDiscValue", false);
                listGrid.AddRow("Extra celsius", "IsExtraRate", false);
                listGrid.AddRow("Extra value", "IsExtraValue", false);
                listGrid.AddRow("VAT celsius", "IsVATRate", false);
                listGrid.AddRow("VAT value", "IsVAT", false);
                // A caption and its column name do not always match. Gift stores IsFieldBonusQty
                // and Style stores IsFieldForm, and the column string is what gets saved.
                listGrid.AddRow("Gift", "IsFieldBonusQty", false);
                listGrid.AddRow("Expiry Date", "IsExpireDate", false);
                listGrid.AddRow("Material balance", "IsFieldBalance", false);
                listGrid.AddRow("Batch number", "IsFieldBatchNumber", false);
                listGrid.AddRow("Size properties", "IsFieldSize", false);
                listGrid.AddRow("Color properties", "IsFieldColor", false);
                listGrid.AddRow("Consumer field", "IsFieldConsumer", false);
                listGrid.AddRow("Wholesale field", "IsFieldWholesale", false);
                listGrid.AddRow("Wholesale half field", "IsFieldWholesaleHalf", false);
                listGrid.AddRow("Distributor field", "IsFieldDistributor", false);
                listGrid.AddRow("Export field", "IsFieldExport", false);
                listGrid.AddRow("Mafraq field", "IsFieldMafraq", false);
                listGrid.AddRow("Offer field", "IsFieldOffer", false);
                listGrid.AddRow("Last purchase field", "IsFieldLast", false);
                listGrid.AddRow("Last sale field", "IsFieldLastSale", false);
                listGrid.AddRow("Conversion factor field", "IsFieldFact", false);
                listGrid.AddRow("Base unit field", "IsFieldBasisUnity", false);
                listGrid.AddRow("Basic quantity", "IsFieldBasicQuantity", false);
                listGrid.AddRow("Base price", "IsFieldBasePrice", false);
                listGrid.AddRow("VAT name", "IsFieldVATName", false);
                listGrid.AddRow("Group", "IsFieldGroup", false);
                listGrid.AddRow("Part", "IsFieldPart", false);
                listGrid.AddRow("Weigh", "IsFieldWeigh", false);
                listGrid.AddRow("Style", "IsFieldForm", false);
                listGrid.AddRow("Factory", "IsFieldFactory", false);
                listGrid.AddRow("Barcode", "IsBarcode", false);
                listGrid.AddRow("Serial Number", "IsFieldSerialNum", false);
                listGrid.AddRow("Material currency", "IsFieldMatCurrency", false);
                listGrid.AddRow("Total final", "IsTotalAll", false);
            }
            catch (Exception ex)
            {
                // All three cleared option lists log under EvdeLio689, so this code alone does not
                // show which list failed.
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        /// <summary>
        /// Some rows depend on the running mode. The table option is left out for sales-only POS,
        /// and shopping options appear only when shopping is active. IsDrawLine draws a separator
        /// above a row to start a new group.
        /// </summary>
        void reloadOptionShow()
        {
            try
            {
                listShow.Items.Clear();
                listShow.AddRow("Show date", "IsShowDate", true);
                listShow.AddRow("Show delivery date", "IsShowDelivery", true);
                listShow.AddRow("Show customer definition field", "IsShowDefinitionCust", false);
                listShow.AddRow("Show Customer", "IsShowCustomer", true);
                listShow.AddRow("Show Bill Status", "IsShowStateBill", true);
                listShow.AddRow("Show payment method", "IsShowPayType", true);
                listShow.AddRow("Show type bill", "IsShowType", true);
                // This caption comes from ArbPluginRename and not from a fixed string, so its text
                // can differ between setups. The stored column is still IsShowHost.
                listShow.AddRow(ArbPluginRename.getTextShowCatalog(), "IsShowHost", true);
                listShow.AddRow("Show Notes", "IsShowBillNotes", true);
                listShow.AddRow(ArbPluginRename.getTextShowInvoiceEditor(), "IsShowEditor", false);
                // When isPosSales returns true, the IsShowTable row is never added, so this form
                // cannot change that flag.
                if (!ArbGlobal.frmMain.isPosSales())
                    listShow.AddRow(ArbPluginRename.getTextShowTable(), "IsShowTable", true);
                // AddRow returns the new row, so IsDrawLine can be set on it directly. Here it
                // starts a group at the barcode field.
                listShow.AddRow("Show barcode input field", "IsShowBarcode", true).IsDrawLine = true;
                listShow.AddRow("Show quick button for printing", "IsShowPrint", false);
                listShow.AddRow("Show Transfer an invoice", "IsShowTransferBill", false);
                // IsShowShop is listed only while shopping is active, and otherwise this form
                // leaves it untouched.
                if (ArbGlobal.frmMain.isActiveShopping())
                    listShow.AddRow("Show shopping options", "IsShowShop", false);
                listShow.AddRow("Show state bar", "IsShowState", true).IsDrawLine = true;
                listShow.AddRow("Show gift", "IsShowGift", true);
                listShow.AddRow("Show the merge button", "IsShowMerge", true);
                listShow.AddRow("Show delivery", "IsButDelivery", true);
                listShow.AddRow("Show location", "IsShowLocation", true);
                listShow.AddRow("Show order", "IsShowOrder", true);
                listShow.AddRow("Show master groups", "IsShowGroupMaster", false);
                listShow.AddRow("Show customer information", "IsShowCustInfo", false);
                listShow.AddRow("Show Address", "IsAddress", false);
                listShow.AddRow("Show search field", "IsShowSearch", true);
                listShow.AddRow("Warehouse inventory list", "IsListWarehouse", true);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        /// <summary>
        /// The two table rows are added only in restaurant mode, so other modes never show or
        /// change IsTableUsed or IsTable.
        /// </summary>
        void reloadOptionOther()
        {
            try
            {
                listOther.Items.Clear();
                listOther.AddRow("Calculate the VAT automatically", "IsCalVAT", false);
                listOther.AddRow("Vat is read-only", "IsReadOnlyVAT", false);
                // Starts a printing group. The two rows below it default to checked for new
                // records.
                listOther.AddRow("New after printing orders", "IsNewAfterOrder", true).IsDrawLine = true;
                listOther.AddRow("Printing orders automatically after printing bill.", "IsPrintOrdersAuto", true);
                listOther.AddRow("Use Quick Prices", "IsUseQuickPrice", false).IsDrawLine = true;
                listOther.AddRow("Close after print", "IsCloseAfterPrint", true);
                listOther.AddRow("Close after save", "IsCloseAfterSave", true);
                listOther.AddRow("Use Payment Terms", "IsPaymentTerms", false);
                listOther.AddRow("Detailed search", "IsShowSerachDetails", false);
                listOther.AddRow("Use the points system", "IsUserPoint", false);
                // Starts the four reference-number flags: show, mandatory, allow repeats and
                // validation.
                listOther.AddRow("Show reference number", "IsShowNumberRegester", false).IsDrawLine = true;
                listOther.AddRow("Mandatory reference number", "IsMandatoryNumberRegester", false);
                listOther.AddRow("Allow repeating reference number", "IsAllowRepeatNumberRegester", true);
                listOther.AddRow("Reference number validation", "IsValidationNumberRegester", true);
                listOther.AddRow("Show closed bills", "IsShowCloseBills", true).IsDrawLine = true;
                listOther.AddRow("Show hanging bills", "IsShowHoldBills", true);
                listOther.AddRow("Show the user only bills", "IsShowUserOnlyBills", true);
                // IsTableUsed starts checked and IsTable starts unchecked for new records.
                if (ArbGlobal.frmMain.isPosRestaurant())
                {
                    listOther.AddRow("Checking tables used", "IsTableUsed", true).IsDrawLine = true;
                    listOther.AddRow("Mandatory table", "IsTable", false);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        /// <summary>
        /// Unlike the other option lists, this one is not cleared first, so it should be filled
        /// only once per form.
        /// </summary>
        void reloadTotalsFields()
        {
            // There is no try block here, so an exception goes to loadForm's catch and skips the
            // rest of loadForm.
            listTotalsFields.AddRow("Show total quantities", "IsShowTotalQty", false);
            listTotalsFields.AddRow("Show table discount field", "IsShowDiscTable", true);
            listTotalsFields.AddRow("Show table extra field", "IsShowExtraTable", true);
            listTotalsFields.AddRow("Show field Discount", "IsShowDisc", false);
            listTotalsFields.AddRow("Show field Extra", "IsShowExtra", false);
            listTotalsFields.AddRow("Show field Tax", "IsShowTax", false);
            listTotalsFields.AddRow("Show the cash payment", "IsShowPayFirst", true);
            listTotalsFields.AddRow("Show the bank payment", "IsShowPayFirstBank", true);
            listTotalsFields.AddRow("Show the points payment", "IsShowPayFirstPoints", false);
            listTotalsFields.AddRow("Use the disc ratio", "IsUseDiscRatio", false);
            listTotalsFields.AddRow("Use the tax ratio", "IsUseTaxRatio", true);
            listTotalsFields.AddRow("Use the extra ratio", "IsUseExtraRatio", false);
            listTotalsFields.AddRow("Allow amendment of total field", "IsEditTotal", true);
            listTotalsFields.AddRow("Total of second currency", "IsShowCurrencySecond", false);

        }

        /// <summary>
        /// Runs after each row is read. The currency stays editable only while no Pos row refers to
        /// this pattern through PosPatternsGUID; once bills use the pattern, changing the default
        /// currency is blocked.
        /// </summary>
        void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // A row matching this fixed GUID string skips the lookup and stays editable. Otherwise
            // getCountE counts Pos rows whose PosPatternsGUID equals the quoted GUID; 0 keeps the
            // currency editable, and 1 or more disables it.
            if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                editCurrency.setEnabled(true);
            else
                editCurrency.setEnabled(con.getCountE("Pos", "PosPatternsGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID)) == 0);
        }

        private void editType_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void editPayment_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A return pattern applies only when the merge type is 0, which fullTypeMerge adds as
        /// "Sale". For "Returned sale" (1) the return pattern picker is disabled, so a return
        /// pattern is not linked to another return pattern.
        /// </summary>
        private void editTypeMerge_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: choosing "Returned sale" gives getNumber() 1, so the picker is disabled,
            // and choosing "Sale" again (0) enables it.
            editPosReturn.setEnabled(editTypeMerge.getNumber() == 0);
        }

        /// <summary>
        /// Runs before fields are checked for save or delete. For a delete, qry.isCheckDelete looks
        /// for Pos rows that refer to this pattern, and setting uResult to false stops the delete.
        /// </summary>
        void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Only deletes are checked here. For inserts and edits uResult is left as it arrived.
            if (qryRow.EventQty == EventQty.Delete)
            {
                // This is the same Pos.PosPatternsGUID link that makes qry_OnEventAfterGetRow lock
                // the currency, so a pattern with a locked currency also cannot be deleted.
                if (!qry.isCheckDelete("Pos", "PosPatternsGUID", qryRow.GUID))
                    uResult = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed designer components are released only on an explicit dispose, not from a
            // finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class always disposes its own controls, including panelCardInput and qry.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editDefCust = new DorleVel.CustomersEdit();
            this.editBillsPatterns = new DorleVel.BillsPatternsEdit();
            this.editPayment = new DorleVel.PaymentBox();
            this.editDefPayCust = new DorleVel.PaymentBox();
            this.editDefTypeBill = new DorleVel.TypeBillBox();
            this.editDefTypeBillHost = new DorleVel.TypeBillBox();
            this.editDefStateBill = new DorleVel.StateBillBox();
            this.editDefPrice0 = new DorleVel.PriceFieldBox();
            this.editDefPrice1 = new DorleVel.PriceFieldBox();
            this.editDefPrice2 = new DorleVel.PriceFieldBox();
            this.editDefPrice3 = new DorleVel.PriceFieldBox();
            this.checkAllowingCancellationOrders = new QuasaLin.ArbDBCheckBox();
            this.editType = new DorleVel.PosTypeBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.checkChangePrice = new QuasaLin.ArbDBCheckBox();
            this.editStores = new DorleVel.StoresEdit();
            this.editPrinters = new DorleVel.PrintersEdit();
            this.editDefExtra = new QuasaLin.ArbDBTextBox();
            this.listGrid = new QuasaLin.ArbDBCheckedListBox();
            this.listShow = new QuasaLin.ArbDBCheckedListBox();
            this.listOther = new QuasaLin.ArbDBCheckedListBox();
            this.editDefTax = new QuasaLin.ArbDBTextBox();
            this.editDefDisc = new QuasaLin.ArbDBTextBox();
            this.editInternalVat = new DorleVel.TaxesEdit();
            this.editTypeMerge = new DorleVel.TypeBillBox();
            this.editPrinterMaster = new DorleVel.PrintersEdit();
            this.editDefCostPrice = new DorleVel.PriceCostBox();
            this.listTotalsFields = new QuasaLin.ArbDBCheckedListBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editDefGroups = new DorleVel.GroupsEdit();
            this.editPrintInfo = new QuasaLin.ArbDBTextBox();
            this.editSubmenu = new QuasaLin.ArbDBTextBox();
            this.editEditor = new DorleVel.EditorEdit();
            this.editDeliveryFieldGUID = new DorleVel.MaterialsEdit();
            this.editBranchDef = new DorleVel.BranchsEdit();
            this.editPosReturn = new DorleVel.PosPatternsEdit();
            this.editDefStateExternal = new DorleVel.StateBillBox();
            this.editServiceField = new DorleVel.MaterialsEdit();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(16, 43);
            this.editCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCode.Size = new System.Drawing.Size(185, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editDefCust);
            this.panelCardInput.Controls.Add(this.editDefCostPrice);
            this.panelCardInput.Controls.Add(this.editDefGroups);
            this.panelCardInput.Controls.Add(this.editBranchDef);
            this.panelCardInput.Controls.Add(this.editPrinters);
            this.panelCardInput.Controls.Add(this.editStores);
            this.panelCardInput.Controls.Add(this.editDefTypeBill);
            this.panelCardInput.Controls.Add(this.editDefStateBill);
            this.panelCardInput.Controls.Add(this.editDefTypeBillHost);
            this.panelCardInput.Controls.Add(this.editPrinterMaster);
            this.panelCardInput.Controls.Add(this.editDefPrice3);
            this.panelCardInput.Controls.Add(this.editDefPrice1);
            this.panelCardInput.Controls.Add(this.editPrintInfo);
            this.panelCardInput.Controls.Add(this.editSubmenu);
            this.panelCardInput.Controls.Add(this.editDefPayCust);
            this.panelCardInput.Controls.Add(this.editBillsPatterns);
            this.panelCardInput.Controls.Add(this.editPayment);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.editServiceField);
            this.panelCardInput.Controls.Add(this.editEditor);
            this.panelCardInput.Controls.Add(this.editDefDisc);
            this.panelCardInput.Controls.Add(this.editDefTax);
            this.panelCardInput.Controls.Add(this.editDeliveryFieldGUID);
            this.panelCardInput.Controls.Add(this.editCurrency);
            this.panelCardInput.Controls.Add(this.editDefExtra);
            this.panelCardInput.Controls.Add(this.listOther);
            this.panelCardInput.Controls.Add(this.editPosReturn);
            this.panelCardInput.Controls.Add(this.listShow);
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.listTotalsFields);
            this.panelCardInput.Controls.Add(this.editTypeMerge);
            this.panelCardInput.Controls.Add(this.editDefStateExternal);
            this.panelCardInput.Controls.Add(this.editDefPrice0);
            this.panelCardInput.Controls.Add(this.editDefPrice2);
            this.panelCardInput.Controls.Add(this.editInternalVat);
            this.panelCardInput.Controls.Add(this.checkChangePrice);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Controls.Add(this.checkAllowingCancellationOrders);
            this.panelCardInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCardInput.Size = new System.Drawing.Size(883, 564);
            this.panelCardInput.Controls.SetChildIndex(this.checkAllowingCancellationOrders, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkChangePrice, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editInternalVat, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPrice2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPrice0, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefStateExternal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editTypeMerge, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listTotalsFields, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listShow, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPosReturn, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOther, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefExtra, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDeliveryFieldGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefTax, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefDisc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editEditor, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editServiceField, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPayment, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editBillsPatterns, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPayCust, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editSubmenu, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrintInfo, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPrice1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPrice3, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrinterMaster, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefTypeBillHost, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefStateBill, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefTypeBill, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editStores, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrinters, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editBranchDef, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefGroups, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCostPrice, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCust, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(16, 515);
            this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNotes.Size = new System.Drawing.Size(185, 20);
            this.editNotes.TabIndex = 17;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(16, 541);
            this.checkIsView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsView.Size = new System.Drawing.Size(390, 17);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(432, 418);
            this.editOrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(100, 20);
            this.editOrd.TabIndex = 16;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(220, 86);
            this.editLatinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editLatinName.Size = new System.Drawing.Size(185, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(16, 86);
            this.editName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editName.Size = new System.Drawing.Size(185, 20);
            this.editName.TabIndex = 1;
            this.editName.WordWrap = false;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(593, 12);
            this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "PosPatterns";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editDefCust
            // 
            this.editDefCust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCust.FieldCode = "Code";
            this.editDefCust.FieldData = "DefCustGUID";
            this.editDefCust.FieldGUID = "GUID";
            this.editDefCust.FieldLatinName = "LatinName";
            this.editDefCust.FieldName = "Name";
            this.editDefCust.FieldNumber = "Number";
            this.editDefCust.IsLabel = true;
            this.editDefCust.IsMenuCust = true;
            this.editDefCust.IsSaveDefault = true;
            this.editDefCust.Location = new System.Drawing.Point(432, 322);
            this.editDefCust.MaxLength = 255;
            this.editDefCust.Name = "editDefCust";
            this.editDefCust.OrderBy = "Name";
            this.editDefCust.Qry = this.qry;
            this.editDefCust.Size = new System.Drawing.Size(210, 20);
            this.editDefCust.TabIndex = 4;
            this.editDefCust.TableName = "Customers";
            this.editDefCust.TitleLabel = "Cash customer";
            this.editDefCust.Where = " IsView = 1 ";
            // 
            // editBillsPatterns
            // 
            this.editBillsPatterns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBillsPatterns.FieldCode = "Code";
            this.editBillsPatterns.FieldData = "BillsPatternsGUID";
            this.editBillsPatterns.FieldGUID = "GUID";
            this.editBillsPatterns.FieldLatinName = "LatinName";
            this.editBillsPatterns.FieldName = "Name";
            this.editBillsPatterns.FieldNumber = "Number";
            this.editBillsPatterns.IsEnableNull = false;
            this.editBillsPatterns.IsLabel = true;
            this.editBillsPatterns.IsSaveDefault = true;
            this.editBillsPatterns.Location = new System.Drawing.Point(16, 180);
            this.editBillsPatterns.MaxLength = 255;
            this.editBillsPatterns.Name = "editBillsPatterns";
            this.editBillsPatterns.Qry = this.qry;
            this.editBillsPatterns.Size = new System.Drawing.Size(185, 20);
            this.editBillsPatterns.TabIndex = 5;
            this.editBillsPatterns.TableName = "BillsPatterns";
            this.editBillsPatterns.TitleLabel = "Merge billing patterns";
            this.editBillsPatterns.Where = "IsView = 1";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "DefPayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsSaveDefault = true;
            this.editPayment.Location = new System.Drawing.Point(220, 134);
            this.editPayment.Name = "editPayment";
            this.editPayment.Qry = this.qry;
            this.editPayment.Size = new System.Drawing.Size(185, 21);
            this.editPayment.TabIndex = 6;
            this.editPayment.TitleLabel = "Payment default";
            this.editPayment.SelectedIndexChanged += new System.EventHandler(this.editPayment_SelectedIndexChanged);
            // 
            // editDefPayCust
            // 
            this.editDefPayCust.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPayCust.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPayCust.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPayCust.ColorLeave = System.Drawing.Color.White;
            this.editDefPayCust.DefaultValue = 0;
            this.editDefPayCust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPayCust.FieldData = "DefPayCust";
            this.editDefPayCust.FormattingEnabled = true;
            this.editDefPayCust.IsLabel = true;
            this.editDefPayCust.IsSaveDefault = true;
            this.editDefPayCust.Location = new System.Drawing.Point(16, 225);
            this.editDefPayCust.Name = "editDefPayCust";
            this.editDefPayCust.Qry = this.qry;
            this.editDefPayCust.Size = new System.Drawing.Size(185, 21);
            this.editDefPayCust.TabIndex = 7;
            this.editDefPayCust.TitleLabel = "Payment customer";
            // 
            // editDefTypeBill
            // 
            this.editDefTypeBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTypeBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefTypeBill.ColorEnter = System.Drawing.Color.Azure;
            this.editDefTypeBill.ColorLeave = System.Drawing.Color.White;
            this.editDefTypeBill.DefaultValue = 0;
            this.editDefTypeBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefTypeBill.FieldData = "DefTypeBill";
            this.editDefTypeBill.FormattingEnabled = true;
            this.editDefTypeBill.IsLabel = true;
            this.editDefTypeBill.IsSaveDefault = true;
            this.editDefTypeBill.Location = new System.Drawing.Point(116, 272);
            this.editDefTypeBill.Name = "editDefTypeBill";
            this.editDefTypeBill.Qry = this.qry;
            this.editDefTypeBill.Size = new System.Drawing.Size(85, 21);
            this.editDefTypeBill.TabIndex = 8;
            this.editDefTypeBill.TitleLabel = "Type bill";
            // 
            // editDefTypeBillHost
            // 
            this.editDefTypeBillHost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTypeBillHost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefTypeBillHost.ColorEnter = System.Drawing.Color.Azure;
            this.editDefTypeBillHost.ColorLeave = System.Drawing.Color.White;
            this.editDefTypeBillHost.DefaultValue = 0;
            this.editDefTypeBillHost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefTypeBillHost.FieldData = "DefTypeBillHost";
            this.editDefTypeBillHost.FormattingEnabled = true;
            this.editDefTypeBillHost.IsLabel = true;
            this.editDefTypeBillHost.IsSaveDefault = true;
            this.editDefTypeBillHost.Location = new System.Drawing.Point(16, 272);
            this.editDefTypeBillHost.Name = "editDefTypeBillHost";
            this.editDefTypeBillHost.Qry = this.qry;
            this.editDefTypeBillHost.Size = new System.Drawing.Size(85, 21);
            this.editDefTypeBillHost.TabIndex = 9;
            this.editDefTypeBillHost.TitleLabel = "Waiter bill type";
            // 
            // editDefStateBill
            // 
            this.editDefStateBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStateBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefStateBill.ColorEnter = System.Drawing.Color.Azure;
            this.editDefStateBill.ColorLeave = System.Drawing.Color.White;
            this.editDefStateBill.DefaultValue = 0;
            this.editDefStateBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefStateBill.FieldData = "DefStateBill";
            this.editDefStateBill.FormattingEnabled = true;
            this.editDefStateBill.IsLabel = true;
            this.editDefStateBill.IsSaveDefault = true;
            this.editDefStateBill.Location = new System.Drawing.Point(220, 273);
            this.editDefStateBill.Name = "editDefStateBill";
            this.editDefStateBill.Qry = this.qry;
            this.editDefStateBill.Size = new System.Drawing.Size(85, 21);
            this.editDefStateBill.TabIndex = 10;
            this.editDefStateBill.TitleLabel = "State bill";
            // 
            // editDefPrice0
            // 
            this.editDefPrice0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPrice0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPrice0.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPrice0.ColorLeave = System.Drawing.Color.White;
            this.editDefPrice0.DefaultValue = 0;
            this.editDefPrice0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice0.FieldData = "DefPrice0";
            this.editDefPrice0.FormattingEnabled = true;
            this.editDefPrice0.IsLabel = true;
            this.editDefPrice0.IsSaveDefault = true;
            this.editDefPrice0.Location = new System.Drawing.Point(16, 320);
            this.editDefPrice0.Name = "editDefPrice0";
            this.editDefPrice0.Qry = this.qry;
            this.editDefPrice0.Size = new System.Drawing.Size(85, 21);
            this.editDefPrice0.TabIndex = 11;
            this.editDefPrice0.TitleLabel = "Internal price";
            // 
            // editDefPrice1
            // 
            this.editDefPrice1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPrice1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPrice1.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPrice1.ColorLeave = System.Drawing.Color.White;
            this.editDefPrice1.DefaultValue = 0;
            this.editDefPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice1.FieldData = "DefPrice1";
            this.editDefPrice1.FormattingEnabled = true;
            this.editDefPrice1.IsLabel = true;
            this.editDefPrice1.IsSaveDefault = true;
            this.editDefPrice1.Location = new System.Drawing.Point(116, 320);
            this.editDefPrice1.Name = "editDefPrice1";
            this.editDefPrice1.Qry = this.qry;
            this.editDefPrice1.Size = new System.Drawing.Size(85, 21);
            this.editDefPrice1.TabIndex = 12;
            this.editDefPrice1.TitleLabel = "External price";
            // 
            // editDefPrice2
            // 
            this.editDefPrice2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPrice2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPrice2.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPrice2.ColorLeave = System.Drawing.Color.White;
            this.editDefPrice2.DefaultValue = 0;
            this.editDefPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice2.FieldData = "DefPrice2";
            this.editDefPrice2.FormattingEnabled = true;
            this.editDefPrice2.IsLabel = true;
            this.editDefPrice2.IsSaveDefault = true;
            this.editDefPrice2.Location = new System.Drawing.Point(16, 372);
            this.editDefPrice2.Name = "editDefPrice2";
            this.editDefPrice2.Qry = this.qry;
            this.editDefPrice2.Size = new System.Drawing.Size(85, 21);
            this.editDefPrice2.TabIndex = 13;
            this.editDefPrice2.TitleLabel = "Hospitality price";
            // 
            // editDefPrice3
            // 
            this.editDefPrice3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefPrice3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefPrice3.ColorEnter = System.Drawing.Color.Azure;
            this.editDefPrice3.ColorLeave = System.Drawing.Color.White;
            this.editDefPrice3.DefaultValue = 0;
            this.editDefPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice3.FieldData = "DefPrice3";
            this.editDefPrice3.FormattingEnabled = true;
            this.editDefPrice3.IsLabel = true;
            this.editDefPrice3.IsSaveDefault = true;
            this.editDefPrice3.Location = new System.Drawing.Point(116, 372);
            this.editDefPrice3.Name = "editDefPrice3";
            this.editDefPrice3.Qry = this.qry;
            this.editDefPrice3.Size = new System.Drawing.Size(85, 21);
            this.editDefPrice3.TabIndex = 14;
            this.editDefPrice3.TitleLabel = "Delivery price";
            // 
            // checkAllowingCancellationOrders
            // 
            this.checkAllowingCancellationOrders.Checked = true;
            this.checkAllowingCancellationOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAllowingCancellationOrders.DefaultValue = true;
            this.checkAllowingCancellationOrders.FieldData = "IsAllowCancel";
            this.checkAllowingCancellationOrders.ForeColor = System.Drawing.Color.Red;
            this.checkAllowingCancellationOrders.IsSaveDefault = true;
            this.checkAllowingCancellationOrders.Location = new System.Drawing.Point(432, 237);
            this.checkAllowingCancellationOrders.Name = "checkAllowingCancellationOrders";
            this.checkAllowingCancellationOrders.Qry = this.qry;
            this.checkAllowingCancellationOrders.Size = new System.Drawing.Size(210, 17);
            this.checkAllowingCancellationOrders.TabIndex = 26;
            this.checkAllowingCancellationOrders.Text = "Allowing cancellation of orders";
            this.checkAllowingCancellationOrders.UseVisualStyleBackColor = true;
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 0;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(16, 134);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(185, 21);
            this.editType.TabIndex = 3;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.editType_SelectedIndexChanged);
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(432, 283);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Qry = this.qry;
            this.checkDeleteFinal.Size = new System.Drawing.Size(210, 17);
            this.checkDeleteFinal.TabIndex = 31;
            this.checkDeleteFinal.Text = "Allow deletion of bill final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // checkChangePrice
            // 
            this.checkChangePrice.Checked = true;
            this.checkChangePrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkChangePrice.DefaultValue = true;
            this.checkChangePrice.FieldData = "IsChangePrice";
            this.checkChangePrice.ForeColor = System.Drawing.Color.Red;
            this.checkChangePrice.IsSaveDefault = true;
            this.checkChangePrice.Location = new System.Drawing.Point(432, 260);
            this.checkChangePrice.Name = "checkChangePrice";
            this.checkChangePrice.Qry = this.qry;
            this.checkChangePrice.Size = new System.Drawing.Size(210, 17);
            this.checkChangePrice.TabIndex = 32;
            this.checkChangePrice.Text = "Allow price change";
            this.checkChangePrice.UseVisualStyleBackColor = true;
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "StoreGUID";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsEnableNull = false;
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsSaveDefault = true;
            this.editStores.Location = new System.Drawing.Point(220, 322);
            this.editStores.MaxLength = 255;
            this.editStores.Name = "editStores";
            this.editStores.Qry = this.qry;
            this.editStores.Size = new System.Drawing.Size(85, 20);
            this.editStores.TabIndex = 15;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editPrinters
            // 
            this.editPrinters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinters.FieldCode = "Code";
            this.editPrinters.FieldData = "PrinterGUID";
            this.editPrinters.FieldGUID = "GUID";
            this.editPrinters.FieldLatinName = "LatinName";
            this.editPrinters.FieldName = "Name";
            this.editPrinters.FieldNumber = "Number";
            this.editPrinters.IsLabel = true;
            this.editPrinters.IsMenuGeneral = true;
            this.editPrinters.IsSaveDefault = true;
            this.editPrinters.Location = new System.Drawing.Point(220, 372);
            this.editPrinters.MaxLength = 255;
            this.editPrinters.Name = "editPrinters";
            this.editPrinters.Qry = this.qry;
            this.editPrinters.Size = new System.Drawing.Size(85, 20);
            this.editPrinters.TabIndex = 203;
            this.editPrinters.TableName = "Printers";
            this.editPrinters.TitleLabel = "Billing printer";
            // 
            // editDefExtra
            // 
            this.editDefExtra.FieldData = "DefExtra";
            this.editDefExtra.IsLabel = true;
            this.editDefExtra.Location = new System.Drawing.Point(432, 469);
            this.editDefExtra.MaxLength = 255;
            this.editDefExtra.Name = "editDefExtra";
            this.editDefExtra.Qry = this.qry;
            this.editDefExtra.Size = new System.Drawing.Size(100, 20);
            this.editDefExtra.TabIndex = 218;
            this.editDefExtra.Text = "0";
            this.editDefExtra.TitleLabel = "Default Extra";
            this.editDefExtra.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // listGrid
            // 
            this.listGrid.FormattingEnabled = true;
            this.listGrid.GuidValue = "";
            this.listGrid.IsLabel = true;
            this.listGrid.Location = new System.Drawing.Point(432, 74);
            this.listGrid.Name = "listGrid";
            this.listGrid.Qry = this.qry;
            this.listGrid.RegName = "checkedListBox1";
            this.listGrid.Size = new System.Drawing.Size(210, 139);
            this.listGrid.TabIndex = 1009;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // listShow
            // 
            this.listShow.FormattingEnabled = true;
            this.listShow.GuidValue = "";
            this.listShow.IsLabel = true;
            this.listShow.Location = new System.Drawing.Point(654, 74);
            this.listShow.Name = "listShow";
            this.listShow.Qry = this.qry;
            this.listShow.RegName = "checkedListBox1";
            this.listShow.Size = new System.Drawing.Size(210, 169);
            this.listShow.TabIndex = 1011;
            this.listShow.TitleLabel = "Options Show";
            // 
            // listOther
            // 
            this.listOther.FormattingEnabled = true;
            this.listOther.GuidValue = "";
            this.listOther.IsLabel = true;
            this.listOther.Location = new System.Drawing.Point(654, 260);
            this.listOther.Name = "listOther";
            this.listOther.Qry = this.qry;
            this.listOther.RegName = "checkedListBox1";
            this.listOther.Size = new System.Drawing.Size(210, 169);
            this.listOther.TabIndex = 1013;
            this.listOther.TitleLabel = "Billing Properties";
            // 
            // editDefTax
            // 
            this.editDefTax.FieldData = "DefTax";
            this.editDefTax.IsLabel = true;
            this.editDefTax.Location = new System.Drawing.Point(542, 418);
            this.editDefTax.MaxLength = 255;
            this.editDefTax.Name = "editDefTax";
            this.editDefTax.Qry = this.qry;
            this.editDefTax.Size = new System.Drawing.Size(100, 20);
            this.editDefTax.TabIndex = 1024;
            this.editDefTax.Text = "0";
            this.editDefTax.TitleLabel = "Default Tax";
            this.editDefTax.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editDefDisc
            // 
            this.editDefDisc.FieldData = "DefDisc";
            this.editDefDisc.IsLabel = true;
            this.editDefDisc.Location = new System.Drawing.Point(542, 469);
            this.editDefDisc.MaxLength = 255;
            this.editDefDisc.Name = "editDefDisc";
            this.editDefDisc.Qry = this.qry;
            this.editDefDisc.Size = new System.Drawing.Size(100, 20);
            this.editDefDisc.TabIndex = 1028;
            this.editDefDisc.Text = "0";
            this.editDefDisc.TitleLabel = "Default Disc";
            this.editDefDisc.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editInternalVat
            // 
            this.editInternalVat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editInternalVat.FieldCode = "Code";
            this.editInternalVat.FieldData = "InternalVatGUID";
            this.editInternalVat.FieldGUID = "GUID";
            this.editInternalVat.FieldLatinName = "LatinName";
            this.editInternalVat.FieldName = "Name";
            this.editInternalVat.FieldNumber = "Number";
            this.editInternalVat.IsLabel = true;
            this.editInternalVat.IsMenuGeneral = true;
            this.editInternalVat.IsSaveDefault = true;
            this.editInternalVat.Location = new System.Drawing.Point(16, 420);
            this.editInternalVat.MaxLength = 255;
            this.editInternalVat.Name = "editInternalVat";
            this.editInternalVat.Qry = this.qry;
            this.editInternalVat.Size = new System.Drawing.Size(85, 20);
            this.editInternalVat.TabIndex = 1032;
            this.editInternalVat.TableName = "Taxes";
            this.editInternalVat.TitleLabel = "Internal type tax";
            // 
            // editTypeMerge
            // 
            this.editTypeMerge.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeMerge.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeMerge.ColorEnter = System.Drawing.Color.Azure;
            this.editTypeMerge.ColorLeave = System.Drawing.Color.White;
            this.editTypeMerge.DefaultValue = 0;
            this.editTypeMerge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypeMerge.FieldData = "TypeMerge";
            this.editTypeMerge.FormattingEnabled = true;
            this.editTypeMerge.IsLabel = true;
            this.editTypeMerge.IsSaveDefault = true;
            this.editTypeMerge.Location = new System.Drawing.Point(220, 179);
            this.editTypeMerge.Name = "editTypeMerge";
            this.editTypeMerge.Qry = this.qry;
            this.editTypeMerge.Size = new System.Drawing.Size(185, 21);
            this.editTypeMerge.TabIndex = 1033;
            this.editTypeMerge.TitleLabel = "Merge billing type";
            this.editTypeMerge.SelectedIndexChanged += new System.EventHandler(this.editTypeMerge_SelectedIndexChanged);
            // 
            // editPrinterMaster
            // 
            this.editPrinterMaster.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterMaster.FieldCode = "Code";
            this.editPrinterMaster.FieldData = "PrinterMasterGUID";
            this.editPrinterMaster.FieldGUID = "GUID";
            this.editPrinterMaster.FieldLatinName = "LatinName";
            this.editPrinterMaster.FieldName = "Name";
            this.editPrinterMaster.FieldNumber = "Number";
            this.editPrinterMaster.IsLabel = true;
            this.editPrinterMaster.IsMenuGeneral = true;
            this.editPrinterMaster.IsSaveDefault = true;
            this.editPrinterMaster.Location = new System.Drawing.Point(220, 419);
            this.editPrinterMaster.MaxLength = 255;
            this.editPrinterMaster.Name = "editPrinterMaster";
            this.editPrinterMaster.Qry = this.qry;
            this.editPrinterMaster.Size = new System.Drawing.Size(185, 20);
            this.editPrinterMaster.TabIndex = 1034;
            this.editPrinterMaster.TableName = "Printers";
            this.editPrinterMaster.TitleLabel = "Main Order Printer";
            // 
            // editDefCostPrice
            // 
            this.editDefCostPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCostPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefCostPrice.ColorEnter = System.Drawing.Color.Azure;
            this.editDefCostPrice.ColorLeave = System.Drawing.Color.White;
            this.editDefCostPrice.DefaultValue = 0;
            this.editDefCostPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefCostPrice.FieldData = "DefCostPrice";
            this.editDefCostPrice.FormattingEnabled = true;
            this.editDefCostPrice.IsLabel = true;
            this.editDefCostPrice.IsSaveDefault = true;
            this.editDefCostPrice.Location = new System.Drawing.Point(116, 419);
            this.editDefCostPrice.Name = "editDefCostPrice";
            this.editDefCostPrice.Qry = this.qry;
            this.editDefCostPrice.Size = new System.Drawing.Size(85, 21);
            this.editDefCostPrice.TabIndex = 1035;
            this.editDefCostPrice.TitleLabel = "Cost price";
            // 
            // listTotalsFields
            // 
            this.listTotalsFields.FormattingEnabled = true;
            this.listTotalsFields.GuidValue = "";
            this.listTotalsFields.IsLabel = true;
            this.listTotalsFields.Location = new System.Drawing.Point(654, 449);
            this.listTotalsFields.Name = "listTotalsFields";
            this.listTotalsFields.Qry = this.qry;
            this.listTotalsFields.RegName = "listOptions";
            this.listTotalsFields.Size = new System.Drawing.Size(210, 109);
            this.listTotalsFields.TabIndex = 1042;
            this.listTotalsFields.TitleLabel = "Totals fields";
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "DefCurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "IsDef";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(432, 514);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(100, 21);
            this.editCurrency.TabIndex = 1043;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Default Currency";
            // 
            // editDefGroups
            // 
            this.editDefGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefGroups.BackColor = System.Drawing.Color.White;
            this.editDefGroups.FieldCode = "Code";
            this.editDefGroups.FieldData = "DefGroupGUID";
            this.editDefGroups.FieldGUID = "GUID";
            this.editDefGroups.FieldLatinName = "LatinName";
            this.editDefGroups.FieldName = "Name";
            this.editDefGroups.FieldNumber = "Number";
            this.editDefGroups.IsLabel = true;
            this.editDefGroups.IsMenuGeneral = true;
            this.editDefGroups.IsSaveDefault = true;
            this.editDefGroups.IsSmartInput = true;
            this.editDefGroups.Location = new System.Drawing.Point(320, 372);
            this.editDefGroups.MaxLength = 255;
            this.editDefGroups.Name = "editDefGroups";
            this.editDefGroups.Qry = this.qry;
            this.editDefGroups.Size = new System.Drawing.Size(85, 20);
            this.editDefGroups.TabIndex = 1044;
            this.editDefGroups.TableName = "Groups";
            this.editDefGroups.TitleLabel = "Default group";
            // 
            // editPrintInfo
            // 
            this.editPrintInfo.FieldData = "PrintInfo";
            this.editPrintInfo.IsLabel = true;
            this.editPrintInfo.IsSmartInput = true;
            this.editPrintInfo.Location = new System.Drawing.Point(220, 466);
            this.editPrintInfo.MaxLength = 250;
            this.editPrintInfo.Multiline = true;
            this.editPrintInfo.Name = "editPrintInfo";
            this.editPrintInfo.Qry = this.qry;
            this.editPrintInfo.Size = new System.Drawing.Size(185, 69);
            this.editPrintInfo.TabIndex = 1045;
            this.editPrintInfo.TitleLabel = "Print info";
            // 
            // editSubmenu
            // 
            this.editSubmenu.FieldData = "Submenu";
            this.editSubmenu.IsLabel = true;
            this.editSubmenu.IsSmartInput = true;
            this.editSubmenu.Location = new System.Drawing.Point(16, 465);
            this.editSubmenu.MaxLength = 250;
            this.editSubmenu.Name = "editSubmenu";
            this.editSubmenu.Qry = this.qry;
            this.editSubmenu.Size = new System.Drawing.Size(185, 20);
            this.editSubmenu.TabIndex = 1046;
            this.editSubmenu.TitleLabel = "Submenu";
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "DefEditorGUID";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.IsUseBuffersSerach = true;
            this.editEditor.Location = new System.Drawing.Point(542, 514);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(100, 20);
            this.editEditor.TabIndex = 1047;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // editDeliveryFieldGUID
            // 
            this.editDeliveryFieldGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDeliveryFieldGUID.FieldCode = "Code";
            this.editDeliveryFieldGUID.FieldData = "DeliveryFieldGUID";
            this.editDeliveryFieldGUID.FieldGUID = "GUID";
            this.editDeliveryFieldGUID.FieldLatinName = "LatinName";
            this.editDeliveryFieldGUID.FieldName = "Name";
            this.editDeliveryFieldGUID.FieldNumber = "Number";
            this.editDeliveryFieldGUID.FunctionSearch = "funGetBarcodeGUID";
            this.editDeliveryFieldGUID.IsLabel = true;
            this.editDeliveryFieldGUID.IsMenuMat = true;
            this.editDeliveryFieldGUID.Location = new System.Drawing.Point(542, 372);
            this.editDeliveryFieldGUID.MaxLength = 255;
            this.editDeliveryFieldGUID.Name = "editDeliveryFieldGUID";
            this.editDeliveryFieldGUID.Qry = this.qry;
            this.editDeliveryFieldGUID.Size = new System.Drawing.Size(100, 20);
            this.editDeliveryFieldGUID.TabIndex = 1048;
            this.editDeliveryFieldGUID.TableName = "Materials";
            this.editDeliveryFieldGUID.TitleLabel = "Delivery field";
            this.editDeliveryFieldGUID.Where = " IsView = 1 ";
            // 
            // editBranchDef
            // 
            this.editBranchDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBranchDef.FieldCode = "Code";
            this.editBranchDef.FieldData = "BranchGUID";
            this.editBranchDef.FieldGUID = "GUID";
            this.editBranchDef.FieldLatinName = "LatinName";
            this.editBranchDef.FieldName = "Name";
            this.editBranchDef.FieldNumber = "Number";
            this.editBranchDef.IsLabel = true;
            this.editBranchDef.IsMenuGeneral = true;
            this.editBranchDef.IsSmartInput = true;
            this.editBranchDef.Location = new System.Drawing.Point(320, 322);
            this.editBranchDef.MaxLength = 255;
            this.editBranchDef.Name = "editBranchDef";
            this.editBranchDef.Qry = this.qry;
            this.editBranchDef.Size = new System.Drawing.Size(85, 20);
            this.editBranchDef.TabIndex = 1049;
            this.editBranchDef.TableName = "Branchs";
            this.editBranchDef.TitleLabel = "Branch";
            // 
            // editPosReturn
            // 
            this.editPosReturn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPosReturn.FieldCode = "Code";
            this.editPosReturn.FieldData = "PosReturnGUID";
            this.editPosReturn.FieldGUID = "GUID";
            this.editPosReturn.FieldLatinName = "LatinName";
            this.editPosReturn.FieldName = "Name";
            this.editPosReturn.FieldNumber = "Number";
            this.editPosReturn.IsLabel = true;
            this.editPosReturn.Location = new System.Drawing.Point(220, 226);
            this.editPosReturn.MaxLength = 255;
            this.editPosReturn.Name = "editPosReturn";
            this.editPosReturn.Qry = this.qry;
            this.editPosReturn.Size = new System.Drawing.Size(185, 20);
            this.editPosReturn.TabIndex = 1050;
            this.editPosReturn.TableName = "PosPatterns";
            this.editPosReturn.TitleLabel = "Sales Return";
            this.editPosReturn.Where = "IsView = 1 and TypeMerge = 1";
            // 
            // editDefStateExternal
            // 
            this.editDefStateExternal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStateExternal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefStateExternal.ColorEnter = System.Drawing.Color.Azure;
            this.editDefStateExternal.ColorLeave = System.Drawing.Color.White;
            this.editDefStateExternal.DefaultValue = 0;
            this.editDefStateExternal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefStateExternal.FieldData = "DefStateExternal";
            this.editDefStateExternal.FormattingEnabled = true;
            this.editDefStateExternal.IsLabel = true;
            this.editDefStateExternal.IsSaveDefault = true;
            this.editDefStateExternal.Location = new System.Drawing.Point(320, 273);
            this.editDefStateExternal.Name = "editDefStateExternal";
            this.editDefStateExternal.Qry = this.qry;
            this.editDefStateExternal.Size = new System.Drawing.Size(85, 21);
            this.editDefStateExternal.TabIndex = 1051;
            this.editDefStateExternal.TitleLabel = "External status";
            // 
            // editServiceField
            // 
            this.editServiceField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editServiceField.FieldCode = "Code";
            this.editServiceField.FieldData = "ServiceFieldGUID";
            this.editServiceField.FieldGUID = "GUID";
            this.editServiceField.FieldLatinName = "LatinName";
            this.editServiceField.FieldName = "Name";
            this.editServiceField.FieldNumber = "Number";
            this.editServiceField.FunctionSearch = "funGetBarcodeGUID";
            this.editServiceField.IsLabel = true;
            this.editServiceField.IsMenuMat = true;
            this.editServiceField.Location = new System.Drawing.Point(432, 372);
            this.editServiceField.MaxLength = 255;
            this.editServiceField.Name = "editServiceField";
            this.editServiceField.Qry = this.qry;
            this.editServiceField.Size = new System.Drawing.Size(100, 20);
            this.editServiceField.TabIndex = 1052;
            this.editServiceField.TableName = "Materials";
            this.editServiceField.TitleLabel = "Service field";
            this.editServiceField.Where = " IsView = 1 ";
            // 
            // frmCardPatternsPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 609);
            this.IsEnableRefreshData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmCardPatternsPos";
            this.Text = "Pos patterns";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
