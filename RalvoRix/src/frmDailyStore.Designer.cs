namespace RalvoRix
{
    partial class frmDailyStore
    {
        private System.ComponentModel.IContainer components = null;
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.MaterialsEdit editMaterials;
        private DorleVel.UsersEdit editUsers;
        private DorleVel.StoresEdit editStores;
        private DorleVel.PriceFieldBox editPriceField;
        private DorleVel.PricePolicyBox editPricePolicy;
        private DorleVel.UnityBox editUntiy;
        private DorleVel.CurrencyBox editCurrency;
        public QuasaLin.ArbDBCheckBox checkEmptyMaterials;
        public SolveRix.ArbLabel arbLabel9;
        public DorleVel.SourcePatternsList listSourceReport;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBTextBox editDaysDelay;
        public DorleVel.PartsEdit editParts;
        private DorleVel.OrderReportBox editOrder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editUsers = new DorleVel.UsersEdit();
            this.editStores = new DorleVel.StoresEdit();
            this.editPriceField = new DorleVel.PriceFieldBox();
            this.editPricePolicy = new DorleVel.PricePolicyBox();
            this.editUntiy = new DorleVel.UnityBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.checkEmptyMaterials = new QuasaLin.ArbDBCheckBox();
            this.arbLabel9 = new SolveRix.ArbLabel();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editDaysDelay = new QuasaLin.ArbDBTextBox();
            this.editParts = new DorleVel.PartsEdit();
            this.editOrder = new DorleVel.OrderReportBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editMaterials);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editGroups);
            this.panelReport.Controls.Add(this.editParts);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editUntiy);
            this.panelReport.Controls.Add(this.editPriceField);
            this.panelReport.Controls.Add(this.editPricePolicy);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editDaysDelay);
            this.panelReport.Controls.Add(this.editOrder);
            this.panelReport.Controls.Add(this.arbLabel9);
            this.panelReport.Controls.Add(this.checkEmptyMaterials);
            this.panelReport.Size = new System.Drawing.Size(639, 404);
            this.panelReport.Paint += new System.Windows.Forms.PaintEventHandler(this.panelReport_Paint);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.arbLabel9, 0);
            this.panelReport.Controls.SetChildIndex(this.editOrder, 0);
            this.panelReport.Controls.SetChildIndex(this.editDaysDelay, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editPricePolicy, 0);
            this.panelReport.Controls.SetChildIndex(this.editPriceField, 0);
            this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);

            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(200, 184);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 341);
            this.pickerEnd.TabIndex = 12;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 341);
            this.pickerBegin.TabIndex = 11;
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);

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
            this.buttonClose.Location = new System.Drawing.Point(495, 8);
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
            this.editMaterials.IndexReport = 1;
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(25, 75);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(177, 20);
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TabIndex = 1;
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
            this.editGroups.IndexReport = 3;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsReg = true;
            this.editGroups.Location = new System.Drawing.Point(25, 120);
            this.editGroups.Name = "editGroups";
            this.editGroups.Size = new System.Drawing.Size(177, 20);
            this.editGroups.TableName = "Groups";
            this.editGroups.TabIndex = 3;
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
            this.editUsers.Location = new System.Drawing.Point(25, 296);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(374, 20);
            this.editUsers.TableName = "Users";
            this.editUsers.TabIndex = 9;
            this.editUsers.TitleLabel = "User";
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
            this.editStores.IndexReport = 0;
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 30);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(375, 20);
            this.editStores.TableName = "Stores";
            this.editStores.TabIndex = 0;
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editPriceField
            // 
            this.editPriceField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPriceField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPriceField.ColorEnter = System.Drawing.Color.Azure;
            this.editPriceField.ColorLeave = System.Drawing.Color.White;
            this.editPriceField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPriceField.FormattingEnabled = true;
            this.editPriceField.IsLabel = true;
            this.editPriceField.IsReg = true;
            this.editPriceField.Location = new System.Drawing.Point(25, 210);
            this.editPriceField.Name = "editPriceField";
            this.editPriceField.Size = new System.Drawing.Size(177, 21);
            this.editPriceField.TabIndex = 7;
            this.editPriceField.TitleLabel = "Price";

            this.editPriceField.SelectedIndexChanged += new System.EventHandler(this.priceFieldBox_SelectedIndexChanged);
            // 
            // editPricePolicy
            // 
            this.editPricePolicy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPricePolicy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPricePolicy.ColorEnter = System.Drawing.Color.Azure;
            this.editPricePolicy.ColorLeave = System.Drawing.Color.White;
            this.editPricePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPricePolicy.FormattingEnabled = true;
            this.editPricePolicy.IsLabel = true;
            this.editPricePolicy.IsReg = true;
            this.editPricePolicy.Location = new System.Drawing.Point(222, 210);
            this.editPricePolicy.Name = "editPricePolicy";
            this.editPricePolicy.Size = new System.Drawing.Size(177, 21);
            this.editPricePolicy.TabIndex = 8;
            this.editPricePolicy.TitleLabel = "Set the price policy";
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
            this.editUntiy.Location = new System.Drawing.Point(223, 165);
            this.editUntiy.Name = "editUntiy";
            this.editUntiy.Size = new System.Drawing.Size(177, 21);
            this.editUntiy.TabIndex = 6;
            this.editUntiy.TitleLabel = "Unity";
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
            this.editCurrency.Location = new System.Drawing.Point(25, 165);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(177, 21);
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TabIndex = 5;
            this.editCurrency.TitleLabel = "Currency";
            // 
            // checkEmptyMaterials
            // 
            this.checkEmptyMaterials.Checked = true;
            this.checkEmptyMaterials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEmptyMaterials.DefaultValue = true;
            this.checkEmptyMaterials.FieldData = "IsView";
            this.checkEmptyMaterials.IsReg = true;
            this.checkEmptyMaterials.Location = new System.Drawing.Point(25, 373);
            this.checkEmptyMaterials.Name = "checkEmptyMaterials";
            this.checkEmptyMaterials.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyMaterials.TabIndex = 13;
            this.checkEmptyMaterials.Text = "Empty display materials";
            this.checkEmptyMaterials.UseVisualStyleBackColor = true;
            // 
            // arbLabel9
            // 
            this.arbLabel9.Location = new System.Drawing.Point(430, 189);
            this.arbLabel9.Name = "arbLabel9";
            this.arbLabel9.Size = new System.Drawing.Size(208, 13);
            this.arbLabel9.TabIndex = 145;
            this.arbLabel9.Text = "Bills patterns";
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 238);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(200, 154);
            this.listSourceReport.TableName = "BillsPatterns";
            this.listSourceReport.TabIndex = 101;
            this.listSourceReport.TitleLabel = "Report sources";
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
            this.editCostCenter.IndexReport = 2;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(223, 75);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(177, 20);
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editDaysDelay
            // 
            this.editDaysDelay.FieldData = "Notes";
            this.editDaysDelay.IsLabel = true;
            this.editDaysDelay.IsReg = true;
            this.editDaysDelay.Location = new System.Drawing.Point(25, 255);
            this.editDaysDelay.Name = "editDaysDelay";
            this.editDaysDelay.Size = new System.Drawing.Size(177, 20);
            this.editDaysDelay.TabIndex = 10;
            this.editDaysDelay.Text = "1";
            this.editDaysDelay.TitleLabel = "Days of period";
            this.editDaysDelay.TextChanged += new System.EventHandler(this.editDaysDelay_TextChanged);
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
            this.editParts.IndexReport = 4;
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.Location = new System.Drawing.Point(223, 120);
            this.editParts.Name = "editParts";
            this.editParts.Size = new System.Drawing.Size(177, 20);
            this.editParts.TableName = "Parts";
            this.editParts.TabIndex = 4;
            this.editParts.TitleLabel = "Part";
            // 
            // editOrder
            // 
            this.editOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editOrder.ColorEnter = System.Drawing.Color.Azure;
            this.editOrder.ColorLeave = System.Drawing.Color.White;
            this.editOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editOrder.FormattingEnabled = true;
            this.editOrder.IsLabel = true;
            this.editOrder.IsOrderCost = false;
            this.editOrder.IsOrderCostCenter = false;
            this.editOrder.IsOrderProfit = false;
            this.editOrder.IsOrderTotal = false;
            this.editOrder.IsOrderUnity = true;
            this.editOrder.IsReg = true;
            this.editOrder.Location = new System.Drawing.Point(222, 254);
            this.editOrder.Name = "editOrder";
            this.editOrder.Size = new System.Drawing.Size(177, 21);
            this.editOrder.TabIndex = 162;
            this.editOrder.TitleLabel = "Order";
            // 
            // frmDailyStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 449);
            this.Items = "DailyStoreReport\r\nDailyStoreReport_ar\r\nDailyStoreReport_ar_tp\r\n";
            this.Name = "frmDailyStore";
            this.RegVersion = 3;
            this.Text = "Daily Store Report";
            this.Shown += new System.EventHandler(this.FormMaterialsInventoryReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
