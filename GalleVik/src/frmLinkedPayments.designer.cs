namespace GalleVik
{
    partial class frmLinkedPayments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkedPayments));
            this.arPanel1 = new SolveRix.ArbPanel();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmBondOrigin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCostCenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStatement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.editUnpaid = new QuasaLin.ArbDBTextBox();
            this.editPaid = new QuasaLin.ArbDBTextBox();
            this.editNet = new QuasaLin.ArbDBTextBox();
            this.buttonLinkPayments = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOk = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.arbPanel3);
            this.arPanel1.Controls.Add(this.arbPanel4);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 390);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(693, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.arPanel1.TabIndex = 132;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.buttonClose);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel3.Location = new System.Drawing.Point(584, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(107, 40);
            this.arbPanel3.TabIndex = 4014;
            // 
            // arbPanel4
            // 
            this.arbPanel4.Controls.Add(this.buttonOk);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel4.Location = new System.Drawing.Point(0, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(107, 40);
            this.arbPanel4.TabIndex = 4015;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridItems);
            this.panel1.Controls.Add(this.arbPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 390);
            this.panel1.TabIndex = 1522;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBondOrigin,
            this.clmDate,
            this.clmPayment,
            this.clmCostCenter,
            this.clmStatement});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 0);
            this.gridItems.Name = "gridItems";
            this.gridItems.ReadOnly = true;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(693, 330);
            this.gridItems.TabIndex = 1526;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridItems_MouseDoubleClick);
            // 
            // clmBondOrigin
            // 
            this.clmBondOrigin.HeaderText = "Bond Origin";
            this.clmBondOrigin.Name = "clmBondOrigin";
            this.clmBondOrigin.ReadOnly = true;
            this.clmBondOrigin.Width = 125;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Width = 125;
            // 
            // clmPayment
            // 
            this.clmPayment.HeaderText = "Payment";
            this.clmPayment.Name = "clmPayment";
            this.clmPayment.ReadOnly = true;
            this.clmPayment.Width = 125;
            // 
            // clmCostCenter
            // 
            this.clmCostCenter.HeaderText = "Cost Center";
            this.clmCostCenter.Name = "clmCostCenter";
            this.clmCostCenter.ReadOnly = true;
            this.clmCostCenter.Width = 125;
            // 
            // clmStatement
            // 
            this.clmStatement.HeaderText = "Statement";
            this.clmStatement.Name = "clmStatement";
            this.clmStatement.ReadOnly = true;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 330);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(693, 60);
            this.arbPanel1.TabIndex = 1527;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.editNet);
            this.arbPanel2.Controls.Add(this.editPaid);
            this.arbPanel2.Controls.Add(this.editUnpaid);
            this.arbPanel2.Controls.Add(this.buttonLinkPayments);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(693, 60);
            this.arbPanel2.TabIndex = 4013;
            // 
            // editUnpaid
            // 
            this.editUnpaid.IsLabel = true;
            this.editUnpaid.Location = new System.Drawing.Point(327, 24);
            this.editUnpaid.Name = "editUnpaid";
            this.editUnpaid.ReadOnly = true;
            this.editUnpaid.Size = new System.Drawing.Size(138, 20);
            this.editUnpaid.TabIndex = 2;
            this.editUnpaid.Text = "0";
            this.editUnpaid.TitleLabel = "Unrepayment";
            this.editUnpaid.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editPaid
            // 
            this.editPaid.IsLabel = true;
            this.editPaid.Location = new System.Drawing.Point(169, 24);
            this.editPaid.Name = "editPaid";
            this.editPaid.ReadOnly = true;
            this.editPaid.Size = new System.Drawing.Size(138, 20);
            this.editPaid.TabIndex = 1;
            this.editPaid.Text = "0";
            this.editPaid.TitleLabel = "Repayment";
            this.editPaid.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editNet
            // 
            this.editNet.IsLabel = true;
            this.editNet.Location = new System.Drawing.Point(12, 24);
            this.editNet.Name = "editNet";
            this.editNet.ReadOnly = true;
            this.editNet.Size = new System.Drawing.Size(138, 20);
            this.editNet.TabIndex = 0;
            this.editNet.Text = "0";
            this.editNet.TitleLabel = "Net";
            this.editNet.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // buttonLinkPayments
            // 
            this.buttonLinkPayments.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLinkPayments.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLinkPayments.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonLinkPayments.Location = new System.Drawing.Point(551, 16);
            this.buttonLinkPayments.Name = "buttonLinkPayments";
            this.buttonLinkPayments.Size = new System.Drawing.Size(130, 28);
            this.buttonLinkPayments.TabIndex = 3;
            this.buttonLinkPayments.Text = "Link Payments";
            this.buttonLinkPayments.UseVisualStyleBackColor = true;
            this.buttonLinkPayments.Click += new System.EventHandler(this.buttonLinkPayments_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(11, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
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
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Visible = false;
            // 
            // frmLinkedPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 432);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.arPanel1);
            this.Name = "frmLinkedPayments";
            this.Text = "Linked payments";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Bill;
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormMoreInfo_OnReloadSize);
            this.arPanel1.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbPanel panel1;
        public QuasaLin.ArbDBGrid gridItems;
        private SolveRix.ArbPanel arbPanel1;
        public QuasaLin.ArbDBTextBox editNet;
        public QuasaLin.ArbDBTextBox editPaid;
        public QuasaLin.ArbDBTextBox editUnpaid;
        private SolveRix.ArbButton buttonLinkPayments;
        private SolveRix.ArbPanel arbPanel3;
        private SolveRix.ArbPanel arbPanel4;
        private SolveRix.ArbPanel arbPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBondOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCostCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStatement;
    }
}
