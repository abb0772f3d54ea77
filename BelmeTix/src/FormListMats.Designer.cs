namespace BelmeTix {
    partial class FormListMats {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public QuasaLin.ArbDBGrid gridItems;

        public SolveRix.ArbPanel arbPanel1;
        public SolveRix.ArbPanel arbPanel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotal;
        public QuasaLin.ArbDBTextBox editQtyItems;
        public QuasaLin.ArbDBTextBox editTotalItems;
        private QuasaLin.MiderexDBButton butFull;

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListMats));
            this.gridItems = new QuasaLin.ArbDBGrid();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridItems
            // 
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
            this.gridItems.Size = new System.Drawing.Size(385, 412);
            this.gridItems.TabIndex = 1523;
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            this.clmQty.DefaultCellStyle = dataGridViewCellStyle4;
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
            this.arbPanel1.Size = new System.Drawing.Size(385, 462);
            this.arbPanel1.TabIndex = 1524;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.editQtyItems);
            this.arbPanel3.Controls.Add(this.editTotalItems);
            this.arbPanel3.Controls.Add(this.butFull);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel3.Location = new System.Drawing.Point(0, 412);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(385, 50);
            this.arbPanel3.TabIndex = 1523;
            // 
            // editQtyItems
            // 
            this.editQtyItems.FieldData = "Total";
            this.editQtyItems.IsLabel = true;
            this.editQtyItems.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editQtyItems.Location = new System.Drawing.Point(112, 21);
            this.editQtyItems.Name = "editQtyItems";
            this.editQtyItems.ReadOnly = true;
            this.editQtyItems.Size = new System.Drawing.Size(85, 20);
            this.editQtyItems.TabIndex = 135;
            this.editQtyItems.Text = "0";
            this.editQtyItems.TitleLabel = "Qty";
            this.editQtyItems.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editTotalItems
            // 
            this.editTotalItems.FieldData = "Total";
            this.editTotalItems.IsLabel = true;
            this.editTotalItems.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalItems.Location = new System.Drawing.Point(12, 21);
            this.editTotalItems.Name = "editTotalItems";
            this.editTotalItems.Size = new System.Drawing.Size(85, 20);
            this.editTotalItems.TabIndex = 134;
            this.editTotalItems.Text = "0";
            this.editTotalItems.TitleLabel = "Total";
            this.editTotalItems.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // butFull
            // 
            this.butFull.ColorGradationTopForm = System.Drawing.Color.White;
            this.butFull.ColorGradationTopTo = System.Drawing.Color.White;
            this.butFull.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFull.Location = new System.Drawing.Point(290, 5);
            this.butFull.Name = "butFull";
            this.butFull.Size = new System.Drawing.Size(90, 41);
            this.butFull.TabIndex = 136;
            this.butFull.Text = "ALL";
            this.butFull.UseVisualStyleBackColor = true;
            // 
            // FormListMats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(385, 462);
            this.Controls.Add(this.arbPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListMats";
            this.Text = "Separate printing";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Pos;
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
