#pragma warning disable 1591

namespace BelmeTix {
    
    
    partial class FormDetailedSearch {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDetailedSearch));
            this.gridItems = new DorleVel.MaterialBillGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAddQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOk = new SolveRix.ArbButton();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editSearch = new SolveRix.ArbTextBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arPanel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.clmDisc,
            this.clmExtra,
            this.clmVAT,
            this.clmTotalFinal,
            this.clmSize,
            this.clmColor,
            this.clmAddQty,
            this.clmEnable});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.IsRegSQL = true;
            this.gridItems.Location = new System.Drawing.Point(0, 62);
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(728, 452);
            this.gridItems.TabIndex = 2;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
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
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.ReadOnly = true;
            this.clmPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmDisc
            // 
            this.clmDisc.HeaderText = "Disc";
            this.clmDisc.Name = "clmDisc";
            this.clmDisc.ReadOnly = true;
            // 
            // clmExtra
            // 
            this.clmExtra.HeaderText = "Extra";
            this.clmExtra.Name = "clmExtra";
            this.clmExtra.ReadOnly = true;
            // 
            // clmVAT
            // 
            this.clmVAT.HeaderText = "VAT";
            this.clmVAT.Name = "clmVAT";
            // 
            // clmTotalFinal
            // 
            this.clmTotalFinal.HeaderText = "Total Final";
            this.clmTotalFinal.Name = "clmTotalFinal";
            this.clmTotalFinal.ReadOnly = true;
            // 
            // clmSize
            // 
            this.clmSize.HeaderText = "Size";
            this.clmSize.Name = "clmSize";
            // 
            // clmColor
            // 
            this.clmColor.HeaderText = "Color";
            this.clmColor.Name = "clmColor";
            // 
            // clmAddQty
            // 
            this.clmAddQty.HeaderText = "Qty Added";
            this.clmAddQty.Name = "clmAddQty";
            // 
            // clmEnable
            // 
            this.clmEnable.HeaderText = "Add";
            this.clmEnable.Name = "clmEnable";
            this.clmEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(635, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 514);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(728, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 132;
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.pickerDate);
            this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.editSearch);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(728, 62);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arbPanel1.TabIndex = 133;
            // 
            // editSearch
            // 
            this.editSearch.IsLabel = true;
            this.editSearch.Location = new System.Drawing.Point(21, 21);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(359, 20);
            this.editSearch.TabIndex = 51;
            this.editSearch.TitleLabel = "Search";
            this.editSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress);
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.CustomerType = DorleVel.ArbPluginClass.CustType.Customer;
            this.editCustomers.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editCustomers.Enabled = false;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "DefPrice";
            this.editCustomers.FieldHold2 = "Address";
            this.editCustomers.FieldHold3 = "Address2";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldHoldDouble2 = "DefExtra";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNotes = "Phone";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsUseBuffersSerach = true;
            this.editCustomers.Location = new System.Drawing.Point(569, 21);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(147, 20);
            this.editCustomers.TabIndex = 52;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1 and IsViewPos = 1";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.Enabled = false;
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(416, 21);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(147, 20);
            this.pickerDate.TabIndex = 53;
            this.pickerDate.TitleLabel = "Date";
            // 
            // FormDetailedSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 556);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.arPanel1);
            this.Name = "FormDetailedSearch";
            this.Text = "Detailed search";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormReturn_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormDetailedSearch_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arPanel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion

        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbTextBox editSearch;
        public DorleVel.MaterialBillGrid gridItems;
        public DorleVel.CustomersEdit editCustomers;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAddQty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmEnable;
    }
}

#pragma warning restore 1591
