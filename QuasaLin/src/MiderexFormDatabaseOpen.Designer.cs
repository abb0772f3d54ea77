namespace QuasaLin
{
    partial class MiderexFormDatabaseOpen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormDatabaseOpen));
            this.butTest = new SolveRix.ArbButton();
            this.editUsername = new SolveRix.ArbTextBox();
            this.editPassword = new SolveRix.ArbTextBox();
            this.WindowsRadio = new SolveRix.ArbRadioButton();
            this.workerAdd = new System.ComponentModel.BackgroundWorker();
            this.editServer = new QuasaLin.MiderexDbServerBox();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.panelButton = new SolveRix.ArbPanel();
            this.workerTest = new System.ComponentModel.BackgroundWorker();
            this.pageOpen = new SolveRix.ArbMultiPanelPage();
            this.editTitle = new SolveRix.ArbTextBox();
            this.editDatabase = new QuasaLin.ArbDBComboBox();
            this.buttonServer = new SolveRix.ArbButton();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.editPermissionsUser = new SolveRix.ArbTextBox();
            this.editPort = new SolveRix.ArbTextBox();
            this.ServerRadio = new SolveRix.ArbRadioButton();
            this.pictureLogo = new SolveRix.ArbPictureBox();
            this.arMultiPanel1 = new SolveRix.ArbMultiPanel();
            this.panelButton.SuspendLayout();
            this.pageOpen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.arMultiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butTest
            // 
            this.butTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butTest.Location = new System.Drawing.Point(360, 317);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(98, 28);
            this.butTest.TabIndex = 53;
            this.butTest.Text = "Test Contact";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // editUsername
            // 
            this.editUsername.Enabled = false;
            this.editUsername.IsLabel = true;
            this.editUsername.Location = new System.Drawing.Point(33, 105);
            this.editUsername.Name = "editUsername";
            this.editUsername.Size = new System.Drawing.Size(264, 20);
            this.editUsername.TabIndex = 42;
            this.editUsername.TitleLabel = "Username";
            // 
            // editPassword
            // 
            this.editPassword.Enabled = false;
            this.editPassword.IsLabel = true;
            this.editPassword.Location = new System.Drawing.Point(33, 144);
            this.editPassword.Name = "editPassword";
            this.editPassword.Size = new System.Drawing.Size(264, 20);
            this.editPassword.TabIndex = 44;
            this.editPassword.TitleLabel = "Password";
            this.editPassword.UseSystemPasswordChar = true;
            // 
            // WindowsRadio
            // 
            this.WindowsRadio.Checked = true;
            this.WindowsRadio.Location = new System.Drawing.Point(33, 33);
            this.WindowsRadio.Name = "WindowsRadio";
            this.WindowsRadio.Size = new System.Drawing.Size(264, 17);
            this.WindowsRadio.TabIndex = 40;
            this.WindowsRadio.TabStop = true;
            this.WindowsRadio.Text = "Use the local operating system";
            this.WindowsRadio.UseVisualStyleBackColor = true;
            this.WindowsRadio.CheckedChanged += new System.EventHandler(this.WindowsRadio_CheckedChanged);
            // 
            // workerAdd
            // 
            this.workerAdd.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAdd_DoWork);
            this.workerAdd.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAdd_RunWorkerCompleted);
            // 
            // editServer
            // 
            this.editServer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editServer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editServer.ColorEnter = System.Drawing.Color.Azure;
            this.editServer.ColorLeave = System.Drawing.Color.White;
            this.editServer.FormattingEnabled = true;
            this.editServer.IsLabel = true;
            this.editServer.Location = new System.Drawing.Point(15, 26);
            this.editServer.Name = "editServer";
            this.editServer.Size = new System.Drawing.Size(250, 21);
            this.editServer.TabIndex = 52;
            this.editServer.TitleLabel = "Server";
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(487, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNew.Location = new System.Drawing.Point(14, 9);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(85, 28);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "Add";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonNew);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 401);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(585, 46);
            this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButton.TabIndex = 39;
            // 
            // workerTest
            // 
            this.workerTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerTest_DoWork);
            this.workerTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerTest_RunWorkerCompleted);
            // 
            // pageOpen
            // 
            this.pageOpen.BackColor = System.Drawing.Color.White;
            this.pageOpen.Controls.Add(this.editDatabase);
            this.pageOpen.Controls.Add(this.editServer);
            this.pageOpen.Controls.Add(this.editTitle);
            this.pageOpen.Controls.Add(this.buttonServer);
            this.pageOpen.Controls.Add(this.groupBox1);
            this.pageOpen.Controls.Add(this.butTest);
            this.pageOpen.Controls.Add(this.pictureLogo);
            this.pageOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageOpen.Location = new System.Drawing.Point(0, 0);
            this.pageOpen.Name = "pageOpen";
            this.pageOpen.Size = new System.Drawing.Size(585, 447);
            this.pageOpen.TabIndex = 0;
            this.pageOpen.Text = "pageOpen";
            // 
            // editTitle
            // 
            this.editTitle.IsLabel = true;
            this.editTitle.Location = new System.Drawing.Point(15, 365);
            this.editTitle.Name = "editTitle";
            this.editTitle.Size = new System.Drawing.Size(320, 20);
            this.editTitle.TabIndex = 62;
            this.editTitle.TitleLabel = "Descriptive name";
            // 
            // editDatabase
            // 
            this.editDatabase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDatabase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDatabase.ColorEnter = System.Drawing.Color.Azure;
            this.editDatabase.ColorLeave = System.Drawing.Color.White;
            this.editDatabase.FieldName = "Name";
            this.editDatabase.FieldNumber = "dbid";
            this.editDatabase.FormattingEnabled = true;
            this.editDatabase.IsLabel = true;
            this.editDatabase.IsShowCode = false;
            this.editDatabase.Location = new System.Drawing.Point(15, 322);
            this.editDatabase.Name = "editDatabase";
            this.editDatabase.Size = new System.Drawing.Size(320, 21);
            this.editDatabase.TabIndex = 57;
            this.editDatabase.TableName = "Master..SysDataBases";
            this.editDatabase.TitleLabel = "Name the new database";
            this.editDatabase.Where = "name <> \'master\' and name <> \'tempdb\' and name <> \'model\' and name <> \'msdb\' and" +
    " name not LIKE \'sync_offline%\'";
            // 
            // buttonServer
            // 
            this.buttonServer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonServer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonServer.Location = new System.Drawing.Point(273, 20);
            this.buttonServer.Name = "buttonServer";
            this.buttonServer.Size = new System.Drawing.Size(64, 30);
            this.buttonServer.TabIndex = 61;
            this.buttonServer.Text = "Search";
            this.buttonServer.UseVisualStyleBackColor = true;
            this.buttonServer.Click += new System.EventHandler(this.buttonServer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editPassword);
            this.groupBox1.Controls.Add(this.editUsername);
            this.groupBox1.Controls.Add(this.editPort);
            this.groupBox1.Controls.Add(this.editPermissionsUser);
            this.groupBox1.Controls.Add(this.WindowsRadio);
            this.groupBox1.Controls.Add(this.ServerRadio);
            this.groupBox1.Location = new System.Drawing.Point(15, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 226);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection Settings";
            // 
            // editPermissionsUser
            // 
            this.editPermissionsUser.Enabled = false;
            this.editPermissionsUser.IsLabel = true;
            this.editPermissionsUser.Location = new System.Drawing.Point(172, 189);
            this.editPermissionsUser.Name = "editPermissionsUser";
            this.editPermissionsUser.Size = new System.Drawing.Size(125, 20);
            this.editPermissionsUser.TabIndex = 59;
            this.editPermissionsUser.Text = "dbo";
            this.editPermissionsUser.TitleLabel = "Permissions User";
            // 
            // editPort
            // 
            this.editPort.Enabled = false;
            this.editPort.IsLabel = true;
            this.editPort.Location = new System.Drawing.Point(33, 189);
            this.editPort.Name = "editPort";
            this.editPort.Size = new System.Drawing.Size(125, 20);
            this.editPort.TabIndex = 62;
            this.editPort.TitleLabel = "Port";
            // 
            // ServerRadio
            // 
            this.ServerRadio.Location = new System.Drawing.Point(33, 56);
            this.ServerRadio.Name = "ServerRadio";
            this.ServerRadio.Size = new System.Drawing.Size(264, 17);
            this.ServerRadio.TabIndex = 41;
            this.ServerRadio.Text = "Use your own user name and password";
            this.ServerRadio.UseVisualStyleBackColor = true;
            this.ServerRadio.CheckedChanged += new System.EventHandler(this.WindowsRadio_CheckedChanged);
            // 
            // pictureLogo
            // 
            this.pictureLogo.IsChangeImage = false;
            this.pictureLogo.Location = new System.Drawing.Point(360, 20);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(204, 129);
            this.pictureLogo.TabIndex = 1;
            this.pictureLogo.TabStop = false;
            // 
            // arMultiPanel1
            // 
            this.arMultiPanel1.Controls.Add(this.pageOpen);
            this.arMultiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arMultiPanel1.Location = new System.Drawing.Point(0, 0);
            this.arMultiPanel1.Name = "arMultiPanel1";
            this.arMultiPanel1.SelectedPage = this.pageOpen;
            this.arMultiPanel1.Size = new System.Drawing.Size(585, 447);
            this.arMultiPanel1.TabIndex = 38;
            // 
            // MiderexFormDatabaseOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 447);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.arMultiPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiderexFormDatabaseOpen";
            this.RegVersion = 2;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Database";
            this.Load += new System.EventHandler(this.ArFormDatabaseOpen_Load);
            this.panelButton.ResumeLayout(false);
            this.pageOpen.ResumeLayout(false);
            this.pageOpen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.arMultiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
