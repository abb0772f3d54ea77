/*
 * Collects filters for a point-of-sale tax (VAT) report, defines the report's body and total
 * columns, and on preview turns the filters into one EXECUTE call to proTaxPosReport. loadForm
 * sets RegName and the columns through startSetting before the base load, then fills the filter
 * editors, resets the time pickers and applies changeDetailsBill. reloadLangBefore hides filters
 * that do not fit the install kind and moves the rest into the freed places. previewReport
 * assembles Sql, sets TitleReport and FileName, and hands off to base.previewReport. Toggling
 * checkShowDaily re-runs changeDetailsBill, so the detail columns follow daily mode.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

#endregion

namespace BelmeTix {
    /// <summary>
    /// listView, pickerBegin, pickerEnd, panelReport, con and the preview flow are not declared
    /// here; they come from ArbPluginFormReport and are used as the base class provides them.
    /// </summary>
    public class FormTaxReport : ArbPluginFormReport {
        private UsersEdit           editUsers;
        private CustomersEdit       editCustomers;
        private TablesEdit          editTables;
        private CatalogEdit         editWaiter;
        private StateBillBox        editState;
        /// <summary>
        /// Sent to proTaxPosReport as the daily flag, and it drives which detail columns
        /// changeDetailsBill enables.
        /// </summary>
        public ArbDBCheckBox        checkShowDaily;
        public ArbDBCheckBox        checkShowIntegratedBills;
        private TypeBillBox         editType;
        /// <summary>
        /// Holds the bill number filter that previewReport parses as an Int32, even though its
        /// FieldData is "Notes".
        /// </summary>
        public ArbDBTextBox         editNumber;
        private UsersEdit           editUsersFirst;
        public PaymentBox           editPayment;
        private ArbDBDateTimePicker pickerEndTime;
        private ArbDBDateTimePicker pickerStartTime;
        /// <summary>
        /// Passed to the procedure negated, so a checked box sends false and an unchecked box sends
        /// true.
        /// </summary>
        public ArbDBCheckBox        checkShowRecycleBin;
        public ArbDBCheckBox        checkShowMatNotVAt;
        public SourcePatternsList   listSourceReport;
        private EditorEdit          editEditor;
        public ArbDBCheckBox        checkEffecExtraDiscItems;
        /// <summary>
        /// Container for designer-created components; it is disposed in Dispose when disposing is
        /// true.
        /// </summary>
        private IContainer          components = null;

        #region Load

        public FormTaxReport() {
            // Builds the controls only. Data loading and column setup wait for loadForm.
            this.InitializeComponent();

        }

        /// <summary>
        /// RegName and the column layout are set before base.loadForm so that the base form can
        /// restore saved settings against the columns defined in startSetting.
        /// </summary>
        protected override void loadForm() {
            this.RegName = "tax_pos_report";
            this.startSetting();
            base.loadForm();

            // The combo boxes filled with executeNont take no connection, while the lookup editors
            // and the source list load their rows through this.con.
            this.editState.executeNont();
            // In InitializeComponent the customer lookup is limited to rows with IsView = 1 and
            // ordered by Name.
            this.editCustomers.execute(this.con);
            this.editWaiter.execute(this.con);
            this.editTables.execute(this.con);
            this.editUsers.execute(this.con);
            this.editType.executeNont();
            this.editPayment.executeNont();
            this.editUsersFirst.execute(this.con);
            // Rows come from the PosPatterns table where IsView = 1, ordered by Ord, Number.
            // previewReport later uses the list's selection through isClearReport and getListGUID.
            this.listSourceReport.execute(this.con);

            // Time pickers are reset on every load to span the whole day, 00:00 to 23:59, whatever
            // value was saved for them.
            this.pickerStartTime.setTime(0, 0);
            this.pickerEndTime.setTime(23, 59);

            // Applied once on load so the detail columns match the saved state of the daily
            // checkbox before any change event fires.
            this.changeDetailsBill();
        }

        /// <summary>
        /// In daily mode rows are per day, so columns that describe a single bill are disabled;
        /// they are enabled again when daily mode is off.
        /// </summary>
        private void changeDetailsBill() {
            // All fifteen calls pass the same negated flag. With daily mode checked, each gets
            // false and every listed column is disabled; unchecking enables them all again.
            this.listView.setEnableItems("Number",        !this.checkShowDaily.Checked);
            this.listView.setEnableItems("NumberDay",     !this.checkShowDaily.Checked);
            this.listView.setEnableItems("DateTime",      !this.checkShowDaily.Checked);
            this.listView.setEnableItems("CustomerName",  !this.checkShowDaily.Checked);
            this.listView.setEnableItems("CustomerTax",   !this.checkShowDaily.Checked);
            this.listView.setEnableItems("TableName",     !this.checkShowDaily.Checked);
            this.listView.setEnableItems("HostName",      !this.checkShowDaily.Checked);
            this.listView.setEnableItems("Notes",         !this.checkShowDaily.Checked);
            this.listView.setEnableItems("StateBill",     !this.checkShowDaily.Checked);
            this.listView.setEnableItems("PayType",       !this.checkShowDaily.Checked);
            this.listView.setEnableItems("TypeBill",      !this.checkShowDaily.Checked);
            this.listView.setEnableItems("TypePos",       !this.checkShowDaily.Checked);
            this.listView.setEnableItems("CloseType",     !this.checkShowDaily.Checked);
            this.listView.setEnableItems("UserName",      !this.checkShowDaily.Checked);
            this.listView.setEnableItems("UserCreateName",!this.checkShowDaily.Checked);
        }

        /// <summary>
        /// Column names must match the result columns of proTaxPosReport, and the total entries
        /// refer to body columns by these names.
        /// </summary>
        public void startSetting() {
            this.listView.startColBody();
            // Body columns are added in this order, so the list shows them in the same sequence.
            // The three GUID columns are added last.
            this.listView.addColumnColor();
            this.listView.addColumnStr(1, "Number", "No.Bill");
            // Columns marked isView = false are defined but hidden by default; the user can still
            // switch them on in the column box.
            this.listView.addColumnStr(1, "NumberDay", "No.Daily").isView = false;
            this.listView.addColumnStr(1.5, "TypePos", "Type bill");
            this.listView.addColumnDate(2, "Date", "Date").isGraphMaster = true;
            this.listView.addColumnTime(2, "DateTime", "Time").isView = false;
            this.listView.addColumnStr(2, "CustomerName", "Customer");
            this.listView.addColumnStr(1.5, "CustomerTax", "Tax Number").isView = false;
            // Table and waiter columns exist only for restaurant installs; changeDetailsBill still
            // names them for other kinds.
            if (ArbGlobal.frmMain.isPosRestaurant()) {
                // On non-restaurant installs these two columns are never added, so the total
                // entries below name neither of them.
                this.listView.addColumnStr(1, "TableName", "Table").isView = false;
                this.listView.addColumnStr(1, "HostName", "Waiter").isView = false;
            }
            this.listView.addColumnPrice(1, "TotalMats",   "Net material").isView = false;
            this.listView.addColumnPrice(1, "ItemsDisc",   "Items Disc").isView = false;
            this.listView.addColumnPrice(1, "ItemsExtra",  "Items Extra").isView = false;
            this.listView.addColumnPrice(1, "VAT",         "VAT").isView = false;
            this.listView.addColumnPrice(1, "Total",       "Total").isView = false;
            this.listView.addColumnPrice(1, "Disc",        "Discount").isView = false;
            this.listView.addColumnPrice(1, "Extra",       "Extra").isView = false;
            this.listView.addColumnPrice(1, "Tax",         "Tax").isView = false;
            this.listView.addColumnPrice(1, "TotalFinal",  "Net").isView = false;
            this.listView.addColumnPrice(1, "PayCash",     "Cash payment").isView = false;
            this.listView.addColumnPrice(1, "PayBank",     "Bank payment").isView = false;
            this.listView.addColumnPrice(1, "TotalNet",    "Final").isView = false;
            // These three columns feed graph amounts 0, 1 and 2, with Date as the graph's master
            // column.
            this.listView.addColumnPrice(1, "BeforeVAT",   "Total before tax").isGraphAmount0 = true;
            this.listView.addColumnPrice(1, "TotalVAT",    "Total tax").isGraphAmount1 = true;
            this.listView.addColumnPrice(1, "AfterVAT",    "Total after tax").isGraphAmount2 = true;
            this.listView.addColumnPrice(1, "NotVAT",      "Materials without tax").isView = false;
            // Whether ItemsCount, Qty and Weigh are shown is read back through listView.checkItems
            // and sent as flags in previewReport. ItemsDisc and ItemsExtra are read back the same
            // way.
            this.listView.addColumnPrice(1, "ItemsCount",  "Items count").isView = false;
            this.listView.addColumnPrice(1, "Qty",         "Qty").isView = false;
            this.listView.addColumnQty  (1, "Weigh",       "Weigh").isView = false;
            this.listView.addColumnStr  (1, "Notes",       "Notes").isView = false;
            this.listView.addColumnStr  (1, "StateBill",   "State").isView = false;
            this.listView.addColumnStr  (1, "PayType",     "Payment").isView = false;
            this.listView.addColumnStr  (1.5, "TypeBill",  "Merger bill").isView = false;
            this.listView.addColumnStr  (1, "CloseType",   "Closing bill").isView = false;
            this.listView.addColumnStr  (1, "UserName",    "User").isView = false;
            this.listView.addColumnStr  (1, "UserCreateName", "User first").isView = false;

            this.listView.addColumnPos("PosGUID");
            this.listView.addColumnBill("BillGUID");
            this.listView.addColumnCust("CustomerGUID");

            // Each total entry gives its own name, the body column it refers to and a caption. For
            // example, BeforeVATAll refers to BeforeVAT, which must exist above under exactly that
            // name.
            this.listView.startColTotal();
            this.listView.addTotalPrice(1 , "BeforeVATAll"   , "BeforeVAT"   , "Total before tax");
            this.listView.addTotalPrice(1 , "TotalVATAll"    , "TotalVAT"    , "Total tax");
            this.listView.addTotalPrice(1 , "AfterVATAll"    , "AfterVAT"    , "Total after tax");
            this.listView.addTotalPrice(1 , "TotalMatsAll"   , "TotalMats"   , "Net material");
            this.listView.addTotalPrice(1 , "ItemsDiscAll"   , "ItemsDisc"   , "Items Disc");
            this.listView.addTotalPrice(1 , "ItemsExtraAll"  , "ItemsExtra"  , "Items Extra");
            this.listView.addTotalPrice(1 , "VatAll"         , "VAT"         , "VAT");
            this.listView.addTotalPrice(1 , "TotalAll"       , "Total"       , "Total");
            this.listView.addTotalPrice(1 , "DiscAll"        , "Disc"        , "Disc");
            this.listView.addTotalPrice(1 , "ExtraAll"       , "Extra"       , "Extra");
            this.listView.addTotalPrice(1 , "TaxAll"         , "Tax"         , "Tax");
            this.listView.addTotalPrice(1 , "TotalFinalAll"  , "TotalFinal"  , "Net");
            this.listView.addTotalPrice(1 , "PayCashtAll"    , "PayCash"     , "Cash payment");
            this.listView.addTotalPrice(1 , "PayBankAll"     , "PayBank"     , "Bank payment");
            this.listView.addTotalPrice(1 , "TotalNetAll"    , "TotalNet"    , "Final");
            this.listView.addTotalPrice(1 , "NotVATAll"      , "NotVAT"      , "Materials without tax");
            this.listView.addTotalPrice(1 , "ItemsCountAll"  , "ItemsCount"  , "Items count");
            this.listView.addTotalPrice(1 , "QtyAll"         , "Qty"         , "Qty");
            this.listView.addTotalPrice(1 , "WeighAll"       , "Weigh"       , "Weigh");

            // The box name is the key under which the column layout is stored; renaming it loses
            // saved layouts.
            this.listView.reloadBox("TaxPosReport");
        }

        /// <summary>
        /// Hides filters that do not apply to the install kind and moves the remaining combo boxes
        /// into the freed places so the panel has no gaps.
        /// </summary>
        protected override void reloadLangBefore(ArbClass.LanguageType defType) {
            // The base handler runs first; the repositioning below then works on the layout it
            // leaves.
            base.reloadLangBefore(defType);
            try {
                // Hotels have no tables, so the state box takes the table editor's place and the
                // customer editor's width.
                if (ArbGlobal.frmMain.isPosHotels()) {
                    // Hotels are tested first, so a hotel install never reaches the second branch,
                    // and its waiter and type boxes keep their designer places.
                    this.editState.Location = this.editTables.Location;
                    this.editState.Width    = this.editCustomers.Width;
                    this.editTables.Visible = false;
                }
                else if (!ArbGlobal.frmMain.isPosRestaurant() && !ArbGlobal.frmMain.isPosSaloon()) {
                    // Applies to installs that are neither restaurant nor saloon. With the
                    // designer values, editType moves from (223, 163) to editWaiter's (25, 165)
                    // and widens from 177 to 375, editCustomers' width, so it fills the row the
                    // waiter box leaves.
                    this.editType.Location   = this.editWaiter.Location;
                    this.editType.Width      = this.editCustomers.Width;

                    this.editWaiter.Visible = false;
                    
                    // The same move for the state box: from (223, 120) to editTables' (25, 120),
                    // widened to 375.
                    this.editState.Location  = this.editTables.Location;
                    this.editState.Width     = this.editCustomers.Width;

                    this.editTables.Visible  = false;
                }
            }
            catch (Exception ero) {
                // Layout errors are logged rather than raised so that a language reload does not
                // stop the form.
                ArbGlobal.addError("BelmeTix292", ero);
            }
        }
        #endregion
        
        #region Events

        /// <summary>
        /// Rebuilds the whole statement from the current control values on each preview; nothing is
        /// kept from an earlier run. The display strings sent to the procedure come from
        /// getLangReport, so the report text follows the current report language.
        /// </summary>
        protected override void previewReport() {
            // When the source list reports that the report should be cleared, no query is built
            // and the base preview is not run.
            if (this.listSourceReport.isClearReport(this)) {
                // Leaving before Sql is assigned means the previous Sql value, if any, stays on
                // the form.
                return;
            }
            // A bill number that is empty or not numeric becomes 0, which is passed as the number
            // filter.
            Int32    kind       = ArbConvert.StrToInt32(this.editNumber.Text, 0);
            // The start time picker supplies only the time of day; it is combined with the date
            // from pickerBegin, so 00:00 with the first of a month starts at midnight of that day.
            DateTime dateBegin  = this.pickerStartTime.getDateTime(this.pickerBegin.Value);
            // getDateTimeEnd joins the end time with the date from pickerEnd; with the default
            // 23:59 the range runs to the last minute of that day.
            DateTime dateEnd    = this.pickerEndTime.getDateTimeEnd(this.pickerEnd.Value);

            // The argument order here is positional for proTaxPosReport; inserting, removing or
            // swapping any entry shifts every later parameter, so the list must change together
            // with the procedure.
            this.Sql  = "EXECUTE proTaxPosReport " + ArbDBConvert.quotedDateTime(dateBegin)
                + ", " + ArbDBConvert.quotedDateTime(dateEnd)
                + ", " + ArbDBConvert.quotedBool(this.checkShowIntegratedBills.Checked)
                + ", " + ArbDBConvert.quotedBool(this.checkShowDaily.Checked)
                + ", " + ArbDBConvert.quotedGuid(this.editCustomers.GuidValue)
                + ", " + ArbDBConvert.quotedGuid(this.editTables.GuidValue)
                + ", " + ArbDBConvert.quotedGuid(this.editWaiter.GuidValue)
                + ", " + ArbDBConvert.quotedInt32(this.editState.getNumber())
                + ", " + ArbDBConvert.quotedInt32(this.editType.getNumber())
                + ", " + ArbDBConvert.quotedInt32(this.editPayment.getNumber())
                + ", " + ArbDBConvert.quotedGuid(this.editUsers.GuidValue)
                + ", " + ArbDBConvert.quotedInt32(kind)
                + ", " + ArbDBConvert.quotedGuid(this.editUsersFirst.GuidValue)
                + ", " + ArbDBConvert.quotedGuid(this.editEditor.GuidValue)
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Cash"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Futures"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Bank"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport(ArbPluginConst.itemsTypeBill[0]))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport(ArbPluginConst.itemsTypeBill[1]))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport(ArbPluginConst.itemsTypeBill[2]))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport(ArbPluginConst.itemsTypeBill[3]))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Open"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Hold"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Close"))
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Delete"))
                + ", " + ArbDBConvert.quotedBool(this.IsLatin)
                + ", " + ArbDBConvert.quotedBool(!this.checkShowRecycleBin.Checked)
                + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("Qty"))
                + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("Weigh"))
                + ", " + ArbDBConvert.quotedBool(this.checkShowMatNotVAt.Checked)
                + ", " + ArbDBConvert.quotedStr(this.getLangReport("Credit Card"))
                + ", " + ArbDBConvert.quotedStr(this.listSourceReport.getListGUID())
                + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("ItemsCount"))
                + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("ItemsDisc"))
                + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("ItemsExtra"))
                + ", " + ArbDBConvert.quotedBool(this.checkEffecExtraDiscItems.Checked);

            // FileName matches the first of the three layout names in the form's Items list set in
            // InitializeComponent.
            this.TitleReport = "VAT report";
            this.FileName    = "VatPosReport";
            
            // Called last so that Sql, TitleReport and FileName are all assigned before the base
            // preview runs.
            base.previewReport();
        }

        #endregion

        /// <summary>
        /// Keeps the enabled detail columns in step with daily mode whenever the box is toggled.
        /// </summary>
        private void checkShowDaily_CheckedChanged(object sender, EventArgs e) {
            this.changeDetailsBill();
        }

        private void checkShowIntegratedBills_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// The bill number box gets focus first, matching its tab index of 0.
        /// </summary>
        public override void setFocusReport() {
            this.editNumber.Focus();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent, so it is non-null after construction.
            // The null check only matters if disposal happens earlier.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // The base Dispose runs whether or not disposing is true, so the inherited controls
            // are released in both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their designer values. Each SetChildIndex(…, 0) brings that
        /// control to the front, so listView, set last, ends at index 0. The time pickers' designer
        /// Value is replaced by setTime in loadForm. checkShowIntegratedBills and
        /// checkShowMatNotVAt start checked. Items lists the three report layout names the form
        /// offers.
        /// </summary>
        private void InitializeComponent() {
            this.components                = new System.ComponentModel.Container();
            this.editUsers                 = new DorleVel.UsersEdit();
            this.editCustomers             = new DorleVel.CustomersEdit();
            this.editTables                = new DorleVel.TablesEdit();
            this.editWaiter                = new DorleVel.CatalogEdit();
            this.editState                 = new DorleVel.StateBillBox();
            this.checkShowIntegratedBills  = new QuasaLin.ArbDBCheckBox();
            this.checkShowDaily            = new QuasaLin.ArbDBCheckBox();
            this.editType                  = new DorleVel.TypeBillBox();
            this.editNumber                = new QuasaLin.ArbDBTextBox();
            this.editUsersFirst            = new DorleVel.UsersEdit();
            this.editPayment               = new DorleVel.PaymentBox();
            this.pickerStartTime           = new QuasaLin.ArbDBDateTimePicker();
            this.pickerEndTime             = new QuasaLin.ArbDBDateTimePicker();
            this.checkShowRecycleBin       = new QuasaLin.ArbDBCheckBox();
            this.checkShowMatNotVAt        = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport          = new DorleVel.SourcePatternsList();
            this.editEditor                = new DorleVel.EditorEdit();
            this.checkEffecExtraDiscItems  = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Controls.Add(this.editUsersFirst);
            this.panelReport.Controls.Add(this.editWaiter);
            this.panelReport.Controls.Add(this.editTables);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editType);
            this.panelReport.Controls.Add(this.checkEffecExtraDiscItems);
            this.panelReport.Controls.Add(this.checkShowMatNotVAt);
            this.panelReport.Controls.Add(this.checkShowRecycleBin);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new System.Drawing.Size(663, 503);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowRecycleBin, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowMatNotVAt, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEffecExtraDiscItems, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editType, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editTables, 0);
            this.panelReport.Controls.SetChildIndex(this.editWaiter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsersFirst, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 274);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 300);
            this.pickerEnd.TabIndex = 11;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 300);
            this.pickerBegin.TabIndex = 10;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(12, 8);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IndexReport = 3;
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 255);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(177, 20);
            this.editUsers.TabIndex = 8;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 0;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 75);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "Table";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IndexReport = 1;
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.Location = new System.Drawing.Point(25, 120);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord";
            this.editTables.Size = new System.Drawing.Size(177, 20);
            this.editTables.TabIndex = 2;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            // 
            // editWaiter
            // 
            this.editWaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editWaiter.FieldCode = "Code";
            this.editWaiter.FieldData = "Waiter";
            this.editWaiter.FieldGUID = "GUID";
            this.editWaiter.FieldLatinName = "LatinName";
            this.editWaiter.FieldName = "Name";
            this.editWaiter.FieldNumber = "Number";
            this.editWaiter.IndexReport = 2;
            this.editWaiter.IsLabel = true;
            this.editWaiter.IsMenuGeneral = true;
            this.editWaiter.Location = new System.Drawing.Point(25, 165);
            this.editWaiter.Name = "editWaiter";
            this.editWaiter.Size = new System.Drawing.Size(177, 20);
            this.editWaiter.TabIndex = 4;
            this.editWaiter.TableName = "Hosts";
            this.editWaiter.TitleLabel = "Waiter";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editState.ColorEnter = System.Drawing.Color.Azure;
            this.editState.ColorLeave = System.Drawing.Color.White;
            this.editState.DefaultValue = 0;
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.IsReg = true;
            this.editState.Location = new System.Drawing.Point(223, 120);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(177, 21);
            this.editState.TabIndex = 3;
            this.editState.TitleLabel = "State bill";
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 401);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 15;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            this.checkShowIntegratedBills.CheckedChanged += new System.EventHandler(this.checkShowIntegratedBills_CheckedChanged);
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.DefaultValue = true;
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.Location = new System.Drawing.Point(25, 378);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 14;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
            this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 0;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "TypeBill";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsReg = true;
            this.editType.Location = new System.Drawing.Point(223, 163);
            this.editType.Name = "editType";
            this.editType.Size = new System.Drawing.Size(177, 21);
            this.editType.TabIndex = 5;
            this.editType.TitleLabel = "Type bill";
            // 
            // editNumber
            // 
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "No.Bill";
            // 
            // editUsersFirst
            // 
            this.editUsersFirst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsersFirst.FieldCode = "Code";
            this.editUsersFirst.FieldData = "UserFirst";
            this.editUsersFirst.FieldGUID = "GUID";
            this.editUsersFirst.FieldLatinName = "LatinName";
            this.editUsersFirst.FieldName = "Name";
            this.editUsersFirst.FieldNumber = "Number";
            this.editUsersFirst.IsLabel = true;
            this.editUsersFirst.IsMenuGeneral = true;
            this.editUsersFirst.IsShowCode = false;
            this.editUsersFirst.Location = new System.Drawing.Point(25, 210);
            this.editUsersFirst.Name = "editUsersFirst";
            this.editUsersFirst.Size = new System.Drawing.Size(177, 20);
            this.editUsersFirst.TabIndex = 6;
            this.editUsersFirst.TableName = "Users";
            this.editUsersFirst.TitleLabel = "User first";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsReg = true;
            this.editPayment.Location = new System.Drawing.Point(223, 210);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 7;
            this.editPayment.TitleLabel = "Payment";
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.IsReg = true;
            this.pickerStartTime.Location = new System.Drawing.Point(25, 344);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 12;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // pickerEndTime
            // 
            this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
            this.pickerEndTime.CustomFormat = "HH:mm";
            this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEndTime.FieldData = "Date";
            this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEndTime.IsLabel = true;
            this.pickerEndTime.IsReg = true;
            this.pickerEndTime.Location = new System.Drawing.Point(223, 344);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 13;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // checkShowRecycleBin
            // 
            this.checkShowRecycleBin.Location = new System.Drawing.Point(25, 470);
            this.checkShowRecycleBin.Name = "checkShowRecycleBin";
            this.checkShowRecycleBin.Size = new System.Drawing.Size(375, 17);
            this.checkShowRecycleBin.TabIndex = 16;
            this.checkShowRecycleBin.Text = "Show Recycle bin bills";
            this.checkShowRecycleBin.UseVisualStyleBackColor = true;
            // 
            // checkShowMatNotVAt
            // 
            this.checkShowMatNotVAt.Checked = true;
            this.checkShowMatNotVAt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowMatNotVAt.IsReg = true;
            this.checkShowMatNotVAt.Location = new System.Drawing.Point(25, 424);
            this.checkShowMatNotVAt.Name = "checkShowMatNotVAt";
            this.checkShowMatNotVAt.Size = new System.Drawing.Size(375, 17);
            this.checkShowMatNotVAt.TabIndex = 17;
            this.checkShowMatNotVAt.Text = "View materials that do not include tax";
            this.checkShowMatNotVAt.UseVisualStyleBackColor = true;
            // 
            // listSourceReport
            // 
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.FormattingEnabled = true;
            this.listSourceReport.GuidValue = "";
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.IsReportBill = false;
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 325);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord, Number";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 169);
            this.listSourceReport.TabIndex = 168;
            this.listSourceReport.TableName = "PosPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distributor";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IndexReport = 4;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(223, 255);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(177, 20);
            this.editEditor.TabIndex = 9;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // checkEffecExtraDiscItems
            // 
            this.checkEffecExtraDiscItems.IsReg = true;
            this.checkEffecExtraDiscItems.Location = new System.Drawing.Point(25, 447);
            this.checkEffecExtraDiscItems.Name = "checkEffecExtraDiscItems";
            this.checkEffecExtraDiscItems.Size = new System.Drawing.Size(375, 17);
            this.checkEffecExtraDiscItems.TabIndex = 170;
            this.checkEffecExtraDiscItems.Text = "The effect of tax on extra and discount items";
            this.checkEffecExtraDiscItems.UseVisualStyleBackColor = true;
            // 
            // FormTaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 548);
            this.Items = "VatPosReport\r\nVatPosReport_ar\r\nVatPosReport_ar_tp";
            this.Name = "FormTaxReport";
            this.RegVersion = 6;
            this.Text = "VAT report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
