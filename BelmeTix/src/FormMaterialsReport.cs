using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace BelmeTix
{
    /// <summary>
    /// Materials sold through the points of sale. The canceled, gift, returned and tax-free
    /// reports derive from it and change only the title, the registry key, the boxes' defaults
    /// and (the returned report) the sources.
    /// </summary>
    public class FormMaterialsReport : ArbPluginFormReport
    {
        private System.ComponentModel.IContainer components = null;
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.UsersEdit editUsers;
        public DorleVel.StateBillBox editState;
        public DorleVel.PaymentBox editPayment;
        public DorleVel.PartsEdit editParts;
        public DorleVel.SourcePatternsList listSourceReport;
        public QuasaLin.ArbDBCheckBox checkShowDaily;
        public QuasaLin.ArbDBCheckBox checkDetailsBill;
        public QuasaLin.ArbDBCheckBox checkShowIntegratedBills;
        public QuasaLin.ArbDBCheckBox checkShowCanceledMaterial;
        public QuasaLin.ArbDBCheckBox checkShowGiftMaterial;
        public QuasaLin.ArbDBCheckBox checkMergePrice;
        public QuasaLin.ArbDBCheckBox checkEffecExtraDiscItems;

        public FormMaterialsReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            RegName = "materials_report";
            startSetting();

            base.loadForm();

            editState.executeNont();
            editPayment.executeNont();
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editParts.execute(con);
            listSourceReport.execute(con, sourcesWhere());

            // The change handlers do not fire for the loaded state, so the columns are synced here.
            changeDetailsBill();
        }

        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(0.75, "Number", "No.Bill");
            listView.addColumnDate(1.5, "Date", "Date");
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.5, "PartName", "Part").isView = false;
            listView.addColumnStr(1.0, "MaterialCode", "Code").isView = false;
            listView.addColumnStr(2.0, "MaterialName", "Material");
            listView.addColumnQty(1.0, "Qty", "Qty");
            listView.addColumnQty(1.0, "BonusQty", "Gifts").isView = false;
            listView.addColumnPrice(1.0, "Price", "Price");
            listView.addColumnPrice(1.0, "Disc", "Disc").isView = false;
            listView.addColumnPrice(1.0, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1.0, "VAT", "VAT").isView = false;
            listView.addColumnPrice(1.0, "Total", "Total");
            listView.addColumnStr(1.0, "Unity", "Unity").isView = false;
            listView.addColumnStr(1.0, "UserName", "User").isView = false;
            listView.addColumnMat("MaterialGUID");
            listView.addColumnPos("PosGUID");

            listView.startColTotal();
            listView.addTotalPrice(1.0, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1.0, "BonusQtyAll", "BonusQty", "Gifts");
            listView.addTotalPrice(1.0, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1.0, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1.0, "VATAll", "VAT", "VAT");
            listView.addTotalPrice(1.0, "TotalAll", "Total", "Total");
            listView.reloadBox(getRegName());

            listView.setEnableItems("Price", isShowPrices);
            listView.setEnableItems("Total", isShowPrices);
        }

        protected override string getRegName()
        {
            return "MaterialsPosReport_" + RegVersion.ToString();
        }

        public virtual string titleReportSales()
        {
            return "Materials Report";
        }

        /// <summary>
        /// A POS return is a bill of a return pattern (TypeMerge ReturnedSale): the sales reports leave those patterns out of
        /// their sources, the returned-materials report takes only them.
        /// </summary>
        public virtual string sourcesWhere()
        {
            return "GUID not in (select GUID from PosPatterns where TypeMerge = " + (int)ClassPOS.TPOSPattern.ReturnedSale + ")";
        }

        /// <summary>
        /// Subclasses that return true ask the procedure for amounts without tax.
        /// </summary>
        public virtual bool isShowMatNotIncludeTax()
        {
            return false;
        }

        /// <summary>
        /// The bill number is shown only with bill details, and the date with either the daily
        /// split or bill details.
        /// </summary>
        private void changeDetailsBill()
        {
            listView.setEnableItems("Number", checkDetailsBill.Checked);
            listView.setEnableItems("Date", checkShowDaily.Checked || checkDetailsBill.Checked);
        }

        private void checkDetailsBill_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }

        protected override void previewReport()
        {
            if (listSourceReport.isClearReport(this)) return;

            // Arguments are positional and must follow the parameter list of proMaterialsPosReport.
            Sql = "EXECUTE proMaterialsPosReport " + ArbDBConvert.quotedDate(pickerBegin.Value);
            Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkDetailsBill.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowCanceledMaterial.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowGiftMaterial.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkMergePrice.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkEffecExtraDiscItems.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(isShowMatNotIncludeTax());
            Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
            // The state box starts at "all", which the procedure takes as -1.
            Sql += ", " + ArbDBConvert.quotedInt32(editState.getNumber() - 1);
            Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("Unity"));
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());

            TitleReport = titleReportSales();
            FileName = "MaterialsPosReport";
            base.previewReport();
        }

        public override void setFocusReport()
        {
            editMaterials.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editState = new DorleVel.StateBillBox();
            this.editPayment = new DorleVel.PaymentBox();
            this.editParts = new DorleVel.PartsEdit();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.checkDetailsBill = new QuasaLin.ArbDBCheckBox();
            this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
            this.checkShowCanceledMaterial = new QuasaLin.ArbDBCheckBox();
            this.checkShowGiftMaterial = new QuasaLin.ArbDBCheckBox();
            this.checkMergePrice = new QuasaLin.ArbDBCheckBox();
            this.checkEffecExtraDiscItems = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkDetailsBill);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Controls.Add(this.checkShowCanceledMaterial);
            this.panelReport.Controls.Add(this.checkShowGiftMaterial);
            this.panelReport.Controls.Add(this.checkMergePrice);
            this.panelReport.Controls.Add(this.checkEffecExtraDiscItems);
            this.panelReport.Size = new System.Drawing.Size(662, 532);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.RegName = "MaterialsReport";
            this.listView.Size = new System.Drawing.Size(215, 319);
            // 
            // pickerBegin / pickerEnd
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerEnd.Location = new System.Drawing.Point(223, 255);
            // 
            // editParts
            // 
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "Part";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.Location = new System.Drawing.Point(25, 30);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(375, 20);
            this.editParts.TabIndex = 0;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
            // 
            // editGroups
            // 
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
            // editMaterials
            // 
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "Material";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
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
            // editPayment
            // 
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.IsLabel = true;
            this.editPayment.IsReg = true;
            this.editPayment.Location = new System.Drawing.Point(25, 120);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 3;
            this.editPayment.TitleLabel = "Payment";
            // 
            // editState
            // 
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.IsLabel = true;
            this.editState.IsSaveDefault = true;
            this.editState.Location = new System.Drawing.Point(223, 120);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(177, 21);
            this.editState.TabIndex = 4;
            this.editState.TitleLabel = "State bill";
            // 
            // editUsers
            // 
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(25, 165);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 5;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // listSourceReport
            // 
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.Location = new System.Drawing.Point(420, 360);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 150);
            this.listSourceReport.TabIndex = 14;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.FieldData = "IsView";
            this.checkDetailsBill.IsReg = true;
            this.checkDetailsBill.Location = new System.Drawing.Point(25, 300);
            this.checkDetailsBill.Name = "checkDetailsBill";
            this.checkDetailsBill.Size = new System.Drawing.Size(375, 17);
            this.checkDetailsBill.TabIndex = 7;
            this.checkDetailsBill.Text = "Details Bill";
            this.checkDetailsBill.CheckedChanged += new System.EventHandler(this.checkDetailsBill_CheckedChanged);
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.Location = new System.Drawing.Point(25, 323);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 8;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkDetailsBill_CheckedChanged);
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(25, 346);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(375, 17);
            this.checkShowIntegratedBills.TabIndex = 9;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            // 
            // checkMergePrice
            // 
            this.checkMergePrice.Checked = true;
            this.checkMergePrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMergePrice.DefaultValue = true;
            this.checkMergePrice.FieldData = "IsView";
            this.checkMergePrice.IsReg = true;
            this.checkMergePrice.Location = new System.Drawing.Point(25, 369);
            this.checkMergePrice.Name = "checkMergePrice";
            this.checkMergePrice.Size = new System.Drawing.Size(375, 17);
            this.checkMergePrice.TabIndex = 10;
            this.checkMergePrice.Text = "Integrating material prices";
            // 
            // checkShowCanceledMaterial
            // 
            this.checkShowCanceledMaterial.FieldData = "IsView";
            this.checkShowCanceledMaterial.Location = new System.Drawing.Point(25, 392);
            this.checkShowCanceledMaterial.Name = "checkShowCanceledMaterial";
            this.checkShowCanceledMaterial.Size = new System.Drawing.Size(375, 17);
            this.checkShowCanceledMaterial.TabIndex = 11;
            this.checkShowCanceledMaterial.Text = "Show only canceled material";
            // 
            // checkShowGiftMaterial
            // 
            this.checkShowGiftMaterial.FieldData = "IsView";
            this.checkShowGiftMaterial.Location = new System.Drawing.Point(25, 415);
            this.checkShowGiftMaterial.Name = "checkShowGiftMaterial";
            this.checkShowGiftMaterial.Size = new System.Drawing.Size(375, 17);
            this.checkShowGiftMaterial.TabIndex = 12;
            this.checkShowGiftMaterial.Text = "Show only material gifts";
            // 
            // checkEffecExtraDiscItems
            // 
            this.checkEffecExtraDiscItems.FieldData = "IsView";
            this.checkEffecExtraDiscItems.IsReg = true;
            this.checkEffecExtraDiscItems.Location = new System.Drawing.Point(25, 438);
            this.checkEffecExtraDiscItems.Name = "checkEffecExtraDiscItems";
            this.checkEffecExtraDiscItems.Size = new System.Drawing.Size(375, 17);
            this.checkEffecExtraDiscItems.TabIndex = 13;
            this.checkEffecExtraDiscItems.Text = "The effect of the bill discount and extra on the items";
            // 
            // FormMaterialsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 577);
            this.Name = "FormMaterialsReport";
            this.RegVersion = 4;
            this.Text = "Materials Report";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
