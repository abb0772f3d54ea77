using System.ComponentModel;

namespace BelmeTix
{
    partial class FormSeparatePrinting
    {

        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal;
        public SolveRix.ArbPanel panelPrint;
        public DorleVel.MaterialBillGrid gridItems;
        public DorleVel.MaterialBillGrid gridPrint;
        public SolveRix.ArbPanel arbPanel2;
        public QuasaLin.ArbDBTextBox editTotalPrint;
        public QuasaLin.ArbDBTextBox editQtyPrint;
        private QuasaLin.ArbDBButtonPrint butPrint;
        public SolveRix.ArbPanel arbPanel1;
        public SolveRix.ArbPanel arbPanel3;
        private QuasaLin.MiderexDBButton butFull;
        public QuasaLin.ArbDBTextBox editQtyItems;
        public QuasaLin.ArbDBTextBox editTotalItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal1;


        private IContainer components = null;

        /// <summary>
        /// Используемые ресурсы.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSeparatePrinting));
            this.panelPrint = new SolveRix.ArbPanel();
            this.gridPrint = new DorleVel.MaterialBillGrid();
            this.clmName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotal1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.editQtyPrint = new QuasaLin.ArbDBTextBox();
            this.editTotalPrint = new QuasaLin.ArbDBTextBox();
            this.gridItems = new DorleVel.MaterialBillGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.editQtyItems = new QuasaLin.ArbDBTextBox();
            this.editTotalItems = new QuasaLin.ArbDBTextBox();
            this.butFull = new QuasaLin.MiderexDBButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.panelPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrint)).BeginInit();
            this.arbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrint
            // 
            this.panelPrint.Controls.Add(this.gridPrint);
            this.panelPrint.Controls.Add(this.arbPanel2);
            this.panelPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPrint.Location = new System.Drawing.Point(383, 0);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(398, 462);
            this.panelPrint.TabIndex = 1522;
            // 
            // gridPrint
            // 
            this.gridPrint.AllowUserToAddRows = false;
            this.gridPrint.AllowUserToDeleteRows = false;
            this.gridPrint.BackgroundColor = System.Drawing.Color.White;
            this.gridPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPrint.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName1,
            this.clmUnity1,
            this.clmQty1,
            this.clmPrice1,
            this.clmTotal1});
            this.gridPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrint.IsMenuDelete = false;
            this.gridPrint.Location = new System.Drawing.Point(0, 0);
            this.gridPrint.Name = "gridPrint";
            this.gridPrint.ReadOnly = true;
            this.gridPrint.RowHeadersWidth = 25;
            this.gridPrint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPrint.Size = new System.Drawing.Size(398, 412);
            this.gridPrint.TabIndex = 1524;
            this.gridPrint.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPrint_CellClick);
            // 
            // clmName1
            // 
            this.clmName1.HeaderText = "Material";
            this.clmName1.Name = "clmName1";
            this.clmName1.ReadOnly = true;
            this.clmName1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName1.Width = 125;
            // 
            // clmUnity1
            // 
            this.clmUnity1.HeaderText = "Unity";
            this.clmUnity1.Name = "clmUnity1";
            this.clmUnity1.ReadOnly = true;
            this.clmUnity1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmUnity1.Width = 50;
            // 
            // clmQty1
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            this.clmQty1.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmQty1.HeaderText = "Qty";
            this.clmQty1.Name = "clmQty1";
            this.clmQty1.ReadOnly = true;
            this.clmQty1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmQty1.Width = 50;
            // 
            // clmPrice1
            // 
            this.clmPrice1.HeaderText = "Price";
            this.clmPrice1.Name = "clmPrice1";
            this.clmPrice1.ReadOnly = true;
            this.clmPrice1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPrice1.Width = 50;
            // 
            // clmTotal1
            // 
            this.clmTotal1.HeaderText = "Total";
            this.clmTotal1.Name = "clmTotal1";
            this.clmTotal1.ReadOnly = true;
            this.clmTotal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTotal1.Width = 50;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.editTotalPrint);
            this.arbPanel2.Controls.Add(this.editQtyPrint);
            this.arbPanel2.Controls.Add(this.butPrint);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel2.Location = new System.Drawing.Point(0, 412);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(398, 50);
            this.arbPanel2.TabIndex = 1523;
            // 
            // editQtyPrint
            // 
            this.editQtyPrint.FieldData = "Total";
            this.editQtyPrint.IsLabel = true;
            this.editQtyPrint.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editQtyPrint.Location = new System.Drawing.Point(119, 24);
            this.editQtyPrint.MaxLength = 255;
            this.editQtyPrint.Name = "editQtyPrint";
            this.editQtyPrint.Size = new System.Drawing.Size(85, 20);
            this.editQtyPrint.TabIndex = 79;
            this.editQtyPrint.Text = "0";
            this.editQtyPrint.TitleLabel = "Qty";
            this.editQtyPrint.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editTotalPrint
            // 
            this.editTotalPrint.FieldData = "Total";
            this.editTotalPrint.IsLabel = true;
            this.editTotalPrint.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalPrint.Location = new System.Drawing.Point(19, 24);
            this.editTotalPrint.MaxLength = 255;
            this.editTotalPrint.Name = "editTotalPrint";
            this.editTotalPrint.Size = new System.Drawing.Size(85, 20);
            this.editTotalPrint.TabIndex = 77;
            this.editTotalPrint.Text = "0";
            this.editTotalPrint.TitleLabel = "Total";
            this.editTotalPrint.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmUnity,
            this.clmQty,
            this.clmPrice,
            this.clmTotal});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.IsMenuDelete = false;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.ReadOnly = true;
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(383, 412);
            this.gridItems.TabIndex = 1523;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellClick);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Material";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 125;
            // 
            // clmUnity
            // 
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            this.clmUnity.ReadOnly = true;
            this.clmUnity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmUnity.Width = 50;
            // 
            // clmQty
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            this.clmQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            this.clmQty.ReadOnly = true;
            this.clmQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmQty.Width = 50;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.ReadOnly = true;
            this.clmPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPrice.Width = 50;
            // 
            // clmTotal
            // 
            this.clmTotal.HeaderText = "Total";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.ReadOnly = true;
            this.clmTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTotal.Width = 50;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.gridItems);
            this.arbPanel1.Controls.Add(this.arbPanel3);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(383, 462);
            this.arbPanel1.TabIndex = 1524;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.editTotalItems);
            this.arbPanel3.Controls.Add(this.editQtyItems);
            this.arbPanel3.Controls.Add(this.butFull);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel3.Location = new System.Drawing.Point(0, 412);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(383, 50);
            this.arbPanel3.TabIndex = 1523;
            // 
            // editQtyItems
            // 
            this.editQtyItems.FieldData = "Total";
            this.editQtyItems.IsLabel = true;
            this.editQtyItems.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editQtyItems.Location = new System.Drawing.Point(112, 24);
            this.editQtyItems.MaxLength = 255;
            this.editQtyItems.Name = "editQtyItems";
            this.editQtyItems.ReadOnly = true;
            this.editQtyItems.Size = new System.Drawing.Size(85, 20);
            this.editQtyItems.TabIndex = 133;
            this.editQtyItems.Text = "0";
            this.editQtyItems.TitleLabel = "Qty";
            this.editQtyItems.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editTotalItems
            // 
            this.editTotalItems.FieldData = "Total";
            this.editTotalItems.IsLabel = true;
            this.editTotalItems.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalItems.Location = new System.Drawing.Point(12, 24);
            this.editTotalItems.MaxLength = 255;
            this.editTotalItems.Name = "editTotalItems";
            this.editTotalItems.Size = new System.Drawing.Size(85, 20);
            this.editTotalItems.TabIndex = 131;
            this.editTotalItems.Text = "0";
            this.editTotalItems.TitleLabel = "Total";
            this.editTotalItems.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // butFull
            // 
            this.butFull.ColorGradationTopForm = System.Drawing.Color.White;
            this.butFull.ColorGradationTopTo = System.Drawing.Color.White;
            this.butFull.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFull.Location = new System.Drawing.Point(286, 6);
            this.butFull.Name = "butFull";
            this.butFull.Size = new System.Drawing.Size(90, 41);
            this.butFull.TabIndex = 130;
            this.butFull.Text = "ALL";
            this.butFull.UseVisualStyleBackColor = true;
            this.butFull.Click += new System.EventHandler(this.butFull_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "Pos";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.IsPosPrice = true;
            this.butPrint.Location = new System.Drawing.Point(300, 4);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(90, 41);
            this.butPrint.TabIndex = 130;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // FormSeparatePrinting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(781, 462);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.panelPrint);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSeparatePrinting";
            this.Text = "Separate printing";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Print;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormSeparatePrinting_OnReloadSize);
            this.panelPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrint)).EndInit();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
