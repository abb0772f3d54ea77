namespace RalvoRix
{
    partial class frmMaterialList
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterialList));
            this.gridList = new DorleVel.MaterialGrid();
            this.clmCodeList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMatList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroupList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalanceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmManualList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnityList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStoreList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTopList = new SolveRix.ArbPanel();
            this.panelLeftList = new SolveRix.ArbPanel();
            this.editSearchList = new QuasaLin.ArbDBTextBox();
            this.editStoresList = new DorleVel.StoresEdit();
            this.editGroupsList = new DorleVel.GroupsEdit();
            this.editDateList = new QuasaLin.ArbDBDateTimePicker();
            this.editUnityList = new DorleVel.UnityBox();
            this.checkInvisible = new QuasaLin.ArbDBCheckBox();
            this.checkIncludePos = new QuasaLin.ArbDBCheckBox();
            this.checkNegative = new QuasaLin.ArbDBCheckBox();
            this.checkEmptyMaterials = new QuasaLin.ArbDBCheckBox();
            this.checkUnusedMaterials = new QuasaLin.ArbDBCheckBox();
            this.butRefreshList = new SolveRix.ArbButton();
            this.workerReloadList = new System.ComponentModel.BackgroundWorker();
            this.panelTotalList = new SolveRix.ArbPanel();
            this.panelRightBottomList = new SolveRix.ArbPanel();
            this.butWarehouseReset = new SolveRix.ArbButton();
            this.butPrintList = new QuasaLin.ArbDBButtonPrint();
            this.buttonSaveManualList = new SolveRix.ArbButton();
            this.panelLeftBottomList = new SolveRix.ArbPanel();
            this.tabMain.SuspendLayout();
            this.tabMaterialList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.panelTopList.SuspendLayout();
            this.panelLeftList.SuspendLayout();
            this.panelTotalList.SuspendLayout();
            this.panelRightBottomList.SuspendLayout();
            this.panelLeftBottomList.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRightBottomInput
            // 
            this.panelRightBottomInput.Location = new System.Drawing.Point(366, 0);
            // 
            // tabMain
            // 
            this.tabMain.Size = new System.Drawing.Size(740, 551);
            // 
            // tabMaterialInput
            // 
            this.tabMaterialInput.Margin = new System.Windows.Forms.Padding(3);
            this.tabMaterialInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterialInput.Size = new System.Drawing.Size(732, 525);
            // 
            // tabMaterialList
            // 
            this.tabMaterialList.Controls.Add(this.gridList);
            this.tabMaterialList.Controls.Add(this.panelTotalList);
            this.tabMaterialList.Controls.Add(this.panelTopList);
            this.tabMaterialList.Size = new System.Drawing.Size(841, 480);
            // 
            // tabManualInventory
            // 
            this.tabManualInventory.Size = new System.Drawing.Size(841, 480);
            // 
            // tabOptions
            // 
            this.tabOptions.Size = new System.Drawing.Size(732, 525);
            // 
            // checkShowManualInventory
            // 
            this.checkShowManualInventory.CheckedChanged += new System.EventHandler(this.checkShowManualInventory_CheckedChanged);
            // 
            // gridList
            // 
            this.gridList.AllowUserToAddRows = false;
            this.gridList.AllowUserToDeleteRows = false;
            this.gridList.BackgroundColor = System.Drawing.Color.White;
            this.gridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCodeList,
            this.clmMatList,
            this.clmGroupList,
            this.clmBalanceList,
            this.clmManualList,
            this.clmUnityList,
            this.clmStoreList});
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.IsMenuClearColumns = false;
            this.gridList.IsMenuDelete = false;
            this.gridList.IsMenuInsertRow = false;
            this.gridList.IsMenuPasteColumns = false;
            this.gridList.IsMenuPasteTable = false;
            this.gridList.IsMoveKeyEnter = false;
            this.gridList.Location = new System.Drawing.Point(3, 146);
            this.gridList.MultiSelect = false;
            this.gridList.Name = "gridList";
            this.gridList.ReadOnly = true;
            this.gridList.RowHeadersWidth = 25;
            this.gridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridList.Size = new System.Drawing.Size(835, 285);
            this.gridList.TabIndex = 113;
            this.gridList.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
            this.gridList.OnEventReportInfo += new DorleVel.ArbPluginClass.EventReportInfo(this.gridItems_OnEventReportInfo);
            this.gridList.OnEventKeyEnter += new QuasaLin.ArbDBClass.EventSetCell(this.gridItems_OnEventKeyEnter);
            this.gridList.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridList.OnRegistryView += new QuasaLin.ArbDBClass.EventRegistryView(this.gridList_OnRegistryView);
            this.gridList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridItems_CellMouseDoubleClick);
            // 
            // clmCodeList
            // 
            this.clmCodeList.HeaderText = "Code";
            this.clmCodeList.Name = "clmCodeList";
            this.clmCodeList.ReadOnly = true;
            // 
            // clmMatList
            // 
            this.clmMatList.HeaderText = "Material";
            this.clmMatList.Name = "clmMatList";
            this.clmMatList.ReadOnly = true;
            this.clmMatList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMatList.Width = 150;
            // 
            // clmGroupList
            // 
            this.clmGroupList.HeaderText = "Group";
            this.clmGroupList.Name = "clmGroupList";
            this.clmGroupList.ReadOnly = true;
            this.clmGroupList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmBalanceList
            // 
            this.clmBalanceList.HeaderText = "Balance";
            this.clmBalanceList.Name = "clmBalanceList";
            this.clmBalanceList.ReadOnly = true;
            // 
            // clmManualList
            // 
            this.clmManualList.HeaderText = "Manual";
            this.clmManualList.Name = "clmManualList";
            this.clmManualList.ReadOnly = true;
            this.clmManualList.Visible = false;
            // 
            // clmUnityList
            // 
            this.clmUnityList.HeaderText = "Unity";
            this.clmUnityList.Name = "clmUnityList";
            this.clmUnityList.ReadOnly = true;
            // 
            // clmStoreList
            // 
            this.clmStoreList.HeaderText = "Store";
            this.clmStoreList.Name = "clmStoreList";
            this.clmStoreList.ReadOnly = true;
            // 
            // panelTopList
            // 
            this.panelTopList.Controls.Add(this.panelLeftList);
            this.panelTopList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopList.Location = new System.Drawing.Point(3, 4);
            this.panelTopList.Name = "panelTopList";
            this.panelTopList.Size = new System.Drawing.Size(835, 142);
            this.panelTopList.TabIndex = 112;
            // 
            // panelLeftList
            // 
            this.panelLeftList.Controls.Add(this.editSearchList);
            this.panelLeftList.Controls.Add(this.editStoresList);
            this.panelLeftList.Controls.Add(this.editGroupsList);
            this.panelLeftList.Controls.Add(this.editDateList);
            this.panelLeftList.Controls.Add(this.editUnityList);
            this.panelLeftList.Controls.Add(this.checkInvisible);
            this.panelLeftList.Controls.Add(this.checkIncludePos);
            this.panelLeftList.Controls.Add(this.checkNegative);
            this.panelLeftList.Controls.Add(this.checkEmptyMaterials);
            this.panelLeftList.Controls.Add(this.checkUnusedMaterials);
            this.panelLeftList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftList.Location = new System.Drawing.Point(0, 0);
            this.panelLeftList.Name = "panelLeftList";
            this.panelLeftList.Size = new System.Drawing.Size(668, 142);
            this.panelLeftList.TabIndex = 152;
            // 
            // editSearchList
            // 
            this.editSearchList.FieldData = "Notes";
            this.editSearchList.IsLabel = true;
            this.editSearchList.Location = new System.Drawing.Point(16, 108);
            this.editSearchList.MaxLength = 255;
            this.editSearchList.Name = "editSearchList";
            this.editSearchList.Size = new System.Drawing.Size(420, 20);
            this.editSearchList.TabIndex = 4;
            this.editSearchList.TitleLabel = "Search";
            this.editSearchList.TextChanged += new System.EventHandler(this.editSearch_TextChanged);
            this.editSearchList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress);
            // 
            // editStoresList
            // 
            this.editStoresList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresList.FieldCode = "Code";
            this.editStoresList.FieldGUID = "GUID";
            this.editStoresList.FieldLatinName = "LatinName";
            this.editStoresList.FieldName = "Name";
            this.editStoresList.FieldNumber = "Number";
            this.editStoresList.IsLabel = true;
            this.editStoresList.IsMenuGeneral = true;
            this.editStoresList.IsReg = true;
            this.editStoresList.Location = new System.Drawing.Point(236, 68);
            this.editStoresList.MaxLength = 255;
            this.editStoresList.Name = "editStoresList";
            this.editStoresList.Size = new System.Drawing.Size(200, 20);
            this.editStoresList.TabIndex = 3;
            this.editStoresList.TableName = "Stores";
            this.editStoresList.TitleLabel = "Store";
            this.editStoresList.Where = " IsView = 1 ";
            // 
            // editGroupsList
            // 
            this.editGroupsList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroupsList.FieldCode = "Code";
            this.editGroupsList.FieldGUID = "GUID";
            this.editGroupsList.FieldLatinName = "LatinName";
            this.editGroupsList.FieldName = "Name";
            this.editGroupsList.FieldNumber = "Number";
            this.editGroupsList.IsLabel = true;
            this.editGroupsList.IsMenuGeneral = true;
            this.editGroupsList.IsReg = true;
            this.editGroupsList.Location = new System.Drawing.Point(236, 24);
            this.editGroupsList.MaxLength = 255;
            this.editGroupsList.Name = "editGroupsList";
            this.editGroupsList.Size = new System.Drawing.Size(200, 20);
            this.editGroupsList.TabIndex = 1;
            this.editGroupsList.TableName = "Groups";
            this.editGroupsList.TitleLabel = "Group";
            // 
            // editDateList
            // 
            this.editDateList.ColorEnter = System.Drawing.Color.Azure;
            this.editDateList.ColorLeave = System.Drawing.Color.White;
            this.editDateList.CustomFormat = "yyyy-MM-dd";
            this.editDateList.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.editDateList.FieldData = "Date";
            this.editDateList.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editDateList.IsLabel = true;
            this.editDateList.IsSaveDefault = true;
            this.editDateList.Location = new System.Drawing.Point(16, 24);
            this.editDateList.Name = "editDateList";
            this.editDateList.Size = new System.Drawing.Size(200, 20);
            this.editDateList.TabIndex = 0;
            this.editDateList.TitleLabel = "Date";
            // 
            // editUnityList
            // 
            this.editUnityList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnityList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnityList.ColorEnter = System.Drawing.Color.Azure;
            this.editUnityList.ColorLeave = System.Drawing.Color.White;
            this.editUnityList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUnityList.FormattingEnabled = true;
            this.editUnityList.IsLabel = true;
            this.editUnityList.IsReg = true;
            this.editUnityList.Location = new System.Drawing.Point(16, 68);
            this.editUnityList.Name = "editUnityList";
            this.editUnityList.Size = new System.Drawing.Size(200, 21);
            this.editUnityList.TabIndex = 155;
            this.editUnityList.TitleLabel = "Unity";
            // 
            // checkInvisible
            // 
            this.checkInvisible.FieldData = "IsDistribution";
            this.checkInvisible.Location = new System.Drawing.Point(459, 107);
            this.checkInvisible.Name = "checkInvisible";
            this.checkInvisible.Size = new System.Drawing.Size(200, 17);
            this.checkInvisible.TabIndex = 158;
            this.checkInvisible.Text = "Show invisible material";
            this.checkInvisible.UseVisualStyleBackColor = true;
            // 
            // checkIncludePos
            // 
            this.checkIncludePos.FieldData = "IsDistribution";
            this.checkIncludePos.Location = new System.Drawing.Point(459, 86);
            this.checkIncludePos.Name = "checkIncludePos";
            this.checkIncludePos.Size = new System.Drawing.Size(200, 17);
            this.checkIncludePos.TabIndex = 157;
            this.checkIncludePos.Text = "Include POS Balance";
            this.checkIncludePos.UseVisualStyleBackColor = true;
            // 
            // checkNegative
            // 
            this.checkNegative.FieldData = "IsDistribution";
            this.checkNegative.Location = new System.Drawing.Point(459, 66);
            this.checkNegative.Name = "checkNegative";
            this.checkNegative.Size = new System.Drawing.Size(200, 17);
            this.checkNegative.TabIndex = 156;
            this.checkNegative.Text = "Show only negative balance";
            this.checkNegative.UseVisualStyleBackColor = true;
            // 
            // checkEmptyMaterials
            // 
            this.checkEmptyMaterials.Checked = true;
            this.checkEmptyMaterials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEmptyMaterials.FieldData = "IsDistribution";
            this.checkEmptyMaterials.IsReg = true;
            this.checkEmptyMaterials.Location = new System.Drawing.Point(459, 26);
            this.checkEmptyMaterials.Name = "checkEmptyMaterials";
            this.checkEmptyMaterials.Size = new System.Drawing.Size(200, 17);
            this.checkEmptyMaterials.TabIndex = 153;
            this.checkEmptyMaterials.Text = "View Balance Materials";
            this.checkEmptyMaterials.UseVisualStyleBackColor = true;
            // 
            // checkUnusedMaterials
            // 
            this.checkUnusedMaterials.FieldData = "IsDistribution";
            this.checkUnusedMaterials.IsReg = true;
            this.checkUnusedMaterials.Location = new System.Drawing.Point(459, 46);
            this.checkUnusedMaterials.Name = "checkUnusedMaterials";
            this.checkUnusedMaterials.Size = new System.Drawing.Size(200, 17);
            this.checkUnusedMaterials.TabIndex = 5;
            this.checkUnusedMaterials.Text = "View empty materials";
            this.checkUnusedMaterials.UseVisualStyleBackColor = true;
            // 
            // butRefreshList
            // 
            this.butRefreshList.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRefreshList.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRefreshList.Image = ((System.Drawing.Image)(resources.GetObject("butRefreshList.Image")));
            this.butRefreshList.Location = new System.Drawing.Point(6, 8);
            this.butRefreshList.Name = "butRefreshList";
            this.butRefreshList.Size = new System.Drawing.Size(125, 32);
            this.butRefreshList.TabIndex = 151;
            this.butRefreshList.Text = "Refresh";
            this.butRefreshList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butRefreshList.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butRefreshList.UseVisualStyleBackColor = true;
            this.butRefreshList.Click += new System.EventHandler(this.butReload_Click);
            // 
            // workerReloadList
            // 
            this.workerReloadList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReloadList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            // 
            // panelTotalList
            // 
            this.panelTotalList.Controls.Add(this.panelRightBottomList);
            this.panelTotalList.Controls.Add(this.buttonSaveManualList);
            this.panelTotalList.Controls.Add(this.panelLeftBottomList);
            this.panelTotalList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalList.Location = new System.Drawing.Point(3, 431);
            this.panelTotalList.Name = "panelTotalList";
            this.panelTotalList.Size = new System.Drawing.Size(835, 45);
            this.panelTotalList.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelTotalList.TabIndex = 1522;
            // 
            // panelRightBottomList
            // 
            this.panelRightBottomList.Controls.Add(this.butWarehouseReset);
            this.panelRightBottomList.Controls.Add(this.butPrintList);
            this.panelRightBottomList.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightBottomList.Location = new System.Drawing.Point(541, 0);
            this.panelRightBottomList.Name = "panelRightBottomList";
            this.panelRightBottomList.Size = new System.Drawing.Size(294, 45);
            this.panelRightBottomList.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelRightBottomList.TabIndex = 151;
            // 
            // butWarehouseReset
            // 
            this.butWarehouseReset.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWarehouseReset.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWarehouseReset.Image = ((System.Drawing.Image)(resources.GetObject("butWarehouseReset.Image")));
            this.butWarehouseReset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butWarehouseReset.Location = new System.Drawing.Point(6, 8);
            this.butWarehouseReset.Name = "butWarehouseReset";
            this.butWarehouseReset.Size = new System.Drawing.Size(149, 32);
            this.butWarehouseReset.TabIndex = 168;
            this.butWarehouseReset.Text = "Warehouse Reset";
            this.butWarehouseReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butWarehouseReset.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.butWarehouseReset.UseVisualStyleBackColor = true;
            this.butWarehouseReset.Click += new System.EventHandler(this.butWarehouseReset_Click);
            // 
            // butPrintList
            // 
            this.butPrintList.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintList.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintList.FileName = "ListMaterials";
            this.butPrintList.Image = ((System.Drawing.Image)(resources.GetObject("butPrintList.Image")));
            this.butPrintList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintList.Items = "ListMaterials\r\nListMaterials_a4\r\nListMaterials_ar\r\nListMaterials_ar_a4";
            this.butPrintList.Location = new System.Drawing.Point(161, 8);
            this.butPrintList.Name = "butPrintList";
            this.butPrintList.Size = new System.Drawing.Size(125, 32);
            this.butPrintList.TabIndex = 139;
            this.butPrintList.Text = "Print";
            this.butPrintList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrintList.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrintList.UseVisualStyleBackColor = true;
            this.butPrintList.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // buttonSaveManualList
            // 
            this.buttonSaveManualList.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSaveManualList.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSaveManualList.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveManualList.Image")));
            this.buttonSaveManualList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveManualList.Location = new System.Drawing.Point(186, 8);
            this.buttonSaveManualList.Name = "buttonSaveManualList";
            this.buttonSaveManualList.Size = new System.Drawing.Size(161, 32);
            this.buttonSaveManualList.TabIndex = 140;
            this.buttonSaveManualList.Text = "Manual inventory saving";
            this.buttonSaveManualList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveManualList.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonSaveManualList.UseVisualStyleBackColor = true;
            this.buttonSaveManualList.Visible = false;
            this.buttonSaveManualList.Click += new System.EventHandler(this.buttonSaveManual_Click);
            // 
            // panelLeftBottomList
            // 
            this.panelLeftBottomList.Controls.Add(this.butRefreshList);
            this.panelLeftBottomList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftBottomList.Location = new System.Drawing.Point(0, 0);
            this.panelLeftBottomList.Name = "panelLeftBottomList";
            this.panelLeftBottomList.Size = new System.Drawing.Size(138, 45);
            this.panelLeftBottomList.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelLeftBottomList.TabIndex = 152;
            // 
            // frmMaterialList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(740, 551);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.Name = "frmMaterialList";
            this.RegVersion = 2;
            this.Text = "Settlement of warehouse inventory";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormListMaterials_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormUserCust_Shown);
            this.tabMain.ResumeLayout(false);
            this.tabMaterialList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.panelTopList.ResumeLayout(false);
            this.panelLeftList.ResumeLayout(false);
            this.panelLeftList.PerformLayout();
            this.panelTotalList.ResumeLayout(false);
            this.panelRightBottomList.ResumeLayout(false);
            this.panelLeftBottomList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelTopList;
        private System.ComponentModel.BackgroundWorker workerReloadList;
        private SolveRix.ArbPanel panelTotalList;
        private QuasaLin.ArbDBButtonPrint butPrintList;
        private SolveRix.ArbPanel panelLeftList;
        private DorleVel.GroupsEdit editGroupsList;
        private DorleVel.StoresEdit editStoresList;
        private QuasaLin.ArbDBDateTimePicker editDateList;
        private DorleVel.UnityBox editUnityList;
        private SolveRix.ArbButton butRefreshList;
        private SolveRix.ArbPanel panelRightBottomList;
        private SolveRix.ArbPanel panelLeftBottomList;
        private SolveRix.ArbButton buttonSaveManualList;
        private QuasaLin.ArbDBTextBox editSearchList;
        private QuasaLin.ArbDBCheckBox checkEmptyMaterials;
        private QuasaLin.ArbDBCheckBox checkUnusedMaterials;
        private QuasaLin.ArbDBCheckBox checkNegative;
        private QuasaLin.ArbDBCheckBox checkIncludePos;
        private QuasaLin.ArbDBCheckBox checkInvisible;
        private SolveRix.ArbButton butWarehouseReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCodeList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMatList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGroupList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalanceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmManualList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnityList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStoreList;
        private DorleVel.MaterialGrid gridList;
    }
}
