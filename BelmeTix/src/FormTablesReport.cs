/*
 * Builds a tables report form: it sets up the result grid's columns and totals, fills the lookup
 * filters, and sends the chosen filters to the stored procedure proTablesReport. loadForm runs the
 * setup in order: columns first, then the base load, then the lookup boxes fed from the base's
 * connection `con`. It also counts Pos rows to set isShowEditor, which reloadLangAfter reads to
 * hide or keep the editor filter. previewReport turns the date, time, checkbox and lookup values
 * into one positional EXECUTE string and leaves the run to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// The grid columns, filter controls and SQL builder are set up here; the base class owns the
    /// connection, the date pickers, the grid and the report run.
    /// </summary>
    public class FormTablesReport : ArbPluginFormReport
    {
        private GroupsEdit editGroups;
        private MaterialsEdit editMaterials;
        private UsersEdit editUsers;
        private TablesEdit editTables;
        private StateBillBox editState;
        public ArbDBCheckBox checkShowIntegratedBills;
        public ArbDBCheckBox checkEmptyBalances;
        private ArbDBDateTimePicker pickerEndTime;
        private ArbDBDateTimePicker pickerStartTime;
        private EditorEdit editEditor;
        /// <summary>
        /// Designer container; it is released in Dispose only when disposing is true.
        /// </summary>
        private IContainer components = null;

        public FormTablesReport()
            :base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts true so the editor box stays visible until loadForm has counted the Pos rows.
        /// </summary>
        bool isShowEditor = true;

        protected override void loadForm()
        {
            RegName = "tables_report";

            // Columns are defined before base.loadForm so the base can load the saved layout for
            // "TablesReport".
            startSetting();
            base.loadForm();

            // Lookup boxes are filled after the base load so they use its open connection.
            editState.executeNont();

            // Each lookup box loads its rows through the same connection; editEditor reads the
            // Users table just as editUsers does.
            editTables.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editEditor.execute(con);
            
            // These calls replace the designer's time values with a full-day default each time the
            // form loads.
            pickerStartTime.setTime(0, 0);
            pickerEndTime.setTime(23, 59);

			// The editor filter is shown only when at least one Pos row was edited by someone
			// other than its user; otherwise it stays hidden in reloadLangAfter.
			isShowEditor = con.getCount("Pos", "EditorGUID <> UserGUID") > 0;

			Text = getLang(ArbPluginRename.getTextTablesReport());
        }

        /// <summary>
        /// Public, but it must run before base.loadForm so the columns exist when the saved layout
        /// is applied.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "TableName", "Table");
            listView.addColumnPrice(1, "Disc", "Discount");
            listView.addColumnPrice(1, "Extra", "Extra");
            listView.addColumnPrice(1, "Tax", "Tax");
            listView.addColumnPrice(1, "Box", "Box");
            listView.addColumnPrice(1, "Futures", "Futures");
            listView.addColumnPrice(1, "Bank", "Bank");
            // Card and both payment columns start hidden but still keep grand totals below.
            listView.addColumnPrice(1, "Card", "Credit card").isView = false;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnPrice(1, "TotalAmounts", "Total amounts");

            // Each total names its source column, so a renamed column must be renamed here as
            // well.
            listView.startColTotal();
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "BoxAll", "Box", "Box");
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BankAll", "Bank", "Bank");
            listView.addTotalPrice(1, "CardAll", "Card", "Credit card");
            listView.addTotalPrice(1, "PayCashAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalPrice(1, "TotalAmountsAll", "TotalAmounts", "Total amounts");

            listView.reloadBox("TablesReport");
        }

        /// <summary>
        /// The base runs first, then the editor box is hidden; any failure is logged under a fixed
        /// code and not thrown, so the form still opens.
        /// </summary>
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
            try
            {
                // When the editor box is hidden the users box is widened to fill its row.
                if (!isShowEditor)
                {
                    // The designer width is 177, so this fixed value is what widens the box.
                    editUsers.Width = 386;
                    editEditor.Visible = false;
                }
            }
            catch(Exception Err)
            {
                ArbGlobal.addError("BelmeTix911", Err);
            }
        }

        /// <summary>
        /// Builds the positional EXECUTE for proTablesReport; argument order must match the
        /// procedure's parameter list, so add or move arguments here only together with the
        /// procedure.
        /// </summary>
        protected override void previewReport()
        {
            // Start and end dates come from the base pickers while the times come from the time
            // pickers, so a 0:00 to 23:59 default covers whole days across the range.
            DateTime StartDT = pickerStartTime.getDateTime(pickerBegin.Value);
            // Example: begin 1 March, end 3 March, times 0:00 and 23:59 give a range from 1 March
            // 0:00 to 3 March 23:59, handled by getDateTimeEnd.
            DateTime EndDT = pickerEndTime.getDateTimeEnd(pickerEnd.Value);

            Sql = "EXECUTE proTablesReport ";
            Sql += ArbDBConvert.quotedDateTime(StartDT);
            Sql += ", " + ArbDBConvert.quotedDateTime(EndDT);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkEmptyBalances.Checked);
			// A fixed false fills the fifth parameter; no control on this form drives it.
			Sql += ", " + ArbDBConvert.quotedBool(false);
			// The group filter is read through getReportGUID, while the other lookups pass their
			// GuidValue.
			Sql +=  ", " + ArbDBConvert.quotedGuid(this.editGroups.getReportGUID());
			Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editTables.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
			Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
			// The state box is offset by one before sending, so its first entry maps to -1 and the
			// second to 0; keep this offset in step with the values the procedure expects.
			Sql += ", " + ArbDBConvert.quotedInt32(editState.getNumber() - 1);
			// The localized "General" label and the IsLatin flag are the last two arguments.
			Sql += ", " + ArbDBConvert.quotedStr(getLangReport("General"));
			Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
			
            TitleReport = "Tables Report";
            // This name matches the first entry of Items set in InitializeComponent.
            FileName = "TablesPosReport";

            // The base runs the report with the Sql, title and file name set above, so they must
            // be set first.
            base.previewReport();
        }

        /// <summary>
        /// The tables box is the first control in tab order (TabIndex 0).
        /// </summary>
        public override void setFocusReport()
        {
            this.editTables.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves its control to index 0, so the last one called, listView,
        /// is in front, followed by editTables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.editMaterials = new MaterialsEdit();
            this.editGroups = new GroupsEdit();
            this.editUsers = new UsersEdit();
            this.editTables = new TablesEdit();
            this.editState = new StateBillBox();
            this.checkShowIntegratedBills = new ArbDBCheckBox();
            this.checkEmptyBalances = new ArbDBCheckBox();
            this.pickerEndTime = new ArbDBDateTimePicker();
            this.pickerStartTime = new ArbDBDateTimePicker();
            this.editEditor = new EditorEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editTables);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.checkEmptyBalances);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Size = new Size(632, 364);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyBalances, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editTables, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new Point(420, 30);
            this.listView.Size = new Size(200, 319);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new Point(223, 210);
            this.pickerEnd.TabIndex = 7;
            this.pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new Point(25, 210);
            this.pickerBegin.TabIndex = 6;
            this.pickerBegin.Value = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.buttonOK.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.buttonOK.ForeColor = Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.buttonClose.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.buttonClose.ForeColor = Color.Black;
            this.buttonClose.Location = new Point(495, 6);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            this.butPreviewLatin.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            this.butPreviewLatin.ForeColor = Color.Black;
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "Material";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new Point(223, 120);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new Size(177, 20);
            this.editMaterials.TabIndex = 3;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "Group";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.Location = new Point(25, 120);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new Size(177, 20);
            this.editGroups.TabIndex = 2;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new Point(25, 165);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new Size(177, 20);
            this.editUsers.TabIndex = 4;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "Table";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IndexReport = 0;
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.Location = new Point(25, 30);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord, Name";
            this.editTables.Size = new Size(375, 20);
            this.editTables.TabIndex = 0;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editState.ColorEnter = Color.Azure;
            this.editState.ColorLeave = Color.White;
            this.editState.DefaultValue = 0;
            this.editState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.IsSaveDefault = true;
            this.editState.Location = new Point(25, 75);
            this.editState.Name = "editState";
            this.editState.Size = new Size(375, 21);
            this.editState.TabIndex = 1;
            this.editState.TitleLabel = "State bill";
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new Point(25, 287);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 10;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkEmptyBalances
            // 
            this.checkEmptyBalances.DefaultValue = true;
            this.checkEmptyBalances.FieldData = "IsView";
            this.checkEmptyBalances.IsReg = true;
            this.checkEmptyBalances.Location = new Point(25, 310);
            this.checkEmptyBalances.Name = "checkEmptyBalances";
            this.checkEmptyBalances.Size = new Size(375, 17);
            this.checkEmptyBalances.TabIndex = 11;
            this.checkEmptyBalances.Text = "Show empty balances";
            this.checkEmptyBalances.UseVisualStyleBackColor = true;
            // 
            // pickerEndTime
            // 
            this.pickerEndTime.ColorEnter = Color.Azure;
            this.pickerEndTime.ColorLeave = Color.White;
            this.pickerEndTime.CustomFormat = "HH:mm";
            this.pickerEndTime.DefaultValue = new DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEndTime.FieldData = "Date";
            this.pickerEndTime.Format = DateTimePickerFormat.Custom;
            this.pickerEndTime.IsLabel = true;
            this.pickerEndTime.IsReg = true;
            this.pickerEndTime.Location = new Point(223, 255);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new Size(177, 20);
            this.pickerEndTime.TabIndex = 9;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new DateTime(2018, 12, 10, 14, 41, 3, 0);
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = Color.Azure;
            this.pickerStartTime.ColorLeave = Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.IsReg = true;
            this.pickerStartTime.Location = new Point(25, 255);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new Size(177, 20);
            this.pickerStartTime.TabIndex = 8;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = AutoCompleteMode.Suggest;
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
            this.editEditor.Location = new Point(223, 164);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new Size(177, 20);
            this.editEditor.TabIndex = 5;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // FormTablesReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(632, 409);
            this.Items = "TablesPosReport\r\nTablesPosReport_ar\r\nTablesPosReport_ar_tp\r\n";
            this.Name = "FormTablesReport";
            this.RegVersion = 2;
            this.Text = "Tables Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
