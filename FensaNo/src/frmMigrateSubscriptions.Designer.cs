namespace FensaNo
{
    partial class frmMigrateSubscriptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMigrateSubscriptions));
            this.panelTotal = new SolveRix.ArbPanel();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.butAll = new QuasaLin.ArbDBButtonPrint();
            this.arbPanel5 = new SolveRix.ArbPanel();
            this.butCancel = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editTotalClose = new QuasaLin.ArbDBTextBox();
            this.editPrinter = new DorleVel.PrintersEdit();
            this.buttonReload = new SolveRix.ArbButton();
            this.checkAutoBackup = new QuasaLin.ArbDBCheckBox();
            this.checkMigratePrint = new QuasaLin.ArbDBCheckBox();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBankPOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFuturesPOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workerMerge = new System.ComponentModel.BackgroundWorker();
            this.panelTotal.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            this.arbPanel5.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTotal
            // 
            this.panelTotal.Controls.Add(this.arbPanel4);
            this.panelTotal.Controls.Add(this.arbPanel5);
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal.Location = new System.Drawing.Point(0, 359);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(654, 45);
            this.panelTotal.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelTotal.TabIndex = 1521;
            // 
            // arbPanel4
            // 
            this.arbPanel4.BackColor = System.Drawing.Color.White;
            this.arbPanel4.Controls.Add(this.butAll);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel4.Location = new System.Drawing.Point(0, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(124, 45);
            this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel4.TabIndex = 153;
            // 
            // butAll
            // 
            this.butAll.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAll.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAll.FileName = "Migrate";
            this.butAll.Image = ((System.Drawing.Image)(resources.GetObject("butAll.Image")));
            this.butAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAll.Items = "Migrate\r\nMigrate_ar\r\nMigrate_ar_2\r\nMigrate_ar_3\r\nMigrate_a4\r\nMigrate_ar_a4";
            this.butAll.Location = new System.Drawing.Point(12, 6);
            this.butAll.Name = "butAll";
            this.butAll.Size = new System.Drawing.Size(100, 32);
            this.butAll.TabIndex = 42;
            this.butAll.Text = "All the bills";
            this.butAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butAll.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butAll.UseVisualStyleBackColor = true;
            this.butAll.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butAll_OnClickPrint);
            // 
            // arbPanel5
            // 
            this.arbPanel5.BackColor = System.Drawing.Color.White;
            this.arbPanel5.Controls.Add(this.butCancel);
            this.arbPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel5.Location = new System.Drawing.Point(534, 0);
            this.arbPanel5.Name = "arbPanel5";
            this.arbPanel5.Size = new System.Drawing.Size(120, 45);
            this.arbPanel5.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel5.TabIndex = 154;
            // 
            // butCancel
            // 
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(10, 6);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(100, 32);
            this.butCancel.TabIndex = 43;
            this.butCancel.Text = "Close";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editTotalClose);
            this.arbPanel1.Controls.Add(this.editPrinter);
            this.arbPanel1.Controls.Add(this.buttonReload);
            this.arbPanel1.Controls.Add(this.checkAutoBackup);
            this.arbPanel1.Controls.Add(this.checkMigratePrint);
            this.arbPanel1.Controls.Add(this.gridItems);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(654, 359);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 1522;
            // 
            // editTotalClose
            // 
            this.editTotalClose.BackColor = System.Drawing.Color.White;
            this.editTotalClose.FieldData = "Ord";
            this.editTotalClose.IsLabel = true;
            this.editTotalClose.Location = new System.Drawing.Point(12, 278);
            this.editTotalClose.MaxLength = 255;
            this.editTotalClose.Name = "editTotalClose";
            this.editTotalClose.ReadOnly = true;
            this.editTotalClose.Size = new System.Drawing.Size(248, 20);
            this.editTotalClose.TabIndex = 113;
            this.editTotalClose.Text = "0";
            this.editTotalClose.TitleLabel = "Total Cash";
            this.editTotalClose.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editPrinter
            // 
            this.editPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinter.FieldCode = "Code";
            this.editPrinter.FieldGUID = "GUID";
            this.editPrinter.FieldLatinName = "LatinName";
            this.editPrinter.FieldName = "Name";
            this.editPrinter.FieldNumber = "Number";
            this.editPrinter.IsLabel = true;
            this.editPrinter.IsMenuGeneral = true;
            this.editPrinter.IsReg = true;
            this.editPrinter.Location = new System.Drawing.Point(274, 278);
            this.editPrinter.MaxLength = 255;
            this.editPrinter.Name = "editPrinter";
            this.editPrinter.Size = new System.Drawing.Size(248, 20);
            this.editPrinter.TabIndex = 142;
            this.editPrinter.TableName = "Printers";
            this.editPrinter.TitleLabel = "Printer";
            // 
            // buttonReload
            // 
            this.buttonReload.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonReload.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonReload.Image = ((System.Drawing.Image)(resources.GetObject("buttonReload.Image")));
            this.buttonReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonReload.Location = new System.Drawing.Point(325, 318);
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.Size = new System.Drawing.Size(196, 32);
            this.buttonReload.TabIndex = 146;
            this.buttonReload.Text = "Refresh";
            this.buttonReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonReload.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // checkAutoBackup
            // 
            this.checkAutoBackup.Checked = true;
            this.checkAutoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAutoBackup.DefaultValue = true;
            this.checkAutoBackup.FieldData = "IsView";
            this.checkAutoBackup.IsReg = true;
            this.checkAutoBackup.Location = new System.Drawing.Point(12, 332);
            this.checkAutoBackup.Name = "checkAutoBackup";
            this.checkAutoBackup.Size = new System.Drawing.Size(248, 17);
            this.checkAutoBackup.TabIndex = 145;
            this.checkAutoBackup.Text = "Auto backup";
            this.checkAutoBackup.UseVisualStyleBackColor = true;
            // 
            // checkMigratePrint
            // 
            this.checkMigratePrint.Checked = true;
            this.checkMigratePrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMigratePrint.DefaultValue = true;
            this.checkMigratePrint.FieldData = "IsView";
            this.checkMigratePrint.IsReg = true;
            this.checkMigratePrint.Location = new System.Drawing.Point(12, 309);
            this.checkMigratePrint.Name = "checkMigratePrint";
            this.checkMigratePrint.Size = new System.Drawing.Size(248, 17);
            this.checkMigratePrint.TabIndex = 144;
            this.checkMigratePrint.Text = "Print invoices merging report";
            this.checkMigratePrint.UseVisualStyleBackColor = true;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmCash,
            this.clmBankPOS,
            this.clmFuturesPOS});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(654, 250);
            this.gridItems.TabIndex = 103;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "User";
            this.clmName.Name = "clmName";
            this.clmName.Width = 150;
            // 
            // clmCash
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.clmCash.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmCash.HeaderText = "Cash";
            this.clmCash.Name = "clmCash";
            // 
            // clmBankPOS
            // 
            this.clmBankPOS.HeaderText = "Bank";
            this.clmBankPOS.Name = "clmBankPOS";
            // 
            // clmFuturesPOS
            // 
            this.clmFuturesPOS.HeaderText = "Futures";
            this.clmFuturesPOS.Name = "clmFuturesPOS";
            this.clmFuturesPOS.Visible = false;
            // 
            // workerMerge
            // 
            this.workerMerge.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerMerge_DoWork);
            this.workerMerge.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerMerge_RunWorkerCompleted);
            // 
            // frmMigrateSubscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 404);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.panelTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMigrateSubscriptions";
            this.Text = "Merging subscriptions";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmMigrateSubscriptions_OnReloadSize);
            this.panelTotal.ResumeLayout(false);
            this.arbPanel4.ResumeLayout(false);
            this.arbPanel5.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel arbPanel4;
        private QuasaLin.ArbDBButtonPrint butAll;
        public SolveRix.ArbPanel arbPanel5;
        private SolveRix.ArbButton butCancel;
        private SolveRix.ArbPanel arbPanel1;
        public QuasaLin.ArbDBGrid gridItems;
        public QuasaLin.ArbDBCheckBox checkMigratePrint;
        private DorleVel.PrintersEdit editPrinter;
        public QuasaLin.ArbDBTextBox editTotalClose;
        public QuasaLin.ArbDBCheckBox checkAutoBackup;
        private System.ComponentModel.BackgroundWorker workerMerge;
        private SolveRix.ArbButton buttonReload;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBankPOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFuturesPOS;
        private SolveRix.ArbPanel panelTotal;
    }
}
