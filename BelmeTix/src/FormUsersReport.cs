/*
 * Report form for user totals. It gathers filter values from its lookup boxes, checkboxes, date
 * pickers and time pickers, and builds an `EXECUTE proUsersReport` statement from them with
 * positional arguments. It then hands that statement to the inherited `previewReport`. `loadForm`
 * must run first, because it defines the grid columns and fills each lookup from `con`. The Show
 * details checkbox turns the Date column on and off.
 */
using System;

using DorleVel;
using SolveRix;
using QuasaLin;

using System.Windows.Forms;
using System.ComponentModel;

namespace BelmeTix
{
    /// <summary>
    /// Builds on `ArbPluginFormReport` and uses these inherited members: `listView`, `pickerBegin`,
    /// `pickerEnd`, `con`, `Sql`, `IsLatin`, `TitleReport` and `FileName`.
    /// </summary>
    public class FormUsersReport : ArbPluginFormReport
    {
        private MaterialsEdit editMaterials;
        private GroupsEdit editGroups;
        private UsersEdit editUsers;
        private CatalogEdit editHosts;
        private StateBillBox editState;
        public ArbDBCheckBox checkShowIntegratedBills;
        public ArbDBCheckBox checkUserCreate;
        public ArbDBCheckBox checkEmptyBalances;
        public ArbDBCheckBox checkShowDetail;
        private EditorEdit editEditor;
        public ArbDBCheckBox checkShowGiftMaterial;
        public SourcePatternsList listSourceReport;
        private ArbDBDateTimePicker pickerEndTime;
        private ArbDBDateTimePicker pickerStartTime;
        private IContainer components = null;
        public FormUsersReport()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            // The registry name and the column layout are set before `base.loadForm` runs. The
            // lookup controls are filled from `con` only after it.
            this.RegName = "users_report";
            this.startSetting();
            base.loadForm();
            // Unlike the lookups below, the state box is filled without being given `con`.
            editState.executeNont();
            editHosts.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editEditor.execute(con);
            listSourceReport.execute(con);
            // Defaults the time window to 00:00 through 23:59, so a single-day range covers the
            // whole day.
            pickerStartTime.setTime(0, 0);
            pickerEndTime.setTime(23, 59);
        }
        public void startSetting()
        {
            // Body columns are defined first, then the totals row. Each `addTotal*` call names a
            // body column in its third argument; for example, `DiscAll` totals `Disc`.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "Name", "User");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnPrice(1, "Disc", "Discount");
            listView.addColumnPrice(1, "Extra", "Extra");
            listView.addColumnPrice(1, "Tax", "Tax");
            listView.addColumnPrice(1, "Box", "Box");
            listView.addColumnPrice(1, "Futures", "Futures");
            listView.addColumnPrice(1, "Bank", "Bank");
            // The card, payment and quantity columns start hidden (`isView = false`). They still
            // exist and can be totalled.
            listView.addColumnPrice(1, "Card", "Credit card").isView = false;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnQty(1, "Qty", "Qty").isView = false;
            listView.addColumnQty(1, "QtyGift", "Gift qty").isView = false;
            listView.addColumnPrice(1, "TotalAmounts", "Total amounts");
            listView.startColTotal();
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "BoxAll", "Box", "Box");
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BankAll", "Bank", "Bank");
            listView.addTotalPrice(1, "CardAll", "Card", "Credit card");
            listView.addTotalPrice(1, "PayCashtAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalQty(1, "QtyAll", "Qty", "Qty");
            listView.addTotalQty(1, "QtyGiftAll", "QtyGift", "Gift qty");
            listView.addTotalPrice(1, "TotalAmountsAll", "TotalAmounts", "Total amounts");
            // Called after `reloadBox` so that the Date column's enabled state matches the
            // checkbox from the start.
            listView.reloadBox("UsersReport");
            changeDetailsBill();
        }
        private void checkShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            this.changeDetailsBill();
        }
        private void changeDetailsBill()
        {
            // The Date column is enabled only while Show details is checked.
            listView.setEnableItems("Date", checkShowDetail.Checked);
        }
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
        }
        protected override void previewReport()
        {
            // The statement is built and previewed only when `isClearReport` returns false.
            if (!listSourceReport.isClearReport(this))
            {
                // Each bound joins a date from `pickerBegin` or `pickerEnd` with the time from its
                // own time picker. The end bound goes through `getDateTimeEnd`.
                DateTime da = pickerStartTime.getDateTime(pickerBegin.Value);
                DateTime db = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
                // The arguments are positional. Their order must match the stored procedure's
                // parameter list, so moving one line shifts every parameter after it.
                Sql = "EXECUTE proUsersReport ";
                Sql += ArbDBConvert.quotedDateTime(da);
                Sql += ", " + ArbDBConvert.quotedDateTime(db);
                Sql += ", " + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkUserCreate.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkEmptyBalances.Checked);
                // This position always receives false, whatever the controls hold.
                Sql += ", " + ArbDBConvert.quotedBool(false);
                Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editHosts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                // This position always receives the same fixed GUID literal.
                Sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                // Sends one less than the state box's number; for example, 1 is sent as 0.
                Sql += ", " + ArbDBConvert.quotedInt32(this.editState.getNumber() - 1);
                Sql += ", " + ArbDBConvert.quotedBool(checkShowDetail.Checked);
                // `IsLatin` is inherited and reaches the procedure as a flag.
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += ", " + ArbDBConvert.quotedBool(checkShowGiftMaterial.Checked);
                // The selected report sources are passed as one quoted string built by
                // `getListGUID`.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                TitleReport = "Users Report";
                // `FileName` matches the first entry listed in the form's `Items`.
                FileName = "UsersPosReport";
                base.previewReport();
            }
        }
        public override void setFocusReport()
        {
            // The user lookup gets focus when the report form asks for it.
            this.editUsers.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, and then only if it was
            // created.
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
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editHosts = new DorleVel.CatalogEdit();
            this.editState = new DorleVel.StateBillBox();
            this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
            this.checkUserCreate = new QuasaLin.ArbDBCheckBox();
            this.checkEmptyBalances = new QuasaLin.ArbDBCheckBox();
            this.checkShowDetail = new QuasaLin.ArbDBCheckBox();
            this.editEditor = new DorleVel.EditorEdit();
            this.checkShowGiftMaterial = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editHosts);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkShowGiftMaterial);
            this.panelReport.Controls.Add(this.checkShowDetail);
            this.panelReport.Controls.Add(this.checkEmptyBalances);
            this.panelReport.Controls.Add(this.checkUserCreate);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new System.Drawing.Size(667, 435);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkUserCreate, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyBalances, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDetail, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editHosts, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 229);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 210);
            this.pickerEnd.TabIndex = 7;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 210);
            this.pickerBegin.TabIndex = 6;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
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
            this.editMaterials.IndexReport = 2;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(226, 120);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(174, 20);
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
            this.editGroups.IndexReport = 2;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 120);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(177, 20);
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
            this.editUsers.IndexReport = 0;
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 30);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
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
            this.editHosts.IndexReport = 3;
            this.editHosts.IsLabel = true;
            this.editHosts.IsMenuGeneral = true;
            this.editHosts.IsReg = true;
            this.editHosts.Location = new System.Drawing.Point(226, 166);
            this.editHosts.Name = "editHosts";
            this.editHosts.Size = new System.Drawing.Size(174, 20);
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
            this.editState.Location = new System.Drawing.Point(25, 165);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(177, 21);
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
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 287);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 10;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkUserCreate
            // 
            this.checkUserCreate.DefaultValue = true;
            this.checkUserCreate.FieldData = "IsView";
            this.checkUserCreate.IsReg = true;
            this.checkUserCreate.Location = new System.Drawing.Point(25, 310);
            this.checkUserCreate.Name = "checkUserCreate";
            this.checkUserCreate.Size = new System.Drawing.Size(375, 17);
            this.checkUserCreate.TabIndex = 11;
            this.checkUserCreate.Text = "Show the report by creating the invoice";
            this.checkUserCreate.UseVisualStyleBackColor = true;
            // 
            // checkEmptyBalances
            // 
            this.checkEmptyBalances.DefaultValue = true;
            this.checkEmptyBalances.FieldData = "IsView";
            this.checkEmptyBalances.IsReg = true;
            this.checkEmptyBalances.Location = new System.Drawing.Point(25, 356);
            this.checkEmptyBalances.Name = "checkEmptyBalances";
            this.checkEmptyBalances.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyBalances.TabIndex = 13;
            this.checkEmptyBalances.Text = "Show empty balances";
            this.checkEmptyBalances.UseVisualStyleBackColor = true;
            // 
            // checkShowDetail
            // 
            this.checkShowDetail.DefaultValue = true;
            this.checkShowDetail.FieldData = "IsView";
            this.checkShowDetail.IsReg = true;
            this.checkShowDetail.Location = new System.Drawing.Point(25, 333);
            this.checkShowDetail.Name = "checkShowDetail";
            this.checkShowDetail.Size = new System.Drawing.Size(375, 17);
            this.checkShowDetail.TabIndex = 12;
            this.checkShowDetail.Text = "Show details";
            this.checkShowDetail.UseVisualStyleBackColor = true;
            this.checkShowDetail.CheckedChanged += new System.EventHandler(this.checkShowDetail_CheckedChanged);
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
            this.editEditor.IndexReport = 1;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(25, 75);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(375, 20);
            this.editEditor.TabIndex = 1;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // checkShowGiftMaterial
            // 
            this.checkShowGiftMaterial.Checked = true;
            this.checkShowGiftMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowGiftMaterial.DefaultValue = true;
            this.checkShowGiftMaterial.FieldData = "IsView";
            this.checkShowGiftMaterial.IsReg = true;
            this.checkShowGiftMaterial.Location = new System.Drawing.Point(25, 379);
            this.checkShowGiftMaterial.Name = "checkShowGiftMaterial";
            this.checkShowGiftMaterial.Size = new System.Drawing.Size(375, 17);
            this.checkShowGiftMaterial.TabIndex = 15;
            this.checkShowGiftMaterial.Text = "Show material gifts";
            this.checkShowGiftMaterial.UseVisualStyleBackColor = true;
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 281);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 139);
            this.listSourceReport.TabIndex = 170;
            this.listSourceReport.TableName = "PosPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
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
            this.pickerStartTime.Location = new System.Drawing.Point(25, 255);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 8;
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
            this.pickerEndTime.Location = new System.Drawing.Point(223, 255);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 9;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // FormUsersReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 480);
            this.Items = "UsersPosReport\r\nUsersPosReport_ar\r\nUsersPosReport_ar_tp\r\n";
            this.Name = "FormUsersReport";
            this.RegVersion = 3;
            this.Text = "Users Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
