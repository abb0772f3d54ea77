namespace GalleVik
{
    partial class frmMovementFund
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementFund));
            this.panelRight2 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.editAccount = new DorleVel.AccountsEdit();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.panelBottom = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.editCreditTotal = new QuasaLin.ArbDBTextBox();
            this.editDebitTotal = new QuasaLin.ArbDBTextBox();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.checkBillingMerge = new QuasaLin.ArbDBCheckBox();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRefresh = new SolveRix.ArbButton();
            this.butSave = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.pictureAdd = new SolveRix.ArbPictureButton();
            this.pictureMin = new SolveRix.ArbPictureButton();
            this.panelRight2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panel1);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight2.Location = new System.Drawing.Point(0, 0);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(643, 61);
            this.panelRight2.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editAccount);
            this.panel1.Controls.Add(this.pickerDate);
            this.panel1.Controls.Add(this.pictureAdd);
            this.panel1.Controls.Add(this.pictureMin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 61);
            this.panel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panel1.TabIndex = 150;
            // 
            // editAccount
            // 
            this.editAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccount.FieldCode = "Code";
            this.editAccount.FieldData = "AccountGUID";
            this.editAccount.FieldGUID = "GUID";
            this.editAccount.FieldLatinName = "LatinName";
            this.editAccount.FieldName = "Name";
            this.editAccount.FieldNumber = "Number";
            this.editAccount.IsEnableNull = false;
            this.editAccount.IsLabel = true;
            this.editAccount.IsMenuAcc = true;
            this.editAccount.Location = new System.Drawing.Point(14, 30);
            this.editAccount.Name = "editAccount";
            this.editAccount.Size = new System.Drawing.Size(274, 20);
            this.editAccount.TabIndex = 0;
            this.editAccount.TableName = "Accounts";
            this.editAccount.TitleLabel = "Account";
            this.editAccount.Where = " IsView = 1 ";
            this.editAccount.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboAccount_OnSelectedIndexChanged);
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(333, 30);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(272, 20);
            this.pickerDate.TabIndex = 2;
            this.pickerDate.TitleLabel = "Date";
            this.pickerDate.ValueChanged += new System.EventHandler(this.pickerDate_ValueChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.arbPanel2);
            this.panelBottom.Controls.Add(this.arbPanel3);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 417);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(643, 50);
            this.panelBottom.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBottom.TabIndex = 18;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.editDebitTotal);
            this.arbPanel2.Controls.Add(this.editCreditTotal);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel2.Location = new System.Drawing.Point(428, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(215, 50);
            this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 107;
            // 
            // editCreditTotal
            // 
            this.editCreditTotal.FieldData = "Notes";
            this.editCreditTotal.IsLabel = true;
            this.editCreditTotal.Location = new System.Drawing.Point(14, 23);
            this.editCreditTotal.Name = "editCreditTotal";
            this.editCreditTotal.Size = new System.Drawing.Size(85, 20);
            this.editCreditTotal.TabIndex = 72;
            this.editCreditTotal.TitleLabel = "Credit";
            // 
            // editDebitTotal
            // 
            this.editDebitTotal.FieldData = "Notes";
            this.editDebitTotal.IsLabel = true;
            this.editDebitTotal.Location = new System.Drawing.Point(116, 23);
            this.editDebitTotal.Name = "editDebitTotal";
            this.editDebitTotal.Size = new System.Drawing.Size(85, 20);
            this.editDebitTotal.TabIndex = 73;
            this.editDebitTotal.TitleLabel = "Debit";
            // 
            // arbPanel3
            // 
            this.arbPanel3.BackColor = System.Drawing.Color.White;
            this.arbPanel3.Controls.Add(this.checkBillingMerge);
            this.arbPanel3.Controls.Add(this.buttonRefresh);
            this.arbPanel3.Controls.Add(this.butSave);
            this.arbPanel3.Controls.Add(this.butPrint);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel3.Location = new System.Drawing.Point(0, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(420, 50);
            this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel3.TabIndex = 155;
            // 
            // checkBillingMerge
            // 
            this.checkBillingMerge.DefaultValue = true;
            this.checkBillingMerge.FieldData = "IsView";
            this.checkBillingMerge.Location = new System.Drawing.Point(324, 18);
            this.checkBillingMerge.Name = "checkBillingMerge";
            this.checkBillingMerge.Size = new System.Drawing.Size(93, 17);
            this.checkBillingMerge.TabIndex = 140;
            this.checkBillingMerge.Text = "Billing merge";
            this.checkBillingMerge.UseVisualStyleBackColor = true;
            this.checkBillingMerge.CheckedChanged += new System.EventHandler(this.checkBillingMerge_CheckedChanged);
            // 
            // gridItems
            // 
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGUID,
            this.clmName,
            this.clmDebit,
            this.clmCredit,
            this.clmBalance,
            this.clmNotes});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 61);
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(643, 356);
            this.gridItems.TabIndex = 19;
            this.gridItems.OnEventDeleteRowBefore += new QuasaLin.ArbDBClass.EventSetCell(this.gridItems_OnEventDeleteRow);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmGUID
            // 
            this.clmGUID.HeaderText = "GUID";
            this.clmGUID.Name = "clmGUID";
            this.clmGUID.Visible = false;
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Account";
            this.clmName.Name = "clmName";
            this.clmName.Width = 150;
            // 
            // clmDebit
            // 
            this.clmDebit.HeaderText = "Debit";
            this.clmDebit.Name = "clmDebit";
            // 
            // clmCredit
            // 
            this.clmCredit.HeaderText = "Credit";
            this.clmCredit.Name = "clmCredit";
            // 
            // clmBalance
            // 
            this.clmBalance.HeaderText = "Balance";
            this.clmBalance.Name = "clmBalance";
            this.clmBalance.ReadOnly = true;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRefresh.Location = new System.Drawing.Point(218, 10);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(100, 30);
            this.buttonRefresh.TabIndex = 136;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(112, 10);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(100, 30);
            this.butSave.TabIndex = 138;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "MovementFund";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.Items = "MovementFund" + "\r\n" + "MovementFund_ar" + "\r\n" + "MovementFund_a4" + "\r\n" + "MovementFund_ar_a4";
            this.butPrint.Location = new System.Drawing.Point(6, 10);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(100, 30);
            this.butPrint.TabIndex = 137;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // pictureAdd
            // 
            this.pictureAdd.ErrorImage = null;
            this.pictureAdd.Location = new System.Drawing.Point(307, 24);
            this.pictureAdd.Name = "pictureAdd";
            this.pictureAdd.Size = new System.Drawing.Size(20, 30);
            this.pictureAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureAdd.TabIndex = 107;
            this.pictureAdd.TabStop = false;
            this.pictureAdd.Click += new System.EventHandler(this.pictureAdd_Click);
            // 
            // pictureMin
            // 
            this.pictureMin.ErrorImage = null;
            this.pictureMin.Location = new System.Drawing.Point(611, 24);
            this.pictureMin.Name = "pictureMin";
            this.pictureMin.Size = new System.Drawing.Size(20, 30);
            this.pictureMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureMin.TabIndex = 106;
            this.pictureMin.TabStop = false;
            this.pictureMin.Click += new System.EventHandler(this.pictureMin_Click);
            // 
            // frmMovementFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 467);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelRight2);
            this.IsConnection = true;
            this.Name = "frmMovementFund";
            this.Text = "Movement Fund";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMovementFund_FormClosing);
            this.Shown += new System.EventHandler(this.FormMovementFund_Shown);
            this.Resize += new System.EventHandler(this.FormMovementFund_Resize);
            this.panelRight2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            this.arbPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SolveRix.ArbPanel panelRight2;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        public SolveRix.ArbPanel panelBottom;
        public SolveRix.ArbPanel arbPanel2;
        public QuasaLin.ArbDBTextBox editCreditTotal;
        public QuasaLin.ArbDBTextBox editDebitTotal;

        private QuasaLin.ArbDBGrid gridItems;
        private DorleVel.AccountsEdit editAccount;
        private SolveRix.ArbButton butSave;
        private QuasaLin.ArbDBButtonPrint butPrint;
        private SolveRix.ArbButton buttonRefresh;
        private SolveRix.ArbPictureButton pictureMin;
        private SolveRix.ArbPictureButton pictureAdd;
        public QuasaLin.ArbDBCheckBox checkBillingMerge;
        public SolveRix.ArbPanel arbPanel3;
        private SolveRix.ArbPanel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
    }
}
