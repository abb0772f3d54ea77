#pragma warning disable 1591

namespace EvdeLio
{
    partial class frmBarcodeAlternatives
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodeAlternatives));
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.clmBarcode,
            this.clmPrice});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(396, 348);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(gridItems_OnColSize);
            // 
            // clmBarcode
            // 
            this.clmBarcode.HeaderText = "Barcode";
            this.clmBarcode.Name = "clmBarcode";
            this.clmBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmBarcode.Width = 250;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.buttonClose);
            this.arbPanel1.Controls.Add(this.buttonOK);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 348);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(396, 40);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 114;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClose.Location = new System.Drawing.Point(299, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmBarcodeAlternatives
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 388);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmBarcodeAlternatives";
            this.Text = "Barcode alternatives";
            this.Shown += new System.EventHandler(this.FormBarcodeMat_Shown);
            this.Resize += new System.EventHandler(this.FormBarcodeMat_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public QuasaLin.ArbDBGrid gridItems;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
    }
}

#pragma warning restore 1591
