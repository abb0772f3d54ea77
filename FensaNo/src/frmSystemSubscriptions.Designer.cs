namespace FensaNo
{
    partial class frmSystemSubscriptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSystemSubscriptions));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.butReload = new SolveRix.ArbButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.textCustomer = new SolveRix.ArbLabel();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.labelNotes = new SolveRix.ArbLabel();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workerReload = new System.ComponentModel.BackgroundWorker();
            this.panelButtonSmart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.panel1);
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(734, 59);
            this.panelButtonSmart.TabIndex = 112;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.butReload);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(673, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(61, 59);
            this.panel1.TabIndex = 149;
            // 
            // butReload
            // 
            this.butReload.ColorGradationTopForm = System.Drawing.Color.White;
            this.butReload.ColorGradationTopTo = System.Drawing.Color.White;
            this.butReload.Image = global::FensaNo.Properties.Resources.refresh_22;
            this.butReload.Location = new System.Drawing.Point(5, 6);
            this.butReload.Name = "butReload";
            this.butReload.Size = new System.Drawing.Size(50, 50);
            this.butReload.TabIndex = 133;
            this.butReload.UseVisualStyleBackColor = true;
            this.butReload.Click += new System.EventHandler(this.butReload_Click);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.textCustomer);
            this.arbPanel1.Controls.Add(this.editBarcode);
            this.arbPanel1.Controls.Add(this.labelNotes);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(653, 59);
            this.arbPanel1.TabIndex = 150;
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldHold2 = "DefPrice";
            this.editCustomers.FieldHold3 = "CostGUID";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(374, 27);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(266, 20);
            this.editCustomers.TabIndex = 137;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customers";
            this.editCustomers.Where = "IsView = 1";
            // 
            // textCustomer
            // 
            this.textCustomer.Location = new System.Drawing.Point(374, 11);
            this.textCustomer.Name = "textCustomer";
            this.textCustomer.Size = new System.Drawing.Size(266, 13);
            this.textCustomer.TabIndex = 138;
            this.textCustomer.Text = "Customer";
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.Location = new System.Drawing.Point(12, 27);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(340, 20);
            this.editBarcode.TabIndex = 135;
            this.editBarcode.TitleLabel = "Notes";
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(12, 11);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(340, 13);
            this.labelNotes.TabIndex = 136;
            this.labelNotes.Text = "Barcode";
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGuid,
            this.clmNumber,
            this.clmName,
            this.clmDate,
            this.clmTime});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 59);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(734, 424);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            // 
            // clmGuid
            // 
            this.clmGuid.HeaderText = "Guid";
            this.clmGuid.Name = "clmGuid";
            this.clmGuid.ReadOnly = true;
            this.clmGuid.Visible = false;
            // 
            // clmNumber
            // 
            this.clmNumber.HeaderText = "Number";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.ReadOnly = true;
            this.clmNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNumber.Width = 75;
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmName.Width = 250;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Width = 175;
            // 
            // clmTime
            // 
            this.clmTime.HeaderText = "Time";
            this.clmTime.Name = "clmTime";
            this.clmTime.Width = 175;
            // 
            // workerReload
            // 
            this.workerReload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            // 
            // frmSystemSubscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(734, 483);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmSystemSubscriptions";
            this.Text = "Subscriptions system";
            this.Shown += new System.EventHandler(this.frmSystemSubscriptions_Shown);
            this.Resize += new System.EventHandler(this.frmSystemSubscriptions_Resize);
            this.panelButtonSmart.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelButtonSmart;
        public QuasaLin.ArbDBGrid gridItems;
        private SolveRix.ArbButton butReload;
        public SolveRix.ArbLabel labelNotes;
        public QuasaLin.ArbDBTextBox editBarcode;
        private System.ComponentModel.BackgroundWorker workerReload;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbPanel arbPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTime;
        private DorleVel.CustomersEdit editCustomers;
        public SolveRix.ArbLabel textCustomer;
    }
}
