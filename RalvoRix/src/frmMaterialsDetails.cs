/*
 * A report form that collects filters for material line data, turns them into one stored-procedure
 * call, and hands it to the base report class to run and show. loadForm sets the settings name,
 * builds the list columns with startSetting, lets the base class load, then fills each filter box
 * from the connection. Two check boxes enable or disable the BillNumber, Date and CustomerName
 * columns through changeDetailsBill. previewReport reads every filter box, several check boxes and
 * some column selections into an EXECUTE statement, and sets the title and file name before
 * calling the base preview. Subclasses can override two virtual methods to change the title and
 * one boolean sent to the procedure.
 */
using QuasaLin;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix
{
    /// <summary>
    /// Members used here but not declared, such as con, listView, pickerBegin, pickerEnd, Sql,
    /// TitleReport, FileName, IsLatin, isShowPrices and RegVersion, are inherited from
    /// ArbPluginFormReport; this class fills them and overrides its hooks.
    /// </summary>
    public class frmMaterialsDetails : DorleVel.ArbPluginFormReport
    {
        #region Defines
        /// <summary>
        /// Each filter box is filled in loadForm and read once in previewReport, where it supplies
        /// one positional procedure parameter.
        /// </summary>
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.UsersEdit editUsers;
        private DorleVel.CustomersEdit editCustomers;
        /// <summary>
        /// These public check boxes supply boolean procedure parameters; checkShowDaily and
        /// checkDetailsBill also decide which columns can be chosen, through changeDetailsBill.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkShowDaily;
        public QuasaLin.ArbDBCheckBox checkDetailsBill;
        public QuasaLin.ArbDBCheckBox checkShowGiftMaterial;
        /// <summary>
        /// Unit selector; previewReport subtracts one from its number and sends the result as an
        /// integer parameter.
        /// </summary>
        private DorleVel.UnityBox editUntiy;
        public QuasaLin.ArbDBCheckBox checkMergePrice;
        private DorleVel.EditorEdit editEditor;
        private DorleVel.AccountsEdit editAccounts;
        public DorleVel.PaymentBox editPayment;
        private DorleVel.StoresEdit editStores;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.CurrencyBox editCurrency;
        public DorleVel.PartsEdit editParts;
        /// <summary>
        /// Decides whether a preview runs at all, and supplies the last procedure parameter as one
        /// quoted string.
        /// </summary>
        public DorleVel.SourcePatternsList listSourceReport;
        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private IContainer components = null;

        public frmMaterialsDetails()
        {
            // Only builds and places the controls; no data is loaded until loadForm runs.
            InitializeComponent();
        }

        #endregion

        protected override void loadForm()
        {
            // This name is separate from the versioned key that getRegName returns for the column
            // layout.
            this.RegName = "material_details_report";

            // Columns must be defined before base.loadForm so the saved layout restored by
            // reloadBox applies to them.
            startSetting();

            base.loadForm();

            // Each filter box is filled from the open connection only after base.loadForm, which
            // sets up con.
            editAccounts.execute(con);
            editCustomers.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editEditor.execute(con);
            editStores.execute(con);
            // The payment box is filled without the connection, unlike the boxes around it.
            editPayment.executeNont();
            listSourceReport.execute(con);
            editParts.execute(con);
            editCurrency.execute(con, true);
            editCostCenter.execute(con);
            // The unit box is also filled without the connection.
            editUntiy.execute();
            // Selects the first unit entry, which previewReport turns into -1.
            editUntiy.setNumber(0);
        }
        #region startSetting
        public void startSetting()
        {
            // The column order here is the saved layout key together with getRegName; adding or
            // moving columns needs RegVersion raised so older saved layouts are not applied.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(0.75, "BillNumber", "No.Bill");
            listView.addColumnStr(1.5, "BillName", "Source");
            listView.addColumnDate(1.5, "Date", "Date");
            // Columns marked isView = false are added but not shown by default; the user can still
            // turn them on.
            listView.addColumnStr(1.5, "CustomerName", "Customer").isView = false;
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.5, "PartName", "Part").isView = false;
            listView.addColumnStr(1.0, "MaterialCode", "Code").isView = false;
            listView.addColumnStr(1.5, "MaterialName", "Material");
            listView.addColumnQty(1.0, "Qty", "Qty");
            listView.addColumnQty(1.0, "BonusQty", "Gifts").isView = false;
            listView.addColumnPrice(1.0, "Price", "Price");
            listView.addColumnPrice(1.0, "Total", "Total");
            listView.addColumnPrice(1.0, "VAT", "VAT").isView = false;
            listView.addColumnPrice(1.0, "VATRate", "VAT Rate").isView = false;
            listView.addColumnPrice(1.0, "Disc", "Disc").isView = false;
            listView.addColumnPrice(1.0, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1.0, "TotalFinal", "Total Final").isView = false;

            // Adds more columns at this point, so they fall between TotalFinal and Unity in the
            // column order.
            addListMatFiledPrice();
            listView.addColumnStr(1.0, "Unity", "Unity").isView = false;
            listView.addColumnStr(1.0, "Weigh", "Weigh").isView = false;
            listView.addColumnStr(1.0, "Size", "Size").isView = false;
            listView.addColumnStr(1.0, "Form", "Style").isView = false;
            listView.addColumnStr(1.0, "Factory", "Factory").isView = false;
            listView.addColumnQty(1.0, "MinLimit", "Minimum limit").isView = false;
            listView.addColumnQty(1.0, "OrderLimit", "Order limit").isView = false;
            listView.addColumnQty(1.0, "MaxLimit", "Maximum limit").isView = false;

            // The same EditorName field is labelled Distributor when distribution is active and
            // Invoice Editor otherwise.
            bool isDistAccount = ArbGlobal.frmMain.isActiveDistribution();
            if (isDistAccount)
            {
                listView.addColumnStr(1.0, "EditorName", "Distributor").isView = false;
            }
            else
            {
                listView.addColumnStr(1.0, "EditorName", "Invoice Editor").isView = false;
            }
            listView.addColumnStr(1.0, "UserName", "User").isView = false;
            // Key columns that carry the material, account, customer and bill GUIDs for each row.
            listView.addColumnMat("MaterialGUID");
            listView.addColumnAcc("AccountGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnBill("BillGUID");

            // From here on the list defines totals; each one pairs a total name with a row field,
            // such as QtyAll with Qty.
            listView.startColTotal();

            listView.addTotalPrice(1.0, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1.0, "BonusQtyAll", "BonusQty", "Gifts");
            listView.addTotalPrice(1.0, "TotalAll", "Total", "Total");
            listView.addTotalPrice(1.0, "VATAll", "VAT", "VAT");
            listView.addTotalPrice(1.0, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1.0, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1.0, "TotalFinalAll", "TotalFinal", "Total Final");
            listView.addTotalPrice(1.0, "WeighAll", "Weigh", "Weigh");
            // Restores the user's column choices saved under the versioned name, for example
            // proMaterialsDetailsReport_4 while RegVersion is 4.
            listView.reloadBox(this.getRegName());

            // Run after reloadBox so the enabled state reflects the restored check boxes rather
            // than defaults.
            changeDetailsBill();

            // Price and Total stay disabled for users who may not see prices, whatever the saved
            // layout says.
            listView.setEnableItems("Price", isShowPrices);
            listView.setEnableItems("Total", isShowPrices);
        }

        /// <summary>
        /// Tying the key to RegVersion keeps layouts saved for an older column set from loading
        /// into this one.
        /// </summary>
        protected override string getRegName()
        {
            return "proMaterialsDetailsReport_" + this.RegVersion.ToString();
        }
        #endregion
        /// <summary>
        /// This handler and checkShowDaily_CheckedChanged call the same routine, so a change to
        /// either box re-evaluates BillNumber and Date together.
        /// </summary>
        private void checkDetailsBill_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }

        /// <summary>
        /// Shared by both check boxes: BillNumber follows Details Bill only, while Date stays
        /// available if either daily grouping or bill details is on.
        /// </summary>
        private void changeDetailsBill()
        {
            // Example: with Details Bill off and daily on, BillNumber is disabled and Date stays
            // enabled; with both off, both are disabled.
            listView.setEnableItems("BillNumber", checkDetailsBill.Checked);
            listView.setEnableItems("Date", (checkShowDaily.Checked || checkDetailsBill.Checked));

            // Subclasses that return true from isShowMatNotIncludeTax also tie the CustomerName
            // column to Details Bill; otherwise its availability is left as loaded.
            bool isShowMatNotTax = this.isShowMatNotIncludeTax();
            if (isShowMatNotTax)
            {
                listView.setEnableItems("CustomerName", checkDetailsBill.Checked);
            }
        }

        /// <summary>
        /// Only passes the language type on to the base class.
        /// </summary>
        protected override void reloadLangBefore(ArbClass.LanguageType defType)
        {
            base.reloadLangBefore(defType);
        }
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);

            try
            {
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalvoRix0046", ex);
            }
        }

        /// <summary>
        /// Subclasses override this to change the report title without touching the query.
        /// </summary>
        public virtual string titleReportSales()
        {
            // Read by previewReport just before the base preview runs; this value is also the
            // form's Text set in InitializeComponent.
            return "Material Details Report";
        }

        /// <summary>
        /// Subclasses that return true also send true in the matching procedure parameter.
        /// </summary>
        public virtual bool isShowMatNotIncludeTax()
        {
            // With the default false, changeDetailsBill leaves CustomerName as loaded and
            // previewReport sends false for this parameter.
            return false;
        }


        /// <summary>
        /// Builds the procedure call from every filter, then lets the base class run and show it.
        /// </summary>
        protected override void previewReport()
        {
            // When the source list reports a cleared state, no query is built and the base preview
            // is not run.
            bool isClear = listSourceReport.isClearReport(this);
            // The form passes itself in, so the source list can check the report's state.
            if (!isClear)
            {
                // The unit box is zero-based while the procedure expects one less than the
                // selected number, so the first entry sends -1; loadForm selects entry 0 by
                // default.
                int payType = editUntiy.getNumber() - 1;

                // The argument order must match the positional parameters of
                // proMaterialsDetailsReport; inserting, dropping or reordering any line shifts
                // every later value into the wrong parameter.
                Sql = "EXECUTE proMaterialsDetailsReport " + ArbDBConvert.quotedDate(pickerBegin.Value)
                    + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                // This position is always sent as the empty GUID, so the procedure receives no
                // value for it from this screen.
                Sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
                Sql += ", " + ArbDBConvert.quotedInt32(payType);
                Sql += ", " + ArbDBConvert.quotedBool(checkDetailsBill.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkShowGiftMaterial.Checked);
                // checkItems tests whether a named column is selected in the list, so the user's
                // column choices shape the call as well as the filter boxes do.
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("Unity"));
                // Either the UserName or the UserEditor column being checked asks the procedure to
                // return user data.
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName") || listView.checkItems("UserEditor"));
                Sql += ", " + ArbDBConvert.quotedBool(checkMergePrice.Checked);
                // Sends the form's IsLatin flag as its own parameter.
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("CustomerName"));
                Sql += ", " + ArbDBConvert.quotedBool(isShowMatNotIncludeTax());
                Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
                // Unlike the GUID parameters, this value is quoted as a string.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());

                // Title and file name are set after the query so the base preview uses them
                // together.
                TitleReport = titleReportSales();
                // Matches the first name in the Items list set in InitializeComponent.
                FileName = "MaterialsDetailsReport";

                // Runs only after Sql, TitleReport and FileName have all been set.
                base.previewReport();
            }
        }

        private void panelReport_Paint(object sender, PaintEventArgs e)
        {

        }

        public override void setFocusReport()
        {
            // Sends focus to the material box, which has TabIndex 0.
            editMaterials.Focus();
        }

        /// <summary>
        /// Uses the same routine as the Details Bill handler, because Date depends on both boxes.
        /// </summary>
        private void checkShowDaily_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the form is disposed before InitializeComponent has
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, including when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, sets the panel's child order and sets the form
        /// properties. RegVersion set here is the number that getRegName appends to the layout key,
        /// and the three Items entries start with the FileName used by previewReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.checkDetailsBill = new QuasaLin.ArbDBCheckBox();
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.checkShowGiftMaterial = new QuasaLin.ArbDBCheckBox();
            this.editUntiy = new DorleVel.UnityBox();
            this.checkMergePrice = new QuasaLin.ArbDBCheckBox();
            this.editEditor = new DorleVel.EditorEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editPayment = new DorleVel.PaymentBox();
            this.editStores = new DorleVel.StoresEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editParts = new DorleVel.PartsEdit();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editUntiy);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.checkMergePrice);
            this.panelReport.Controls.Add(this.checkShowGiftMaterial);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Controls.Add(this.checkDetailsBill);
            this.panelReport.Size = new System.Drawing.Size(667, 483);
            this.panelReport.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReport_Paint);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMergePrice, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(225, 244);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 349);
            this.pickerEnd.TabIndex = 14;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 349);
            this.pickerBegin.TabIndex = 13;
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
            this.editMaterials.IndexReport = 0;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new System.Drawing.Point(25, 30);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(375, 20);
            this.editMaterials.TabIndex = 0;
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
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 300);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(177, 20);
            this.editUsers.TabIndex = 11;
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
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 165);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(177, 20);
            this.editCustomers.TabIndex = 5;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.DefaultValue = true;
            this.checkDetailsBill.FieldData = "IsView";
            this.checkDetailsBill.IsReg = true;
            this.checkDetailsBill.Location = new System.Drawing.Point(25, 384);
            this.checkDetailsBill.Name = "checkDetailsBill";
            this.checkDetailsBill.Size = new System.Drawing.Size(375, 17);
            this.checkDetailsBill.TabIndex = 15;
            this.checkDetailsBill.Text = "Details Bill";
            this.checkDetailsBill.UseVisualStyleBackColor = true;
            this.checkDetailsBill.CheckedChanged += new System.EventHandler(this.checkDetailsBill_CheckedChanged);
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.DefaultValue = true;
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.Location = new System.Drawing.Point(25, 430);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 17;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
            this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
            // 
            // checkShowGiftMaterial
            // 
            this.checkShowGiftMaterial.DefaultValue = true;
            this.checkShowGiftMaterial.FieldData = "IsView";
            this.checkShowGiftMaterial.IsReg = true;
            this.checkShowGiftMaterial.Location = new System.Drawing.Point(25, 453);
            this.checkShowGiftMaterial.Name = "checkShowGiftMaterial";
            this.checkShowGiftMaterial.Size = new System.Drawing.Size(375, 17);
            this.checkShowGiftMaterial.TabIndex = 18;
            this.checkShowGiftMaterial.Text = "Show only material gifts";
            this.checkShowGiftMaterial.UseVisualStyleBackColor = true;
            // 
            // editUntiy
            // 
            this.editUntiy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUntiy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUntiy.ColorEnter = System.Drawing.Color.Azure;
            this.editUntiy.ColorLeave = System.Drawing.Color.White;
            this.editUntiy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUntiy.FormattingEnabled = true;
            this.editUntiy.IsLabel = true;
            this.editUntiy.IsReg = true;
            this.editUntiy.Location = new System.Drawing.Point(223, 210);
            this.editUntiy.Name = "editUntiy";
            this.editUntiy.Size = new System.Drawing.Size(177, 21);
            this.editUntiy.TabIndex = 8;
            this.editUntiy.TitleLabel = "Unity";
            // 
            // checkMergePrice
            // 
            this.checkMergePrice.Checked = true;
            this.checkMergePrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMergePrice.DefaultValue = true;
            this.checkMergePrice.FieldData = "IsView";
            this.checkMergePrice.IsReg = true;
            this.checkMergePrice.Location = new System.Drawing.Point(25, 407);
            this.checkMergePrice.Name = "checkMergePrice";
            this.checkMergePrice.Size = new System.Drawing.Size(375, 17);
            this.checkMergePrice.TabIndex = 16;
            this.checkMergePrice.Text = "Integrating material prices";
            this.checkMergePrice.UseVisualStyleBackColor = true;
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
            this.editEditor.Location = new System.Drawing.Point(223, 300);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(177, 20);
            this.editEditor.TabIndex = 12;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(223, 165);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(177, 20);
            this.editAccounts.TabIndex = 6;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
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
            this.editPayment.Location = new System.Drawing.Point(25, 210);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 7;
            this.editPayment.TitleLabel = "Payment";
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "Store";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 120);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(177, 20);
            this.editStores.TabIndex = 3;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "Cost";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(223, 120);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(177, 20);
            this.editCostCenter.TabIndex = 4;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsReg = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 255);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 9;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editParts
            // 
            this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "Part";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IndexReport = 2;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(223, 75);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(177, 20);
            this.editParts.TabIndex = 2;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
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
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 300);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 169);
            this.listSourceReport.TabIndex = 218;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // frmMaterialsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 528);
            this.Items = "MaterialsDetailsReport\r\nMaterialsDetailsReport_ar\r\nMaterialsDetailsReport_ar_tp\r\n";
            this.Name = "frmMaterialsDetails";
            this.RegVersion = 4;
            this.Text = "Material Details Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
