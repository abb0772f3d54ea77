namespace EvdeLio
{
    partial class frmChart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            this.treeMain = new QuasaLin.ArbDBTreeView();
            this.contextMenuAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuLedgerReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCardAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddSubtitleAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuMat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuArticleMovementReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDailyMovementReport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMaterialsInventoryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMatCard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMatAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.checkSubChart = new QuasaLin.ArbDBCheckBox();
            this.editSearch = new SolveRix.ArbTextBoxWatermark();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.buttonExportExcel = new SolveRix.ArbButton();
            this.buttonRefresh = new SolveRix.ArbButton();
            this.treeDetails = new QuasaLin.ArbDBTreeView();
            this.panelDetails = new SolveRix.ArbPanel();
            this.workerReload = new System.ComponentModel.BackgroundWorker();
            this.workerParent = new System.ComponentModel.BackgroundWorker();
            this.contextMenuAcc.SuspendLayout();
            this.contextMenuMat.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.panelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeMain
            // 
            this.treeMain.ContextMenuStrip = this.contextMenuAcc;
            this.treeMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeMain.FieldCode = "Code";
            this.treeMain.FieldGUID = "GUID";
            this.treeMain.FieldHold = "Tyle";
            this.treeMain.FieldName = "Name";
            this.treeMain.FieldNumber = "ID";
            this.treeMain.ImageIndex = 0;
            this.treeMain.ImageList = this.imageListTree;
            this.treeMain.Location = new System.Drawing.Point(10, 10);
            this.treeMain.Name = "treeMain";
            this.treeMain.ParentFieldGUID = "ParentGUID";
            this.treeMain.RightToLeftLayout = true;
            this.treeMain.SelectedImageIndex = 0;
            this.treeMain.Size = new System.Drawing.Size(258, 451);
            this.treeMain.SQL = "execute proTreeAcc";
            this.treeMain.TabIndex = 0;
            this.treeMain.TableName = "Accounts";
            this.treeMain.OnAfterSelectTree += new QuasaLin.ArbDBClass.EventDBTree(this.tree_OnAfterSelect);
            this.treeMain.OnDoubleClickTree += new QuasaLin.ArbDBClass.EventDBTree(this.tree_OnDoubleClick);
            // 
            // contextMenuAcc
            // 
            this.contextMenuAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLedgerReport,
            this.toolStripSeparator2,
            this.menuCardAcc,
            this.menuAddAccount,
            this.menuAddSubtitleAccount});
            this.contextMenuAcc.Name = "contextMenuMat";
            this.contextMenuAcc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuAcc.Size = new System.Drawing.Size(185, 98);
            // 
            // menuLedgerReport
            // 
            this.menuLedgerReport.Name = "menuLedgerReport";
            this.menuLedgerReport.Size = new System.Drawing.Size(184, 22);
            this.menuLedgerReport.Text = "Report Ledger";
            this.menuLedgerReport.Click += new System.EventHandler(this.menuLedgerReport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // menuCardAcc
            // 
            this.menuCardAcc.Name = "menuCardAcc";
            this.menuCardAcc.Size = new System.Drawing.Size(184, 22);
            this.menuCardAcc.Text = "Accounts card";
            this.menuCardAcc.Click += new System.EventHandler(this.menuCardAcc_Click);
            // 
            // menuAddAccount
            // 
            this.menuAddAccount.Name = "menuAddAccount";
            this.menuAddAccount.Size = new System.Drawing.Size(184, 22);
            this.menuAddAccount.Text = "Add Account";
            this.menuAddAccount.Click += new System.EventHandler(this.menuAddAccount_Click);
            // 
            // menuAddSubtitleAccount
            // 
            this.menuAddSubtitleAccount.Name = "menuAddSubtitleAccount";
            this.menuAddSubtitleAccount.Size = new System.Drawing.Size(184, 22);
            this.menuAddSubtitleAccount.Text = "Add subtitle account";
            this.menuAddSubtitleAccount.Click += new System.EventHandler(this.menuAddSubtitleAccount_Click_1);
            // 
            // imageListTree
            // 
            this.imageListTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListTree.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuMat
            // 
            this.contextMenuMat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuArticleMovementReport,
            this.menuDailyMovementReport,
            this.menuMaterialsInventoryReport,
            this.toolStripSeparator1,
            this.menuMatCard,
            this.menuMatAdd});
            this.contextMenuMat.Name = "contextMenuMat";
            this.contextMenuMat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuMat.Size = new System.Drawing.Size(211, 120);
            // 
            // menuArticleMovementReport
            // 
            this.menuArticleMovementReport.Name = "menuArticleMovementReport";
            this.menuArticleMovementReport.Size = new System.Drawing.Size(210, 22);
            this.menuArticleMovementReport.Text = "Article movement report";
            this.menuArticleMovementReport.Click += new System.EventHandler(this.menuArticleMovementReport_Click);
            // 
            // menuDailyMovementReport
            // 
            this.menuDailyMovementReport.Name = "menuDailyMovementReport";
            this.menuDailyMovementReport.Size = new System.Drawing.Size(210, 22);
            this.menuDailyMovementReport.Text = "Daily movement report";
            this.menuDailyMovementReport.Click += new System.EventHandler(this.menuDailyMovementReport_Click);
            // 
            // menuMaterialsInventoryReport
            // 
            this.menuMaterialsInventoryReport.Name = "menuMaterialsInventoryReport";
            this.menuMaterialsInventoryReport.Size = new System.Drawing.Size(210, 22);
            this.menuMaterialsInventoryReport.Text = "Materials inventory report";
            this.menuMaterialsInventoryReport.Click += new System.EventHandler(this.menuMaterialsInventoryReport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // menuMatCard
            // 
            this.menuMatCard.Name = "menuMatCard";
            this.menuMatCard.Size = new System.Drawing.Size(210, 22);
            this.menuMatCard.Text = "Materials card";
            this.menuMatCard.Click += new System.EventHandler(this.menuMatCard_Click);
            // 
            // menuMatAdd
            // 
            this.menuMatAdd.Name = "menuMatAdd";
            this.menuMatAdd.Size = new System.Drawing.Size(210, 22);
            this.menuMatAdd.Text = "Add material";
            this.menuMatAdd.Click += new System.EventHandler(this.menuMatAdd_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.checkSubChart);
            this.arbPanel1.Controls.Add(this.editSearch);
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(557, 64);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 1;
            // 
            // checkSubChart
            // 
            this.checkSubChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkSubChart.IsReg = true;
            this.checkSubChart.Location = new System.Drawing.Point(114, 41);
            this.checkSubChart.Name = "checkSubChart";
            this.checkSubChart.Size = new System.Drawing.Size(431, 17);
            this.checkSubChart.TabIndex = 1007;
            this.checkSubChart.Text = "Activate the sub chart";
            this.checkSubChart.UseVisualStyleBackColor = true;
            // 
            // editSearch
            // 
            this.editSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editSearch.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editSearch.Location = new System.Drawing.Point(114, 12);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(431, 26);
            this.editSearch.TabIndex = 31;
            this.editSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textSearch_KeyUp);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.buttonExportExcel);
            this.arbPanel2.Controls.Add(this.buttonRefresh);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(108, 64);
            this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 34;
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportExcel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportExcel.Image")));
            this.buttonExportExcel.Location = new System.Drawing.Point(57, 12);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(40, 40);
            this.buttonExportExcel.TabIndex = 34;
            this.buttonExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportExcel.TipText = "Export";
            this.buttonExportExcel.TypeImage = SolveRix.ArbClass.TypeImage.Excel;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.Location = new System.Drawing.Point(11, 12);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(40, 40);
            this.buttonRefresh.TabIndex = 33;
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // treeDetails
            // 
            this.treeDetails.ContextMenuStrip = this.contextMenuMat;
            this.treeDetails.Dock = System.Windows.Forms.DockStyle.Right;
            this.treeDetails.FieldCode = "Code";
            this.treeDetails.FieldGUID = "GUID";
            this.treeDetails.FieldHold = "Tyle";
            this.treeDetails.FieldName = "Name";
            this.treeDetails.FieldNumber = "ID";
            this.treeDetails.ImageIndex = 0;
            this.treeDetails.ImageList = this.imageListTree;
            this.treeDetails.Location = new System.Drawing.Point(289, 10);
            this.treeDetails.Name = "treeDetails";
            this.treeDetails.ParentFieldGUID = "ParentGUID";
            this.treeDetails.RightToLeftLayout = true;
            this.treeDetails.SelectedImageIndex = 0;
            this.treeDetails.Size = new System.Drawing.Size(258, 451);
            this.treeDetails.SQL = "execute proTreeAcc";
            this.treeDetails.TabIndex = 2;
            this.treeDetails.TableName = "Accounts";
            this.treeDetails.OnDoubleClickTree += new QuasaLin.ArbDBClass.EventDBTree(this.tree_OnDoubleClick);
            // 
            // panelDetails
            // 
            this.panelDetails.Controls.Add(this.treeMain);
            this.panelDetails.Controls.Add(this.treeDetails);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetails.Location = new System.Drawing.Point(0, 64);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Padding = new System.Windows.Forms.Padding(10);
            this.panelDetails.Size = new System.Drawing.Size(557, 471);
            this.panelDetails.TabIndex = 3;
            // 
            // workerReload
            // 
            this.workerReload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            // 
            // workerParent
            // 
            this.workerParent.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerParent_DoWork);
            this.workerParent.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerParent_RunWorkerCompleted);
            // 
            // frmChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 535);
            this.Controls.Add(this.panelDetails);
            this.Controls.Add(this.arbPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmChart";
            this.RegVersion = 2;
            this.Text = "Chart of Accounts";
            this.Timeout = 100;
            this.Shown += new System.EventHandler(this.FormChartAccounts_Shown);
            this.Resize += new System.EventHandler(this.FormTree_Resize);
            this.contextMenuAcc.ResumeLayout(false);
            this.contextMenuMat.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.arbPanel2.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuasaLin.ArbDBTreeView treeMain;
        private System.Windows.Forms.ImageList imageListTree;
        private System.Windows.Forms.ContextMenuStrip contextMenuMat;
        private System.Windows.Forms.ToolStripMenuItem menuArticleMovementReport;
        private System.Windows.Forms.ToolStripMenuItem menuMatCard;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbTextBoxWatermark editSearch;
        private SolveRix.ArbButton buttonRefresh;
        private QuasaLin.ArbDBTreeView treeDetails;
        private SolveRix.ArbPanel panelDetails;
        private System.Windows.Forms.ContextMenuStrip contextMenuAcc;
        private System.Windows.Forms.ToolStripMenuItem menuCardAcc;
        private System.Windows.Forms.ToolStripMenuItem menuDailyMovementReport;
        private System.Windows.Forms.ToolStripMenuItem menuMaterialsInventoryReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuLedgerReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuAddAccount;
        private System.Windows.Forms.ToolStripMenuItem menuAddSubtitleAccount;
        private SolveRix.ArbPanel arbPanel2;
        private System.Windows.Forms.ToolStripMenuItem menuMatAdd;
        private System.ComponentModel.BackgroundWorker workerReload;
        private System.ComponentModel.BackgroundWorker workerParent;
        private SolveRix.ArbButton buttonExportExcel;
        public QuasaLin.ArbDBCheckBox checkSubChart;
    }
}
