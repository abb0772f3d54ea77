using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorveTix {
partial class frmActive {
    private IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.butAbout = new SolveRix.ArbButton();
            this.butRegister = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.arPanel2 = new SolveRix.ArbPanel();
            this.textIMEI = new SolveRix.ArbLabel();
            this.textTitleActive = new SolveRix.ArbLabel();
            this.arbLabel3 = new SolveRix.ArbLabel();
            this.textEmail = new QuasaLin.ArbDBTextBox();
            this.arbLabel2 = new SolveRix.ArbLabel();
            this.textPhone = new QuasaLin.ArbDBTextBox();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.textCustomer = new QuasaLin.ArbDBTextBox();
            this.labelCode = new SolveRix.ArbLabel();
            this.editDeviceID = new QuasaLin.ArbDBTextBox();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeveloper2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeveloper1 = new System.Windows.Forms.ToolStripMenuItem();
            this.workerReport = new System.ComponentModel.BackgroundWorker();
            this.arPanel1.SuspendLayout();
            this.arPanel2.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.butAbout);
            this.arPanel1.Controls.Add(this.butRegister);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.IsStyleColor = false;
            this.arPanel1.Location = new System.Drawing.Point(0, 173);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(491, 42);
            this.arPanel1.TabIndex = 5;
            // 
            // butAbout
            // 
            this.butAbout.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAbout.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAbout.Location = new System.Drawing.Point(167, 6);
            this.butAbout.Name = "butAbout";
            this.butAbout.Size = new System.Drawing.Size(155, 28);
            this.butAbout.TabIndex = 2;
            this.butAbout.Text = "The nearest selling center";
            this.butAbout.UseVisualStyleBackColor = true;
            this.butAbout.Click += new System.EventHandler(this.butAbout_Click);
            // 
            // butRegister
            // 
            this.butRegister.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRegister.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butRegister.Location = new System.Drawing.Point(11, 6);
            this.butRegister.Name = "butRegister";
            this.butRegister.Size = new System.Drawing.Size(85, 28);
            this.butRegister.TabIndex = 0;
            this.butRegister.Text = "OK";
            this.butRegister.UseVisualStyleBackColor = true;
            this.butRegister.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(393, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // arPanel2
            // 
            this.arPanel2.BackColor = System.Drawing.Color.Gray;
            this.arPanel2.Controls.Add(this.textIMEI);
            this.arPanel2.Controls.Add(this.textTitleActive);
            this.arPanel2.Controls.Add(this.arbLabel3);
            this.arPanel2.Controls.Add(this.textEmail);
            this.arPanel2.Controls.Add(this.arbLabel2);
            this.arPanel2.Controls.Add(this.textPhone);
            this.arPanel2.Controls.Add(this.arbLabel1);
            this.arPanel2.Controls.Add(this.textCustomer);
            this.arPanel2.Controls.Add(this.labelCode);
            this.arPanel2.Controls.Add(this.editDeviceID);
            this.arPanel2.Controls.Add(this.menuStripMain);
            this.arPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPanel2.IsStyleColor = false;
            this.arPanel2.Location = new System.Drawing.Point(0, 0);
            this.arPanel2.Name = "arPanel2";
            this.arPanel2.Size = new System.Drawing.Size(491, 173);
            this.arPanel2.TabIndex = 6;
            this.arPanel2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textIMEI
            // 
            this.textIMEI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textIMEI.ForeColor = System.Drawing.Color.White;
            this.textIMEI.Location = new System.Drawing.Point(9, 67);
            this.textIMEI.Name = "textIMEI";
            this.textIMEI.Size = new System.Drawing.Size(464, 13);
            this.textIMEI.TabIndex = 61;
            this.textIMEI.Text = "IMEI";
            // 
            // textTitleActive
            // 
            this.textTitleActive.ForeColor = System.Drawing.Color.White;
            this.textTitleActive.Location = new System.Drawing.Point(11, 140);
            this.textTitleActive.Name = "textTitleActive";
            this.textTitleActive.Size = new System.Drawing.Size(464, 28);
            this.textTitleActive.TabIndex = 60;
            this.textTitleActive.Text = "GoldenPlus Accounting";
            this.textTitleActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel3
            // 
            this.arbLabel3.ForeColor = System.Drawing.Color.White;
            this.arbLabel3.Location = new System.Drawing.Point(325, 90);
            this.arbLabel3.Name = "arbLabel3";
            this.arbLabel3.Size = new System.Drawing.Size(150, 13);
            this.arbLabel3.TabIndex = 54;
            this.arbLabel3.Text = "Email";
            // 
            // textEmail
            // 
            this.textEmail.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textEmail.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEmail.Location = new System.Drawing.Point(325, 106);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(150, 27);
            this.textEmail.TabIndex = 53;
            // 
            // arbLabel2
            // 
            this.arbLabel2.ForeColor = System.Drawing.Color.White;
            this.arbLabel2.Location = new System.Drawing.Point(167, 90);
            this.arbLabel2.Name = "arbLabel2";
            this.arbLabel2.Size = new System.Drawing.Size(150, 13);
            this.arbLabel2.TabIndex = 52;
            this.arbLabel2.Text = "Phone";
            // 
            // textPhone
            // 
            this.textPhone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textPhone.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPhone.Location = new System.Drawing.Point(167, 106);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(150, 27);
            this.textPhone.TabIndex = 51;
            // 
            // arbLabel1
            // 
            this.arbLabel1.ForeColor = System.Drawing.Color.White;
            this.arbLabel1.Location = new System.Drawing.Point(9, 90);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(152, 13);
            this.arbLabel1.TabIndex = 50;
            this.arbLabel1.Text = "Customer";
            // 
            // textCustomer
            // 
            this.textCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textCustomer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCustomer.Location = new System.Drawing.Point(11, 106);
            this.textCustomer.Name = "textCustomer";
            this.textCustomer.Size = new System.Drawing.Size(150, 27);
            this.textCustomer.TabIndex = 49;
            // 
            // labelCode
            // 
            this.labelCode.ForeColor = System.Drawing.Color.White;
            this.labelCode.Location = new System.Drawing.Point(12, 12);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(464, 13);
            this.labelCode.TabIndex = 48;
            this.labelCode.Text = "Device ID";
            // 
            // editDeviceID
            // 
            this.editDeviceID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDeviceID.BackColor = System.Drawing.Color.White;
            this.editDeviceID.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editDeviceID.ForeColor = System.Drawing.Color.Green;
            this.editDeviceID.Location = new System.Drawing.Point(12, 28);
            this.editDeviceID.Name = "editDeviceID";
            this.editDeviceID.ReadOnly = true;
            this.editDeviceID.Size = new System.Drawing.Size(464, 36);
            this.editDeviceID.TabIndex = 0;
            this.editDeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(491, 24);
            this.menuStripMain.TabIndex = 1522;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDeveloper2,
            this.menuDeveloper1});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 20);
            this.menuHelp.Tag = "help_main";
            this.menuHelp.Text = "Help";
            this.menuHelp.Visible = false;
            // 
            // menuDeveloper2
            // 
            this.menuDeveloper2.Name = "menuDeveloper2";
            this.menuDeveloper2.Size = new System.Drawing.Size(127, 22);
            this.menuDeveloper2.Tag = "developer";
            this.menuDeveloper2.Text = "Developer";
            this.menuDeveloper2.Visible = false;
            this.menuDeveloper2.Click += new System.EventHandler(this.menuDeveloper2_Click);
            // 
            // menuDeveloper1
            // 
            this.menuDeveloper1.Name = "menuDeveloper1";
            this.menuDeveloper1.Size = new System.Drawing.Size(127, 22);
            this.menuDeveloper1.Tag = "developer";
            this.menuDeveloper1.Text = "Developer";
            this.menuDeveloper1.Visible = false;
            this.menuDeveloper1.Click += new System.EventHandler(this.menuDeveloper1_Click);
            // 
            // workerReport
            // 
            this.workerReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReport_DoWork);
            this.workerReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReport_RunWorkerCompleted);
            // 
            // frmActive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 215);
            this.Controls.Add(this.arPanel2);
            this.Controls.Add(this.arPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActive";
            this.Text = "Active";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.Shown += new System.EventHandler(this.FormLogin_Shown);
            this.arPanel1.ResumeLayout(false);
            this.arPanel2.ResumeLayout(false);
            this.arPanel2.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.ResumeLayout(false);

    }
    private ArbPanel arPanel1;
    private ArbButton butRegister;
    private ArbButton buttonClose;
    private ArbPanel arPanel2;
    private QuasaLin.ArbDBTextBox editDeviceID;
    public ArbLabel labelCode;
    public ArbLabel arbLabel3;
    private QuasaLin.ArbDBTextBox textEmail;
    public ArbLabel arbLabel2;
    private QuasaLin.ArbDBTextBox textPhone;
    public ArbLabel arbLabel1;
    private QuasaLin.ArbDBTextBox textCustomer;
    private System.ComponentModel.BackgroundWorker workerReport;
    private SolveRix.ArbButton butAbout;
    public ArbLabel textTitleActive;
    private DorleVel.ArbPluginClass.ActiveWeb res;
    public ArbLabel textIMEI;
    private MenuStrip menuStripMain;
    private ToolStripMenuItem menuHelp;
    private ToolStripMenuItem menuDeveloper1;
    private ToolStripMenuItem menuDeveloper2;
}
}
