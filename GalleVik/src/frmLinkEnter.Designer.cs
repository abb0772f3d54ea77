namespace GalleVik
{
    partial class frmLinkEnter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkEnter));
            this.arPanel1 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.editPatterns = new DorleVel.BondsPatternsEdit();
            this.pickerDate = new SolveRix.MiderexDateTimePicker();
            this.editAccountMain = new DorleVel.AccountsEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editAmount = new QuasaLin.ArbDBTextBox();
            this.editRemainder = new QuasaLin.ArbDBTextBox();
            this.editNumberRegester = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.checkLinkPayment = new QuasaLin.ArbDBCheckBox();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.butPrint);
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 417);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(372, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 132;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editPatterns);
            this.panel1.Controls.Add(this.pickerDate);
            this.panel1.Controls.Add(this.editAccountMain);
            this.panel1.Controls.Add(this.editAccounts);
            this.panel1.Controls.Add(this.editCostCenter);
            this.panel1.Controls.Add(this.editAmount);
            this.panel1.Controls.Add(this.editRemainder);
            this.panel1.Controls.Add(this.editNumberRegester);
            this.panel1.Controls.Add(this.editNotes);
            this.panel1.Controls.Add(this.checkLinkPayment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 417);
            this.panel1.TabIndex = 1522;
            // 
            // editPatterns
            // 
            this.editPatterns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns.FieldCode = "Code";
            this.editPatterns.FieldGUID = "GUID";
            this.editPatterns.FieldHold = "DefAccGUID";
            this.editPatterns.FieldLatinName = "LatinName";
            this.editPatterns.FieldName = "Name";
            this.editPatterns.FieldNumber = "Number";
            this.editPatterns.IsLabel = true;
            this.editPatterns.Location = new System.Drawing.Point(31, 35);
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.Size = new System.Drawing.Size(150, 20);
            this.editPatterns.TabIndex = 0;
            this.editPatterns.TableName = "BondsPatterns";
            this.editPatterns.TitleLabel = "Payment Type";
            this.editPatterns.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editPatterns_OnSelectedIndexChanged);
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(31, 170);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new System.Drawing.Size(309, 20);
            this.pickerDate.TabIndex = 3;
            this.pickerDate.TitleLabel = "From date";
            this.pickerDate.Value = new System.DateTime(2018, 10, 24, 12, 58, 12, 0);
            // 
            // editAccountMain
            // 
            this.editAccountMain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountMain.FieldCode = "Code";
            this.editAccountMain.FieldData = "CustAccGUID";
            this.editAccountMain.FieldGUID = "GUID";
            this.editAccountMain.FieldHold = "CurrencyGUID";
            this.editAccountMain.FieldHoldDouble = "CurrencyVal";
            this.editAccountMain.FieldLatinName = "LatinName";
            this.editAccountMain.FieldName = "Name";
            this.editAccountMain.FieldNumber = "Number";
            this.editAccountMain.IsEnableNull = false;
            this.editAccountMain.IsLabel = true;
            this.editAccountMain.IsMenuAcc = true;
            this.editAccountMain.IsUseBuffersSerach = true;
            this.editAccountMain.Location = new System.Drawing.Point(190, 35);
            this.editAccountMain.Name = "editAccountMain";
            this.editAccountMain.Size = new System.Drawing.Size(150, 20);
            this.editAccountMain.TabIndex = 8;
            this.editAccountMain.TableName = "Accounts";
            this.editAccountMain.TitleLabel = "Account";
            this.editAccountMain.Where = " IsView = 1 ";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "CustAccGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldHoldDouble = "CurrencyVal";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsEnableNull = false;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsUseBuffersSerach = true;
            this.editAccounts.Location = new System.Drawing.Point(31, 80);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.ReadOnly = true;
            this.editAccounts.Size = new System.Drawing.Size(309, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsUseBuffersSerach = true;
            this.editCostCenter.Location = new System.Drawing.Point(31, 125);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(309, 20);
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editAmount
            // 
            this.editAmount.IsLabel = true;
            this.editAmount.Location = new System.Drawing.Point(31, 215);
            this.editAmount.Name = "editAmount";
            this.editAmount.Size = new System.Drawing.Size(309, 20);
            this.editAmount.TabIndex = 4;
            this.editAmount.Text = "0";
            this.editAmount.TitleLabel = "Amount";
            this.editAmount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            this.editAmount.TextChanged += new System.EventHandler(this.editAmount_TextChanged);
            this.editAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editAmount_KeyDown);
            this.editAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editAmount_KeyPress);
            // 
            // editRemainder
            // 
            this.editRemainder.IsLabel = true;
            this.editRemainder.Location = new System.Drawing.Point(31, 260);
            this.editRemainder.Name = "editRemainder";
            this.editRemainder.ReadOnly = true;
            this.editRemainder.Size = new System.Drawing.Size(309, 20);
            this.editRemainder.TabIndex = 5;
            this.editRemainder.Text = "0";
            this.editRemainder.TitleLabel = "Remainder";
            this.editRemainder.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.FieldData = "NumberRegester";
            this.editNumberRegester.IsLabel = true;
            this.editNumberRegester.Location = new System.Drawing.Point(31, 305);
            this.editNumberRegester.Name = "editNumberRegester";
            this.editNumberRegester.Size = new System.Drawing.Size(309, 20);
            this.editNumberRegester.TabIndex = 6;
            this.editNumberRegester.TitleLabel = "Reference number";
            // 
            // editNotes
            // 
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(31, 350);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(309, 20);
            this.editNotes.TabIndex = 7;
            this.editNotes.TitleLabel = "Notes";
            // 
            // checkLinkPayment
            // 
            this.checkLinkPayment.Checked = true;
            this.checkLinkPayment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkLinkPayment.DefaultValue = true;
            this.checkLinkPayment.FieldData = "IsView";
            this.checkLinkPayment.Location = new System.Drawing.Point(31, 380);
            this.checkLinkPayment.Name = "checkLinkPayment";
            this.checkLinkPayment.Size = new System.Drawing.Size(309, 17);
            this.checkLinkPayment.TabIndex = 8;
            this.checkLinkPayment.Text = "Link payment";
            this.checkLinkPayment.UseVisualStyleBackColor = true;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "BondSmart";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.Items = "BondSmart\r\nBondSmart_ar\r\nBondSmart_a4\r\nBondSmart_ar_a4\r\nBondSmart_ar_a4_03\r\nBondSmart" +
    "_ar_a4_05\r\nBondSmart_ar_02\r\nBondSmart_ar_a4_02\r\nBondSmart_ar_a4_04\r\n";
            this.butPrint.Location = new System.Drawing.Point(99, 5);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(85, 28);
            this.butPrint.TabIndex = 5002;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(8, 5);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(85, 28);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(274, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmLinkEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 459);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.arPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsReg = false;
            this.MaximizeBox = false;
            this.Name = "frmLinkEnter";
            this.Text = "Linked payments";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Bill;
            this.Shown += new System.EventHandler(this.FormLinkEnter_Shown);
            this.arPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public SolveRix.MiderexDateTimePicker pickerDate;
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbPanel panel1;
        private DorleVel.AccountsEdit editAccounts;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBTextBox editAmount;
        public QuasaLin.ArbDBTextBox editRemainder;
        public QuasaLin.ArbDBTextBox editNumberRegester;
        public QuasaLin.ArbDBTextBox editNotes;
        public QuasaLin.ArbDBCheckBox checkLinkPayment;
        private DorleVel.BondsPatternsEdit editPatterns;
        private DorleVel.AccountsEdit editAccountMain;
        private QuasaLin.ArbDBButtonPrint butPrint;
    }
}
