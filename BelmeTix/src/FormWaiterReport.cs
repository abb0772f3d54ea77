/*
 * Builds a waiters report: the user picks a date range with start and end times, a waiter, group,
 * material and bill state, plus three options, and the form turns these into a call to the stored
 * procedure proWaiterReport. The list view's columns and totals are declared first. The inherited
 * load then runs, and after it the filter controls are filled and the times reset. previewReport
 * writes the inherited Sql, TitleReport and FileName before handing off to the base preview. The
 * Details Bill option both goes to the procedure and switches the per-bill columns on or off,
 * through changeDetailsBill, at setup and on every change.
 */
using System;
using DorleVel;

using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

using System.ComponentModel;


namespace BelmeTix
{
    /// <summary>
    /// Report screen built on ArbPluginFormReport; listView, pickerBegin, pickerEnd, panelReport,
    /// Sql, IsLatin and RegVersion come from that base.
    /// </summary>
    public class FormWaiterReport : DorleVel.ArbPluginFormReport
    {
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.CatalogEdit editWaiter;
        private DorleVel.StateBillBox editState;
        /// <summary>
        /// The three registry-backed check boxes are each sent to proWaiterReport as a bool, and
        /// only checkDetailsBill also changes which columns can be used.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkShowIntegratedBills;
        public QuasaLin.ArbDBCheckBox checkEmptyBalances;
        /// <summary>
        /// Both time pickers are time-only and supply the clock part, while pickerBegin and
        /// pickerEnd supply the dates.
        /// </summary>
        private QuasaLin.ArbDBDateTimePicker pickerEndTime;
        private QuasaLin.ArbDBDateTimePicker pickerStartTime;
        public QuasaLin.ArbDBCheckBox checkDetailsBill;
        /// <summary>
        /// Holds designer components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormWaiterReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// With RegVersion set to 6 in InitializeComponent, this yields "waiter_report_6".
        /// </summary>
        protected override string getRegName()
        {
            // Including RegVersion in the registry name means raising RegVersion discards
            // previously saved settings for this form.
            return "waiter_report_" + RegVersion.ToString();
        }

        protected override void loadForm()
        {
            // Columns and totals are built before base.loadForm, so the registry-backed list view
            // and check boxes load against an existing column set.
            startSetting();

            base.loadForm();

            // The state box is filled without the connection; the waiter, group and material edits
            // each load their lists through con.
            editState.executeNont();
            editWaiter.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);

            // The time pickers are reset on every load to a full-day window, overriding whatever
            // time the designer or registry left there.
            pickerStartTime.setTime(0, 0);
            pickerEndTime.setTime(23, 59);
            // Replaces the designer caption with the localised catalog-report title.
            Text = getLang(ArbPluginRename.getTextCatalogReport());
        }
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();

            // The second argument is the field key that setEnableItems and the totals refer to,
            // and the third is the caption, so a key renamed here must be renamed in
            // changeDetailsBill too.
            listView.addColumnStr(2, "Name", "Waiter");

            listView.addColumnStr(1, "Number", "No.Bill");
            listView.addColumnStr(1, "NumberDay", "No.Daily");
            listView.addColumnDate(1.5, "Date", "Date");
            listView.addColumnTime(1.5, "DateTime", "Time");
            // Columns marked isView = false are defined but not shown by default, unlike Name,
            // Number or Amount.
            listView.addColumnStr(1.5, "CustomerName", "Customer").isView = false;
            listView.addColumnStr(1.5, "CustomerAddress", "Address").isView = false;
            listView.addColumnStr(1.5, "CustomerPhone", "Phone").isView = false;
            listView.addColumnStr(1.5, "CustomerMobile", "Mobile").isView = false;

            bool isPosRestaurant = SolveRix.ArbGlobal.frmMain.isPosRestaurant();

            // The table column exists only for restaurant installations, so code that looks up
            // "TableName" must allow for its absence.
            if(isPosRestaurant)
                listView.addColumnStr(1, "TableName", "Table").isView = false;
 
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnPrice(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net");
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnPrice(1, "TotalNet", "Final");
            listView.addColumnPrice(1, "Box", "Box").isView = false;
            listView.addColumnPrice(1, "Futures", "Futures").isView = false;
            listView.addColumnPrice(1, "Bank", "Bank").isView = false;
            listView.addColumnPrice(1, "Card", "Credit card").isView = false;
            listView.addColumnPrice(1, "Amount", "Amount");
            listView.addColumnPrice(1, "CommissionRate", "Commission Rate");
            listView.addColumnPrice(1, "Commission", "Commission");
            // Adds a column bound to the PosGUID field through its own helper rather than a
            // caption and width.
            listView.addColumnPos("PosGUID");

            // Each total names its own key, the body column it sums and a caption; for example
            // "DiscAll" sums the "Disc" column under "Disc".
            listView.startColTotal();
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Net");
            // The total key "PayCashtAll" is spelled as it stands; renaming it would no longer
            // match the name used elsewhere for this total.
            listView.addTotalPrice(1, "PayCashtAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Final");
            listView.addTotalPrice(1, "BoxAll", "Box", "Box");
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BankAll", "Bank", "Bank");
            listView.addTotalPrice(1, "CardAll", "Card", "Credit card");
            listView.addTotalPrice(1, "AmountAll", "Amount", "Amount");

            // Reloads the saved column choices under the "WaiterReport" key; changeDetailsBill
            // then reapplies the bill-detail switch so a stored layout cannot show bill columns
            // while details are off.
            listView.reloadBox("WaiterReport");
            changeDetailsBill();
        }
       protected override void previewReport()
        {
            // Joins the date from pickerBegin with the start-time picker's clock part; with
            // loadForm's 00:00 the range starts at midnight of that date.
            DateTime timeBegin = pickerStartTime.getDateTime(pickerBegin.Value);
            // The end uses getDateTimeEnd with the end time picker, which loadForm sets to 23:59,
            // so a single-day range covers the whole day.
            DateTime timeEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
            // The argument list is positional, so the order of the appended values must match the
            // parameter order of proWaiterReport exactly; inserting or dropping one misaligns all
            // that follow.
            Sql = "EXECUTE proWaiterReport ";
            // Each quoted helper turns a value into SQL literal text, so the whole call is one
            // string rather than a parameterised command.
            Sql += QuasaLin.ArbDBConvert.quotedDateTime(timeBegin); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedDateTime(timeEnd); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(         checkShowIntegratedBills.Checked); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(         checkEmptyBalances.Checked); 
            // A fixed false fills a bool parameter that this screen offers no control for.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(         false);
            // The group edit hands over getReportGUID, while the material and waiter edits hand
            // over their plain GuidValue.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(         editGroups.getReportGUID()); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(         editMaterials.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(         editWaiter.GuidValue); 
            // The two fixed all-zero GUID arguments fill positional parameters of proWaiterReport
            // that this screen does not filter on; removing them would shift every later argument
            // into the wrong parameter.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid          ("00000000-0000-0000-0000-000000000000"); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid          ("00000000-0000-0000-0000-000000000000");
            // The state box number is shifted down by one before it is sent, so the first entry in
            // the box maps to 0 in the procedure; keep this offset if the box items are reordered.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedInt32(        editState.getNumber() - 1); 
            // The localised word for "General" and the IsLatin flag are passed so the procedure
            // can word and name its output rows.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(          getLangReport("General")); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(         IsLatin); 
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(         checkDetailsBill.Checked); 
            // The title comes through the virtual getReportName, and FileName matches the first
            // entry of the Items list set in InitializeComponent.
            TitleReport = getReportName();
            FileName ="WaiterPosReport" ;
            // Sql, TitleReport and FileName must all be set before this call, since the base
            // preview runs with them.
            base.previewReport();
        }
        /// <summary>
        /// Virtual so a derived report can reuse this screen under a different title.
        /// </summary>
        protected virtual string getReportName() 
        {
            return "Waiters Report";
        }

        /// <summary>
        /// Wired to checkDetailsBill.CheckedChanged in InitializeComponent.
        /// </summary>
        private void checkDetailsBill_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }
        /// <summary>
        /// Enables the per-bill columns only when bill details are requested, because without
        /// details the rows are per waiter and those fields carry no value.
        /// </summary>
        private void changeDetailsBill()
        {
            // Each key must match a field key given in startSetting.
            listView.setEnableItems("Number", checkDetailsBill.Checked);
            listView.setEnableItems("NumberDay", checkDetailsBill.Checked);
            listView.setEnableItems("Date", checkDetailsBill.Checked);
            listView.setEnableItems("DateTime", checkDetailsBill.Checked);
            listView.setEnableItems("CustomerName", checkDetailsBill.Checked);
            listView.setEnableItems("CustomerAddress", checkDetailsBill.Checked);
            listView.setEnableItems("CustomerPhone", checkDetailsBill.Checked);
            listView.setEnableItems("CustomerMobile", checkDetailsBill.Checked);
            listView.setEnableItems("TableName", checkDetailsBill.Checked);
            listView.setEnableItems("BillName", checkDetailsBill.Checked);
            // Only the Net and Final body columns are disabled; their TotalFinalAll and
            // TotalNetAll totals stay defined.
            listView.setEnableItems("TotalFinal", checkDetailsBill.Checked);
            listView.setEnableItems("TotalNet", checkDetailsBill.Checked);
        }

        /// <summary>
        /// The waiter filter takes focus first, as it is the main selection for this report.
        /// </summary>
        public override void setFocusReport()
        {
            editWaiter.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editWaiter = new DorleVel.CatalogEdit();
            this.editState = new DorleVel.StateBillBox();
            this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
            this.checkEmptyBalances = new QuasaLin.ArbDBCheckBox();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.checkDetailsBill = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editWaiter);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.checkDetailsBill);
            this.panelReport.Controls.Add(this.checkEmptyBalances);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new System.Drawing.Size(667, 357);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyBalances, 0);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editWaiter, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 304);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 165);
            this.pickerEnd.TabIndex = 5;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 165);
            this.pickerBegin.TabIndex = 4;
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
            this.buttonClose.Location = new System.Drawing.Point(520, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            this.butPreviewLatin.Location = new System.Drawing.Point(152, 8);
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
            this.editMaterials.Location = new System.Drawing.Point(223, 75);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(177, 20);
            this.editMaterials.TabIndex = 2;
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
            this.editGroups.IndexReport = 1;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.Location = new System.Drawing.Point(25, 75);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(177, 20);
            this.editGroups.TabIndex = 1;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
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
            this.editWaiter.IndexReport = 0;
            this.editWaiter.IsLabel = true;
            this.editWaiter.IsMenuGeneral = true;
            this.editWaiter.Location = new System.Drawing.Point(25, 30);
            this.editWaiter.Name = "editWaiter";
            this.editWaiter.Size = new System.Drawing.Size(375, 20);
            this.editWaiter.TabIndex = 0;
            this.editWaiter.TableName = "Hosts";
            this.editWaiter.TitleLabel = "Waiter";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editState.ColorEnter = System.Drawing.Color.Azure;
            this.editState.ColorLeave = System.Drawing.Color.White;
            this.editState.DefaultValue = ((byte)(0));
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.IsSaveDefault = true;
            this.editState.Location = new System.Drawing.Point(25, 120);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(375, 21);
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
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 271);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 9;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkEmptyBalances
            // 
            this.checkEmptyBalances.DefaultValue = true;
            this.checkEmptyBalances.FieldData = "IsView";
            this.checkEmptyBalances.IsReg = true;
            this.checkEmptyBalances.Location = new System.Drawing.Point(25, 294);
            this.checkEmptyBalances.Name = "checkEmptyBalances";
            this.checkEmptyBalances.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyBalances.TabIndex = 10;
            this.checkEmptyBalances.Text = "Show empty balances";
            this.checkEmptyBalances.UseVisualStyleBackColor = true;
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
            this.pickerEndTime.Location = new System.Drawing.Point(223, 210);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 7;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2018, 12, 10, 14, 41, 3, 0);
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
            this.pickerStartTime.Location = new System.Drawing.Point(25, 210);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 6;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.DefaultValue = true;
            this.checkDetailsBill.FieldData = "IsView";
            this.checkDetailsBill.IsReg = true;
            this.checkDetailsBill.Location = new System.Drawing.Point(25, 248);
            this.checkDetailsBill.Name = "checkDetailsBill";
            this.checkDetailsBill.Size = new System.Drawing.Size(375, 17);
            this.checkDetailsBill.TabIndex = 8;
            this.checkDetailsBill.Text = "Details Bill";
            this.checkDetailsBill.UseVisualStyleBackColor = true;
            this.checkDetailsBill.CheckedChanged += new System.EventHandler(this.checkDetailsBill_CheckedChanged);
            // 
            // FormWaiterReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 402);
            this.Items = "WaiterPosReport\r\nWaiterPosReport_ar\r\nWaiterPosReport_ar_tp";
            this.Name = "FormWaiterReport";
            this.RegVersion = 6;
            this.Text = "Waiters Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
