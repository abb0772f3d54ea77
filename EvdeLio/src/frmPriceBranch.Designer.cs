namespace EvdeLio
{
    partial class frmPriceBranch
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceBranch));
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFirst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSecond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmThird = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFourth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBranch,
            this.clmFirst,
            this.clmSecond,
            this.clmThird,
            this.clmFourth,
            this.clmFive});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(679, 283);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmBranch
            // 
            this.clmBranch.HeaderText = "Branch";
            this.clmBranch.Name = "clmBranch";
            this.clmBranch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmBranch.Width = 150;
            // 
            // clmFirst
            // 
            this.clmFirst.HeaderText = "First unit";
            this.clmFirst.Name = "clmFirst";
            // 
            // clmSecond
            // 
            this.clmSecond.HeaderText = "Second unit";
            this.clmSecond.Name = "clmSecond";
            // 
            // clmThird
            // 
            this.clmThird.HeaderText = "Third unit";
            this.clmThird.Name = "clmThird";
            // 
            // clmFourth
            // 
            this.clmFourth.HeaderText = "Fourth unit";
            this.clmFourth.Name = "clmFourth";
            // 
            // clmFive
            // 
            this.clmFive.HeaderText = "Five Unit";
            this.clmFive.Name = "clmFive";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.buttonClose);
            this.arbPanel1.Controls.Add(this.buttonOK);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 283);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(679, 40);
            this.arbPanel1.StyleForm = (SolveRix.ArbClass.StyleForm)2;
            this.arbPanel1.TabIndex = 114;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClose.Location = new System.Drawing.Point(582, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = (SolveRix.ArbClass.TypeImage)6;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(12, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = (SolveRix.ArbClass.TypeImage)4;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmPriceBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(679, 323);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPriceBranch";
            this.Text = "Price";
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public QuasaLin.ArbDBGrid gridItems;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFirst;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSecond;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmThird;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFourth;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFive;
    }
}
