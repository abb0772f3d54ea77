namespace EvdeLio
{
    partial class frmSmartAccounts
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartAccounts));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabGeneral = new SolveRix.ArbTabPage();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.groupRepair = new SolveRix.ArbGroupBox();
            this.buttonRepairFinalAccounts = new SolveRix.ArbButton();
            this.groupChangeCustomer = new SolveRix.ArbGroupBox();
            this.editFromCustomer = new DorleVel.CustomersEdit();
            this.editToCustomer = new DorleVel.CustomersEdit();
            this.buttonChangeCustomer = new SolveRix.ArbButton();
            this.groupChangeAccount = new SolveRix.ArbGroupBox();
            this.editFromAccount = new DorleVel.AccountsEdit();
            this.editToAccount = new DorleVel.AccountsEdit();
            this.buttonChangeAccount = new SolveRix.ArbButton();
            this.tabAdditionalOptions = new SolveRix.ArbTabPage();
            this.panel1 = new SolveRix.ArbPanel();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.pickerDateHide = new QuasaLin.ArbDBDateTimePicker();
            this.butHideCustomers = new SolveRix.ArbButton();
            this.arbGroupBox13 = new SolveRix.ArbGroupBox();
            this.buttonIndustrialMovement = new SolveRix.ArbButton();
            this.tabMain.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.groupRepair.SuspendLayout();
            this.groupChangeCustomer.SuspendLayout();
            this.groupChangeAccount.SuspendLayout();
            this.tabAdditionalOptions.SuspendLayout();
            this.panel1.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.arbGroupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabGeneral);
            this.tabMain.Controls.Add(this.tabAdditionalOptions);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(706, 450);
            this.tabMain.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.arbPanel1);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(698, 424);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.groupRepair);
            this.arbPanel1.Controls.Add(this.groupChangeCustomer);
            this.arbPanel1.Controls.Add(this.groupChangeAccount);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(3, 3);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(692, 418);
            this.arbPanel1.TabIndex = 1;
            this.arbPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.arbPanel1_Paint);
            // 
            // groupRepair
            // 
            this.groupRepair.Controls.Add(this.buttonRepairFinalAccounts);
            this.groupRepair.Location = new System.Drawing.Point(23, 212);
            this.groupRepair.Name = "groupRepair";
            this.groupRepair.Size = new System.Drawing.Size(313, 186);
            this.groupRepair.TabIndex = 153;
            this.groupRepair.TabStop = false;
            this.groupRepair.Text = "Repair";
            // 
            // buttonRepairFinalAccounts
            // 
            this.buttonRepairFinalAccounts.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRepairFinalAccounts.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRepairFinalAccounts.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRepairFinalAccounts.Location = new System.Drawing.Point(14, 34);
            this.buttonRepairFinalAccounts.Name = "buttonRepairFinalAccounts";
            this.buttonRepairFinalAccounts.Size = new System.Drawing.Size(281, 28);
            this.buttonRepairFinalAccounts.TabIndex = 149;
            this.buttonRepairFinalAccounts.Text = "Repair final accounts";
            this.buttonRepairFinalAccounts.UseVisualStyleBackColor = true;
            this.buttonRepairFinalAccounts.Click += new System.EventHandler(this.buttonRepairFinalAccounts_Click);
            // 
            // groupChangeCustomer
            // 
            this.groupChangeCustomer.Controls.Add(this.editFromCustomer);
            this.groupChangeCustomer.Controls.Add(this.editToCustomer);
            this.groupChangeCustomer.Controls.Add(this.buttonChangeCustomer);
            this.groupChangeCustomer.Location = new System.Drawing.Point(366, 20);
            this.groupChangeCustomer.Name = "groupChangeCustomer";
            this.groupChangeCustomer.Size = new System.Drawing.Size(313, 186);
            this.groupChangeCustomer.TabIndex = 152;
            this.groupChangeCustomer.TabStop = false;
            this.groupChangeCustomer.Text = "Customers merge";
            // 
            // editFromCustomer
            // 
            this.editFromCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFromCustomer.FieldCode = "Code";
            this.editFromCustomer.FieldData = "CustomerGUID";
            this.editFromCustomer.FieldGUID = "GUID";
            this.editFromCustomer.FieldLatinName = "LatinName";
            this.editFromCustomer.FieldName = "Name";
            this.editFromCustomer.FieldNumber = "Number";
            this.editFromCustomer.IsEnableNull = false;
            this.editFromCustomer.IsLabel = true;
            this.editFromCustomer.IsMenuCust = true;
            this.editFromCustomer.Location = new System.Drawing.Point(14, 38);
            this.editFromCustomer.Name = "editFromCustomer";
            this.editFromCustomer.OrderBy = "Name";
            this.editFromCustomer.Size = new System.Drawing.Size(281, 20);
            this.editFromCustomer.TabIndex = 137;
            this.editFromCustomer.TableName = "Customers";
            this.editFromCustomer.TitleLabel = "From customer";
            this.editFromCustomer.Where = "IsView = 1";
            // 
            // editToCustomer
            // 
            this.editToCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editToCustomer.FieldCode = "Code";
            this.editToCustomer.FieldData = "CustomerGUID";
            this.editToCustomer.FieldGUID = "GUID";
            this.editToCustomer.FieldLatinName = "LatinName";
            this.editToCustomer.FieldName = "Name";
            this.editToCustomer.FieldNumber = "Number";
            this.editToCustomer.IsEnableNull = false;
            this.editToCustomer.IsLabel = true;
            this.editToCustomer.IsMenuCust = true;
            this.editToCustomer.Location = new System.Drawing.Point(14, 82);
            this.editToCustomer.Name = "editToCustomer";
            this.editToCustomer.OrderBy = "Name";
            this.editToCustomer.Size = new System.Drawing.Size(281, 20);
            this.editToCustomer.TabIndex = 138;
            this.editToCustomer.TableName = "Customers";
            this.editToCustomer.TitleLabel = "To customer";
            this.editToCustomer.Where = "IsView = 1";
            // 
            // buttonChangeCustomer
            // 
            this.buttonChangeCustomer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeCustomer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeCustomer.Location = new System.Drawing.Point(14, 126);
            this.buttonChangeCustomer.Name = "buttonChangeCustomer";
            this.buttonChangeCustomer.Size = new System.Drawing.Size(281, 28);
            this.buttonChangeCustomer.TabIndex = 119;
            this.buttonChangeCustomer.Text = "Merge";
            this.buttonChangeCustomer.UseVisualStyleBackColor = true;
            this.buttonChangeCustomer.Click += new System.EventHandler(this.buttonChangeCustomer_Click);
            // 
            // groupChangeAccount
            // 
            this.groupChangeAccount.Controls.Add(this.editFromAccount);
            this.groupChangeAccount.Controls.Add(this.editToAccount);
            this.groupChangeAccount.Controls.Add(this.buttonChangeAccount);
            this.groupChangeAccount.Location = new System.Drawing.Point(23, 20);
            this.groupChangeAccount.Name = "groupChangeAccount";
            this.groupChangeAccount.Size = new System.Drawing.Size(313, 186);
            this.groupChangeAccount.TabIndex = 121;
            this.groupChangeAccount.TabStop = false;
            this.groupChangeAccount.Text = "Accounts merge";
            // 
            // editFromAccount
            // 
            this.editFromAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFromAccount.BackColor = System.Drawing.Color.White;
            this.editFromAccount.FieldCode = "Code";
            this.editFromAccount.FieldData = "AccountGUID";
            this.editFromAccount.FieldGUID = "GUID";
            this.editFromAccount.FieldHold = "CurrencyGUID";
            this.editFromAccount.FieldLatinName = "LatinName";
            this.editFromAccount.FieldName = "Name";
            this.editFromAccount.FieldNumber = "Number";
            this.editFromAccount.IsEnableNull = false;
            this.editFromAccount.IsLabel = true;
            this.editFromAccount.IsMenuAcc = true;
            this.editFromAccount.Location = new System.Drawing.Point(14, 38);
            this.editFromAccount.Name = "editFromAccount";
            this.editFromAccount.Size = new System.Drawing.Size(281, 20);
            this.editFromAccount.TabIndex = 1;
            this.editFromAccount.TableName = "Accounts";
            this.editFromAccount.TitleLabel = "From account";
            this.editFromAccount.Where = " IsView = 1 ";
            // 
            // editToAccount
            // 
            this.editToAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editToAccount.FieldCode = "Code";
            this.editToAccount.FieldData = "AccountGUID";
            this.editToAccount.FieldGUID = "GUID";
            this.editToAccount.FieldHold = "CurrencyGUID";
            this.editToAccount.FieldLatinName = "LatinName";
            this.editToAccount.FieldName = "Name";
            this.editToAccount.FieldNumber = "Number";
            this.editToAccount.IsEnableNull = false;
            this.editToAccount.IsLabel = true;
            this.editToAccount.IsMenuAcc = true;
            this.editToAccount.Location = new System.Drawing.Point(14, 82);
            this.editToAccount.Name = "editToAccount";
            this.editToAccount.Size = new System.Drawing.Size(281, 20);
            this.editToAccount.TabIndex = 2;
            this.editToAccount.TableName = "Accounts";
            this.editToAccount.TitleLabel = "To account";
            this.editToAccount.Where = " IsView = 1 ";
            // 
            // buttonChangeAccount
            // 
            this.buttonChangeAccount.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeAccount.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeAccount.Location = new System.Drawing.Point(14, 126);
            this.buttonChangeAccount.Name = "buttonChangeAccount";
            this.buttonChangeAccount.Size = new System.Drawing.Size(281, 28);
            this.buttonChangeAccount.TabIndex = 119;
            this.buttonChangeAccount.Text = "Merge";
            this.buttonChangeAccount.UseVisualStyleBackColor = true;
            this.buttonChangeAccount.Click += new System.EventHandler(this.buttonChangeAccount_Click);
            // 
            // tabAdditionalOptions
            // 
            this.tabAdditionalOptions.Controls.Add(this.panel1);
            this.tabAdditionalOptions.Location = new System.Drawing.Point(4, 22);
            this.tabAdditionalOptions.Name = "tabAdditionalOptions";
            this.tabAdditionalOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdditionalOptions.Size = new System.Drawing.Size(698, 424);
            this.tabAdditionalOptions.TabIndex = 1;
            this.tabAdditionalOptions.Text = "Additional options";
            this.tabAdditionalOptions.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.arbGroupBox1);
            this.panel1.Controls.Add(this.arbGroupBox13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(692, 418);
            this.panel1.TabIndex = 0;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.pickerDateHide);
            this.arbGroupBox1.Controls.Add(this.butHideCustomers);
            this.arbGroupBox1.Location = new System.Drawing.Point(356, 18);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(313, 186);
            this.arbGroupBox1.TabIndex = 152;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Customers";
            // 
            // pickerDateHide
            // 
            this.pickerDateHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pickerDateHide.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateHide.ColorLeave = System.Drawing.Color.White;
            this.pickerDateHide.CustomFormat = "yyyy-MM-dd";
            this.pickerDateHide.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDateHide.FieldData = "Date";
            this.pickerDateHide.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDateHide.IsLabel = true;
            this.pickerDateHide.Location = new System.Drawing.Point(32, 38);
            this.pickerDateHide.Name = "pickerDateHide";
            this.pickerDateHide.Size = new System.Drawing.Size(254, 20);
            this.pickerDateHide.TabIndex = 143;
            this.pickerDateHide.TitleLabel = "Date";
            // 
            // butHideCustomers
            // 
            this.butHideCustomers.ColorGradationTopForm = System.Drawing.Color.White;
            this.butHideCustomers.ColorGradationTopTo = System.Drawing.Color.White;
            this.butHideCustomers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butHideCustomers.Location = new System.Drawing.Point(32, 74);
            this.butHideCustomers.Name = "butHideCustomers";
            this.butHideCustomers.Size = new System.Drawing.Size(254, 28);
            this.butHideCustomers.TabIndex = 142;
            this.butHideCustomers.Text = "Hide unused customers";
            this.butHideCustomers.UseVisualStyleBackColor = true;
            this.butHideCustomers.Click += new System.EventHandler(this.butHideCustomers_Click);
            // 
            // arbGroupBox13
            // 
            this.arbGroupBox13.Controls.Add(this.buttonIndustrialMovement);
            this.arbGroupBox13.Location = new System.Drawing.Point(19, 18);
            this.arbGroupBox13.Name = "arbGroupBox13";
            this.arbGroupBox13.Size = new System.Drawing.Size(313, 186);
            this.arbGroupBox13.TabIndex = 151;
            this.arbGroupBox13.TabStop = false;
            this.arbGroupBox13.Text = "Accounts";
            // 
            // buttonIndustrialMovement
            // 
            this.buttonIndustrialMovement.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonIndustrialMovement.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonIndustrialMovement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIndustrialMovement.Location = new System.Drawing.Point(17, 30);
            this.buttonIndustrialMovement.Name = "buttonIndustrialMovement";
            this.buttonIndustrialMovement.Size = new System.Drawing.Size(281, 28);
            this.buttonIndustrialMovement.TabIndex = 150;
            this.buttonIndustrialMovement.Text = "Create an industrial movement";
            this.buttonIndustrialMovement.UseVisualStyleBackColor = true;
            this.buttonIndustrialMovement.Click += new System.EventHandler(this.buttonIndustrialMovement_Click);
            // 
            // frmSmartAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 450);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmSmartAccounts";
            this.RegName = "samrt_accounts";
            this.Text = "Smart input for Accounts";
            this.TypeIcon = ((SolveRix.ArbClass.TypeIcon)(5));
            this.tabMain.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.groupRepair.ResumeLayout(false);
            this.groupChangeCustomer.ResumeLayout(false);
            this.groupChangeCustomer.PerformLayout();
            this.groupChangeAccount.ResumeLayout(false);
            this.groupChangeAccount.PerformLayout();
            this.tabAdditionalOptions.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox13.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private SolveRix.ArbTabPage tabGeneral;
        private SolveRix.ArbTabPage tabAdditionalOptions;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbGroupBox groupChangeAccount;
        private DorleVel.AccountsEdit editFromAccount;
        private DorleVel.AccountsEdit editToAccount;
        private SolveRix.ArbButton buttonChangeAccount;
        private SolveRix.ArbGroupBox groupChangeCustomer;
        private DorleVel.CustomersEdit editToCustomer;
        private DorleVel.CustomersEdit editFromCustomer;
        private SolveRix.ArbButton buttonChangeCustomer;
        private SolveRix.ArbGroupBox groupRepair;
        private SolveRix.ArbButton buttonRepairFinalAccounts;
        private SolveRix.ArbGroupBox arbGroupBox13;
        private SolveRix.ArbButton buttonIndustrialMovement;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private QuasaLin.ArbDBDateTimePicker pickerDateHide;
        private SolveRix.ArbButton butHideCustomers;
    }
}
