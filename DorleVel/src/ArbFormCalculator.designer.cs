namespace DorleVel
{
    partial class ArbFormCalculator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormCalculator));
            this.buttonOk = new SolveRix.ArbButton();
            this.buttonCurrency = new SolveRix.ArbButton();
            this.buttonNum0 = new SolveRix.ArbButton();
            this.buttonNumClear = new SolveRix.ArbButton();
            this.buttonNum7 = new SolveRix.ArbButton();
            this.buttonNum8 = new SolveRix.ArbButton();
            this.buttonNum9 = new SolveRix.ArbButton();
            this.buttonNumDot = new SolveRix.ArbButton();
            this.buttonNum4 = new SolveRix.ArbButton();
            this.buttonNum5 = new SolveRix.ArbButton();
            this.buttonNum6 = new SolveRix.ArbButton();
            this.buttonNum1 = new SolveRix.ArbButton();
            this.buttonNum2 = new SolveRix.ArbButton();
            this.buttonNum3 = new SolveRix.ArbButton();
            this.buttonNumDel = new SolveRix.ArbButton();
            this.editCash = new QuasaLin.ArbDBTextBox();
            this.editTotal = new QuasaLin.ArbDBTextBox();
            this.editRemaining = new QuasaLin.ArbDBTextBox();
            this.pictureMoney50 = new SolveRix.ArbPictureButton();
            this.pictureMoney20 = new SolveRix.ArbPictureButton();
            this.pictureMoney10 = new SolveRix.ArbPictureButton();
            this.pictureMoney5 = new SolveRix.ArbPictureButton();
            this.pictureMoney2 = new SolveRix.ArbPictureButton();
            this.pictureMoney1 = new SolveRix.ArbPictureButton();
            this.pictureMoney100 = new SolveRix.ArbPictureButton();
            this.pictureMoney05 = new SolveRix.ArbPictureButton();
            this.pictureMoney025 = new SolveRix.ArbPictureButton();
            this.pictureMoney005 = new SolveRix.ArbPictureButton();
            this.editBank = new QuasaLin.ArbDBTextBox();
            this.checkAvailablePoints = new QuasaLin.ArbDBCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney025)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney005)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOk.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOk.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.ForeColor = System.Drawing.Color.Navy;
            this.buttonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOk.Location = new System.Drawing.Point(10, 405);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(156, 75);
            this.buttonOk.TabIndex = 13;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCurrency
            // 
            this.buttonCurrency.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCurrency.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCurrency.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCurrency.ForeColor = System.Drawing.Color.Green;
            this.buttonCurrency.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCurrency.Location = new System.Drawing.Point(253, 405);
            this.buttonCurrency.Name = "buttonCurrency";
            this.buttonCurrency.Size = new System.Drawing.Size(75, 75);
            this.buttonCurrency.TabIndex = 12;
            this.buttonCurrency.Text = "00";
            this.buttonCurrency.UseVisualStyleBackColor = true;
            this.buttonCurrency.Click += new System.EventHandler(this.buttonCurrency_Click);
            // 
            // buttonNum0
            // 
            this.buttonNum0.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum0.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum0.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum0.ForeColor = System.Drawing.Color.Green;
            this.buttonNum0.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum0.Location = new System.Drawing.Point(172, 405);
            this.buttonNum0.Name = "buttonNum0";
            this.buttonNum0.Size = new System.Drawing.Size(75, 75);
            this.buttonNum0.TabIndex = 11;
            this.buttonNum0.Text = "0";
            this.buttonNum0.UseVisualStyleBackColor = true;
            this.buttonNum0.Click += new System.EventHandler(this.buttonNum0_Click);
            // 
            // buttonNumClear
            // 
            this.buttonNumClear.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumClear.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumClear.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNumClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.buttonNumClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumClear.Location = new System.Drawing.Point(11, 243);
            this.buttonNumClear.Name = "buttonNumClear";
            this.buttonNumClear.Size = new System.Drawing.Size(75, 75);
            this.buttonNumClear.TabIndex = 15;
            this.buttonNumClear.Text = "Clear";
            this.buttonNumClear.UseVisualStyleBackColor = true;
            this.buttonNumClear.Click += new System.EventHandler(this.buttonNumClear_Click);
            // 
            // buttonNum7
            // 
            this.buttonNum7.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum7.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum7.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum7.ForeColor = System.Drawing.Color.Green;
            this.buttonNum7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum7.Location = new System.Drawing.Point(253, 324);
            this.buttonNum7.Name = "buttonNum7";
            this.buttonNum7.Size = new System.Drawing.Size(75, 75);
            this.buttonNum7.TabIndex = 8;
            this.buttonNum7.Text = "7";
            this.buttonNum7.UseVisualStyleBackColor = true;
            this.buttonNum7.Click += new System.EventHandler(this.buttonNum7_Click);
            // 
            // buttonNum8
            // 
            this.buttonNum8.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum8.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum8.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum8.ForeColor = System.Drawing.Color.Green;
            this.buttonNum8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum8.Location = new System.Drawing.Point(172, 324);
            this.buttonNum8.Name = "buttonNum8";
            this.buttonNum8.Size = new System.Drawing.Size(75, 75);
            this.buttonNum8.TabIndex = 9;
            this.buttonNum8.Text = "8";
            this.buttonNum8.UseVisualStyleBackColor = true;
            this.buttonNum8.Click += new System.EventHandler(this.buttonNum8_Click);
            // 
            // buttonNum9
            // 
            this.buttonNum9.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum9.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum9.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum9.ForeColor = System.Drawing.Color.Green;
            this.buttonNum9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum9.Location = new System.Drawing.Point(92, 324);
            this.buttonNum9.Name = "buttonNum9";
            this.buttonNum9.Size = new System.Drawing.Size(75, 75);
            this.buttonNum9.TabIndex = 10;
            this.buttonNum9.Text = "9";
            this.buttonNum9.UseVisualStyleBackColor = true;
            this.buttonNum9.Click += new System.EventHandler(this.buttonNum9_Click);
            // 
            // buttonNumDot
            // 
            this.buttonNumDot.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumDot.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumDot.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNumDot.ForeColor = System.Drawing.Color.Green;
            this.buttonNumDot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumDot.Location = new System.Drawing.Point(11, 324);
            this.buttonNumDot.Name = "buttonNumDot";
            this.buttonNumDot.Size = new System.Drawing.Size(75, 75);
            this.buttonNumDot.TabIndex = 155;
            this.buttonNumDot.Text = ".";
            this.buttonNumDot.UseVisualStyleBackColor = true;
            this.buttonNumDot.Click += new System.EventHandler(this.buttonNumDot_Click);
            // 
            // buttonNum4
            // 
            this.buttonNum4.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum4.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum4.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum4.ForeColor = System.Drawing.Color.Green;
            this.buttonNum4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum4.Location = new System.Drawing.Point(253, 243);
            this.buttonNum4.Name = "buttonNum4";
            this.buttonNum4.Size = new System.Drawing.Size(75, 75);
            this.buttonNum4.TabIndex = 5;
            this.buttonNum4.Text = "4";
            this.buttonNum4.UseVisualStyleBackColor = true;
            this.buttonNum4.Click += new System.EventHandler(this.buttonNum4_Click);
            // 
            // buttonNum5
            // 
            this.buttonNum5.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum5.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum5.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum5.ForeColor = System.Drawing.Color.Green;
            this.buttonNum5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum5.Location = new System.Drawing.Point(172, 243);
            this.buttonNum5.Name = "buttonNum5";
            this.buttonNum5.Size = new System.Drawing.Size(75, 75);
            this.buttonNum5.TabIndex = 6;
            this.buttonNum5.Text = "5";
            this.buttonNum5.UseVisualStyleBackColor = true;
            this.buttonNum5.Click += new System.EventHandler(this.arbButton5_Click);
            // 
            // buttonNum6
            // 
            this.buttonNum6.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum6.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum6.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum6.ForeColor = System.Drawing.Color.Green;
            this.buttonNum6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum6.Location = new System.Drawing.Point(92, 243);
            this.buttonNum6.Name = "buttonNum6";
            this.buttonNum6.Size = new System.Drawing.Size(75, 75);
            this.buttonNum6.TabIndex = 7;
            this.buttonNum6.Text = "6";
            this.buttonNum6.UseVisualStyleBackColor = true;
            this.buttonNum6.Click += new System.EventHandler(this.buttonNum6_Click);
            // 
            // buttonNum1
            // 
            this.buttonNum1.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum1.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum1.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum1.ForeColor = System.Drawing.Color.Green;
            this.buttonNum1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum1.Location = new System.Drawing.Point(253, 162);
            this.buttonNum1.Name = "buttonNum1";
            this.buttonNum1.Size = new System.Drawing.Size(75, 75);
            this.buttonNum1.TabIndex = 2;
            this.buttonNum1.Text = "1";
            this.buttonNum1.UseVisualStyleBackColor = true;
            this.buttonNum1.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum2
            // 
            this.buttonNum2.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum2.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum2.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum2.ForeColor = System.Drawing.Color.Green;
            this.buttonNum2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum2.Location = new System.Drawing.Point(172, 162);
            this.buttonNum2.Name = "buttonNum2";
            this.buttonNum2.Size = new System.Drawing.Size(75, 75);
            this.buttonNum2.TabIndex = 3;
            this.buttonNum2.Text = "2";
            this.buttonNum2.UseVisualStyleBackColor = true;
            this.buttonNum2.Click += new System.EventHandler(this.buttonNum2_Click);
            // 
            // buttonNum3
            // 
            this.buttonNum3.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum3.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum3.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNum3.ForeColor = System.Drawing.Color.Green;
            this.buttonNum3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum3.Location = new System.Drawing.Point(91, 162);
            this.buttonNum3.Name = "buttonNum3";
            this.buttonNum3.Size = new System.Drawing.Size(75, 75);
            this.buttonNum3.TabIndex = 4;
            this.buttonNum3.Text = "3";
            this.buttonNum3.UseVisualStyleBackColor = true;
            this.buttonNum3.Click += new System.EventHandler(this.buttonNum3_Click);
            // 
            // buttonNumDel
            // 
            this.buttonNumDel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumDel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumDel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNumDel.ForeColor = System.Drawing.Color.Brown;
            this.buttonNumDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumDel.Location = new System.Drawing.Point(10, 162);
            this.buttonNumDel.Name = "buttonNumDel";
            this.buttonNumDel.Size = new System.Drawing.Size(75, 75);
            this.buttonNumDel.TabIndex = 14;
            this.buttonNumDel.Text = "Del";
            this.buttonNumDel.UseVisualStyleBackColor = true;
            this.buttonNumDel.Click += new System.EventHandler(this.buttonNumDel_Click);
            // 
            // editCash
            // 
            this.editCash.FieldData = "Notes";
            this.editCash.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editCash.IsColorEvent = false;
            this.editCash.IsLabel = true;
            this.editCash.Location = new System.Drawing.Point(13, 90);
            this.editCash.MaxLength = 255;
            this.editCash.Name = "editCash";
            this.editCash.Size = new System.Drawing.Size(153, 46);
            this.editCash.TabIndex = 0;
            this.editCash.TitleLabel = "Cash";
            this.editCash.Click += new System.EventHandler(this.editCash_Click);
            this.editCash.TextChanged += new System.EventHandler(this.editNumber_TextChanged);
            this.editCash.Enter += new System.EventHandler(this.editCash_Enter);
            this.editCash.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editNumber_KeyDown);
            // 
            // editTotal
            // 
            this.editTotal.BackColor = System.Drawing.Color.White;
            this.editTotal.Enabled = false;
            this.editTotal.FieldData = "Notes";
            this.editTotal.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.editTotal.IsLabel = true;
            this.editTotal.Location = new System.Drawing.Point(13, 21);
            this.editTotal.MaxLength = 255;
            this.editTotal.Name = "editTotal";
            this.editTotal.ReadOnly = true;
            this.editTotal.Size = new System.Drawing.Size(153, 46);
            this.editTotal.TabIndex = 162;
            this.editTotal.TitleLabel = "Net";
            // 
            // editRemaining
            // 
            this.editRemaining.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editRemaining.Enabled = false;
            this.editRemaining.FieldData = "Notes";
            this.editRemaining.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editRemaining.ForeColor = System.Drawing.Color.Green;
            this.editRemaining.IsLabel = true;
            this.editRemaining.Location = new System.Drawing.Point(171, 21);
            this.editRemaining.MaxLength = 255;
            this.editRemaining.Name = "editRemaining";
            this.editRemaining.ReadOnly = true;
            this.editRemaining.Size = new System.Drawing.Size(153, 46);
            this.editRemaining.TabIndex = 163;
            this.editRemaining.TitleLabel = "Remaining";
            // 
            // pictureMoney50
            // 
            this.pictureMoney50.ErrorImage = null;
            this.pictureMoney50.Location = new System.Drawing.Point(341, 300);
            this.pictureMoney50.Name = "pictureMoney50";
            this.pictureMoney50.Size = new System.Drawing.Size(140, 70);
            this.pictureMoney50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney50.TabIndex = 171;
            this.pictureMoney50.TabStop = false;
            this.pictureMoney50.Tag = "50";
            this.pictureMoney50.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney20
            // 
            this.pictureMoney20.ErrorImage = null;
            this.pictureMoney20.Location = new System.Drawing.Point(341, 207);
            this.pictureMoney20.Name = "pictureMoney20";
            this.pictureMoney20.Size = new System.Drawing.Size(140, 70);
            this.pictureMoney20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney20.TabIndex = 170;
            this.pictureMoney20.TabStop = false;
            this.pictureMoney20.Tag = "20";
            this.pictureMoney20.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney10
            // 
            this.pictureMoney10.ErrorImage = null;
            this.pictureMoney10.Location = new System.Drawing.Point(341, 114);
            this.pictureMoney10.Name = "pictureMoney10";
            this.pictureMoney10.Size = new System.Drawing.Size(140, 70);
            this.pictureMoney10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney10.TabIndex = 169;
            this.pictureMoney10.TabStop = false;
            this.pictureMoney10.Tag = "10";
            this.pictureMoney10.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney5
            // 
            this.pictureMoney5.ErrorImage = null;
            this.pictureMoney5.Location = new System.Drawing.Point(341, 20);
            this.pictureMoney5.Name = "pictureMoney5";
            this.pictureMoney5.Size = new System.Drawing.Size(140, 70);
            this.pictureMoney5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney5.TabIndex = 168;
            this.pictureMoney5.TabStop = false;
            this.pictureMoney5.Tag = "5";
            this.pictureMoney5.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney2
            // 
            this.pictureMoney2.ErrorImage = null;
            this.pictureMoney2.Location = new System.Drawing.Point(508, 15);
            this.pictureMoney2.Name = "pictureMoney2";
            this.pictureMoney2.Size = new System.Drawing.Size(80, 80);
            this.pictureMoney2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney2.TabIndex = 167;
            this.pictureMoney2.TabStop = false;
            this.pictureMoney2.Tag = "2";
            this.pictureMoney2.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney1
            // 
            this.pictureMoney1.ErrorImage = null;
            this.pictureMoney1.Location = new System.Drawing.Point(508, 108);
            this.pictureMoney1.Name = "pictureMoney1";
            this.pictureMoney1.Size = new System.Drawing.Size(80, 80);
            this.pictureMoney1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney1.TabIndex = 166;
            this.pictureMoney1.TabStop = false;
            this.pictureMoney1.Tag = "1";
            this.pictureMoney1.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney100
            // 
            this.pictureMoney100.ErrorImage = null;
            this.pictureMoney100.Location = new System.Drawing.Point(341, 394);
            this.pictureMoney100.Name = "pictureMoney100";
            this.pictureMoney100.Size = new System.Drawing.Size(140, 70);
            this.pictureMoney100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney100.TabIndex = 1521;
            this.pictureMoney100.TabStop = false;
            this.pictureMoney100.Tag = "100";
            this.pictureMoney100.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney05
            // 
            this.pictureMoney05.ErrorImage = null;
            this.pictureMoney05.Location = new System.Drawing.Point(508, 201);
            this.pictureMoney05.Name = "pictureMoney05";
            this.pictureMoney05.Size = new System.Drawing.Size(80, 80);
            this.pictureMoney05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney05.TabIndex = 1522;
            this.pictureMoney05.TabStop = false;
            this.pictureMoney05.Tag = "0.50";
            this.pictureMoney05.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney025
            // 
            this.pictureMoney025.ErrorImage = null;
            this.pictureMoney025.Location = new System.Drawing.Point(508, 294);
            this.pictureMoney025.Name = "pictureMoney025";
            this.pictureMoney025.Size = new System.Drawing.Size(80, 80);
            this.pictureMoney025.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney025.TabIndex = 1523;
            this.pictureMoney025.TabStop = false;
            this.pictureMoney025.Tag = "0.25";
            this.pictureMoney025.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // pictureMoney005
            // 
            this.pictureMoney005.ErrorImage = null;
            this.pictureMoney005.Location = new System.Drawing.Point(508, 388);
            this.pictureMoney005.Name = "pictureMoney005";
            this.pictureMoney005.Size = new System.Drawing.Size(80, 80);
            this.pictureMoney005.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMoney005.TabIndex = 1524;
            this.pictureMoney005.TabStop = false;
            this.pictureMoney005.Tag = "0.05";
            this.pictureMoney005.Click += new System.EventHandler(this.pictureMoney_Click);
            // 
            // editBank
            // 
            this.editBank.BackColor = System.Drawing.Color.LightSalmon;
            this.editBank.FieldData = "Notes";
            this.editBank.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBank.IsColorEvent = false;
            this.editBank.IsLabel = true;
            this.editBank.Location = new System.Drawing.Point(171, 90);
            this.editBank.MaxLength = 255;
            this.editBank.Name = "editBank";
            this.editBank.Size = new System.Drawing.Size(153, 46);
            this.editBank.TabIndex = 1;
            this.editBank.TitleLabel = "Bank";
            this.editBank.Click += new System.EventHandler(this.editBank_Click);
            this.editBank.TextChanged += new System.EventHandler(this.editNumber_TextChanged);
            this.editBank.Enter += new System.EventHandler(this.editBank_Enter);
            this.editBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBank_KeyDown);
            // 
            // checkAvailablePoints
            // 
            this.checkAvailablePoints.Location = new System.Drawing.Point(13, 142);
            this.checkAvailablePoints.Name = "checkAvailablePoints";
            this.checkAvailablePoints.Size = new System.Drawing.Size(311, 17);
            this.checkAvailablePoints.TabIndex = 1525;
            this.checkAvailablePoints.Text = "Available points";
            this.checkAvailablePoints.UseVisualStyleBackColor = true;
            this.checkAvailablePoints.CheckedChanged += new System.EventHandler(this.checkAvailablePoints_CheckedChanged);
            // 
            // ArbFormCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(607, 487);
            this.Controls.Add(this.editTotal);
            this.Controls.Add(this.editRemaining);
            this.Controls.Add(this.editBank);
            this.Controls.Add(this.editCash);
            this.Controls.Add(this.checkAvailablePoints);
            this.Controls.Add(this.pictureMoney005);
            this.Controls.Add(this.pictureMoney025);
            this.Controls.Add(this.pictureMoney05);
            this.Controls.Add(this.pictureMoney100);
            this.Controls.Add(this.pictureMoney50);
            this.Controls.Add(this.pictureMoney20);
            this.Controls.Add(this.pictureMoney10);
            this.Controls.Add(this.pictureMoney5);
            this.Controls.Add(this.pictureMoney2);
            this.Controls.Add(this.pictureMoney1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCurrency);
            this.Controls.Add(this.buttonNum0);
            this.Controls.Add(this.buttonNumClear);
            this.Controls.Add(this.buttonNum7);
            this.Controls.Add(this.buttonNum8);
            this.Controls.Add(this.buttonNum9);
            this.Controls.Add(this.buttonNumDot);
            this.Controls.Add(this.buttonNum4);
            this.Controls.Add(this.buttonNum5);
            this.Controls.Add(this.buttonNum6);
            this.Controls.Add(this.buttonNum1);
            this.Controls.Add(this.buttonNum2);
            this.Controls.Add(this.buttonNum3);
            this.Controls.Add(this.buttonNumDel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArbFormCalculator";
            this.RegName = "calculator_payment";
            this.Text = "Calculator";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Calculator;
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney025)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMoney005)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SolveRix.ArbButton buttonOk;
        private SolveRix.ArbButton buttonCurrency;
        private SolveRix.ArbButton buttonNum0;
        private SolveRix.ArbButton buttonNumClear;
        private SolveRix.ArbButton buttonNum7;
        private SolveRix.ArbButton buttonNum8;
        private SolveRix.ArbButton buttonNum9;
        private SolveRix.ArbButton buttonNumDot;
        private SolveRix.ArbButton buttonNum4;
        private SolveRix.ArbButton buttonNum5;
        private SolveRix.ArbButton buttonNum6;
        private SolveRix.ArbButton buttonNum1;
        private SolveRix.ArbButton buttonNum2;
        private SolveRix.ArbButton buttonNum3;
        private SolveRix.ArbButton buttonNumDel;
        private SolveRix.ArbPictureButton pictureMoney1;
        private SolveRix.ArbPictureButton pictureMoney2;
        private SolveRix.ArbPictureButton pictureMoney5;
        private SolveRix.ArbPictureButton pictureMoney10;
        private SolveRix.ArbPictureButton pictureMoney20;
        private SolveRix.ArbPictureButton pictureMoney50;
        private SolveRix.ArbPictureButton pictureMoney100;
        private SolveRix.ArbPictureButton pictureMoney05;
        private SolveRix.ArbPictureButton pictureMoney025;
        private SolveRix.ArbPictureButton pictureMoney005;
        private QuasaLin.ArbDBTextBox editCash;
        private QuasaLin.ArbDBTextBox editTotal;
        private QuasaLin.ArbDBTextBox editRemaining;
        private QuasaLin.ArbDBTextBox editBank;
        public QuasaLin.ArbDBCheckBox checkAvailablePoints;
    }
}
