namespace TorveTix
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.banelBottom = new SolveRix.ArbPanel();
            this.butCalc = new SolveRix.ArbButton();
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.editPassword = new QuasaLin.ArbDBTextBox();
            this.panelInput = new SolveRix.ArbPanel();
            this.checkIsAuto = new QuasaLin.ArbDBCheckBox();
            this.pictureLogin = new System.Windows.Forms.PictureBox();
            this.editUsers = new SolveRix.MiderexComboBox();
            this.panelCalc = new SolveRix.ArbPanel();
            this.butClear = new SolveRix.ArbButton();
            this.butCalc2 = new SolveRix.ArbButton();
            this.buttonNum0 = new SolveRix.ArbButton();
            this.buttonOk2 = new SolveRix.ArbButton();
            this.buttonNum7 = new SolveRix.ArbButton();
            this.buttonNum8 = new SolveRix.ArbButton();
            this.buttonNum9 = new SolveRix.ArbButton();
            this.buttonNum4 = new SolveRix.ArbButton();
            this.arbButton5 = new SolveRix.ArbButton();
            this.buttonNum6 = new SolveRix.ArbButton();
            this.buttonNum1 = new SolveRix.ArbButton();
            this.buttonNum2 = new SolveRix.ArbButton();
            this.buttonNum3 = new SolveRix.ArbButton();
            this.banelBottom.SuspendLayout();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).BeginInit();
            this.panelCalc.SuspendLayout();
            this.SuspendLayout();
            // 
            // banelBottom
            // 
            this.banelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.banelBottom.Controls.Add(this.butCalc);
            this.banelBottom.Controls.Add(this.buttonOk);
            this.banelBottom.Controls.Add(this.buttonClose);
            this.banelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.banelBottom.Location = new System.Drawing.Point(0, 388);
            this.banelBottom.Name = "banelBottom";
            this.banelBottom.Size = new System.Drawing.Size(389, 68);
            this.banelBottom.TabIndex = 5;
            // 
            // butCalc
            // 
            this.butCalc.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCalc.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCalc.Location = new System.Drawing.Point(167, 6);
            this.butCalc.Name = "butCalc";
            this.butCalc.Size = new System.Drawing.Size(55, 50);
            this.butCalc.TabIndex = 2;
            this.butCalc.TipText = "Calculator";
            this.butCalc.UseVisualStyleBackColor = true;
            this.butCalc.Click += new System.EventHandler(this.butCalc_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Image = ((System.Drawing.Image)(resources.GetObject("buttonOk.Image")));
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(10, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(106, 50);
            this.buttonOk.TabIndex = 0;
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
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(269, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(106, 50);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // editPassword
            // 
            this.editPassword.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editPassword.Location = new System.Drawing.Point(116, 62);
            this.editPassword.Name = "editPassword";
            this.editPassword.PasswordChar = '*';
            this.editPassword.Size = new System.Drawing.Size(260, 33);
            this.editPassword.TabIndex = 1;
            // 
            // panelInput
            // 
            this.panelInput.Controls.Add(this.checkIsAuto);
            this.panelInput.Controls.Add(this.pictureLogin);
            this.panelInput.Controls.Add(this.editUsers);
            this.panelInput.Controls.Add(this.editPassword);
            this.panelInput.Controls.Add(this.panelCalc);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 0);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(389, 388);
            this.panelInput.TabIndex = 6;
            this.panelInput.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // checkIsAuto
            // 
            this.checkIsAuto.DefaultValue = true;
            this.checkIsAuto.FieldData = "IsView";
            this.checkIsAuto.Location = new System.Drawing.Point(116, 98);
            this.checkIsAuto.Name = "checkIsAuto";
            this.checkIsAuto.Size = new System.Drawing.Size(260, 17);
            this.checkIsAuto.TabIndex = 5;
            this.checkIsAuto.Text = "Log in automatically";
            this.checkIsAuto.UseVisualStyleBackColor = true;
            // 
            // pictureLogin
            // 
            this.pictureLogin.ErrorImage = null;
            this.pictureLogin.Image = global::TorveTix.Properties.Resources.logo_transparent;
            this.pictureLogin.Location = new System.Drawing.Point(11, 15);
            this.pictureLogin.Name = "pictureLogin";
            this.pictureLogin.Size = new System.Drawing.Size(99, 100);
            this.pictureLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLogin.TabIndex = 3;
            this.pictureLogin.TabStop = false;
            this.pictureLogin.DoubleClick += new System.EventHandler(this.pictureLogin_DoubleClick);
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.ColorEnter = System.Drawing.Color.Azure;
            this.editUsers.ColorLeave = System.Drawing.Color.White;
            this.editUsers.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editUsers.Location = new System.Drawing.Point(116, 15);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(260, 33);
            this.editUsers.TabIndex = 0;
            // 
            // panelCalc
            // 
            this.panelCalc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalc.Controls.Add(this.butClear);
            this.panelCalc.Controls.Add(this.butCalc2);
            this.panelCalc.Controls.Add(this.buttonNum0);
            this.panelCalc.Controls.Add(this.buttonOk2);
            this.panelCalc.Controls.Add(this.buttonNum7);
            this.panelCalc.Controls.Add(this.buttonNum8);
            this.panelCalc.Controls.Add(this.buttonNum9);
            this.panelCalc.Controls.Add(this.buttonNum4);
            this.panelCalc.Controls.Add(this.arbButton5);
            this.panelCalc.Controls.Add(this.buttonNum6);
            this.panelCalc.Controls.Add(this.buttonNum1);
            this.panelCalc.Controls.Add(this.buttonNum2);
            this.panelCalc.Controls.Add(this.buttonNum3);
            this.panelCalc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCalc.Location = new System.Drawing.Point(0, 124);
            this.panelCalc.Name = "panelCalc";
            this.panelCalc.Size = new System.Drawing.Size(389, 264);
            this.panelCalc.TabIndex = 6;
            // 
            // butClear
            // 
            this.butClear.ColorGradationTopForm = System.Drawing.Color.White;
            this.butClear.ColorGradationTopTo = System.Drawing.Color.White;
            this.butClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butClear.Location = new System.Drawing.Point(10, 197);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(55, 55);
            this.butClear.TabIndex = 157;
            this.butClear.Tag = "0";
            this.butClear.Text = "Clear";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butCalc2
            // 
            this.butCalc2.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCalc2.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCalc2.Location = new System.Drawing.Point(320, 197);
            this.butCalc2.Name = "butCalc2";
            this.butCalc2.Size = new System.Drawing.Size(55, 55);
            this.butCalc2.TabIndex = 156;
            this.butCalc2.TipText = "Hide";
            this.butCalc2.UseVisualStyleBackColor = true;
            this.butCalc2.Click += new System.EventHandler(this.butCalc_Click);
            // 
            // buttonNum0
            // 
            this.buttonNum0.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum0.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum0.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum0.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum0.Location = new System.Drawing.Point(227, 197);
            this.buttonNum0.Name = "buttonNum0";
            this.buttonNum0.Size = new System.Drawing.Size(55, 55);
            this.buttonNum0.TabIndex = 155;
            this.buttonNum0.Tag = "0";
            this.buttonNum0.Text = "0";
            this.buttonNum0.UseVisualStyleBackColor = true;
            this.buttonNum0.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonOk2
            // 
            this.buttonOk2.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk2.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk2.Location = new System.Drawing.Point(101, 197);
            this.buttonOk2.Name = "buttonOk2";
            this.buttonOk2.Size = new System.Drawing.Size(118, 55);
            this.buttonOk2.TabIndex = 154;
            this.buttonOk2.Text = "OK";
            this.buttonOk2.UseVisualStyleBackColor = true;
            this.buttonOk2.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonNum7
            // 
            this.buttonNum7.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum7.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum7.Location = new System.Drawing.Point(227, 136);
            this.buttonNum7.Name = "buttonNum7";
            this.buttonNum7.Size = new System.Drawing.Size(55, 55);
            this.buttonNum7.TabIndex = 153;
            this.buttonNum7.Tag = "7";
            this.buttonNum7.Text = "7";
            this.buttonNum7.UseVisualStyleBackColor = true;
            this.buttonNum7.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum8
            // 
            this.buttonNum8.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum8.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum8.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum8.Location = new System.Drawing.Point(164, 136);
            this.buttonNum8.Name = "buttonNum8";
            this.buttonNum8.Size = new System.Drawing.Size(55, 55);
            this.buttonNum8.TabIndex = 152;
            this.buttonNum8.Tag = "8";
            this.buttonNum8.Text = "8";
            this.buttonNum8.UseVisualStyleBackColor = true;
            this.buttonNum8.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum9
            // 
            this.buttonNum9.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum9.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum9.Location = new System.Drawing.Point(101, 136);
            this.buttonNum9.Name = "buttonNum9";
            this.buttonNum9.Size = new System.Drawing.Size(55, 55);
            this.buttonNum9.TabIndex = 151;
            this.buttonNum9.Tag = "9";
            this.buttonNum9.Text = "9";
            this.buttonNum9.UseVisualStyleBackColor = true;
            this.buttonNum9.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum4
            // 
            this.buttonNum4.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum4.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum4.Location = new System.Drawing.Point(227, 75);
            this.buttonNum4.Name = "buttonNum4";
            this.buttonNum4.Size = new System.Drawing.Size(55, 55);
            this.buttonNum4.TabIndex = 150;
            this.buttonNum4.Tag = "4";
            this.buttonNum4.Text = "4";
            this.buttonNum4.UseVisualStyleBackColor = true;
            this.buttonNum4.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // arbButton5
            // 
            this.arbButton5.ColorGradationTopForm = System.Drawing.Color.White;
            this.arbButton5.ColorGradationTopTo = System.Drawing.Color.White;
            this.arbButton5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.arbButton5.Location = new System.Drawing.Point(164, 75);
            this.arbButton5.Name = "arbButton5";
            this.arbButton5.Size = new System.Drawing.Size(55, 55);
            this.arbButton5.TabIndex = 149;
            this.arbButton5.Tag = "5";
            this.arbButton5.Text = "5";
            this.arbButton5.UseVisualStyleBackColor = true;
            this.arbButton5.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum6
            // 
            this.buttonNum6.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum6.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum6.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum6.Location = new System.Drawing.Point(101, 75);
            this.buttonNum6.Name = "buttonNum6";
            this.buttonNum6.Size = new System.Drawing.Size(55, 55);
            this.buttonNum6.TabIndex = 148;
            this.buttonNum6.Tag = "6";
            this.buttonNum6.Text = "6";
            this.buttonNum6.UseVisualStyleBackColor = true;
            this.buttonNum6.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum1
            // 
            this.buttonNum1.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum1.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum1.Location = new System.Drawing.Point(227, 14);
            this.buttonNum1.Name = "buttonNum1";
            this.buttonNum1.Size = new System.Drawing.Size(55, 55);
            this.buttonNum1.TabIndex = 147;
            this.buttonNum1.Tag = "1";
            this.buttonNum1.Text = "1";
            this.buttonNum1.UseVisualStyleBackColor = true;
            this.buttonNum1.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum2
            // 
            this.buttonNum2.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum2.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum2.Location = new System.Drawing.Point(164, 14);
            this.buttonNum2.Name = "buttonNum2";
            this.buttonNum2.Size = new System.Drawing.Size(55, 55);
            this.buttonNum2.TabIndex = 146;
            this.buttonNum2.Tag = "2";
            this.buttonNum2.Text = "2";
            this.buttonNum2.UseVisualStyleBackColor = true;
            this.buttonNum2.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum3
            // 
            this.buttonNum3.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum3.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum3.Location = new System.Drawing.Point(101, 14);
            this.buttonNum3.Name = "buttonNum3";
            this.buttonNum3.Size = new System.Drawing.Size(55, 55);
            this.buttonNum3.TabIndex = 145;
            this.buttonNum3.Tag = "3";
            this.buttonNum3.Text = "3";
            this.buttonNum3.UseVisualStyleBackColor = true;
            this.buttonNum3.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 456);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.banelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsChangeSize = false;
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.RegVersion = 2;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login";
            this.OnEventDownEnter += new System.EventHandler(this.FormLogin_OnEventDownEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogin_FormClosing);
            this.Shown += new System.EventHandler(this.FormLogin_Shown);
            this.banelBottom.ResumeLayout(false);
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).EndInit();
            this.panelCalc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SolveRix.ArbPanel banelBottom;
        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonClose;
        private System.Windows.Forms.PictureBox pictureLogin;
        private QuasaLin.ArbDBTextBox editPassword;
        private SolveRix.ArbPanel panelInput;
        private SolveRix.MiderexComboBox editUsers;
        public QuasaLin.ArbDBCheckBox checkIsAuto;
        private SolveRix.ArbButton butCalc;
        private SolveRix.ArbPanel panelCalc;
        private SolveRix.ArbButton buttonNum0;
        private SolveRix.ArbButton buttonOk2;
        private SolveRix.ArbButton buttonNum7;
        private SolveRix.ArbButton buttonNum8;
        private SolveRix.ArbButton buttonNum9;
        private SolveRix.ArbButton buttonNum4;
        private SolveRix.ArbButton arbButton5;
        private SolveRix.ArbButton buttonNum6;
        private SolveRix.ArbButton buttonNum1;
        private SolveRix.ArbButton buttonNum2;
        private SolveRix.ArbButton buttonNum3;
        private SolveRix.ArbButton butCalc2;
        private SolveRix.ArbButton butClear;
    }
}
