namespace TorveTix
{
    partial class frmAbout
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPictureBox1 = new SolveRix.ArbPictureBox();
            this.textStartAcc = new SolveRix.ArbLabel();
            this.arbLabel4 = new SolveRix.ArbLabel();
            this.arbLabel5 = new SolveRix.ArbLabel();
            this.arbLabel3 = new SolveRix.ArbLabel();
            this.arbLabel2 = new SolveRix.ArbLabel();
            this.textPhoneDE = new SolveRix.ArbLabel();
            this.arbLabel9 = new SolveRix.ArbLabel();
            this.arbLabel10 = new SolveRix.ArbLabel();
            this.arbLabel11 = new SolveRix.ArbLabel();
            this.arbLabel12 = new SolveRix.ArbLabel();
            this.buttonHelp = new SolveRix.ArbButton();
            this.arbLabel13 = new SolveRix.ArbLabel();
            this.arbLabel6 = new SolveRix.ArbLabel();
            this.arbLabel7 = new SolveRix.ArbLabel();
            this.arbLabel14 = new SolveRix.ArbLabel();
            this.textPhoneTR = new SolveRix.ArbLabel();
            this.pictureTurkey = new SolveRix.ArbPictureBox();
            this.arbLabel19 = new SolveRix.ArbLabel();
            this.arbLabel18 = new SolveRix.ArbLabel();
            this.arbLabel17 = new SolveRix.ArbLabel();
            this.textPhoneSA = new SolveRix.ArbLabel();
            this.pictureSaudi = new SolveRix.ArbPictureBox();
            this.arbLabel27 = new SolveRix.ArbLabel();
            this.arbLabel26 = new SolveRix.ArbLabel();
            this.arbLabel25 = new SolveRix.ArbLabel();
            this.textPhoneKU = new SolveRix.ArbLabel();
            this.pictureKurdistan = new SolveRix.ArbPictureBox();
            this.arbLabel23 = new SolveRix.ArbLabel();
            this.arbLabel22 = new SolveRix.ArbLabel();
            this.arbLabel21 = new SolveRix.ArbLabel();
            this.textPhoneJO = new SolveRix.ArbLabel();
            this.pictureJordan = new SolveRix.ArbPictureBox();
            this.buttonTurkey = new SolveRix.ArbButton();
            this.buttonIraqi = new SolveRix.ArbButton();
            this.buttonJordan = new SolveRix.ArbButton();
            this.buttonSaudi = new SolveRix.ArbButton();
            this.arbLabel31 = new SolveRix.ArbLabel();
            this.arbLabel30 = new SolveRix.ArbLabel();
            this.arbLabel29 = new SolveRix.ArbLabel();
            this.textPhoneMY = new SolveRix.ArbLabel();
            this.pictureMalaysia = new SolveRix.ArbPictureBox();
            this.arbButton1 = new SolveRix.ArbButton();
            this.arbLabel36 = new SolveRix.ArbLabel();
            this.arbLabel35 = new SolveRix.ArbLabel();
            this.arbLabel34 = new SolveRix.ArbLabel();
            this.textPhoneIQ = new SolveRix.ArbLabel();
            this.pictureIraq = new SolveRix.ArbPictureBox();
            this.arbButton2 = new SolveRix.ArbButton();
            this.arbLabel40 = new SolveRix.ArbLabel();
            this.arbLabel39 = new SolveRix.ArbLabel();
            this.arbLabel38 = new SolveRix.ArbLabel();
            this.textPhoneLE = new SolveRix.ArbLabel();
            this.pictureLebanon = new SolveRix.ArbPictureBox();
            this.arbButton3 = new SolveRix.ArbButton();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.pictureLogin = new SolveRix.ArbPictureBox();
            this.labelCode = new SolveRix.ArbLabel();
            this.textVersionName = new SolveRix.ArbLabel();
            this.textVersion = new SolveRix.ArbLabel();
            this.arPanel2 = new SolveRix.ArbPanel();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arbPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTurkey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSaudi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKurdistan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJordan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMalaysia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIraq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLebanon)).BeginInit();
            this.arPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).BeginInit();
            this.arPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel1
            // 
            this.arbPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.arbPictureBox1);
            this.arbPanel1.Controls.Add(this.textStartAcc);
            this.arbPanel1.Controls.Add(this.arbLabel4);
            this.arbPanel1.Controls.Add(this.arbLabel5);
            this.arbPanel1.Controls.Add(this.arbLabel3);
            this.arbPanel1.Controls.Add(this.arbLabel2);
            this.arbPanel1.Controls.Add(this.textPhoneDE);
            this.arbPanel1.Controls.Add(this.arbLabel9);
            this.arbPanel1.Controls.Add(this.arbLabel10);
            this.arbPanel1.Controls.Add(this.arbLabel11);
            this.arbPanel1.Controls.Add(this.arbLabel12);
            this.arbPanel1.Controls.Add(this.buttonHelp);
            this.arbPanel1.Controls.Add(this.arbLabel13);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.IsStyleColor = false;
            this.arbPanel1.IsTranslate = false;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(198, 458);
            this.arbPanel1.TabIndex = 64;
            // 
            // arbPictureBox1
            // 
            this.arbPictureBox1.IsChangeImage = false;
            this.arbPictureBox1.IsMenu = false;
            this.arbPictureBox1.Location = new System.Drawing.Point(2, 137);
            this.arbPictureBox1.Name = "arbPictureBox1";
            this.arbPictureBox1.Size = new System.Drawing.Size(25, 25);
            this.arbPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.arbPictureBox1.TabIndex = 87;
            this.arbPictureBox1.TabStop = false;
            this.arbPictureBox1.Click += new System.EventHandler(this.arbLabel8_Click);
            // 
            // textStartAcc
            // 
            this.textStartAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textStartAcc.Location = new System.Drawing.Point(5, 406);
            this.textStartAcc.Name = "textStartAcc";
            this.textStartAcc.Size = new System.Drawing.Size(187, 13);
            this.textStartAcc.TabIndex = 86;
            this.textStartAcc.Text = "2015-03-04";
            this.textStartAcc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textStartAcc.Visible = false;
            // 
            // arbLabel4
            // 
            this.arbLabel4.ForeColor = System.Drawing.Color.White;
            this.arbLabel4.Location = new System.Drawing.Point(3, 279);
            this.arbLabel4.Name = "arbLabel4";
            this.arbLabel4.Size = new System.Drawing.Size(187, 13);
            this.arbLabel4.TabIndex = 68;
            this.arbLabel4.Text = "The product includes:";
            this.arbLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel4.Visible = false;
            // 
            // arbLabel5
            // 
            this.arbLabel5.ForeColor = System.Drawing.Color.White;
            this.arbLabel5.Location = new System.Drawing.Point(3, 296);
            this.arbLabel5.Name = "arbLabel5";
            this.arbLabel5.Size = new System.Drawing.Size(187, 13);
            this.arbLabel5.TabIndex = 67;
            this.arbLabel5.Text = "The amount for the full version";
            this.arbLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel5.Visible = false;
            // 
            // arbLabel3
            // 
            this.arbLabel3.ForeColor = System.Drawing.Color.White;
            this.arbLabel3.Location = new System.Drawing.Point(3, 322);
            this.arbLabel3.Name = "arbLabel3";
            this.arbLabel3.Size = new System.Drawing.Size(187, 13);
            this.arbLabel3.TabIndex = 66;
            this.arbLabel3.Text = "The application is based on the";
            this.arbLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel3.Visible = false;
            // 
            // arbLabel2
            // 
            this.arbLabel2.ForeColor = System.Drawing.Color.White;
            this.arbLabel2.Location = new System.Drawing.Point(3, 340);
            this.arbLabel2.Name = "arbLabel2";
            this.arbLabel2.Size = new System.Drawing.Size(187, 13);
            this.arbLabel2.TabIndex = 65;
            this.arbLabel2.Text = "work of the Obbevex Accounting Team";
            this.arbLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel2.Visible = false;
            // 
            // textPhoneDE
            // 
            this.textPhoneDE.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneDE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneDE.Location = new System.Drawing.Point(27, 134);
            this.textPhoneDE.Name = "textPhoneDE";
            this.textPhoneDE.Size = new System.Drawing.Size(166, 31);
            this.textPhoneDE.TabIndex = 63;
            this.textPhoneDE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.textPhoneDE.Click += new System.EventHandler(this.arbLabel8_Click);
            // 
            // arbLabel9
            // 
            this.arbLabel9.ForeColor = System.Drawing.Color.White;
            this.arbLabel9.Location = new System.Drawing.Point(3, 114);
            this.arbLabel9.Name = "arbLabel9";
            this.arbLabel9.Size = new System.Drawing.Size(187, 13);
            this.arbLabel9.TabIndex = 62;
            this.arbLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel10
            // 
            this.arbLabel10.ForeColor = System.Drawing.Color.White;
            this.arbLabel10.Location = new System.Drawing.Point(3, 87);
            this.arbLabel10.Name = "arbLabel10";
            this.arbLabel10.Size = new System.Drawing.Size(187, 13);
            this.arbLabel10.TabIndex = 61;
            this.arbLabel10.Text = "SyraNiaounting Inc.";
            this.arbLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel11
            // 
            this.arbLabel11.ForeColor = System.Drawing.Color.White;
            this.arbLabel11.Location = new System.Drawing.Point(3, 62);
            this.arbLabel11.Name = "arbLabel11";
            this.arbLabel11.Size = new System.Drawing.Size(187, 13);
            this.arbLabel11.TabIndex = 60;
            this.arbLabel11.Text = "Copyright @ 2020-2024";
            this.arbLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel12
            // 
            this.arbLabel12.ForeColor = System.Drawing.Color.Cyan;
            this.arbLabel12.Location = new System.Drawing.Point(3, 37);
            this.arbLabel12.Name = "arbLabel12";
            this.arbLabel12.Size = new System.Drawing.Size(187, 13);
            this.arbLabel12.TabIndex = 59;
            this.arbLabel12.Text = "https://vendor-site.example";
            this.arbLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel12.Click += new System.EventHandler(this.arbLabel12_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonHelp.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHelp.Location = new System.Drawing.Point(6, 422);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(184, 28);
            this.buttonHelp.TabIndex = 85;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // arbLabel13
            // 
            this.arbLabel13.ForeColor = System.Drawing.Color.White;
            this.arbLabel13.Location = new System.Drawing.Point(3, 15);
            this.arbLabel13.Name = "arbLabel13";
            this.arbLabel13.Size = new System.Drawing.Size(187, 13);
            this.arbLabel13.TabIndex = 58;
            this.arbLabel13.Text = "For more products visit:";
            this.arbLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel6
            // 
            this.arbLabel6.ForeColor = System.Drawing.Color.White;
            this.arbLabel6.Location = new System.Drawing.Point(308, 13);
            this.arbLabel6.Name = "arbLabel6";
            this.arbLabel6.Size = new System.Drawing.Size(146, 13);
            this.arbLabel6.TabIndex = 65;
            this.arbLabel6.Text = "Saudi Arabia";
            // 
            // arbLabel7
            // 
            this.arbLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel7.ForeColor = System.Drawing.Color.White;
            this.arbLabel7.Location = new System.Drawing.Point(308, 31);
            this.arbLabel7.Name = "arbLabel7";
            this.arbLabel7.Size = new System.Drawing.Size(146, 13);
            this.arbLabel7.TabIndex = 66;
            this.arbLabel7.Text = "Sample Contact A";
            this.arbLabel7.Visible = false;
            // 
            // arbLabel14
            // 
            this.arbLabel14.ForeColor = System.Drawing.Color.White;
            this.arbLabel14.Location = new System.Drawing.Point(308, 31);
            this.arbLabel14.Name = "arbLabel14";
            this.arbLabel14.Size = new System.Drawing.Size(151, 13);
            this.arbLabel14.TabIndex = 67;
            this.arbLabel14.Text = "sa@vendor-site.example";
            // 
            // textPhoneTR
            // 
            this.textPhoneTR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneTR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneTR.Location = new System.Drawing.Point(308, 49);
            this.textPhoneTR.Name = "textPhoneTR";
            this.textPhoneTR.Size = new System.Drawing.Size(151, 13);
            this.textPhoneTR.TabIndex = 68;
            this.textPhoneTR.Text = "00966000000";
            this.textPhoneTR.Click += new System.EventHandler(this.textPhoneTR_Click);
            // 
            // pictureTurkey
            // 
            this.pictureTurkey.Image = ((System.Drawing.Image)(resources.GetObject("pictureTurkey.Image")));
            this.pictureTurkey.IsChangeImage = false;
            this.pictureTurkey.IsMenu = false;
            this.pictureTurkey.Location = new System.Drawing.Point(248, 13);
            this.pictureTurkey.Name = "pictureTurkey";
            this.pictureTurkey.Size = new System.Drawing.Size(50, 50);
            this.pictureTurkey.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureTurkey.TabIndex = 69;
            this.pictureTurkey.TabStop = false;
            // 
            // arbLabel19
            // 
            this.arbLabel19.ForeColor = System.Drawing.Color.White;
            this.arbLabel19.Location = new System.Drawing.Point(543, 13);
            this.arbLabel19.Name = "arbLabel19";
            this.arbLabel19.Size = new System.Drawing.Size(146, 13);
            this.arbLabel19.TabIndex = 70;
            this.arbLabel19.Text = " Syria";
            // 
            // arbLabel18
            // 
            this.arbLabel18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel18.ForeColor = System.Drawing.Color.White;
            this.arbLabel18.Location = new System.Drawing.Point(543, 29);
            this.arbLabel18.Name = "arbLabel18";
            this.arbLabel18.Size = new System.Drawing.Size(146, 13);
            this.arbLabel18.TabIndex = 71;
            this.arbLabel18.Text = " ";
            this.arbLabel18.Visible = false;
            // 
            // arbLabel17
            // 
            this.arbLabel17.ForeColor = System.Drawing.Color.White;
            this.arbLabel17.Location = new System.Drawing.Point(543, 29);
            this.arbLabel17.Name = "arbLabel17";
            this.arbLabel17.Size = new System.Drawing.Size(146, 13);
            this.arbLabel17.TabIndex = 72;
            this.arbLabel17.Text = "sy@vendor-site.example";
            // 
            // textPhoneSA
            // 
            this.textPhoneSA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneSA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneSA.Location = new System.Drawing.Point(543, 47);
            this.textPhoneSA.Name = "textPhoneSA";
            this.textPhoneSA.Size = new System.Drawing.Size(146, 13);
            this.textPhoneSA.TabIndex = 73;
            this.textPhoneSA.Text = "00963000000";
            this.textPhoneSA.Click += new System.EventHandler(this.textPhoneSA_Click);
            // 
            // pictureSaudi
            // 
            this.pictureSaudi.Image = ((System.Drawing.Image)(resources.GetObject("pictureSaudi.Image")));
            this.pictureSaudi.IsChangeImage = false;
            this.pictureSaudi.IsMenu = false;
            this.pictureSaudi.Location = new System.Drawing.Point(483, 11);
            this.pictureSaudi.Name = "pictureSaudi";
            this.pictureSaudi.Size = new System.Drawing.Size(50, 50);
            this.pictureSaudi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSaudi.TabIndex = 74;
            this.pictureSaudi.TabStop = false;
            // 
            // arbLabel27
            // 
            this.arbLabel27.ForeColor = System.Drawing.Color.White;
            this.arbLabel27.Location = new System.Drawing.Point(308, 121);
            this.arbLabel27.Name = "arbLabel27";
            this.arbLabel27.Size = new System.Drawing.Size(146, 13);
            this.arbLabel27.TabIndex = 75;
            this.arbLabel27.Text = "Turkey";
            // 
            // arbLabel26
            // 
            this.arbLabel26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel26.ForeColor = System.Drawing.Color.White;
            this.arbLabel26.Location = new System.Drawing.Point(308, 139);
            this.arbLabel26.Name = "arbLabel26";
            this.arbLabel26.Size = new System.Drawing.Size(146, 13);
            this.arbLabel26.TabIndex = 76;
            this.arbLabel26.Text = "Sample Contact B";
            this.arbLabel26.Visible = false;
            // 
            // arbLabel25
            // 
            this.arbLabel25.ForeColor = System.Drawing.Color.White;
            this.arbLabel25.Location = new System.Drawing.Point(308, 139);
            this.arbLabel25.Name = "arbLabel25";
            this.arbLabel25.Size = new System.Drawing.Size(146, 13);
            this.arbLabel25.TabIndex = 77;
            this.arbLabel25.Text = "tr@vendor-site.example";
            // 
            // textPhoneKU
            // 
            this.textPhoneKU.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneKU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneKU.Location = new System.Drawing.Point(308, 157);
            this.textPhoneKU.Name = "textPhoneKU";
            this.textPhoneKU.Size = new System.Drawing.Size(146, 13);
            this.textPhoneKU.TabIndex = 78;
            this.textPhoneKU.Text = "0090000000";
            this.textPhoneKU.Click += new System.EventHandler(this.textPhoneKU_Click);
            // 
            // pictureKurdistan
            // 
            this.pictureKurdistan.Image = ((System.Drawing.Image)(resources.GetObject("pictureKurdistan.Image")));
            this.pictureKurdistan.IsChangeImage = false;
            this.pictureKurdistan.IsMenu = false;
            this.pictureKurdistan.Location = new System.Drawing.Point(248, 121);
            this.pictureKurdistan.Name = "pictureKurdistan";
            this.pictureKurdistan.Size = new System.Drawing.Size(50, 50);
            this.pictureKurdistan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKurdistan.TabIndex = 79;
            this.pictureKurdistan.TabStop = false;
            // 
            // arbLabel23
            // 
            this.arbLabel23.ForeColor = System.Drawing.Color.White;
            this.arbLabel23.Location = new System.Drawing.Point(543, 230);
            this.arbLabel23.Name = "arbLabel23";
            this.arbLabel23.Size = new System.Drawing.Size(146, 13);
            this.arbLabel23.TabIndex = 80;
            this.arbLabel23.Text = "Jordan";
            this.arbLabel23.Visible = false;
            // 
            // arbLabel22
            // 
            this.arbLabel22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel22.ForeColor = System.Drawing.Color.White;
            this.arbLabel22.Location = new System.Drawing.Point(543, 248);
            this.arbLabel22.Name = "arbLabel22";
            this.arbLabel22.Size = new System.Drawing.Size(146, 13);
            this.arbLabel22.TabIndex = 81;
            this.arbLabel22.Text = "Sample Contact C";
            this.arbLabel22.Visible = false;
            // 
            // arbLabel21
            // 
            this.arbLabel21.ForeColor = System.Drawing.Color.White;
            this.arbLabel21.Location = new System.Drawing.Point(543, 248);
            this.arbLabel21.Name = "arbLabel21";
            this.arbLabel21.Size = new System.Drawing.Size(146, 13);
            this.arbLabel21.TabIndex = 82;
            this.arbLabel21.Text = "reseller@mail.example";
            this.arbLabel21.Visible = false;
            // 
            // textPhoneJO
            // 
            this.textPhoneJO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneJO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneJO.Location = new System.Drawing.Point(543, 266);
            this.textPhoneJO.Name = "textPhoneJO";
            this.textPhoneJO.Size = new System.Drawing.Size(146, 13);
            this.textPhoneJO.TabIndex = 83;
            this.textPhoneJO.Text = "967700000000";
            this.textPhoneJO.Visible = false;
            this.textPhoneJO.Click += new System.EventHandler(this.textPhoneJO_Click);
            // 
            // pictureJordan
            // 
            this.pictureJordan.IsChangeImage = false;
            this.pictureJordan.IsMenu = false;
            this.pictureJordan.Location = new System.Drawing.Point(483, 230);
            this.pictureJordan.Name = "pictureJordan";
            this.pictureJordan.Size = new System.Drawing.Size(50, 50);
            this.pictureJordan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureJordan.TabIndex = 84;
            this.pictureJordan.TabStop = false;
            this.pictureJordan.Visible = false;
            // 
            // buttonTurkey
            // 
            this.buttonTurkey.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTurkey.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTurkey.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTurkey.Location = new System.Drawing.Point(311, 63);
            this.buttonTurkey.Name = "buttonTurkey";
            this.buttonTurkey.Size = new System.Drawing.Size(95, 28);
            this.buttonTurkey.TabIndex = 86;
            this.buttonTurkey.Text = "More";
            this.buttonTurkey.UseVisualStyleBackColor = true;
            this.buttonTurkey.Visible = false;
            this.buttonTurkey.Click += new System.EventHandler(this.buttonTurkey_Click);
            // 
            // buttonIraqi
            // 
            this.buttonIraqi.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonIraqi.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonIraqi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIraqi.Location = new System.Drawing.Point(311, 171);
            this.buttonIraqi.Name = "buttonIraqi";
            this.buttonIraqi.Size = new System.Drawing.Size(95, 28);
            this.buttonIraqi.TabIndex = 87;
            this.buttonIraqi.Text = "More";
            this.buttonIraqi.UseVisualStyleBackColor = true;
            this.buttonIraqi.Visible = false;
            // 
            // buttonJordan
            // 
            this.buttonJordan.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonJordan.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonJordan.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonJordan.Location = new System.Drawing.Point(546, 282);
            this.buttonJordan.Name = "buttonJordan";
            this.buttonJordan.Size = new System.Drawing.Size(95, 28);
            this.buttonJordan.TabIndex = 88;
            this.buttonJordan.Text = "More";
            this.buttonJordan.UseVisualStyleBackColor = true;
            this.buttonJordan.Visible = false;
            // 
            // buttonSaudi
            // 
            this.buttonSaudi.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSaudi.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSaudi.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaudi.Location = new System.Drawing.Point(546, 63);
            this.buttonSaudi.Name = "buttonSaudi";
            this.buttonSaudi.Size = new System.Drawing.Size(95, 28);
            this.buttonSaudi.TabIndex = 89;
            this.buttonSaudi.Text = "More";
            this.buttonSaudi.UseVisualStyleBackColor = true;
            this.buttonSaudi.Visible = false;
            this.buttonSaudi.Click += new System.EventHandler(this.buttonSaudi_Click);
            // 
            // arbLabel31
            // 
            this.arbLabel31.ForeColor = System.Drawing.Color.White;
            this.arbLabel31.Location = new System.Drawing.Point(308, 337);
            this.arbLabel31.Name = "arbLabel31";
            this.arbLabel31.Size = new System.Drawing.Size(146, 13);
            this.arbLabel31.TabIndex = 90;
            this.arbLabel31.Text = "Malaysia";
            this.arbLabel31.Visible = false;
            // 
            // arbLabel30
            // 
            this.arbLabel30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel30.ForeColor = System.Drawing.Color.White;
            this.arbLabel30.Location = new System.Drawing.Point(308, 355);
            this.arbLabel30.Name = "arbLabel30";
            this.arbLabel30.Size = new System.Drawing.Size(146, 13);
            this.arbLabel30.TabIndex = 91;
            this.arbLabel30.Text = "Sample Contact D";
            this.arbLabel30.Visible = false;
            // 
            // arbLabel29
            // 
            this.arbLabel29.ForeColor = System.Drawing.Color.White;
            this.arbLabel29.Location = new System.Drawing.Point(308, 355);
            this.arbLabel29.Name = "arbLabel29";
            this.arbLabel29.Size = new System.Drawing.Size(146, 13);
            this.arbLabel29.TabIndex = 92;
            this.arbLabel29.Text = "reseller@mail.example";
            this.arbLabel29.Visible = false;
            // 
            // textPhoneMY
            // 
            this.textPhoneMY.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneMY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneMY.Location = new System.Drawing.Point(308, 373);
            this.textPhoneMY.Name = "textPhoneMY";
            this.textPhoneMY.Size = new System.Drawing.Size(146, 13);
            this.textPhoneMY.TabIndex = 93;
            this.textPhoneMY.Click += new System.EventHandler(this.textPhoneMY_Click);
            // 
            // pictureMalaysia
            // 
            this.pictureMalaysia.IsChangeImage = false;
            this.pictureMalaysia.IsMenu = false;
            this.pictureMalaysia.Location = new System.Drawing.Point(248, 337);
            this.pictureMalaysia.Name = "pictureMalaysia";
            this.pictureMalaysia.Size = new System.Drawing.Size(50, 50);
            this.pictureMalaysia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMalaysia.TabIndex = 94;
            this.pictureMalaysia.TabStop = false;
            this.pictureMalaysia.Visible = false;
            // 
            // arbButton1
            // 
            this.arbButton1.ColorGradationTopForm = System.Drawing.Color.White;
            this.arbButton1.ColorGradationTopTo = System.Drawing.Color.White;
            this.arbButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.arbButton1.Location = new System.Drawing.Point(311, 389);
            this.arbButton1.Name = "arbButton1";
            this.arbButton1.Size = new System.Drawing.Size(95, 28);
            this.arbButton1.TabIndex = 95;
            this.arbButton1.Text = "More";
            this.arbButton1.UseVisualStyleBackColor = true;
            this.arbButton1.Visible = false;
            // 
            // arbLabel36
            // 
            this.arbLabel36.ForeColor = System.Drawing.Color.White;
            this.arbLabel36.Location = new System.Drawing.Point(543, 121);
            this.arbLabel36.Name = "arbLabel36";
            this.arbLabel36.Size = new System.Drawing.Size(146, 13);
            this.arbLabel36.TabIndex = 96;
            this.arbLabel36.Text = "Iraq";
            // 
            // arbLabel35
            // 
            this.arbLabel35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel35.ForeColor = System.Drawing.Color.White;
            this.arbLabel35.Location = new System.Drawing.Point(543, 139);
            this.arbLabel35.Name = "arbLabel35";
            this.arbLabel35.Size = new System.Drawing.Size(146, 13);
            this.arbLabel35.TabIndex = 97;
            this.arbLabel35.Text = "Sample Contact E";
            this.arbLabel35.Visible = false;
            // 
            // arbLabel34
            // 
            this.arbLabel34.ForeColor = System.Drawing.Color.White;
            this.arbLabel34.Location = new System.Drawing.Point(543, 139);
            this.arbLabel34.Name = "arbLabel34";
            this.arbLabel34.Size = new System.Drawing.Size(146, 13);
            this.arbLabel34.TabIndex = 98;
            this.arbLabel34.Text = "iq@vendor-site.example";
            // 
            // textPhoneIQ
            // 
            this.textPhoneIQ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneIQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneIQ.Location = new System.Drawing.Point(543, 157);
            this.textPhoneIQ.Name = "textPhoneIQ";
            this.textPhoneIQ.Size = new System.Drawing.Size(146, 13);
            this.textPhoneIQ.TabIndex = 99;
            this.textPhoneIQ.Text = "00964000000";
            this.textPhoneIQ.Click += new System.EventHandler(this.textPhoneIQ_Click);
            // 
            // pictureIraq
            // 
            this.pictureIraq.Image = ((System.Drawing.Image)(resources.GetObject("pictureIraq.Image")));
            this.pictureIraq.IsChangeImage = false;
            this.pictureIraq.IsMenu = false;
            this.pictureIraq.Location = new System.Drawing.Point(483, 121);
            this.pictureIraq.Name = "pictureIraq";
            this.pictureIraq.Size = new System.Drawing.Size(50, 50);
            this.pictureIraq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureIraq.TabIndex = 100;
            this.pictureIraq.TabStop = false;
            // 
            // arbButton2
            // 
            this.arbButton2.ColorGradationTopForm = System.Drawing.Color.White;
            this.arbButton2.ColorGradationTopTo = System.Drawing.Color.White;
            this.arbButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.arbButton2.Location = new System.Drawing.Point(546, 171);
            this.arbButton2.Name = "arbButton2";
            this.arbButton2.Size = new System.Drawing.Size(95, 28);
            this.arbButton2.TabIndex = 101;
            this.arbButton2.Text = "More";
            this.arbButton2.UseVisualStyleBackColor = true;
            this.arbButton2.Visible = false;
            // 
            // arbLabel40
            // 
            this.arbLabel40.ForeColor = System.Drawing.Color.White;
            this.arbLabel40.Location = new System.Drawing.Point(308, 230);
            this.arbLabel40.Name = "arbLabel40";
            this.arbLabel40.Size = new System.Drawing.Size(146, 13);
            this.arbLabel40.TabIndex = 102;
            this.arbLabel40.Text = "Egypt";
            // 
            // arbLabel39
            // 
            this.arbLabel39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel39.ForeColor = System.Drawing.Color.White;
            this.arbLabel39.Location = new System.Drawing.Point(308, 248);
            this.arbLabel39.Name = "arbLabel39";
            this.arbLabel39.Size = new System.Drawing.Size(146, 13);
            this.arbLabel39.TabIndex = 103;
            this.arbLabel39.Text = "Sample Contact F";
            this.arbLabel39.Visible = false;
            // 
            // arbLabel38
            // 
            this.arbLabel38.ForeColor = System.Drawing.Color.White;
            this.arbLabel38.Location = new System.Drawing.Point(308, 248);
            this.arbLabel38.Name = "arbLabel38";
            this.arbLabel38.Size = new System.Drawing.Size(146, 13);
            this.arbLabel38.TabIndex = 104;
            this.arbLabel38.Text = "0020000000";
            // 
            // textPhoneLE
            // 
            this.textPhoneLE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhoneLE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textPhoneLE.Location = new System.Drawing.Point(308, 266);
            this.textPhoneLE.Name = "textPhoneLE";
            this.textPhoneLE.Size = new System.Drawing.Size(146, 13);
            this.textPhoneLE.TabIndex = 105;
            this.textPhoneLE.Text = "eg@vendor-site.example";
            this.textPhoneLE.Click += new System.EventHandler(this.textPhoneLE_Click);
            // 
            // pictureLebanon
            // 
            this.pictureLebanon.Image = ((System.Drawing.Image)(resources.GetObject("pictureLebanon.Image")));
            this.pictureLebanon.IsChangeImage = false;
            this.pictureLebanon.IsMenu = false;
            this.pictureLebanon.Location = new System.Drawing.Point(248, 230);
            this.pictureLebanon.Name = "pictureLebanon";
            this.pictureLebanon.Size = new System.Drawing.Size(50, 50);
            this.pictureLebanon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLebanon.TabIndex = 106;
            this.pictureLebanon.TabStop = false;
            // 
            // arbButton3
            // 
            this.arbButton3.ColorGradationTopForm = System.Drawing.Color.White;
            this.arbButton3.ColorGradationTopTo = System.Drawing.Color.White;
            this.arbButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.arbButton3.Location = new System.Drawing.Point(311, 282);
            this.arbButton3.Name = "arbButton3";
            this.arbButton3.Size = new System.Drawing.Size(95, 28);
            this.arbButton3.TabIndex = 107;
            this.arbButton3.Text = "More";
            this.arbButton3.UseVisualStyleBackColor = true;
            this.arbButton3.Visible = false;
            // 
            // arPanel1
            // 
            this.arPanel1.BackColor = System.Drawing.Color.Gray;
            this.arPanel1.Controls.Add(this.arbButton3);
            this.arPanel1.Controls.Add(this.pictureLebanon);
            this.arPanel1.Controls.Add(this.textPhoneLE);
            this.arPanel1.Controls.Add(this.arbLabel38);
            this.arPanel1.Controls.Add(this.arbLabel39);
            this.arPanel1.Controls.Add(this.arbLabel40);
            this.arPanel1.Controls.Add(this.arbButton2);
            this.arPanel1.Controls.Add(this.pictureIraq);
            this.arPanel1.Controls.Add(this.textPhoneIQ);
            this.arPanel1.Controls.Add(this.arbLabel34);
            this.arPanel1.Controls.Add(this.arbLabel35);
            this.arPanel1.Controls.Add(this.arbLabel36);
            this.arPanel1.Controls.Add(this.arbButton1);
            this.arPanel1.Controls.Add(this.pictureMalaysia);
            this.arPanel1.Controls.Add(this.textPhoneMY);
            this.arPanel1.Controls.Add(this.arbLabel29);
            this.arPanel1.Controls.Add(this.arbLabel30);
            this.arPanel1.Controls.Add(this.arbLabel31);
            this.arPanel1.Controls.Add(this.buttonSaudi);
            this.arPanel1.Controls.Add(this.buttonJordan);
            this.arPanel1.Controls.Add(this.buttonIraqi);
            this.arPanel1.Controls.Add(this.buttonTurkey);
            this.arPanel1.Controls.Add(this.pictureJordan);
            this.arPanel1.Controls.Add(this.textPhoneJO);
            this.arPanel1.Controls.Add(this.arbLabel21);
            this.arPanel1.Controls.Add(this.arbLabel22);
            this.arPanel1.Controls.Add(this.arbLabel23);
            this.arPanel1.Controls.Add(this.pictureKurdistan);
            this.arPanel1.Controls.Add(this.textPhoneKU);
            this.arPanel1.Controls.Add(this.arbLabel25);
            this.arPanel1.Controls.Add(this.arbLabel26);
            this.arPanel1.Controls.Add(this.arbLabel27);
            this.arPanel1.Controls.Add(this.pictureSaudi);
            this.arPanel1.Controls.Add(this.textPhoneSA);
            this.arPanel1.Controls.Add(this.arbLabel17);
            this.arPanel1.Controls.Add(this.arbLabel18);
            this.arPanel1.Controls.Add(this.arbLabel19);
            this.arPanel1.Controls.Add(this.pictureTurkey);
            this.arPanel1.Controls.Add(this.textPhoneTR);
            this.arPanel1.Controls.Add(this.arbLabel14);
            this.arPanel1.Controls.Add(this.arbLabel7);
            this.arPanel1.Controls.Add(this.arbLabel6);
            this.arPanel1.Controls.Add(this.arbPanel1);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPanel1.IsStyleColor = false;
            this.arPanel1.Location = new System.Drawing.Point(0, 100);
            this.arPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(719, 458);
            this.arPanel1.TabIndex = 60;
            // 
            // pictureLogin
            // 
            this.pictureLogin.Image = global::TorveTix.Properties.Resources.logo_transparent;
            this.pictureLogin.IsChangeImage = false;
            this.pictureLogin.IsMenu = false;
            this.pictureLogin.Location = new System.Drawing.Point(0, 3);
            this.pictureLogin.Name = "pictureLogin";
            this.pictureLogin.Size = new System.Drawing.Size(139, 110);
            this.pictureLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogin.TabIndex = 55;
            this.pictureLogin.TabStop = false;
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.BackColor = System.Drawing.SystemColors.Info;
            this.labelCode.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCode.ForeColor = System.Drawing.Color.Black;
            this.labelCode.Location = new System.Drawing.Point(123, 12);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(325, 45);
            this.labelCode.TabIndex = 56;
            this.labelCode.Text = "Obbevex Accounting";
            // 
            // textVersionName
            // 
            this.textVersionName.AutoSize = true;
            this.textVersionName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textVersionName.ForeColor = System.Drawing.Color.DimGray;
            this.textVersionName.Location = new System.Drawing.Point(128, 69);
            this.textVersionName.Name = "textVersionName";
            this.textVersionName.Size = new System.Drawing.Size(49, 13);
            this.textVersionName.TabIndex = 58;
            this.textVersionName.Text = "Version";
            // 
            // textVersion
            // 
            this.textVersion.AutoSize = true;
            this.textVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textVersion.ForeColor = System.Drawing.Color.DimGray;
            this.textVersion.Location = new System.Drawing.Point(176, 69);
            this.textVersion.Name = "textVersion";
            this.textVersion.Size = new System.Drawing.Size(51, 13);
            this.textVersion.TabIndex = 59;
            this.textVersion.Text = "24.0.0.0";
            // 
            // arPanel2
            // 
            this.arPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.arPanel2.Controls.Add(this.textVersion);
            this.arPanel2.Controls.Add(this.textVersionName);
            this.arPanel2.Controls.Add(this.labelCode);
            this.arPanel2.Controls.Add(this.pictureLogin);
            this.arPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.arPanel2.IsStyleColor = false;
            this.arPanel2.Location = new System.Drawing.Point(0, 0);
            this.arPanel2.Name = "arPanel2";
            this.arPanel2.Size = new System.Drawing.Size(719, 100);
            this.arPanel2.TabIndex = 6;
            this.arPanel2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgBackwardDiagonal;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 558);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.arPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(12, 17, 12, 17);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.RegName = "about";
            this.RegVersion = 2;
            this.Text = "About";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.Shown += new System.EventHandler(this.FormAbout_Shown);
            this.arbPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arbPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTurkey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSaudi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKurdistan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJordan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMalaysia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureIraq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLebanon)).EndInit();
            this.arPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).EndInit();
            this.arPanel2.ResumeLayout(false);
            this.arPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
