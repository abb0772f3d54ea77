namespace QuasaLin
{
    partial class ArbDbFormSync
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbDbFormSync));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonRefresh = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.panelMain = new SolveRix.ArbPanel();
            this.editServer = new MiderexDbServerBox();
            this.checkCheckBillsOffline = new SolveRix.ArbCheckBox();
            this.checkSyncOnlyLatest = new SolveRix.ArbCheckBox();
            this.checkSyncMesBills = new SolveRix.ArbCheckBox();
            this.checkSyncAllUsers = new SolveRix.ArbCheckBox();
            this.buttonServer = new SolveRix.ArbButton();
            this.checkAppOffline = new SolveRix.ArbCheckBox();
            this.checkSyncStartup = new SolveRix.ArbCheckBox();
            this.checkSyncFast = new SolveRix.ArbCheckBox();
            this.checkBigServer = new SolveRix.ArbCheckBox();
            this.workerServer = new System.ComponentModel.BackgroundWorker();
            this.panelButton.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonRefresh);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonNew);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 282);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(406, 46);
            this.panelButton.TabIndex = 38;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRefresh.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRefresh.Location = new System.Drawing.Point(217, 9);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(85, 28);
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(308, 9);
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
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.Location = new System.Drawing.Point(11, 9);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(85, 28);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "OK";
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.editServer);
            this.panelMain.Controls.Add(this.checkCheckBillsOffline);
            this.panelMain.Controls.Add(this.checkSyncOnlyLatest);
            this.panelMain.Controls.Add(this.checkSyncMesBills);
            this.panelMain.Controls.Add(this.checkSyncAllUsers);
            this.panelMain.Controls.Add(this.buttonServer);
            this.panelMain.Controls.Add(this.checkAppOffline);
            this.panelMain.Controls.Add(this.checkSyncStartup);
            this.panelMain.Controls.Add(this.checkSyncFast);
            this.panelMain.Controls.Add(this.checkBigServer);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(406, 282);
            this.panelMain.TabIndex = 1522;
            // 
            // editServer
            // 
            this.editServer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editServer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editServer.ColorEnter = System.Drawing.Color.Azure;
            this.editServer.ColorLeave = System.Drawing.Color.White;
            this.editServer.FormattingEnabled = true;
            this.editServer.IsLabel = true;
            this.editServer.Location = new System.Drawing.Point(30, 43);
            this.editServer.Name = "editServer";
            this.editServer.Size = new System.Drawing.Size(294, 21);
            this.editServer.TabIndex = 48;
            this.editServer.TitleLabel = "Server";
            // 
            // checkCheckBillsOffline
            // 
            this.checkCheckBillsOffline.Location = new System.Drawing.Point(30, 254);
            this.checkCheckBillsOffline.Name = "checkCheckBillsOffline";
            this.checkCheckBillsOffline.Size = new System.Drawing.Size(346, 20);
            this.checkCheckBillsOffline.TabIndex = 77;
            this.checkCheckBillsOffline.Text = "Checking bills when exiting the program";
            this.checkCheckBillsOffline.UseVisualStyleBackColor = true;
            // 
            // checkSyncOnlyLatest
            // 
            this.checkSyncOnlyLatest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkSyncOnlyLatest.Location = new System.Drawing.Point(30, 174);
            this.checkSyncOnlyLatest.Name = "checkSyncOnlyLatest";
            this.checkSyncOnlyLatest.Size = new System.Drawing.Size(346, 20);
            this.checkSyncOnlyLatest.TabIndex = 76;
            this.checkSyncOnlyLatest.Text = "Sync only recent records";
            this.checkSyncOnlyLatest.UseVisualStyleBackColor = true;
            // 
            // checkSyncMesBills
            // 
            this.checkSyncMesBills.Location = new System.Drawing.Point(30, 228);
            this.checkSyncMesBills.Name = "checkSyncMesBills";
            this.checkSyncMesBills.Size = new System.Drawing.Size(346, 20);
            this.checkSyncMesBills.TabIndex = 75;
            this.checkSyncMesBills.Text = "Question before synchronizing invoices";
            this.checkSyncMesBills.UseVisualStyleBackColor = true;
            // 
            // checkSyncAllUsers
            // 
            this.checkSyncAllUsers.Location = new System.Drawing.Point(30, 202);
            this.checkSyncAllUsers.Name = "checkSyncAllUsers";
            this.checkSyncAllUsers.Size = new System.Drawing.Size(346, 20);
            this.checkSyncAllUsers.TabIndex = 74;
            this.checkSyncAllUsers.Text = "Sync all users";
            this.checkSyncAllUsers.UseVisualStyleBackColor = true;
            // 
            // buttonServer
            // 
            this.buttonServer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonServer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonServer.Location = new System.Drawing.Point(330, 39);
            this.buttonServer.Name = "buttonServer";
            this.buttonServer.Size = new System.Drawing.Size(64, 30);
            this.buttonServer.TabIndex = 73;
            this.buttonServer.Text = "Search";
            this.buttonServer.UseVisualStyleBackColor = true;
            this.buttonServer.Click += new System.EventHandler(this.buttonServer_Click);
            // 
            // checkAppOffline
            // 
            this.checkAppOffline.Location = new System.Drawing.Point(30, 96);
            this.checkAppOffline.Name = "checkAppOffline";
            this.checkAppOffline.Size = new System.Drawing.Size(346, 20);
            this.checkAppOffline.TabIndex = 72;
            this.checkAppOffline.Text = "Allow work offline";
            this.checkAppOffline.UseVisualStyleBackColor = true;
            // 
            // checkSyncStartup
            // 
            this.checkSyncStartup.Location = new System.Drawing.Point(30, 70);
            this.checkSyncStartup.Name = "checkSyncStartup";
            this.checkSyncStartup.Size = new System.Drawing.Size(346, 20);
            this.checkSyncStartup.TabIndex = 71;
            this.checkSyncStartup.Text = "Sync at startup";
            this.checkSyncStartup.UseVisualStyleBackColor = true;
            // 
            // checkSyncFast
            // 
            this.checkSyncFast.Location = new System.Drawing.Point(30, 122);
            this.checkSyncFast.Name = "checkSyncFast";
            this.checkSyncFast.Size = new System.Drawing.Size(346, 20);
            this.checkSyncFast.TabIndex = 70;
            this.checkSyncFast.Text = "Quick sync";
            this.checkSyncFast.UseVisualStyleBackColor = true;
            // 
            // checkBigServer
            // 
            this.checkBigServer.Location = new System.Drawing.Point(30, 148);
            this.checkBigServer.Name = "checkBigServer";
            this.checkBigServer.Size = new System.Drawing.Size(346, 20);
            this.checkBigServer.TabIndex = 69;
            this.checkBigServer.Text = "Use large sync";
            this.checkBigServer.UseVisualStyleBackColor = true;
            // 
            // ArbDbFormSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 328);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArbDbFormSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sync";
            this.panelButton.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonNew;
        private SolveRix.ArbPanel panelMain;
        private MiderexDbServerBox editServer;
        private SolveRix.ArbCheckBox checkAppOffline;
        private SolveRix.ArbCheckBox checkSyncStartup;
        private SolveRix.ArbCheckBox checkSyncFast;
        private SolveRix.ArbCheckBox checkBigServer;
        private SolveRix.ArbButton buttonServer;
        private System.ComponentModel.BackgroundWorker workerServer;
        private SolveRix.ArbCheckBox checkSyncAllUsers;
        private SolveRix.ArbCheckBox checkSyncMesBills;
        private SolveRix.ArbButton buttonRefresh;
        private SolveRix.ArbCheckBox checkSyncOnlyLatest;
        private SolveRix.ArbCheckBox checkCheckBillsOffline;
    }
}
