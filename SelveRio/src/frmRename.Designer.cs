namespace SelveRio
{
    partial class frmRename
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRename));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.checkUsePartialTranslations = new SolveRix.ArbCheckBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmOrigin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContrast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonSave = new SolveRix.ArbButton();
            this.panelButtonSmart.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.checkUsePartialTranslations);
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Controls.Add(this.panel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 433);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(574, 43);
            this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelButtonSmart.TabIndex = 112;
            // 
            // checkUsePartialTranslations
            // 
            this.checkUsePartialTranslations.Location = new System.Drawing.Point(111, 12);
            this.checkUsePartialTranslations.Name = "checkUsePartialTranslations";
            this.checkUsePartialTranslations.Size = new System.Drawing.Size(340, 21);
            this.checkUsePartialTranslations.TabIndex = 107;
            this.checkUsePartialTranslations.Text = "Use partial translations";
            this.checkUsePartialTranslations.UseVisualStyleBackColor = true;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.buttonClose);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1.Location = new System.Drawing.Point(469, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(105, 43);
            this.arbPanel1.TabIndex = 143;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(105, 43);
            this.panel1.TabIndex = 142;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmOrigin,
            this.clmContrast});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(574, 433);
            this.gridItems.TabIndex = 114;
            // 
            // clmOrigin
            // 
            this.clmOrigin.HeaderText = "Origin";
            this.clmOrigin.Name = "clmOrigin";
            this.clmOrigin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOrigin.Width = 250;
            // 
            // clmContrast
            // 
            this.clmContrast.HeaderText = "Contrast";
            this.clmContrast.Name = "clmContrast";
            this.clmContrast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmContrast.Width = 250;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(10, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 10;
            this.buttonClose.Text = "Close\r\n";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.Location = new System.Drawing.Point(7, 7);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(85, 28);
            this.buttonSave.TabIndex = 137;
            this.buttonSave.Text = "Save";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(574, 476);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmRename";
            this.Text = "Rename";
            this.Shown += new System.EventHandler(this.ArbPluginFormListOptions_Shown);
            this.Resize += new System.EventHandler(this.ArbPluginFormListOptions_Resize);
            this.panelButtonSmart.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelButtonSmart;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbButton buttonSave;
        private SolveRix.ArbPanel arbPanel1;
        public SolveRix.ArbButton buttonClose;
        public QuasaLin.ArbDBGrid gridItems;
        private SolveRix.ArbCheckBox checkUsePartialTranslations;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmContrast;
    }
}
