namespace RalvoRix
{
    partial class frmMaterialInput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterialInput));
            this.panelTopInput = new SolveRix.ArbPanel();
            this.panelLeftTopInput = new SolveRix.ArbPanel();
            this.editStoresInput = new DorleVel.StoresEdit();
            this.editDateInput = new QuasaLin.ArbDBDateTimePicker();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editTypeInput = new QuasaLin.ArbDBComboBox();
            this.editBalanceInput = new QuasaLin.ArbDBTextBox();
            this.buttonClearInput = new SolveRix.ArbButton();
            this.buttonSaveInput = new SolveRix.ArbButton();
            this.buttonManualInventorySaveInput = new SolveRix.ArbButton();
            this.buttonManualInventoryLoadInput = new SolveRix.ArbButton();
            this.gridInput = new DorleVel.MaterialGrid();
            this.clmMaterialInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnityInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmManualInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalanceInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWasteInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConsumerInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesaleInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroupInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTotalInput = new SolveRix.ArbPanel();
            this.panelRightBottomInput = new SolveRix.ArbPanel();
            this.panelLeftBottomInput = new SolveRix.ArbPanel();
            this.workerReloadInput = new System.ComponentModel.BackgroundWorker();
            this.tabMain.SuspendLayout();
            this.tabMaterialInput.SuspendLayout();
            this.panelTopInput.SuspendLayout();
            this.panelLeftTopInput.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).BeginInit();
            this.panelTotalInput.SuspendLayout();
            this.panelRightBottomInput.SuspendLayout();
            this.panelLeftBottomInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMain.Size = new System.Drawing.Size(849, 506);
            // 
            // tabMaterialInput
            // 
            this.tabMaterialInput.Controls.Add(this.gridInput);
            this.tabMaterialInput.Controls.Add(this.panelTopInput);
            this.tabMaterialInput.Controls.Add(this.panelTotalInput);
            this.tabMaterialInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMaterialInput.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMaterialInput.Size = new System.Drawing.Size(841, 480);
            // 
            // tabMaterialList
            // 
            this.tabMaterialList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMaterialList.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // tabManualInventory
            // 
            this.tabManualInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabManualInventory.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // tabOptions
            // 
            this.tabOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelTopInput
            // 
            this.panelTopInput.Controls.Add(this.panelLeftTopInput);
            this.panelTopInput.Controls.Add(this.arbPanel1);
            this.panelTopInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopInput.Location = new System.Drawing.Point(3, 4);
            this.panelTopInput.Name = "panelTopInput";
            this.panelTopInput.Size = new System.Drawing.Size(835, 68);
            this.panelTopInput.StyleForm = (SolveRix.ArbClass.StyleForm)1;
            this.panelTopInput.TabIndex = 1528;
            // 
            // panelLeftTopInput
            // 
            this.panelLeftTopInput.Controls.Add(this.editDateInput);
            this.panelLeftTopInput.Controls.Add(this.editStoresInput);
            this.panelLeftTopInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftTopInput.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTopInput.Name = "panelLeftTopInput";
            this.panelLeftTopInput.Size = new System.Drawing.Size(436, 68);
            this.panelLeftTopInput.StyleForm = (SolveRix.ArbClass.StyleForm)1;
            this.panelLeftTopInput.TabIndex = 149;
            // 
            // editStoresInput
            // 
            this.editStoresInput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresInput.FieldCode = "Code";
            this.editStoresInput.FieldData = "StoreGUID";
            this.editStoresInput.FieldGUID = "GUID";
            this.editStoresInput.FieldLatinName = "LatinName";
            this.editStoresInput.FieldName = "Name";
            this.editStoresInput.FieldNumber = "Number";
            this.editStoresInput.IsLabel = true;
            this.editStoresInput.IsMenuGeneral = true;
            this.editStoresInput.IsReg = true;
            this.editStoresInput.Location = new System.Drawing.Point(230, 28);
            this.editStoresInput.MaxLength = 255;
            this.editStoresInput.Name = "editStoresInput";
            this.editStoresInput.Size = new System.Drawing.Size(188, 20);
            this.editStoresInput.TabIndex = 150;
            this.editStoresInput.TableName = "Stores";
            this.editStoresInput.TitleLabel = "Store";
            this.editStoresInput.Where = " IsView = 1 ";
            // 
            // editDateInput
            // 
            this.editDateInput.ColorEnter = System.Drawing.Color.Azure;
            this.editDateInput.ColorLeave = System.Drawing.Color.White;
            this.editDateInput.CustomFormat = "yyyy-MM-dd";
            this.editDateInput.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.editDateInput.FieldData = "Date";
            this.editDateInput.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editDateInput.IsLabel = true;
            this.editDateInput.Location = new System.Drawing.Point(24, 28);
            this.editDateInput.Name = "editDateInput";
            this.editDateInput.Size = new System.Drawing.Size(188, 20);
            this.editDateInput.TabIndex = 151;
            this.editDateInput.TitleLabel = "Date";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editTypeInput);
            this.arbPanel1.Controls.Add(this.editBalanceInput);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(611, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(224, 68);
            this.arbPanel1.StyleForm = (SolveRix.ArbClass.StyleForm)1;
            this.arbPanel1.TabIndex = 166;
            // 
            // editTypeInput
            // 
            this.editTypeInput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeInput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeInput.BackColor = System.Drawing.Color.White;
            this.editTypeInput.ColorEnter = System.Drawing.Color.Azure;
            this.editTypeInput.ColorLeave = System.Drawing.Color.White;
            this.editTypeInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypeInput.FieldData = "Type";
            this.editTypeInput.FormattingEnabled = true;
            this.editTypeInput.IsLabel = true;
            this.editTypeInput.IsSaveDefault = true;
            this.editTypeInput.IsSmartInput = true;
            this.editTypeInput.Location = new System.Drawing.Point(7, 28);
            this.editTypeInput.Name = "editTypeInput";
            this.editTypeInput.Size = new System.Drawing.Size(100, 21);
            this.editTypeInput.TabIndex = 4;
            this.editTypeInput.TitleLabel = "Type";
            // 
            // editBalanceInput
            // 
            this.editBalanceInput.FieldData = "MaxBalance";
            this.editBalanceInput.IsLabel = true;
            this.editBalanceInput.Location = new System.Drawing.Point(115, 28);
            this.editBalanceInput.Name = "editBalanceInput";
            this.editBalanceInput.Size = new System.Drawing.Size(100, 20);
            this.editBalanceInput.TabIndex = 5;
            this.editBalanceInput.TitleLabel = "Balance";
            // 
            // buttonClearInput
            // 
            this.buttonClearInput.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClearInput.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClearInput.Image = ((System.Drawing.Image)(resources.GetObject("buttonClearInput.Image")));
            this.buttonClearInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClearInput.Location = new System.Drawing.Point(6, 8);
            this.buttonClearInput.Name = "buttonClearInput";
            this.buttonClearInput.Size = new System.Drawing.Size(143, 32);
            this.buttonClearInput.TabIndex = 134;
            this.buttonClearInput.Text = "New";
            this.buttonClearInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClearInput.TypeImage = (SolveRix.ArbClass.TypeImage)11;
            this.buttonClearInput.UseVisualStyleBackColor = true;
            this.buttonClearInput.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSaveInput
            // 
            this.buttonSaveInput.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSaveInput.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSaveInput.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveInput.Image")));
            this.buttonSaveInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveInput.Location = new System.Drawing.Point(155, 8);
            this.buttonSaveInput.Name = "buttonSaveInput";
            this.buttonSaveInput.Size = new System.Drawing.Size(203, 32);
            this.buttonSaveInput.TabIndex = 133;
            this.buttonSaveInput.Text = "Manual inventory settlement";
            this.buttonSaveInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveInput.TypeImage = (SolveRix.ArbClass.TypeImage)3;
            this.buttonSaveInput.UseVisualStyleBackColor = true;
            this.buttonSaveInput.Click += new System.EventHandler(this.butSave_Click);
            // 
            // buttonManualInventorySaveInput
            // 
            this.buttonManualInventorySaveInput.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonManualInventorySaveInput.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonManualInventorySaveInput.Image = ((System.Drawing.Image)(resources.GetObject("buttonManualInventorySaveInput.Image")));
            this.buttonManualInventorySaveInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonManualInventorySaveInput.Location = new System.Drawing.Point(183, 8);
            this.buttonManualInventorySaveInput.Name = "buttonManualInventorySaveInput";
            this.buttonManualInventorySaveInput.Size = new System.Drawing.Size(170, 32);
            this.buttonManualInventorySaveInput.TabIndex = 136;
            this.buttonManualInventorySaveInput.Text = "Manual inventory saving";
            this.buttonManualInventorySaveInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManualInventorySaveInput.TypeImage = (SolveRix.ArbClass.TypeImage)3;
            this.buttonManualInventorySaveInput.UseVisualStyleBackColor = true;
            this.buttonManualInventorySaveInput.Click += new System.EventHandler(this.buttonManualInventorySave_Click);
            // 
            // buttonManualInventoryLoadInput
            // 
            this.buttonManualInventoryLoadInput.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonManualInventoryLoadInput.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonManualInventoryLoadInput.Image = ((System.Drawing.Image)(resources.GetObject("buttonManualInventoryLoadInput.Image")));
            this.buttonManualInventoryLoadInput.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonManualInventoryLoadInput.Location = new System.Drawing.Point(8, 8);
            this.buttonManualInventoryLoadInput.Name = "buttonManualInventoryLoadInput";
            this.buttonManualInventoryLoadInput.Size = new System.Drawing.Size(170, 32);
            this.buttonManualInventoryLoadInput.TabIndex = 135;
            this.buttonManualInventoryLoadInput.Text = "Manual inventory loading";
            this.buttonManualInventoryLoadInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonManualInventoryLoadInput.TypeImage = (SolveRix.ArbClass.TypeImage)23;
            this.buttonManualInventoryLoadInput.UseVisualStyleBackColor = true;
            this.buttonManualInventoryLoadInput.Click += new System.EventHandler(this.buttonManualInventory_Click);
            // 
            // gridInput
            // 
            this.gridInput.AllowUserToDeleteRows = false;
            this.gridInput.BackgroundColor = System.Drawing.Color.White;
            this.gridInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMaterialInput,
            this.clmUnityInput,
            this.clmManualInput,
            this.clmBalanceInput,
            this.clmWasteInput,
            this.clmLastInput,
            this.clmConsumerInput,
            this.clmWholesaleInput,
            this.clmGroupInput});
            this.gridInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInput.Location = new System.Drawing.Point(3, 72);
            this.gridInput.Name = "gridInput";
            this.gridInput.RowHeadersWidth = 25;
            this.gridInput.Size = new System.Drawing.Size(835, 359);
            this.gridInput.TabIndex = 118;
            this.gridInput.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridMats_OnGetGUID);
            this.gridInput.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridMats_OnColSize);
            this.gridInput.OnRegistryView += new QuasaLin.ArbDBClass.EventRegistryView(this.gridInput_OnRegistryView);
            this.gridInput.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMats_CellEndEdit);
            // 
            // clmMaterialInput
            // 
            this.clmMaterialInput.HeaderText = "Material";
            this.clmMaterialInput.Name = "clmMaterialInput";
            this.clmMaterialInput.Width = 200;
            // 
            // clmUnityInput
            // 
            this.clmUnityInput.HeaderText = "Unity";
            this.clmUnityInput.Name = "clmUnityInput";
            // 
            // clmManualInput
            // 
            this.clmManualInput.HeaderText = "Manual";
            this.clmManualInput.Name = "clmManualInput";
            // 
            // clmBalanceInput
            // 
            this.clmBalanceInput.HeaderText = "Balance";
            this.clmBalanceInput.Name = "clmBalanceInput";
            this.clmBalanceInput.ReadOnly = true;
            // 
            // clmWasteInput
            // 
            this.clmWasteInput.HeaderText = "Waste %";
            this.clmWasteInput.Name = "clmWasteInput";
            this.clmWasteInput.ReadOnly = true;
            // 
            // clmLastInput
            // 
            this.clmLastInput.HeaderText = "The last";
            this.clmLastInput.Name = "clmLastInput";
            this.clmLastInput.ReadOnly = true;
            // 
            // clmConsumerInput
            // 
            this.clmConsumerInput.HeaderText = "Consumer";
            this.clmConsumerInput.Name = "clmConsumerInput";
            this.clmConsumerInput.ReadOnly = true;
            // 
            // clmWholesaleInput
            // 
            this.clmWholesaleInput.HeaderText = "Wholesale";
            this.clmWholesaleInput.Name = "clmWholesaleInput";
            this.clmWholesaleInput.ReadOnly = true;
            // 
            // clmGroupInput
            // 
            this.clmGroupInput.HeaderText = "Group";
            this.clmGroupInput.Name = "clmGroupInput";
            this.clmGroupInput.ReadOnly = true;
            // 
            // panelTotalInput
            // 
            this.panelTotalInput.Controls.Add(this.panelRightBottomInput);
            this.panelTotalInput.Controls.Add(this.panelLeftBottomInput);
            this.panelTotalInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalInput.Location = new System.Drawing.Point(3, 431);
            this.panelTotalInput.Name = "panelTotalInput";
            this.panelTotalInput.Size = new System.Drawing.Size(835, 45);
            this.panelTotalInput.StyleForm = (SolveRix.ArbClass.StyleForm)2;
            this.panelTotalInput.TabIndex = 1529;
            // 
            // panelRightBottomInput
            // 
            this.panelRightBottomInput.Controls.Add(this.buttonManualInventorySaveInput);
            this.panelRightBottomInput.Controls.Add(this.buttonManualInventoryLoadInput);
            this.panelRightBottomInput.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightBottomInput.Location = new System.Drawing.Point(475, 0);
            this.panelRightBottomInput.Name = "panelRightBottomInput";
            this.panelRightBottomInput.Size = new System.Drawing.Size(360, 45);
            this.panelRightBottomInput.StyleForm = (SolveRix.ArbClass.StyleForm)2;
            this.panelRightBottomInput.TabIndex = 151;
            // 
            // panelLeftBottomInput
            // 
            this.panelLeftBottomInput.Controls.Add(this.buttonSaveInput);
            this.panelLeftBottomInput.Controls.Add(this.buttonClearInput);
            this.panelLeftBottomInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftBottomInput.Location = new System.Drawing.Point(0, 0);
            this.panelLeftBottomInput.Name = "panelLeftBottomInput";
            this.panelLeftBottomInput.Size = new System.Drawing.Size(369, 45);
            this.panelLeftBottomInput.StyleForm = (SolveRix.ArbClass.StyleForm)2;
            this.panelLeftBottomInput.TabIndex = 152;
            // 
            // frmMaterialInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 506);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmMaterialInput";
            this.RegName = "material_inventory";
            this.Text = "Settlement of materials inventory";
            this.Timeout = 1000;
            this.TypeIcon = (SolveRix.ArbClass.TypeIcon)9;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmMaterialInput_OnReloadSize);
            this.tabMain.ResumeLayout(false);
            this.tabMaterialInput.ResumeLayout(false);
            this.panelTopInput.ResumeLayout(false);
            this.panelLeftTopInput.ResumeLayout(false);
            this.panelLeftTopInput.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInput)).EndInit();
            this.panelTotalInput.ResumeLayout(false);
            this.panelRightBottomInput.ResumeLayout(false);
            this.panelLeftBottomInput.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelTopInput;
        private DorleVel.StoresEdit editStoresInput;
        private SolveRix.ArbButton buttonSaveInput;
        private SolveRix.ArbButton buttonClearInput;
        private SolveRix.ArbButton buttonManualInventoryLoadInput;
        private SolveRix.ArbButton buttonManualInventorySaveInput;
        private QuasaLin.ArbDBDateTimePicker editDateInput;
        private SolveRix.ArbPanel panelLeftTopInput;
        private DorleVel.MaterialGrid gridInput;
        private SolveRix.ArbPanel panelTotalInput;
        public SolveRix.ArbPanel panelRightBottomInput;
        public SolveRix.ArbPanel panelLeftBottomInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterialInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnityInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmManualInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalanceInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWasteInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLastInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmConsumerInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmWholesaleInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGroupInput;
        private System.ComponentModel.BackgroundWorker workerReloadInput;
        private SolveRix.ArbPanel arbPanel1;
        public QuasaLin.ArbDBTextBox editBalanceInput;
        public QuasaLin.ArbDBComboBox editTypeInput;
    }
}
