namespace RalvoRix
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class frmInventoryBase
    {
        public TabControl tabMain;
        public ArbTabPage tabMaterialInput;
        public ArbTabPage tabMaterialList;
        public ArbTabPage tabManualInventory;
        public ArbTabPage tabOptions;
        public ArbDBCheckBox checkShowManualInventory;
        private BillsPatternsEdit editPatternsStoreIn;
        private BillsPatternsEdit editPatternsStoreOut;
        public ArbDBTextBox editInventoryPeriod;
        public ArbDBCheckBox checkShowInventoryStatus;
        private ArbPanel panelOptions;
        private ArbPanel panelLeftOptions;
        private ArbButton buttonSaveSettings;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryBase));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMaterialInput = new SolveRix.ArbTabPage();
            this.tabMaterialList = new SolveRix.ArbTabPage();
            this.tabManualInventory = new SolveRix.ArbTabPage();
            this.tabOptions = new SolveRix.ArbTabPage();
            this.panelOptions = new SolveRix.ArbPanel();
            this.panelLeftOptions = new SolveRix.ArbPanel();
            this.editPatternsStoreIn = new DorleVel.BillsPatternsEdit();
            this.editPatternsStoreOut = new DorleVel.BillsPatternsEdit();
            this.editInventoryPeriod = new QuasaLin.ArbDBTextBox();
            this.buttonSaveSettings = new SolveRix.ArbButton();
            this.checkShowInventoryStatus = new QuasaLin.ArbDBCheckBox();
            this.checkShowManualInventory = new QuasaLin.ArbDBCheckBox();
            this.tabMain.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.panelLeftOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabMaterialInput);
            this.tabMain.Controls.Add(this.tabMaterialList);
            this.tabMain.Controls.Add(this.tabManualInventory);
            this.tabMain.Controls.Add(this.tabOptions);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(800, 450);
            this.tabMain.TabIndex = 0;
            // 
            // tabMaterialInput
            // 
            this.tabMaterialInput.Location = new System.Drawing.Point(4, 22);
            this.tabMaterialInput.Name = "tabMaterialInput";
            this.tabMaterialInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterialInput.Size = new System.Drawing.Size(792, 424);
            this.tabMaterialInput.TabIndex = 0;
            this.tabMaterialInput.Text = " Material Input";
            this.tabMaterialInput.UseVisualStyleBackColor = true;
            // 
            // tabMaterialList
            // 
            this.tabMaterialList.Location = new System.Drawing.Point(4, 22);
            this.tabMaterialList.Name = "tabMaterialList";
            this.tabMaterialList.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterialList.Size = new System.Drawing.Size(792, 424);
            this.tabMaterialList.TabIndex = 1;
            this.tabMaterialList.Text = "Material List";
            this.tabMaterialList.UseVisualStyleBackColor = true;
            // 
            // tabManualInventory
            // 
            this.tabManualInventory.Location = new System.Drawing.Point(4, 22);
            this.tabManualInventory.Name = "tabManualInventory";
            this.tabManualInventory.Padding = new System.Windows.Forms.Padding(3);
            this.tabManualInventory.Size = new System.Drawing.Size(792, 424);
            this.tabManualInventory.TabIndex = 2;
            this.tabManualInventory.Text = "Manual Inventory";
            this.tabManualInventory.UseVisualStyleBackColor = true;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.panelOptions);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptions.Size = new System.Drawing.Size(792, 424);
            this.tabOptions.TabIndex = 3;
            this.tabOptions.Text = "Options";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // panelOptions
            // 
            this.panelOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOptions.Controls.Add(this.panelLeftOptions);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptions.Location = new System.Drawing.Point(3, 3);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(786, 418);
            this.panelOptions.TabIndex = 163;
            // 
            // panelLeftOptions
            // 
            this.panelLeftOptions.Controls.Add(this.editPatternsStoreIn);
            this.panelLeftOptions.Controls.Add(this.editPatternsStoreOut);
            this.panelLeftOptions.Controls.Add(this.editInventoryPeriod);
            this.panelLeftOptions.Controls.Add(this.buttonSaveSettings);
            this.panelLeftOptions.Controls.Add(this.checkShowInventoryStatus);
            this.panelLeftOptions.Controls.Add(this.checkShowManualInventory);
            this.panelLeftOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftOptions.Location = new System.Drawing.Point(0, 0);
            this.panelLeftOptions.Name = "panelLeftOptions";
            this.panelLeftOptions.Size = new System.Drawing.Size(550, 416);
            this.panelLeftOptions.TabIndex = 162;
            // 
            // editPatternsStoreIn
            // 
            this.editPatternsStoreIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatternsStoreIn.FieldCode = "Code";
            this.editPatternsStoreIn.FieldGUID = "GUID";
            this.editPatternsStoreIn.FieldLatinName = "LatinName";
            this.editPatternsStoreIn.FieldName = "Name";
            this.editPatternsStoreIn.FieldNumber = "Number";
            this.editPatternsStoreIn.IsLabel = true;
            this.editPatternsStoreIn.Location = new System.Drawing.Point(23, 43);
            this.editPatternsStoreIn.MaxLength = 255;
            this.editPatternsStoreIn.Name = "editPatternsStoreIn";
            this.editPatternsStoreIn.Size = new System.Drawing.Size(324, 20);
            this.editPatternsStoreIn.TabIndex = 162;
            this.editPatternsStoreIn.TableName = "BillsPatterns";
            this.editPatternsStoreIn.TitleLabel = "Store In";
            // 
            // editPatternsStoreOut
            // 
            this.editPatternsStoreOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatternsStoreOut.FieldCode = "Code";
            this.editPatternsStoreOut.FieldGUID = "GUID";
            this.editPatternsStoreOut.FieldLatinName = "LatinName";
            this.editPatternsStoreOut.FieldName = "Name";
            this.editPatternsStoreOut.FieldNumber = "Number";
            this.editPatternsStoreOut.IsLabel = true;
            this.editPatternsStoreOut.Location = new System.Drawing.Point(23, 89);
            this.editPatternsStoreOut.MaxLength = 255;
            this.editPatternsStoreOut.Name = "editPatternsStoreOut";
            this.editPatternsStoreOut.Size = new System.Drawing.Size(324, 20);
            this.editPatternsStoreOut.TabIndex = 163;
            this.editPatternsStoreOut.TableName = "BillsPatterns";
            this.editPatternsStoreOut.TitleLabel = "Store Out";
            // 
            // editInventoryPeriod
			// 
            this.editInventoryPeriod.FieldData = "Notes";
            this.editInventoryPeriod.IsLabel = true;
            this.editInventoryPeriod.Location = new System.Drawing.Point(23, 134);
            this.editInventoryPeriod.MaxLength = 255;
            this.editInventoryPeriod.Name = "editInventoryPeriod";
            this.editInventoryPeriod.Size = new System.Drawing.Size(324, 20);
            this.editInventoryPeriod.TabIndex = 165;
            this.editInventoryPeriod.TitleLabel = "The inventory period";
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSaveSettings.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveSettings.Image")));
            this.buttonSaveSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveSettings.Location = new System.Drawing.Point(23, 211);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(324, 32);
            this.buttonSaveSettings.TabIndex = 166;
            this.buttonSaveSettings.Text = "Save settings";
            this.buttonSaveSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveSettings.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkShowInventoryStatus
			// 
			this.checkShowInventoryStatus.DefaultValue = true;
            this.checkShowInventoryStatus.FieldData = "IsView";
            this.checkShowInventoryStatus.IsReg = true;
            this.checkShowInventoryStatus.Location = new System.Drawing.Point(23, 165);
            this.checkShowInventoryStatus.Name = "checkShowInventoryStatus";
            this.checkShowInventoryStatus.Size = new System.Drawing.Size(324, 17);
            this.checkShowInventoryStatus.TabIndex = 164;
            this.checkShowInventoryStatus.Text = "Show inventory status";
            this.checkShowInventoryStatus.UseVisualStyleBackColor = true;
            // 
            // checkShowManualInventory
            // 
            this.checkShowManualInventory.FieldData = "IsDistribution";
            this.checkShowManualInventory.IsReg = true;
            this.checkShowManualInventory.Location = new System.Drawing.Point(23, 188);
            this.checkShowManualInventory.Name = "checkShowManualInventory";
            this.checkShowManualInventory.Size = new System.Drawing.Size(324, 17);
            this.checkShowManualInventory.TabIndex = 161;
            this.checkShowManualInventory.Text = "Show manual inventory";
            this.checkShowManualInventory.UseVisualStyleBackColor = true;
            this.checkShowManualInventory.CheckedChanged += new System.EventHandler(this.checkShowManualInventory_CheckedChanged);
            // 
            // frmInventoryBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabMain);
            this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.Name = "frmInventoryBase";
            this.Text = "Warehouse settlement";
            this.tabMain.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.panelLeftOptions.ResumeLayout(false);
            this.panelLeftOptions.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
