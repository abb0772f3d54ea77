/*
 * Builds a materials report form and turns its filters into one stored-procedure call. loadForm
 * names the saved settings after reportID, defines the list columns through startSetting, fills
 * each filter box from the connection, gives defaults and sets the window title. previewReport
 * reads the filters into positional arguments of proAnalyticalReports and passes the resulting
 * Sql, a title and a file name to base.previewReport. The price field selection both enables the
 * policy box and decides which price value is sent. Two virtual hooks let derived forms change two
 * arguments of the call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace RalvoRix
{
    /// <summary>
    /// This is a report form for materials by activity. reportID selects the kind: 0 or any
    /// unlisted value is most active, 1 inactive, 2 new, 3 finished.
    /// </summary>
    public class frmAnalyticalMaterials : ArbPluginFormReport
    {
        private GroupsEdit editGroups;
        private StoresEdit editStores;
        private PriceFieldBox editPriceField;
        private PricePolicyBox editPricePolicy;
        private UnityBox editUntiy;
        private CurrencyBox editCurrency;
        public ArbDBCheckBox checkEmptyMaterials;
        /// <summary>
        /// Its isClearReport check gates previewReport, and its getListGUID value is sent quoted as
        /// a string, not as a GUID.
        /// </summary>
        public SourcePatternsList listSourceReport;
        private CostCenterEdit editCostCenter;
        public ArbDBCheckBox checkServiceMaterials;
        public ArbDBCheckBox checkStoreMaterials;
        private UsersEdit editUsers;
        public ArbDBCheckBox checkNotMovement;
        public PartsEdit editParts;
        private CustomersEdit editCustomers;
        /// <summary>
        /// Besides choosing the titles, reportID is sent as its own procedure argument and decides
        /// whether startSetting adds four extra columns.
        /// </summary>
        public int reportID = 0;
        /// <summary>
        /// Holds components created by the designer; disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        public frmAnalyticalMaterials()
        {
            // Only builds and places the controls; no box is filled with data until loadForm runs.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName and the column layout key both include reportID. reportID must be set before
            // the form loads, so each report kind keeps its own saved settings.
            RegName = "analytical_reports_" + reportID.ToString();
            // Columns are defined here, before base.loadForm runs.
            startSetting();
            // By this point RegName and every list column already exist, and no filter box has
            // been filled yet.
            base.loadForm();

            // Most boxes are filled from con; editUntiy, editPriceField and editPricePolicy
            // execute without a connection.
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editStores.execute(con);
            editGroups.execute(con);
            editParts.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editUntiy.execute();
            editCustomers.execute(con);
            // Default selections are set only after execute has filled each box's items.
            editUntiy.setNumber(0);
            // Price field 0 is the choice that enables the policy box and makes previewReport send
            // the policy value instead.
            editPriceField.execute(true);
            editPriceField.setNumber(0);
            editPricePolicy.execute();
            // The policy box defaults to number 2.
            editPricePolicy.setNumber(2);
            // Both checkDefault calls run only after the two boxes hold their fixed default
            // numbers.
            editPriceField.checkDefault();
            editPricePolicy.checkDefault();

            if (reportID == 3)
            {
                Text = getLang("Finished materials");
            }
            else if (reportID == 2)
            {
                Text = getLang("New materials");
            }
            else if (reportID == 1)
            {
                Text = getLang("Inactive material");
            }
            else
            {
                Text = getLang("Most active material");
            }
        }

        /// <summary>
        /// Called from loadForm. For reportID 2 the body has eight named data columns; for any
        /// other value it has twelve. The colour, material and UnitFact columns come on top of that
        /// count.
        /// </summary>
        public void startSetting()
        {
            // Columns added between startColBody and startColTotal form the body; the add calls
            // after startColTotal form the total row.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.0, "Code", "Code");
            listView.addColumnStr(2.0, "Name", "Name");
            // Added hidden; the saved layout restored by reloadBox below may still change which
            // columns show.
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.0, "Unity", "Unity");
            listView.addColumnQty(1.0, "Qty", "Qty");
            listView.addColumnQty(1.0, "BonusQty", "Gifts");
            listView.addColumnPrice(1.0, "Price", "Price");
            listView.addColumnPrice(1.0, "Total", "Total");

            // Report 2 gets no Movement, TotalValue, Store or User columns. The other report kinds
            // add them with Movement shown by default.
            if (reportID != 2)
            {
                listView.addColumnQty(1.0, "Movement", "Movement").isView = true;
                listView.addColumnPrice(1.0, "TotalValue", "Total Value").isView = false;
                listView.addColumnStr(1.0, "StoreName", "Store").isView = false;
                listView.addColumnStr(1.0, "UserName", "User").isView = false;
            }

            // These two come after the optional block, so they are always the last body columns
            // whatever reportID is.
            listView.addColumnMat("MaterialGUID");
            listView.addColumnGuid("UnitFact");

            listView.startColTotal();
            // The third argument of each total names a body column: Qty, BonusQty or Total. No
            // total is added for Price or the optional columns.
            listView.addTotalStr(1.0, "TitleAll", "");
            listView.addTotalQty(1.0, "QtyAll", "Qty", "Qty");
            listView.addTotalQty(1.0, "BonusQtyAll", "BonusQty", "Gifts");
            listView.addTotalPrice(1.0, "TotalAll", "Total", "Total");
            // This restores the saved column layout under a key per reportID. It must come after
            // all columns and totals are added.
            listView.reloadBox("AnalyticalReports_" + reportID.ToString());

            listView.setBold("Qty", true);
            // Price and Total columns are enabled only when isShowPrices is true. The same flag is
            // also passed to the procedure.
            listView.setEnableItems("Price", isShowPrices);
            listView.setEnableItems("Total", isShowPrices);
        }

        /// <summary>
        /// Wired to editPriceField.SelectedIndexChanged in InitializeComponent.
        /// </summary>
        private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The policy box is enabled only while price field 0 is selected.
            editPricePolicy.Enabled = (editPriceField.getNumber() == 0);
        }

        protected override void previewReport()
        {
            // Nothing is built or previewed when isClearReport returns true.
            if (!listSourceReport.isClearReport(this))
            {
                // A price field of 0 means "use the price policy instead". This mirrors
                // priceFieldBox_SelectedIndexChanged, which enables the policy box only in that
                // case.
                int pricePolicy = editPriceField.getNumber();
                // Example: price field 3 sends 3. Price field 0 sends
                // editPricePolicy.getHoldInt(), not the box number 2 set in loadForm.
                if (pricePolicy == 0)
                    pricePolicy = editPricePolicy.getHoldInt();

                // The unit box index is shifted down by one before it is sent. For example, index
                // 3 sends 2, and index 0 sends -1.
                int unity = editUntiy.getNumber() - 1;

                // Parameters are positional, so the order of these appended values must match the
                // parameter order of proAnalyticalReports exactly. Inserting, removing or swapping
                // a line shifts every later argument.
                Sql = "EXECUTE proAnalyticalReports " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                // Stores, groups and cost center use getReportGUID. Users, parts and customers use
                // GuidValue, and currency uses getGUID.
                Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedInt32(pricePolicy);
                Sql += ", " + ArbDBConvert.quotedInt32(unity);
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedBool(checkEmptyMaterials.Checked);
                // Whether the Store and User columns are checked is passed to the procedure as two
                // flags.
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("StoreName"));
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                // Three translated captions are sent as string arguments in this fixed order.
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total material"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total negative material"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total Final"));
                // The same isShowPrices flag that enables the Price and Total columns in
                // startSetting.
                Sql += ", " + ArbDBConvert.quotedBool(isShowPrices);
                Sql += ", " + ArbDBConvert.quotedBool(checkStoreMaterials.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkServiceMaterials.Checked);
                Sql += ", " + ArbDBConvert.quotedInt32(reportID);
                // These two values come from the virtual hooks, so a derived form changes the call
                // without touching this method.
                Sql += ", " + ArbDBConvert.quotedBool(isTotalValue());
                Sql += ", " + ArbDBConvert.quotedInt32(getInactiveMaterial());
                Sql += ", " + ArbDBConvert.quotedBool(checkNotMovement.Checked);
                Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                // A plugin-wide setting, not a control on this form.
                Sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);

                // This uses the same reportID mapping as the window title in loadForm, with
                // untranslated titles. Keep the two chains in step.
                if (reportID == 3)
                {
                    TitleReport = "Finished materials";
                }
                else if (reportID == 2)
                {
                    TitleReport = "New materials";
                }
                else if (reportID == 1)
                {
                    TitleReport = "Inactive material";
                }
                else
                {
                    TitleReport = "Most active material";
                }

                // Matches the first name listed in Items, which InitializeComponent sets.
                FileName = "AnalyticalReportsMaterials";
                // Called only after Sql, TitleReport and FileName are all set for this run.
                base.previewReport();
            }
        }

        /// <summary>
        /// This is a hook for derived forms. The default -1 is sent as its own procedure argument.
        /// </summary>
        protected virtual int getInactiveMaterial()
        {
            return -1;
        }

        /// <summary>
        /// This is a hook for derived forms. The default false is sent as the total-value flag.
        /// </summary>
        protected virtual bool isTotalValue()
        {
            return false;
        }

        public override void setFocusReport()
        {
            // editGroups is also first in tab order, with TabIndex 0.
            editGroups.Focus();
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
        /// Creates the filter controls, adds them to panelReport and sets their layout and
        /// data-binding fields. Each SetChildIndex call moves a control to index 0 in turn, so
        /// listView, set last, ends up frontmost. Items lists three report names, and RegVersion is
        /// 7.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            editGroups = new GroupsEdit();
            editUsers = new UsersEdit();
            editStores = new StoresEdit();
            editPriceField = new PriceFieldBox();
            editPricePolicy = new PricePolicyBox();
            editUntiy = new UnityBox();
            editCurrency = new CurrencyBox();
            checkEmptyMaterials = new ArbDBCheckBox();
            listSourceReport = new SourcePatternsList();
            editCostCenter = new CostCenterEdit();
            checkStoreMaterials = new ArbDBCheckBox();
            checkServiceMaterials = new ArbDBCheckBox();
            checkNotMovement = new ArbDBCheckBox();
            editParts = new PartsEdit();
            editCustomers = new CustomersEdit();
            panelReport.SuspendLayout();
            SuspendLayout();
            // 
            // panelReport
            // 
            panelReport.Controls.Add(listSourceReport);
            panelReport.Controls.Add(editParts);
            panelReport.Controls.Add(editStores);
            panelReport.Controls.Add(editCostCenter);
            panelReport.Controls.Add(editUntiy);
            panelReport.Controls.Add(editCurrency);
            panelReport.Controls.Add(editPriceField);
            panelReport.Controls.Add(editPricePolicy);
            panelReport.Controls.Add(editGroups);
            panelReport.Controls.Add(editUsers);
            panelReport.Controls.Add(editCustomers);
            panelReport.Controls.Add(checkNotMovement);
            panelReport.Controls.Add(checkServiceMaterials);
            panelReport.Controls.Add(checkStoreMaterials);
            panelReport.Controls.Add(checkEmptyMaterials);
            panelReport.Size = new Size(659, 441);
            panelReport.Controls.SetChildIndex(checkEmptyMaterials, 0);
            panelReport.Controls.SetChildIndex(checkStoreMaterials, 0);
            panelReport.Controls.SetChildIndex(checkServiceMaterials, 0);
            panelReport.Controls.SetChildIndex(checkNotMovement, 0);
            panelReport.Controls.SetChildIndex(editCustomers, 0);
            panelReport.Controls.SetChildIndex(editUsers, 0);
            panelReport.Controls.SetChildIndex(editGroups, 0);
            panelReport.Controls.SetChildIndex(editPricePolicy, 0);
            panelReport.Controls.SetChildIndex(editPriceField, 0);
            panelReport.Controls.SetChildIndex(editCurrency, 0);
            panelReport.Controls.SetChildIndex(editUntiy, 0);
            panelReport.Controls.SetChildIndex(editCostCenter, 0);
            panelReport.Controls.SetChildIndex(editStores, 0);
            panelReport.Controls.SetChildIndex(editParts, 0);
            panelReport.Controls.SetChildIndex(listSourceReport, 0);
            panelReport.Controls.SetChildIndex(pickerEnd, 0);
            panelReport.Controls.SetChildIndex(pickerBegin, 0);
            panelReport.Controls.SetChildIndex(listView, 0);
            // 
            // listView
            // 
            listView.IsReg = true;
            listView.Location = new Point(420, 30);
            listView.Size = new Size(225, 214);
            // 
            // pickerEnd
            // 
            pickerEnd.Location = new Point(223, 300);
            pickerEnd.TabIndex = 10;
            pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            pickerBegin.Location = new Point(25, 300);
            pickerBegin.TabIndex = 9;
            pickerBegin.Value = new DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            buttonOK.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            buttonOK.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            buttonOK.ForeColor = Color.Black;
            // 
            // buttonClose
            // 
            buttonClose.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            buttonClose.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            buttonClose.ForeColor = Color.Black;
            buttonClose.Location = new Point(513, 8);
            // 
            // butPreviewLatin
            // 
            butPreviewLatin.ColorGradationTopForm = Color.FromArgb(247, 251, 255);
            butPreviewLatin.ColorGradationTopTo = Color.FromArgb(237, 243, 248);
            butPreviewLatin.ForeColor = Color.Black;
            // 
            // editGroups
            // 
            editGroups.AutoCompleteMode = AutoCompleteMode.Suggest;
            editGroups.FieldCode = "Code";
            editGroups.FieldData = "Group";
            editGroups.FieldGUID = "GUID";
            editGroups.FieldLatinName = "LatinName";
            editGroups.FieldName = "Name";
            editGroups.FieldNumber = "Number";
            editGroups.IndexReport = 0;
            editGroups.IsLabel = true;
            editGroups.IsMenuGeneral = true;
            editGroups.IsReg = true;
            editGroups.Location = new Point(25, 30);
            editGroups.Name = "editGroups";
            editGroups.Size = new Size(375, 20);
            editGroups.TabIndex = 0;
            editGroups.TableName = "Groups";
            editGroups.TitleLabel = "Group";
            // 
            // editUsers
            // 
            editUsers.AutoCompleteMode = AutoCompleteMode.Suggest;
            editUsers.FieldCode = "Code";
            editUsers.FieldData = "User";
            editUsers.FieldGUID = "GUID";
            editUsers.FieldLatinName = "LatinName";
            editUsers.FieldName = "Name";
            editUsers.FieldNumber = "Number";
            editUsers.IsLabel = true;
            editUsers.IsMenuGeneral = true;
            editUsers.IsReg = true;
            editUsers.IsShowCode = false;
            editUsers.Location = new Point(223, 255);
            editUsers.Name = "editUsers";
            editUsers.Size = new Size(177, 20);
            editUsers.TabIndex = 8;
            editUsers.TableName = "Users";
            editUsers.TitleLabel = "User";
            // 
            // editStores
            // 
            editStores.AutoCompleteMode = AutoCompleteMode.Suggest;
            editStores.FieldCode = "Code";
            editStores.FieldData = "Store";
            editStores.FieldGUID = "GUID";
            editStores.FieldLatinName = "LatinName";
            editStores.FieldName = "Name";
            editStores.FieldNumber = "Number";
            editStores.IsLabel = true;
            editStores.IsMenuGeneral = true;
            editStores.IsReg = true;
            editStores.Location = new Point(25, 120);
            editStores.Name = "editStores";
            editStores.Size = new Size(177, 20);
            editStores.TabIndex = 2;
            editStores.TableName = "Stores";
            editStores.TitleLabel = "Store";
            editStores.Where = " IsView = 1 ";
            // 
            // editPriceField
            // 
            editPriceField.AutoCompleteMode = AutoCompleteMode.Suggest;
            editPriceField.AutoCompleteSource = AutoCompleteSource.ListItems;
            editPriceField.ColorEnter = Color.Azure;
            editPriceField.ColorLeave = Color.White;
            editPriceField.DropDownStyle = ComboBoxStyle.DropDownList;
            editPriceField.FormattingEnabled = true;
            editPriceField.IsLabel = true;
            editPriceField.IsReg = true;
            editPriceField.Location = new Point(25, 210);
            editPriceField.Name = "editPriceField";
            editPriceField.Size = new Size(177, 21);
            editPriceField.TabIndex = 6;
            editPriceField.TitleLabel = "Price";
            editPriceField.SelectedIndexChanged += new EventHandler(priceFieldBox_SelectedIndexChanged);
            // 
            // editPricePolicy
            // 
            editPricePolicy.AutoCompleteMode = AutoCompleteMode.Suggest;
            editPricePolicy.AutoCompleteSource = AutoCompleteSource.ListItems;
            editPricePolicy.ColorEnter = Color.Azure;
            editPricePolicy.ColorLeave = Color.White;
            editPricePolicy.DropDownStyle = ComboBoxStyle.DropDownList;
            editPricePolicy.FormattingEnabled = true;
            editPricePolicy.IsLabel = true;
            editPricePolicy.IsReg = true;
            editPricePolicy.Location = new Point(223, 210);
            editPricePolicy.Name = "editPricePolicy";
            editPricePolicy.Size = new Size(177, 21);
            editPricePolicy.TabIndex = 7;
            editPricePolicy.TitleLabel = "Set the price policy";
            // 
            // editUntiy
            // 
            editUntiy.AutoCompleteMode = AutoCompleteMode.Suggest;
            editUntiy.AutoCompleteSource = AutoCompleteSource.ListItems;
            editUntiy.ColorEnter = Color.Azure;
            editUntiy.ColorLeave = Color.White;
            editUntiy.DropDownStyle = ComboBoxStyle.DropDownList;
            editUntiy.FormattingEnabled = true;
            editUntiy.IsLabel = true;
            editUntiy.IsReg = true;
            editUntiy.Location = new Point(25, 165);
            editUntiy.Name = "editUntiy";
            editUntiy.Size = new Size(177, 21);
            editUntiy.TabIndex = 4;
            editUntiy.TitleLabel = "Unity";
            // 
            // editCurrency
            // 
            editCurrency.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            editCurrency.ColorEnter = Color.Azure;
            editCurrency.ColorLeave = Color.White;
            editCurrency.DataType = ArbDBClass.TDataType.dtGuid;
            editCurrency.DefaultValue = 0;
            editCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            editCurrency.FieldCode = "Code";
            editCurrency.FieldData = "CurrencyGUID";
            editCurrency.FieldGUID = "GUID";
            editCurrency.FieldHold = "CurrencyVal";
            editCurrency.FieldHoldBool = "IsDef";
            editCurrency.FieldLatinName = "LatinName";
            editCurrency.FieldName = "Name";
            editCurrency.FieldNumber = "Number";
            editCurrency.FormattingEnabled = true;
            editCurrency.IsLabel = true;
            editCurrency.IsReg = true;
            editCurrency.IsShowCode = false;
            editCurrency.Location = new Point(223, 165);
            editCurrency.Name = "editCurrency";
            editCurrency.OrderBy = "Number, Name";
            editCurrency.Size = new Size(177, 21);
            editCurrency.TabIndex = 5;
            editCurrency.TableName = "Currency";
            editCurrency.TitleLabel = "Currency";
            // 
            // checkEmptyMaterials
            // 
            checkEmptyMaterials.Checked = true;
            checkEmptyMaterials.CheckState = CheckState.Checked;
            checkEmptyMaterials.DefaultValue = true;
            checkEmptyMaterials.FieldData = "IsView";
            checkEmptyMaterials.IsReg = true;
            checkEmptyMaterials.Location = new Point(25, 340);
            checkEmptyMaterials.Name = "checkEmptyMaterials";
            checkEmptyMaterials.Size = new Size(375, 17);
            checkEmptyMaterials.TabIndex = 11;
            checkEmptyMaterials.Text = "View Balance Materials";
            checkEmptyMaterials.UseVisualStyleBackColor = true;
            // 
            // listSourceReport
            // 
            listSourceReport.FieldCode = "Code";
            listSourceReport.FieldGUID = "GUID";
            listSourceReport.FieldName = "Name";
            listSourceReport.FieldNumber = "Number";
            listSourceReport.FormattingEnabled = true;
            listSourceReport.GuidValue = "";
            listSourceReport.IsLabel = true;
            listSourceReport.IsReg = true;
            listSourceReport.IsReportBond = false;
            listSourceReport.IsReportBondPos = false;
            listSourceReport.IsReportEntry = false;
            listSourceReport.IsReportPos = false;
            listSourceReport.Location = new Point(420, 272);
            listSourceReport.Name = "listSourceReport";
            listSourceReport.RegName = "listBillsPatterns";
            listSourceReport.Size = new Size(225, 154);
            listSourceReport.TabIndex = 101;
            listSourceReport.TitleLabel = "Report sources";
            // 
            // editCostCenter
            // 
            editCostCenter.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCostCenter.FieldCode = "Code";
            editCostCenter.FieldData = "Cost";
            editCostCenter.FieldGUID = "GUID";
            editCostCenter.FieldLatinName = "LatinName";
            editCostCenter.FieldName = "Name";
            editCostCenter.FieldNumber = "Number";
            editCostCenter.IsLabel = true;
            editCostCenter.IsMenuGeneral = true;
            editCostCenter.Location = new Point(223, 120);
            editCostCenter.Name = "editCostCenter";
            editCostCenter.Size = new Size(177, 20);
            editCostCenter.TabIndex = 3;
            editCostCenter.TableName = "Cost";
            editCostCenter.TitleLabel = "Cost Center";
            editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkStoreMaterials
            // 
            checkStoreMaterials.Checked = true;
            checkStoreMaterials.CheckState = CheckState.Checked;
            checkStoreMaterials.DefaultValue = true;
            checkStoreMaterials.FieldData = "IsView";
            checkStoreMaterials.IsReg = true;
            checkStoreMaterials.Location = new Point(25, 363);
            checkStoreMaterials.Name = "checkStoreMaterials";
            checkStoreMaterials.Size = new Size(375, 17);
            checkStoreMaterials.TabIndex = 12;
            checkStoreMaterials.Text = "View warehouse materials";
            checkStoreMaterials.UseVisualStyleBackColor = true;
            // 
            // checkServiceMaterials
            // 
            checkServiceMaterials.DefaultValue = true;
            checkServiceMaterials.FieldData = "IsView";
            checkServiceMaterials.IsReg = true;
            checkServiceMaterials.Location = new Point(25, 386);
            checkServiceMaterials.Name = "checkServiceMaterials";
            checkServiceMaterials.Size = new Size(375, 17);
            checkServiceMaterials.TabIndex = 13;
            checkServiceMaterials.Text = "View service materials";
            checkServiceMaterials.UseVisualStyleBackColor = true;
            // 
            // checkNotMovement
            // 
            checkNotMovement.DefaultValue = true;
            checkNotMovement.FieldData = "IsView";
            checkNotMovement.IsReg = true;
            checkNotMovement.Location = new Point(25, 409);
            checkNotMovement.Name = "checkNotMovement";
            checkNotMovement.Size = new Size(375, 17);
            checkNotMovement.TabIndex = 14;
            checkNotMovement.Text = "View empty materials";
            checkNotMovement.UseVisualStyleBackColor = true;
            // 
            // editParts
            // 
            editParts.AutoCompleteMode = AutoCompleteMode.Suggest;
            editParts.FieldCode = "Code";
            editParts.FieldData = "Part";
            editParts.FieldGUID = "GUID";
            editParts.FieldLatinName = "LatinName";
            editParts.FieldName = "Name";
            editParts.FieldNumber = "Number";
            editParts.IndexReport = 1;
            editParts.IsLabel = true;
            editParts.IsMenuGeneral = true;
            editParts.IsSaveDefault = true;
            editParts.IsSmartInput = true;
            editParts.Location = new Point(25, 75);
            editParts.Name = "editParts";
            editParts.Size = new Size(375, 20);
            editParts.TabIndex = 1;
            editParts.TableName = "Parts";
            editParts.TitleLabel = "Part";
            // 
            // editCustomers
            // 
            editCustomers.AutoCompleteMode = AutoCompleteMode.Suggest;
            editCustomers.FieldCode = "Code";
            editCustomers.FieldData = "Customer";
            editCustomers.FieldGUID = "GUID";
            editCustomers.FieldLatinName = "LatinName";
            editCustomers.FieldName = "Name";
            editCustomers.FieldNumber = "Number";
            editCustomers.IsLabel = true;
            editCustomers.IsMenuCust = true;
            editCustomers.IsReg = true;
            editCustomers.Location = new Point(25, 255);
            editCustomers.Name = "editCustomers";
            editCustomers.OrderBy = "Name";
            editCustomers.Size = new Size(177, 20);
            editCustomers.TabIndex = 102;
            editCustomers.TableName = "Customers";
            editCustomers.TitleLabel = "Customer";
            editCustomers.Where = " IsView = 1 ";
            // 
            // frmAnalyticalMaterials
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(659, 486);
            Items = "AnalyticalReportsMaterials\r\nAnalyticalReportsMaterials_ar\r\nAnalyticalReportsMaterials_ar_tp";
            Name = "frmAnalyticalMaterials";
            RegVersion = 7;
            Text = "Analytical Reports for Materials";
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            ResumeLayout(false);
        }
    }
}
