/*
 * Builds a shifts report window whose preview runs the stored procedure proShiftPosReport with
 * this form's filters and four shift time ranges. InitializeComponent creates and places the
 * controls. loadForm sets the registry name, defines the result columns through startSetting, runs
 * the base load, then fills each filter from the connection and sets default shift times.
 * previewReport reads the controls back and assembles one positional EXECUTE string in Sql, sets
 * TitleReport and FileName, and only then hands over to the base preview. Nothing is built when
 * the source list reports a clear state.
 */
using QuasaLin;
using SolveRix;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static SolveRix.ArbClass;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// Overrides loadForm, previewReport, setFocusReport and Dispose. listView, pickerBegin,
    /// pickerEnd, panelReport, con, Sql and IsLatin come from ArbPluginFormReport, since this class
    /// does not declare them.
    /// </summary>
    public class FormShiftReport : ArbPluginFormReport
    {
        private MaterialsEdit editMaterials;
        private GroupsEdit editGroups;
        private UsersEdit editUsers;
        /// <summary>
        /// Bound to the Hosts table with the caption Waiter; its GuidValue is the host filter sent
        /// to the procedure.
        /// </summary>
        private CatalogEdit editHosts;
        /// <summary>
        /// Drop-down list whose number, less one, becomes the bill-state argument.
        /// </summary>
        private StateBillBox editState;
        public ArbDBCheckBox checkShowIntegratedBills;
        public ArbDBCheckBox checkEmptyBalances;
        public ArbDBCheckBox checkShowDetail;
        /// <summary>
        /// Reads the same Users table as editUsers, but it is a separate filter sent in the next
        /// argument slot.
        /// </summary>
        private EditorEdit editEditor;
        /// <summary>
        /// Gates the preview through isClearReport and supplies the source list passed to the
        /// procedure as a string.
        /// </summary>
        public SourcePatternsList listSourceReport;
        /// <summary>
        /// Time-only pickers shown as HH:mm; only their time of day matters, because previewReport
        /// joins it to the begin date.
        /// </summary>
        private ArbDBDateTimePicker pickerToShiftTime1;
        private ArbDBDateTimePicker pickerFromShiftTime1;
        public ArbDBCheckBox checkShowGiftMaterial;
        private ArbGroupBox groupBox1;
        private ArbGroupBox groupBox4;
        private ArbDBDateTimePicker pickerFromShiftTime4;
        private ArbDBDateTimePicker pickerToShiftTime4;
        private ArbGroupBox groupBox3;
        private ArbDBDateTimePicker pickerFromShiftTime3;
        private ArbDBDateTimePicker pickerToShiftTime3;
        private ArbGroupBox groupBox2;
        private ArbDBDateTimePicker pickerFromShiftTime2;
        private ArbDBDateTimePicker pickerToShiftTime2;
        /// <summary>
        /// Assigned in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; filter data and default shift times wait for loadForm.
        /// </summary>
        public FormShiftReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName is set before startSetting and base.loadForm so the base form sees this
            // report's name when it loads.
            this.RegName = "shifts_pos_report";
            // Columns are defined ahead of the base load, and startSetting's reloadBox call
            // applies the stored layout at this point.
            this.startSetting();
            base.loadForm();
            // Each filter control is filled before the shift pickers get their default times; all
            // of this follows base.loadForm.
            this.editState.executeNont();
            // Unlike editState, each of these loads its items through the open connection con.
            this.editHosts.execute(this.con);
            this.editGroups.execute(this.con);
            this.editMaterials.execute(this.con);
            this.editUsers.execute(this.con);
            this.editEditor.execute(this.con);
            this.listSourceReport.execute(this.con);
            // Default shifts are 08:00 to 15:59 and 16:00 to 23:59. Shifts 3 and 4 start with both
            // ends at 00:00.
            this.pickerFromShiftTime1.setTime(8, 0);
            this.pickerToShiftTime1.setTime(15, 59);
            this.pickerFromShiftTime2.setTime(16, 0);
            this.pickerToShiftTime2.setTime(23, 59);
            this.pickerFromShiftTime3.setTime(0, 0);
            this.pickerToShiftTime3.setTime(0, 0);
            this.pickerFromShiftTime4.setTime(0, 0);
            this.pickerToShiftTime4.setTime(0, 0);
        }

        /// <summary>
        /// Defines the visible columns and the totals row, then reloads the view layout stored
        /// under "ShiftsReport".
        /// </summary>
        public void startSetting()
        {
            this.listView.startColBody();
            this.listView.addColumnColor();
            // Each column takes a field name, then a caption; Name is the only one given 1.50
            // instead of 1 as its first argument.
            this.listView.addColumnStr(1.50, "Name", "Name");
            this.listView.addColumnDate(1, "Date", "Date");
            this.listView.addColumnTime(1, "FromDateTime", "From time");
            this.listView.addColumnTime(1, "ToDateTime", "To time");
            this.listView.addColumnPrice(1, "Disc", "Discount");
            this.listView.addColumnPrice(1, "Extra", "Extra");
            this.listView.addColumnPrice(1, "Tax", "Tax");
            this.listView.addColumnPrice(1, "Box", "Box");
            this.listView.addColumnPrice(1, "Futures", "Futures");
            this.listView.addColumnPrice(1, "Bank", "Bank");
            // Card, the two payment columns and both quantity columns stay defined but start
            // hidden; each still has a matching entry in the totals row below.
            this.listView.addColumnPrice(1, "Card", "Credit card").isView = false;
            this.listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            this.listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            this.listView.addColumnQty(1, "Qty", "Qty").isView = false;
            this.listView.addColumnQty(1, "QtyGift", "Gift qty").isView = false;
            // TotalAmounts is the last body column and is visible, unlike the five hidden ones
            // above it.
            this.listView.addColumnPrice(1, "TotalAmounts", "Total amounts");
            // Each total is tied to a body column by its third argument, so a renamed body column
            // needs the same name here.
            this.listView.startColTotal();
            this.listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            this.listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            this.listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            this.listView.addTotalPrice(1, "BoxAll", "Box", "Box");
            this.listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            this.listView.addTotalPrice(1, "BankAll", "Bank", "Bank");
            this.listView.addTotalPrice(1, "CardAll", "Card", "Credit card");
            this.listView.addTotalPrice(1, "PayCashtAll", "PayCash", "Cash payment");
            this.listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            // Both quantity columns get addTotalQty rather than addTotalPrice, matching the
            // addColumnQty used for them in the body.
            this.listView.addTotalQty(1, "QtyAll", "Qty", "Qty");
            this.listView.addTotalQty(1, "QtyGiftAll", "QtyGift", "Gift qty");
            this.listView.addTotalPrice(1, "TotalAmountsAll", "TotalAmounts", "Total amounts");

            // Called after both the body and total sections exist, so the stored layout is applied
            // to the complete column set.
            this.listView.reloadBox("ShiftsReport");
        }

        /// <summary>
        /// Adds nothing to the base language reload.
        /// </summary>
        protected override void reloadLangAfter(LanguageType defType)
        {
            base.reloadLangAfter(defType);
        }

        protected override void previewReport()
        {
            // When the source list reports a clear state, no SQL is built and the base preview is
            // not called.
            bool isClear = this.listSourceReport.isClearReport(this);
            if (!isClear)
            {
                DateTime beginDate = this.pickerBegin.Value;
                DateTime endDate = this.pickerEnd.Value;
                // Every shift boundary is built on the begin date only, with the end date never
                // used. The "to" side goes through getDateTimeEnd while the "from" side uses
                // getDateTime, mirroring quotedDate and quotedDateEnd for the date range.
                DateTime fromShift1 = this.pickerFromShiftTime1.getDateTime(this.pickerBegin.Value);
                // With the defaults, shift 1 runs from 08:00 to 15:59 and shift 2 from 16:00 to
                // 23:59, both on the begin day, whatever end date is picked.
                DateTime toShift1 = this.pickerToShiftTime1.getDateTimeEnd(this.pickerBegin.Value);
                DateTime fromShift2 = this.pickerFromShiftTime2.getDateTime(this.pickerBegin.Value);
                DateTime toShift2 = this.pickerToShiftTime2.getDateTimeEnd(this.pickerBegin.Value);
                DateTime fromShift3 = this.pickerFromShiftTime3.getDateTime(this.pickerBegin.Value);
                DateTime toShift3 = this.pickerToShiftTime3.getDateTimeEnd(this.pickerBegin.Value);
                DateTime fromShift4 = this.pickerFromShiftTime4.getDateTime(this.pickerBegin.Value);
                DateTime toShift4 = this.pickerToShiftTime4.getDateTimeEnd(this.pickerBegin.Value);

                // Arguments are appended positionally, so their order must match the parameter
                // list of proShiftPosReport exactly; inserting or dropping one shifts every later
                // value into the wrong parameter.
                this.Sql = "EXECUTE proShiftPosReport ";
                // The date range goes through quotedDate and quotedDateEnd, while the shift bounds
                // further down use quotedDateTime so they keep their time of day.
                this.Sql += ArbDBConvert.quotedDate(beginDate);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateEnd(endDate);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(this.checkShowIntegratedBills.Checked);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(this.checkEmptyBalances.Checked);
                // The flag sent after the empty-balances flag is always false; this form has no
                // checkbox for it.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(false);
                // Groups is the only filter read through getReportGUID; materials, hosts, users
                // and editor all pass their GuidValue.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid(this.editGroups.getReportGUID());
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid(this.editMaterials.GuidValue);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid(this.editHosts.GuidValue);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid(this.editUsers.GuidValue);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid(this.editEditor.GuidValue);
                // The slot between the invoice-editor filter and the bill-state number always
                // receives the all-zero GUID; this form exposes no control for it.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                // The bill-state box number is shifted down by one before it is sent, so the
                // procedure receives a zero-based state value; a box number of 1 arrives as 0.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedInt32(this.editState.getNumber() - 1);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(this.checkShowDetail.Checked);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(this.IsLatin);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedBool(this.checkShowGiftMaterial.Checked);
                // The source list goes through quotedStr rather than quotedGuid, unlike the
                // single-GUID filters above.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedStr(this.listSourceReport.getListGUID());
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(fromShift1);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(toShift1);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(fromShift2);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(toShift2);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(fromShift3);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(toShift3);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(fromShift4);
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedDateTime(toShift4);
                // Shift captions are translated here and passed as arguments, so the row names the
                // procedure returns follow the current UI language.
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedStr(this.getLang("Shift 1"));
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedStr(this.getLang("Shift 2"));
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedStr(this.getLang("Shift 3"));
                this.Sql = this.Sql + ", " + ArbDBConvert.quotedStr(this.getLang("Shift 4"));
                // Set on every preview just before the base call; FileName matches the first entry
                // of the Items list assigned in InitializeComponent.
                this.TitleReport = "Shifts Report";
                this.FileName = "ShiftsPosReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// Focus goes to the user filter, which has TabIndex 0 in the layout.
        /// </summary>
        public override void setFocusReport()
        {
            this.editUsers.Focus();
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool hasComponents = disposing && this.components != null;
            if (hasComponents)
            {
                this.components.Dispose();
            }
            // base.Dispose runs whether or not the container was present.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then suspends layout on panelReport, the four group boxes and the
        /// form while controls are added and placed, and resumes them at the end. Each
        /// SetChildIndex call moves a control to index 0, so the last one moved, listView, ends up
        /// frontmost. Each shift pair sits in its own group box with tab indexes 8 and 9 inside it.
        /// editState defaults to 0, checkShowIntegratedBills and checkShowGiftMaterial start
        /// checked, and Items lists three report file names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new MaterialsEdit();
            this.editGroups = new GroupsEdit();
            this.editUsers = new UsersEdit();
            this.editHosts = new CatalogEdit();
            this.editState = new StateBillBox();
            this.checkShowIntegratedBills = new ArbDBCheckBox();
            this.checkEmptyBalances = new ArbDBCheckBox();
            this.checkShowDetail = new ArbDBCheckBox();
            this.editEditor = new EditorEdit();
            this.listSourceReport = new SourcePatternsList();
            this.pickerFromShiftTime1 = new ArbDBDateTimePicker();
            this.pickerToShiftTime1 = new ArbDBDateTimePicker();
            this.checkShowGiftMaterial = new ArbDBCheckBox();
            this.groupBox1 = new ArbGroupBox();
            this.groupBox2 = new ArbGroupBox();
            this.pickerToShiftTime2 = new ArbDBDateTimePicker();
            this.pickerFromShiftTime2 = new ArbDBDateTimePicker();
            this.groupBox3 = new ArbGroupBox();
            this.pickerToShiftTime3 = new ArbDBDateTimePicker();
            this.pickerFromShiftTime3 = new ArbDBDateTimePicker();
            this.groupBox4 = new ArbGroupBox();
            this.pickerToShiftTime4 = new ArbDBDateTimePicker();
            this.pickerFromShiftTime4 = new ArbDBDateTimePicker();
            this.panelReport.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editHosts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.groupBox4);
            this.panelReport.Controls.Add(this.groupBox3);
            this.panelReport.Controls.Add(this.groupBox2);
            this.panelReport.Controls.Add(this.groupBox1);
            this.panelReport.Controls.Add(this.checkShowGiftMaterial);
            this.panelReport.Controls.Add(this.checkShowDetail);
            this.panelReport.Controls.Add(this.checkEmptyBalances);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new System.Drawing.Size(718, 511);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyBalances, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDetail, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.groupBox1, 0);
            this.panelReport.Controls.SetChildIndex(this.groupBox2, 0);
            this.panelReport.Controls.SetChildIndex(this.groupBox3, 0);
            this.panelReport.Controls.SetChildIndex(this.groupBox4, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editHosts, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(483, 30);
            this.listView.Size = new System.Drawing.Size(225, 304);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(253, 165);
            this.pickerEnd.Size = new System.Drawing.Size(212, 20);
            this.pickerEnd.TabIndex = 7;
            this.pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 165);
            this.pickerBegin.Size = new System.Drawing.Size(212, 20);
            this.pickerBegin.TabIndex = 6;
            this.pickerBegin.Value = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(583, 9);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "Material";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(253, 75);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(209, 20);
            this.editMaterials.TabIndex = 3;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "Group";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 75);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(212, 20);
            this.editGroups.TabIndex = 2;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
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
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 30);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(212, 20);
            this.editUsers.TabIndex = 0;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editHosts
            // 
            this.editHosts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editHosts.FieldCode = "Code";
            this.editHosts.FieldData = "Waiter";
            this.editHosts.FieldGUID = "GUID";
            this.editHosts.FieldLatinName = "LatinName";
            this.editHosts.FieldName = "Name";
            this.editHosts.FieldNumber = "Number";
            this.editHosts.IsLabel = true;
            this.editHosts.IsMenuGeneral = true;
            this.editHosts.IsReg = true;
            this.editHosts.Location = new System.Drawing.Point(253, 121);
            this.editHosts.Name = "editHosts";
            this.editHosts.Size = new System.Drawing.Size(209, 20);
            this.editHosts.TabIndex = 5;
            this.editHosts.TableName = "Hosts";
            this.editHosts.TitleLabel = "Waiter";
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
            this.editState.IsSaveDefault = true;
            this.editState.Location = new System.Drawing.Point(25, 120);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(212, 21);
            this.editState.TabIndex = 4;
            this.editState.TitleLabel = "State bill";
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 392);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(440, 17);
            this.checkShowIntegratedBills.TabIndex = 10;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkEmptyBalances
            // 
            this.checkEmptyBalances.DefaultValue = true;
            this.checkEmptyBalances.FieldData = "IsView";
            this.checkEmptyBalances.IsReg = true;
            this.checkEmptyBalances.Location = new System.Drawing.Point(25, 440);
            this.checkEmptyBalances.Name = "checkEmptyBalances";
            this.checkEmptyBalances.Size = new System.Drawing.Size(440, 17);
            this.checkEmptyBalances.TabIndex = 13;
            this.checkEmptyBalances.Text = "Show empty balances";
            this.checkEmptyBalances.UseVisualStyleBackColor = true;
            // 
            // checkShowDetail
            // 
            this.checkShowDetail.DefaultValue = true;
            this.checkShowDetail.FieldData = "IsView";
            this.checkShowDetail.IsReg = true;
            this.checkShowDetail.Location = new System.Drawing.Point(25, 417);
            this.checkShowDetail.Name = "checkShowDetail";
            this.checkShowDetail.Size = new System.Drawing.Size(440, 17);
            this.checkShowDetail.TabIndex = 12;
            this.checkShowDetail.Text = "Show details";
            this.checkShowDetail.UseVisualStyleBackColor = true;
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
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(253, 30);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(212, 20);
            this.editEditor.TabIndex = 1;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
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
            this.listSourceReport.Location = new System.Drawing.Point(483, 356);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord, Number";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 139);
            this.listSourceReport.TabIndex = 170;
            this.listSourceReport.TableName = "PosPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // 
            // pickerFromShiftTime1
            // 
            this.pickerFromShiftTime1.ColorEnter = System.Drawing.Color.Azure;
            this.pickerFromShiftTime1.ColorLeave = System.Drawing.Color.White;
            this.pickerFromShiftTime1.CustomFormat = "HH:mm";
            this.pickerFromShiftTime1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerFromShiftTime1.FieldData = "Date";
            this.pickerFromShiftTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerFromShiftTime1.IsLabel = true;
            this.pickerFromShiftTime1.IsReg = true;
            this.pickerFromShiftTime1.Location = new System.Drawing.Point(17, 35);
            this.pickerFromShiftTime1.Name = "pickerFromShiftTime1";
            this.pickerFromShiftTime1.Size = new System.Drawing.Size(85, 20);
            this.pickerFromShiftTime1.TabIndex = 8;
            this.pickerFromShiftTime1.TitleLabel = "From";
            this.pickerFromShiftTime1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerFromShiftTime1.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // pickerToShiftTime1
            // 
            this.pickerToShiftTime1.ColorEnter = System.Drawing.Color.Azure;
            this.pickerToShiftTime1.ColorLeave = System.Drawing.Color.White;
            this.pickerToShiftTime1.CustomFormat = "HH:mm";
            this.pickerToShiftTime1.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerToShiftTime1.FieldData = "Date";
            this.pickerToShiftTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerToShiftTime1.IsLabel = true;
            this.pickerToShiftTime1.IsReg = true;
            this.pickerToShiftTime1.Location = new System.Drawing.Point(110, 35);
            this.pickerToShiftTime1.Name = "pickerToShiftTime1";
            this.pickerToShiftTime1.Size = new System.Drawing.Size(85, 20);
            this.pickerToShiftTime1.TabIndex = 9;
            this.pickerToShiftTime1.TitleLabel = "To";
            this.pickerToShiftTime1.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerToShiftTime1.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // checkShowGiftMaterial
            // 
            this.checkShowGiftMaterial.Checked = true;
            this.checkShowGiftMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowGiftMaterial.DefaultValue = true;
            this.checkShowGiftMaterial.FieldData = "IsView";
            this.checkShowGiftMaterial.IsReg = true;
            this.checkShowGiftMaterial.Location = new System.Drawing.Point(25, 465);
            this.checkShowGiftMaterial.Name = "checkShowGiftMaterial";
            this.checkShowGiftMaterial.Size = new System.Drawing.Size(440, 17);
            this.checkShowGiftMaterial.TabIndex = 15;
            this.checkShowGiftMaterial.Text = "Show material gifts";
            this.checkShowGiftMaterial.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pickerFromShiftTime1);
            this.groupBox1.Controls.Add(this.pickerToShiftTime1);
            this.groupBox1.Location = new System.Drawing.Point(25, 209);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(212, 76);
            this.groupBox1.TabIndex = 174;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Shift time 1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pickerToShiftTime2);
            this.groupBox2.Controls.Add(this.pickerFromShiftTime2);
            this.groupBox2.Location = new System.Drawing.Point(253, 209);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 76);
            this.groupBox2.TabIndex = 175;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Shift time 2";
            // 
            // pickerToShiftTime2
            // 
            this.pickerToShiftTime2.ColorEnter = System.Drawing.Color.Azure;
            this.pickerToShiftTime2.ColorLeave = System.Drawing.Color.White;
            this.pickerToShiftTime2.CustomFormat = "HH:mm";
            this.pickerToShiftTime2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerToShiftTime2.FieldData = "Date";
            this.pickerToShiftTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerToShiftTime2.IsLabel = true;
            this.pickerToShiftTime2.IsReg = true;
            this.pickerToShiftTime2.Location = new System.Drawing.Point(110, 35);
            this.pickerToShiftTime2.Name = "pickerToShiftTime2";
            this.pickerToShiftTime2.Size = new System.Drawing.Size(85, 20);
            this.pickerToShiftTime2.TabIndex = 9;
            this.pickerToShiftTime2.TitleLabel = "To";
            this.pickerToShiftTime2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerToShiftTime2.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // pickerFromShiftTime2
            // 
            this.pickerFromShiftTime2.ColorEnter = System.Drawing.Color.Azure;
            this.pickerFromShiftTime2.ColorLeave = System.Drawing.Color.White;
            this.pickerFromShiftTime2.CustomFormat = "HH:mm";
            this.pickerFromShiftTime2.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerFromShiftTime2.FieldData = "Date";
            this.pickerFromShiftTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerFromShiftTime2.IsLabel = true;
            this.pickerFromShiftTime2.IsReg = true;
            this.pickerFromShiftTime2.Location = new System.Drawing.Point(17, 35);
            this.pickerFromShiftTime2.Name = "pickerFromShiftTime2";
            this.pickerFromShiftTime2.Size = new System.Drawing.Size(85, 20);
            this.pickerFromShiftTime2.TabIndex = 8;
            this.pickerFromShiftTime2.TitleLabel = "From";
            this.pickerFromShiftTime2.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerFromShiftTime2.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pickerFromShiftTime3);
            this.groupBox3.Controls.Add(this.pickerToShiftTime3);
            this.groupBox3.Location = new System.Drawing.Point(25, 304);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(212, 76);
            this.groupBox3.TabIndex = 176;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shift time 3";
            // 
            // pickerToShiftTime3
            // 
            this.pickerToShiftTime3.ColorEnter = System.Drawing.Color.Azure;
            this.pickerToShiftTime3.ColorLeave = System.Drawing.Color.White;
            this.pickerToShiftTime3.CustomFormat = "HH:mm";
            this.pickerToShiftTime3.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerToShiftTime3.FieldData = "Date";
            this.pickerToShiftTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerToShiftTime3.IsLabel = true;
            this.pickerToShiftTime3.IsReg = true;
            this.pickerToShiftTime3.Location = new System.Drawing.Point(110, 35);
            this.pickerToShiftTime3.Name = "pickerToShiftTime3";
            this.pickerToShiftTime3.Size = new System.Drawing.Size(85, 20);
            this.pickerToShiftTime3.TabIndex = 9;
            this.pickerToShiftTime3.TitleLabel = "To";
            this.pickerToShiftTime3.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerToShiftTime3.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // pickerFromShiftTime3
            // 
            this.pickerFromShiftTime3.ColorEnter = System.Drawing.Color.Azure;
            this.pickerFromShiftTime3.ColorLeave = System.Drawing.Color.White;
            this.pickerFromShiftTime3.CustomFormat = "HH:mm";
            this.pickerFromShiftTime3.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerFromShiftTime3.FieldData = "Date";
            this.pickerFromShiftTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerFromShiftTime3.IsLabel = true;
            this.pickerFromShiftTime3.IsReg = true;
            this.pickerFromShiftTime3.Location = new System.Drawing.Point(17, 35);
            this.pickerFromShiftTime3.Name = "pickerFromShiftTime3";
            this.pickerFromShiftTime3.Size = new System.Drawing.Size(85, 20);
            this.pickerFromShiftTime3.TabIndex = 8;
            this.pickerFromShiftTime3.TitleLabel = "From";
            this.pickerFromShiftTime3.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerFromShiftTime3.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pickerFromShiftTime4);
            this.groupBox4.Controls.Add(this.pickerToShiftTime4);
            this.groupBox4.Location = new System.Drawing.Point(253, 304);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(212, 76);
            this.groupBox4.TabIndex = 177;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Shift time 4";
            // 
            // pickerToShiftTime4
            // 
            this.pickerToShiftTime4.ColorEnter = System.Drawing.Color.Azure;
            this.pickerToShiftTime4.ColorLeave = System.Drawing.Color.White;
            this.pickerToShiftTime4.CustomFormat = "HH:mm";
            this.pickerToShiftTime4.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerToShiftTime4.FieldData = "Date";
            this.pickerToShiftTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerToShiftTime4.IsLabel = true;
            this.pickerToShiftTime4.IsReg = true;
            this.pickerToShiftTime4.Location = new System.Drawing.Point(110, 35);
            this.pickerToShiftTime4.Name = "pickerToShiftTime4";
            this.pickerToShiftTime4.Size = new System.Drawing.Size(85, 20);
            this.pickerToShiftTime4.TabIndex = 9;
            this.pickerToShiftTime4.TitleLabel = "To";
            this.pickerToShiftTime4.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerToShiftTime4.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // pickerFromShiftTime4
            // 
            this.pickerFromShiftTime4.ColorEnter = System.Drawing.Color.Azure;
            this.pickerFromShiftTime4.ColorLeave = System.Drawing.Color.White;
            this.pickerFromShiftTime4.CustomFormat = "HH:mm";
            this.pickerFromShiftTime4.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerFromShiftTime4.FieldData = "Date";
            this.pickerFromShiftTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerFromShiftTime4.IsLabel = true;
            this.pickerFromShiftTime4.IsReg = true;
            this.pickerFromShiftTime4.Location = new System.Drawing.Point(17, 35);
            this.pickerFromShiftTime4.Name = "pickerFromShiftTime4";
            this.pickerFromShiftTime4.Size = new System.Drawing.Size(85, 20);
            this.pickerFromShiftTime4.TabIndex = 8;
            this.pickerFromShiftTime4.TitleLabel = "From";
            this.pickerFromShiftTime4.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerFromShiftTime4.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // FormShiftReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 556);
            this.Items = "ShiftsPosReport\r\nShiftsPosReport_ar\r\nShiftsPosReport_ar_tp";
            this.Name = "FormShiftReport";
            this.RegVersion = 3;
            this.Text = "Shifts Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
