namespace BelmeTix
{
    partial class FormExportWeb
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportWeb));
            this.checkMaterial = new QuasaLin.ArbDBCheckBox();
            this.buttonSyncLast = new SolveRix.ArbButton();
            this.buttonDeleteAll = new SolveRix.ArbButton();
            this.buttonSyncAll = new SolveRix.ArbButton();
            this.checkGroupMat = new QuasaLin.ArbDBCheckBox();
            this.groupOptions = new SolveRix.ArbGroupBox();
            this.checkAdditionalBarcode = new QuasaLin.ArbDBCheckBox();
            this.checkShoppingOffers = new QuasaLin.ArbDBCheckBox();
            this.checkRegions = new QuasaLin.ArbDBCheckBox();
            this.checkExtraFiles = new QuasaLin.ArbDBCheckBox();
            this.checkSizeProperties = new QuasaLin.ArbDBCheckBox();
            this.checkTables = new QuasaLin.ArbDBCheckBox();
            this.checkSetting = new QuasaLin.ArbDBCheckBox();
            this.checkCustomers = new QuasaLin.ArbDBCheckBox();
            this.checkIsImage = new QuasaLin.ArbDBCheckBox();
            this.checkGallery = new QuasaLin.ArbDBCheckBox();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.checkUpdatePhotos = new QuasaLin.ArbDBCheckBox();
            this.checkActive = new QuasaLin.ArbDBCheckBox();
            this.workerSync = new System.ComponentModel.BackgroundWorker();
            this.groupOptions.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkMaterial
            // 
            this.checkMaterial.Checked = true;
            this.checkMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMaterial.FieldData = "delDeliveryEnable";
            this.checkMaterial.IsReg = true;
            this.checkMaterial.Location = new System.Drawing.Point(25, 110);
            this.checkMaterial.Name = "checkMaterial";
            this.checkMaterial.Size = new System.Drawing.Size(218, 17);
            this.checkMaterial.TabIndex = 67;
            this.checkMaterial.Text = "Materials card";
            this.checkMaterial.UseVisualStyleBackColor = true;
            // 
            // buttonSyncLast
            // 
            this.buttonSyncLast.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSyncLast.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSyncLast.Image = ((System.Drawing.Image)(resources.GetObject("buttonSyncLast.Image")));
            this.buttonSyncLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSyncLast.Location = new System.Drawing.Point(25, 287);
            this.buttonSyncLast.Name = "buttonSyncLast";
            this.buttonSyncLast.Size = new System.Drawing.Size(218, 30);
            this.buttonSyncLast.TabIndex = 101;
            this.buttonSyncLast.Text = "Sync recent records";
            this.buttonSyncLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSyncLast.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonSyncLast.UseVisualStyleBackColor = true;
            this.buttonSyncLast.Click += new System.EventHandler(this.buttonSyncLast_Click);
            // 
            // buttonDeleteAll
            // 
            this.buttonDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeleteAll.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDeleteAll.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeleteAll.Image")));
            this.buttonDeleteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeleteAll.Location = new System.Drawing.Point(25, 102);
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.Size = new System.Drawing.Size(218, 30);
            this.buttonDeleteAll.TabIndex = 100;
            this.buttonDeleteAll.Text = "Delete All";
            this.buttonDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDeleteAll.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonDeleteAll.UseVisualStyleBackColor = true;
            this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
            // 
            // buttonSyncAll
            // 
            this.buttonSyncAll.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSyncAll.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSyncAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonSyncAll.Image")));
            this.buttonSyncAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSyncAll.Location = new System.Drawing.Point(25, 142);
            this.buttonSyncAll.Name = "buttonSyncAll";
            this.buttonSyncAll.Size = new System.Drawing.Size(218, 30);
            this.buttonSyncAll.TabIndex = 1;
            this.buttonSyncAll.Text = "Sync all";
            this.buttonSyncAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSyncAll.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonSyncAll.UseVisualStyleBackColor = true;
            this.buttonSyncAll.Click += new System.EventHandler(this.buttonSyncAll_Click);
            // 
            // checkGroupMat
            // 
            this.checkGroupMat.Checked = true;
            this.checkGroupMat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkGroupMat.FieldData = "delDeliveryEnable";
            this.checkGroupMat.IsReg = true;
            this.checkGroupMat.Location = new System.Drawing.Point(25, 56);
            this.checkGroupMat.Name = "checkGroupMat";
            this.checkGroupMat.Size = new System.Drawing.Size(218, 17);
            this.checkGroupMat.TabIndex = 66;
            this.checkGroupMat.Text = "Groups card";
            this.checkGroupMat.UseVisualStyleBackColor = true;
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.checkAdditionalBarcode);
            this.groupOptions.Controls.Add(this.checkShoppingOffers);
            this.groupOptions.Controls.Add(this.checkRegions);
            this.groupOptions.Controls.Add(this.checkExtraFiles);
            this.groupOptions.Controls.Add(this.checkSizeProperties);
            this.groupOptions.Controls.Add(this.checkTables);
            this.groupOptions.Controls.Add(this.checkSetting);
            this.groupOptions.Controls.Add(this.checkCustomers);
            this.groupOptions.Controls.Add(this.checkIsImage);
            this.groupOptions.Controls.Add(this.checkGallery);
            this.groupOptions.Controls.Add(this.checkMaterial);
            this.groupOptions.Controls.Add(this.checkGroupMat);
            this.groupOptions.Location = new System.Drawing.Point(12, 12);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(265, 347);
            this.groupOptions.TabIndex = 62;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Options";
            this.groupOptions.Enter += new System.EventHandler(this.groupOptions_Enter);
            // 
            // checkAdditionalBarcode
            // 
            this.checkAdditionalBarcode.FieldData = "delDeliveryEnable";
            this.checkAdditionalBarcode.IsReg = true;
            this.checkAdditionalBarcode.Location = new System.Drawing.Point(25, 217);
            this.checkAdditionalBarcode.Name = "checkAdditionalBarcode";
            this.checkAdditionalBarcode.Size = new System.Drawing.Size(218, 17);
            this.checkAdditionalBarcode.TabIndex = 78;
            this.checkAdditionalBarcode.Text = "Additional barcode";
            this.checkAdditionalBarcode.UseVisualStyleBackColor = true;
            // 
            // checkShoppingOffers
            // 
            this.checkShoppingOffers.Checked = true;
            this.checkShoppingOffers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShoppingOffers.FieldData = "delDeliveryEnable";
            this.checkShoppingOffers.IsReg = true;
            this.checkShoppingOffers.Location = new System.Drawing.Point(25, 243);
            this.checkShoppingOffers.Name = "checkShoppingOffers";
            this.checkShoppingOffers.Size = new System.Drawing.Size(218, 17);
            this.checkShoppingOffers.TabIndex = 77;
            this.checkShoppingOffers.Text = "Shopping Offers";
            this.checkShoppingOffers.UseVisualStyleBackColor = true;
            // 
            // checkRegions
            // 
            this.checkRegions.FieldData = "delDeliveryEnable";
            this.checkRegions.IsReg = true;
            this.checkRegions.Location = new System.Drawing.Point(25, 165);
            this.checkRegions.Name = "checkRegions";
            this.checkRegions.Size = new System.Drawing.Size(218, 17);
            this.checkRegions.TabIndex = 76;
            this.checkRegions.Text = "Regions card";
            this.checkRegions.UseVisualStyleBackColor = true;
            // 
            // checkExtraFiles
            // 
            this.checkExtraFiles.FieldData = "delDeliveryEnable";
            this.checkExtraFiles.Location = new System.Drawing.Point(25, 324);
            this.checkExtraFiles.Name = "checkExtraFiles";
            this.checkExtraFiles.Size = new System.Drawing.Size(218, 17);
            this.checkExtraFiles.TabIndex = 75;
            this.checkExtraFiles.Text = "Extra files";
            this.checkExtraFiles.UseVisualStyleBackColor = true;
            // 
            // checkSizeProperties
            // 
            this.checkSizeProperties.FieldData = "delDeliveryEnable";
            this.checkSizeProperties.IsReg = true;
            this.checkSizeProperties.Location = new System.Drawing.Point(25, 192);
            this.checkSizeProperties.Name = "checkSizeProperties";
            this.checkSizeProperties.Size = new System.Drawing.Size(218, 17);
            this.checkSizeProperties.TabIndex = 74;
            this.checkSizeProperties.Text = "Material properties";
            this.checkSizeProperties.UseVisualStyleBackColor = true;
            // 
            // checkTables
            // 
            this.checkTables.FieldData = "delDeliveryEnable";
            this.checkTables.IsReg = true;
            this.checkTables.Location = new System.Drawing.Point(25, 137);
            this.checkTables.Name = "checkTables";
            this.checkTables.Size = new System.Drawing.Size(218, 17);
            this.checkTables.TabIndex = 73;
            this.checkTables.Text = "Tables card";
            this.checkTables.UseVisualStyleBackColor = true;
            // 
            // checkSetting
            // 
            this.checkSetting.Checked = true;
            this.checkSetting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSetting.FieldData = "delDeliveryEnable";
            this.checkSetting.IsReg = true;
            this.checkSetting.Location = new System.Drawing.Point(25, 270);
            this.checkSetting.Name = "checkSetting";
            this.checkSetting.Size = new System.Drawing.Size(218, 17);
            this.checkSetting.TabIndex = 71;
            this.checkSetting.Text = "Setting";
            this.checkSetting.UseVisualStyleBackColor = true;
            // 
            // checkCustomers
            // 
            this.checkCustomers.Checked = true;
            this.checkCustomers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCustomers.FieldData = "delDeliveryEnable";
            this.checkCustomers.IsReg = true;
            this.checkCustomers.Location = new System.Drawing.Point(25, 83);
            this.checkCustomers.Name = "checkCustomers";
            this.checkCustomers.Size = new System.Drawing.Size(218, 17);
            this.checkCustomers.TabIndex = 70;
            this.checkCustomers.Text = "Customer/Supplier Card";
            this.checkCustomers.UseVisualStyleBackColor = true;
            // 
            // checkIsImage
            // 
            this.checkIsImage.Checked = true;
            this.checkIsImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsImage.FieldData = "delDeliveryEnable";
            this.checkIsImage.IsReg = true;
            this.checkIsImage.Location = new System.Drawing.Point(25, 297);
            this.checkIsImage.Name = "checkIsImage";
            this.checkIsImage.Size = new System.Drawing.Size(218, 17);
            this.checkIsImage.TabIndex = 69;
            this.checkIsImage.Text = "Images";
            this.checkIsImage.UseVisualStyleBackColor = true;
            // 
            // checkGallery
            // 
            this.checkGallery.Checked = true;
            this.checkGallery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkGallery.FieldData = "delDeliveryEnable";
            this.checkGallery.IsReg = true;
            this.checkGallery.Location = new System.Drawing.Point(25, 30);
            this.checkGallery.Name = "checkGallery";
            this.checkGallery.Size = new System.Drawing.Size(218, 17);
            this.checkGallery.TabIndex = 68;
            this.checkGallery.Text = "Gallery card";
            this.checkGallery.UseVisualStyleBackColor = true;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.arbGroupBox1);
            this.arbPanel2.Controls.Add(this.groupOptions);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(562, 373);
            this.arbPanel2.TabIndex = 3;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.checkUpdatePhotos);
            this.arbGroupBox1.Controls.Add(this.buttonSyncLast);
            this.arbGroupBox1.Controls.Add(this.buttonDeleteAll);
            this.arbGroupBox1.Controls.Add(this.buttonSyncAll);
            this.arbGroupBox1.Controls.Add(this.checkActive);
            this.arbGroupBox1.Location = new System.Drawing.Point(283, 12);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(265, 347);
            this.arbGroupBox1.TabIndex = 99;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Sync Web";
            // 
            // checkUpdatePhotos
            // 
            this.checkUpdatePhotos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUpdatePhotos.FieldData = "delDeliveryEnable";
            this.checkUpdatePhotos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkUpdatePhotos.Location = new System.Drawing.Point(25, 53);
            this.checkUpdatePhotos.Name = "checkUpdatePhotos";
            this.checkUpdatePhotos.Size = new System.Drawing.Size(218, 17);
            this.checkUpdatePhotos.TabIndex = 102;
            this.checkUpdatePhotos.Text = "Update photos for users";
            this.checkUpdatePhotos.UseVisualStyleBackColor = true;
            // 
            // checkActive
            // 
            this.checkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkActive.Checked = true;
            this.checkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkActive.FieldData = "delDeliveryEnable";
            this.checkActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkActive.Location = new System.Drawing.Point(25, 30);
            this.checkActive.Name = "checkActive";
            this.checkActive.Size = new System.Drawing.Size(218, 17);
            this.checkActive.TabIndex = 97;
            this.checkActive.Text = "Receive web requests";
            this.checkActive.UseVisualStyleBackColor = true;
            this.checkActive.CheckedChanged += new System.EventHandler(this.checkActive_CheckedChanged);
            // 
            // workerSync
            // 
            this.workerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReport_DoWork);
            this.workerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReport_RunWorkerCompleted);
            // 
            // FormExportWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 373);
            this.Controls.Add(this.arbPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExportWeb";
            this.RegVersion = 3;
            this.Text = "Sync Web";
            this.Timeout = 300;
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.groupOptions.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SyncShopping syncMain;
        private QuasaLin.ArbDBCheckBox checkMaterial;
        private SolveRix.ArbButton buttonSyncAll;
        private QuasaLin.ArbDBCheckBox checkGroupMat;
        private SolveRix.ArbGroupBox groupOptions;
        private SolveRix.ArbPanel arbPanel2;
        private QuasaLin.ArbDBCheckBox checkGallery;
        private QuasaLin.ArbDBCheckBox checkIsImage;
        private QuasaLin.ArbDBCheckBox checkCustomers;
        private QuasaLin.ArbDBCheckBox checkSetting;
        private QuasaLin.ArbDBCheckBox checkActive;
        private System.ComponentModel.BackgroundWorker workerSync;
        private QuasaLin.ArbDBCheckBox checkTables;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private SolveRix.ArbButton buttonDeleteAll;
        private SolveRix.ArbButton buttonSyncLast;
        private QuasaLin.ArbDBCheckBox checkUpdatePhotos;
        private QuasaLin.ArbDBCheckBox checkSizeProperties;
        private QuasaLin.ArbDBCheckBox checkExtraFiles;
        private QuasaLin.ArbDBCheckBox checkRegions;
        private QuasaLin.ArbDBCheckBox checkShoppingOffers;
        private QuasaLin.ArbDBCheckBox checkAdditionalBarcode;
    }
}
