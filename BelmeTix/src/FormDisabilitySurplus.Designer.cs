namespace BelmeTix
{
    partial class FormDisabilitySurplus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDisabilitySurplus));
            this.editBalanceAll = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.editBalanceAcc = new QuasaLin.ArbDBTextBox();
            this.editUsers = new DorleVel.UsersEdit();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editBillsHold = new QuasaLin.ArbDBTextBox();
            this.editBillsOpen = new QuasaLin.ArbDBTextBox();
            this.panel1 = new SolveRix.ArbPanel();
            this.editCashBalance = new QuasaLin.ArbDBTextBox();
            this.editBankBalance = new QuasaLin.ArbDBTextBox();
            this.editCardBalance = new QuasaLin.ArbDBTextBox();
            this.textTitle = new SolveRix.ArbLabel();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editBalanceAll
            // 
            this.editBalanceAll.FieldData = "Notes";
            this.editBalanceAll.IsLabel = true;
            this.editBalanceAll.Location = new System.Drawing.Point(31, 145);
            this.editBalanceAll.Name = "editBalanceAll";
            this.editBalanceAll.Size = new System.Drawing.Size(370, 20);
            this.editBalanceAll.TabIndex = 2;
            this.editBalanceAll.Text = "0";
            this.editBalanceAll.TitleLabel = "Current balance";
            this.editBalanceAll.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editBalanceAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 327);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(428, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            // 
            // editBalanceAcc
            // 
            this.editBalanceAcc.BackColor = System.Drawing.Color.White;
            this.editBalanceAcc.Enabled = false;
            this.editBalanceAcc.FieldData = "Notes";
            this.editBalanceAcc.IsLabel = true;
            this.editBalanceAcc.Location = new System.Drawing.Point(31, 98);
            this.editBalanceAcc.Name = "editBalanceAcc";
            this.editBalanceAcc.ReadOnly = true;
            this.editBalanceAcc.Size = new System.Drawing.Size(370, 20);
            this.editBalanceAcc.TabIndex = 1;
            this.editBalanceAcc.TitleLabel = "Accounting balance";
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.BackColor = System.Drawing.Color.White;
            this.editUsers.Enabled = false;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(31, 52);
            this.editUsers.Name = "editUsers";
            this.editUsers.ReadOnly = true;
            this.editUsers.Size = new System.Drawing.Size(370, 20);
            this.editUsers.TableName = "Users";
            this.editUsers.TabIndex = 0;
            this.editUsers.TitleLabel = "User";
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(31, 241);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(370, 20);
            this.editNotes.TabIndex = 6;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editBillsHold
            // 
            this.editBillsHold.BackColor = System.Drawing.Color.White;
            this.editBillsHold.FieldData = "Ord";
            this.editBillsHold.IsLabel = true;
            this.editBillsHold.Location = new System.Drawing.Point(226, 289);
            this.editBillsHold.Name = "editBillsHold";
            this.editBillsHold.ReadOnly = true;
            this.editBillsHold.Size = new System.Drawing.Size(175, 20);
            this.editBillsHold.TabIndex = 8;
            this.editBillsHold.Text = "0";
            this.editBillsHold.TitleLabel = "Hold bills";
            // 
            // editBillsOpen
            // 
            this.editBillsOpen.BackColor = System.Drawing.Color.White;
            this.editBillsOpen.FieldData = "Ord";
            this.editBillsOpen.IsLabel = true;
            this.editBillsOpen.Location = new System.Drawing.Point(31, 289);
            this.editBillsOpen.Name = "editBillsOpen";
            this.editBillsOpen.ReadOnly = true;
            this.editBillsOpen.Size = new System.Drawing.Size(175, 20);
            this.editBillsOpen.TabIndex = 7;
            this.editBillsOpen.Text = "0";
            this.editBillsOpen.TitleLabel = "Open bills";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.editCardBalance);
            this.panel1.Controls.Add(this.editBankBalance);
            this.panel1.Controls.Add(this.editCashBalance);
            this.panel1.Controls.Add(this.editBillsHold);
            this.panel1.Controls.Add(this.editBillsOpen);
            this.panel1.Controls.Add(this.editNotes);
            this.panel1.Controls.Add(this.editBalanceAll);
            this.panel1.Controls.Add(this.editBalanceAcc);
            this.panel1.Controls.Add(this.editUsers);
            this.panel1.Controls.Add(this.textTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 327);
            this.panel1.TabIndex = 1527;
            // 
            // editCashBalance
            // 
            this.editCashBalance.FieldData = "Notes";
            this.editCashBalance.IsLabel = true;
            this.editCashBalance.Location = new System.Drawing.Point(31, 195);
            this.editCashBalance.Name = "editCashBalance";
            this.editCashBalance.Size = new System.Drawing.Size(115, 20);
            this.editCashBalance.TabIndex = 3;
            this.editCashBalance.Text = "0";
            this.editCashBalance.TitleLabel = "Cash balance";
            this.editCashBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editCashBalance.TextChanged += new System.EventHandler(this.editCashBalance_TextChanged);
            this.editCashBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // editBankBalance
            // 
            this.editBankBalance.FieldData = "Notes";
            this.editBankBalance.IsLabel = true;
            this.editBankBalance.Location = new System.Drawing.Point(159, 195);
            this.editBankBalance.Name = "editBankBalance";
            this.editBankBalance.Size = new System.Drawing.Size(115, 20);
            this.editBankBalance.TabIndex = 4;
            this.editBankBalance.Text = "0";
            this.editBankBalance.TitleLabel = "Bank balance";
            this.editBankBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editBankBalance.TextChanged += new System.EventHandler(this.editCashBalance_TextChanged);
            this.editBankBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // editCardBalance
            // 
            this.editCardBalance.FieldData = "Notes";
            this.editCardBalance.IsLabel = true;
            this.editCardBalance.Location = new System.Drawing.Point(286, 195);
            this.editCardBalance.Name = "editCardBalance";
            this.editCardBalance.Size = new System.Drawing.Size(115, 20);
            this.editCardBalance.TabIndex = 5;
            this.editCardBalance.Text = "0";
            this.editCardBalance.TitleLabel = "Credit card balance";
            this.editCardBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editCardBalance.TextChanged += new System.EventHandler(this.editCashBalance_TextChanged);
            this.editCardBalance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBalance_KeyDown);
            // 
            // textTitle
            // 
            this.textTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.textTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.textTitle.Location = new System.Drawing.Point(0, 0);
            this.textTitle.Name = "textTitle";
            this.textTitle.Size = new System.Drawing.Size(428, 30);
            this.textTitle.TabIndex = 1527;
            this.textTitle.Text = "User";
            this.textTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.buttonOk.TabIndex = 2;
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
            this.buttonClose.Location = new System.Drawing.Point(330, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormDisabilitySurplus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(428, 369);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.arPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "FormDisabilitySurplus";
            this.RegName = "Inventory settlement Edit";
            this.Text = "Deficit and Surplus";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            this.arPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public QuasaLin.ArbDBTextBox editBalanceAll;
        private SolveRix.ArbPanel arPanel1;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        public QuasaLin.ArbDBTextBox editBalanceAcc;
        private DorleVel.UsersEdit editUsers;
        public QuasaLin.ArbDBTextBox editNotes;
        public QuasaLin.ArbDBTextBox editBillsHold;
        public QuasaLin.ArbDBTextBox editBillsOpen;
        private SolveRix.ArbPanel panel1;
        public SolveRix.ArbLabel textTitle;
        public QuasaLin.ArbDBTextBox editCardBalance;
        public QuasaLin.ArbDBTextBox editBankBalance;
        public QuasaLin.ArbDBTextBox editCashBalance;

        #endregion
    }
}
