/*
 * Shows a "Download Center" page inside the plugin host. It has three groups of buttons: database
 * server downloads, tool links and update actions. Link buttons call openURL, which hands an
 * address to the Windows shell and logs any failure instead of raising it. Update buttons forward
 * to the main plugin form's checkUpdate with an UpdateType value, so this form holds no update
 * logic itself. On Load, showSystem asks Global.Is64Bit for the system's bitness and enables only
 * the server buttons that match it. InitializeComponent must run first, in the constructor,
 * because every handler uses the controls it creates.
 */
using DorleVel;
using SolveRix;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorveTix
{
    /// <summary>
    /// Download page hosted as a plugin form. Its buttons open web pages in the browser or ask the
    /// main plugin form to run an update check of a given kind.
    /// </summary>
    public class frmDownload : ArbPluginForm
    {
        /// <summary>
        /// Root panel docked to fill the form. The three group boxes and buttonBeta sit inside it,
        /// so it is the only control added directly to the form's Controls.
        /// </summary>
        private SolveRix.ArbPanel arPanel1;
        /// <summary>
        /// Holds the four SQL Server Express buttons: 2022, 2019 and 2017 for 64 bit, and 2014 for
        /// 32 bit.
        /// </summary>
        private SolveRix.ArbGroupBox groupServer2014;
        /// <summary>
        /// Enabled only when Global.Is64Bit returns true. Its Click is wired to
        /// butDownloadSQLServer2012_64_Click in InitializeComponent.
        /// </summary>
        private SolveRix.ArbButton butDownloadSQLServer2017_64;
        /// <summary>
        /// Enabled only when Global.Is64Bit returns false. Its Click is wired to
        /// butDownloadSQLServer2012_32_Click in InitializeComponent.
        /// </summary>
        private SolveRix.ArbButton butDownloadSQLServer2014_32;
        private SolveRix.ArbButton buttonBeta;
        /// <summary>
        /// The "Update" group, holding the Check for Updates, Reinstall and Trial buttons, each of
        /// which forwards to checkUpdate.
        /// </summary>
        private SolveRix.ArbGroupBox arbGroupBox1;
        /// <summary>
        /// Spans both columns of its group (524 pixels wide) and is drawn in dark red. A click
        /// requests UpdateType.Trial.
        /// </summary>
        private SolveRix.ArbButton buttonTrial;
        /// <summary>
        /// Enabled together with the 2017 (64) button, both following the same isBit64 value in
        /// showSystem.
        /// </summary>
        private SolveRix.ArbButton butDownloadSQLServer2019_64;
        private SolveRix.ArbButton buttonReinstall;
        private SolveRix.ArbButton buttonUpdate;
        /// <summary>
        /// The "Tools" group, holding the red warning label and the two tool link buttons.
        /// </summary>
        private SolveRix.ArbGroupBox arbGroupBox2;
        /// <summary>
        /// Red warning text placed above the two Tools buttons; no code after InitializeComponent
        /// changes it.
        /// </summary>
        private SolveRix.ArbLabel arbLabel2;
        private SolveRix.ArbButton buttonAntivirus;
        /// <summary>
        /// Its handler opens a fixed download address through openURL.
        /// </summary>
        private SolveRix.ArbButton buttonGoogleDrive;
        private SolveRix.ArbButton butDownloadSQLServer2022_64;

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // ==================================================================
        public frmDownload()
        // ==================================================================
        {
            // Creates every control and attaches the Load, Shown and Click handlers. All control
            // fields are null until this returns, so no handler can run before it.
            InitializeComponent();
        }

        // ==================================================================
        private void FormMergeTable_Load(object sender, EventArgs e)
        // ==================================================================
        {
            // Button states are set on Load, before the form is first shown, so the user never
            // sees the wrong set enabled.
            showSystem();
        }

        // ==================================================================
        private void buttonOk_Click(object sender, EventArgs e)
        // ==================================================================
        {
        }

        // ==================================================================
        private void buttonClose_Click(object sender, EventArgs e)
        // ==================================================================
        {
        }

        // ==================================================================
        private void FormMergeTable_Shown(object sender, EventArgs e)
        // ==================================================================
        {
        }

        // ==================================================================
        private void openURL(string url)
        // ==================================================================
        {
            // The try covers both building the Process and starting it, so an error from either
            // step ends in the App811 log entry.
            try
            {
                // UseShellExecute must stay true: it hands the string to the Windows shell, which
                // opens a web address in the default browser. With it false, Process would try to
                // run the string as an executable file.
                Process process = new Process
                {
                    StartInfo =
                    {
                        FileName = url,
                        UseShellExecute = true
                    }
                };
                // The Process object is neither kept nor waited on, so this method returns as soon
                // as the shell has taken the request.
                process.Start();
            }
            catch (Exception exc)
            {
                // A failure to start the browser is logged under "App811" and not shown as a
                // dialog, so a click can appear to do nothing.
                ArbGlobal.addError("App811", exc);
            }
        }

        // ==================================================================
        private void butDownloadSQLServer2008_64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butDownloadSQLServer2008_32_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butDownloadSQLServer2012_32_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // This handler is reached from the 2014 (32) button, whose Click is wired here in
            // InitializeComponent.
            openURL("");
        }

        // ==================================================================
        private void butDownloadSQLServer2012_64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // This handler is reached from the 2017 (64) button, whose Click is wired here in
            // InitializeComponent.
            openURL("");
        }

        // ==================================================================
        private void butManagementStudio200864_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butManagementStudio200832_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butManagementStudio201264_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butManagementStudio201232_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butCrystalReports64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butCrystalReports32_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butReportDesign_Click(object sender, EventArgs e)
        // ==================================================================
        {
        }

        // ==================================================================
        private void checkShowAll_CheckedChanged(object sender, EventArgs e)
        // ==================================================================
        {
            // Re-runs the same enabling logic; it does not reset buttons that showSystem leaves
            // alone.
            showSystem();
        }

        // ==================================================================
        private void showSystem()
        // ==================================================================
        {
            // Any failure while reading the system or setting buttons is logged under "App816" and
            // swallowed, so the form still opens.
            try
            {
                // Everything after this call depends on the bitness answer; if it throws, the
                // catch below leaves every button in its previous Enabled state.
                bool isBit64 = Global.Is64Bit();
                // This call writes the registry product name to the message log each time
                // showSystem runs. It cannot throw, because checkWindows10 catches its own errors.
                bool isWindows10 = checkWindows10();

                // The 32-bit and 64-bit buttons take opposite values, so on any machine only one
                // side is usable: on a 64-bit system the 2014 (32) button is greyed out, on a
                // 32-bit system the 2019 and 2017 (64) buttons are. The 2022 (64) button is not
                // touched here and keeps its designer state.
                butDownloadSQLServer2014_32.Enabled = !isBit64;
                // Example: on a 64-bit system isBit64 is true, so this line and the next enable
                // the 2019 and 2017 buttons, while the line above has already disabled the 2014
                // (32) button. On a 32-bit system all three values flip.
                butDownloadSQLServer2019_64.Enabled = isBit64;
                butDownloadSQLServer2017_64.Enabled = isBit64;
            }
            catch (Exception exc)
            {
                // Button states assigned before the exception keep their new values. For example,
                // if the 2019 line threw, the 2014 (32) button would already hold its new state
                // while the 2017 button stayed as designed.
                ArbGlobal.addError("App816", exc);
            }
        }

        // ==================================================================
        private bool checkWindows10()
        // ==================================================================
        {
            // Declared without a value; both the try and the catch assign it, so the compiler
            // accepts the single return below.
            bool isWindows10;
            try
            {
                // OpenSubKey returns null when the key cannot be opened; the following GetValue
                // then throws, and the catch turns that into false.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                // A missing "ProductName" value yields null, and IndexOf on it throws; the catch
                // below then returns false, so callers never see an exception from this check.
                string productName = (string)regKey.GetValue("ProductName");
                // The raw product name is written to the message log on every call, which helps
                // tell why the check came out true or false.
                ArbGlobal.addMes(productName);

                // This is a plain substring test on the registry text, so any product name
                // containing "Windows 10" counts, and all other names give false.
                isWindows10 = productName.IndexOf("Windows 10") >= 0;
            }
            catch (Exception exc)
            {
                // Registry or parsing failures are logged under "App808" and reported as "not
                // Windows 10" rather than stopping the form.
                ArbGlobal.addError("App808", exc);
                isWindows10 = false;
            }

            // True only when the registry key and value were both read and the product name
            // contains "Windows 10". Every other path, including any exception, gives false.
            return isWindows10;
        }

        // ==================================================================
        private void butFramework_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butFramework452_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butVisul64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butVisul32_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void buttonTrial_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // Trial, reinstallation and update all go through the same checkUpdate entry point and
            // differ only in the UpdateType passed.
            ArbPluginGlobal.frmPluginMain().checkUpdate(ArbPluginClass.UpdateType.Trial);
        }

        // ==================================================================
        private void butDownloadSQLServer2019_64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void buttonReinauguration_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // Wired to buttonReinstall in InitializeComponent despite the handler's name; it
            // requests a reinstallation, not a plain update.
            ArbPluginGlobal.frmPluginMain().checkUpdate(ArbPluginClass.UpdateType.Reinstall);
        }

        // ==================================================================
        private void buttonUpdate_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // The main plugin form does the work; this form only picks the update kind.
            ArbPluginGlobal.frmPluginMain().checkUpdate(ArbPluginClass.UpdateType.Manual);
        }

        // ==================================================================
        private void butDownloadSQLServer2019_32_Click(object sender, EventArgs e)
        // ==================================================================
        {
        }

        // ==================================================================
        private void buttonGoogleDrive_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // Opened through the shell like every other link, so the default browser decides how
            // the page is shown.
            openURL("https://www.google.com/drive/download/");
        }

        // ==================================================================
        private void buttonAntivirus_Click(object sender, EventArgs e)
        // ==================================================================
        {
            openURL("");
        }

        // ==================================================================
        private void butDownloadSQLServer2022_64_Click(object sender, EventArgs e)
        // ==================================================================
        {
            // Points to the general download page rather than an installer file, so the user picks
            // the edition there.
            openURL("https://www.microsoft.com/en-us/sql-server/sql-server-downloads");
        }

        //++++++++++++++++++++++++++++++++++++++++++++++++++
        #region Codice generato da Progettazione Windows Form

        // --------------------------------------------------------
        protected override void Dispose(bool disposing)
        // --------------------------------------------------------
        {
            // components is only non-null when the designer added container-owned parts; the null
            // check keeps Dispose from throwing otherwise.
            if (disposing && components != null)
            {
                // Disposes the components owned by the container. Child controls in Controls are
                // disposed separately by base.Dispose through the usual WinForms control tree.
                components.Dispose();
            }
            // The base class must still be disposed on both the disposing and finalizer paths, so
            // this call stays outside the if.
            base.Dispose(disposing);
        }
        #endregion
        //================================================================
        private void InitializeComponent()
        {
            this.arPanel1 = new SolveRix.ArbPanel();

            arbGroupBox2 = new SolveRix.ArbGroupBox();
            arbLabel2 = new SolveRix.ArbLabel();
            buttonAntivirus = new SolveRix.ArbButton();
            buttonGoogleDrive = new SolveRix.ArbButton();

            arbGroupBox1 = new SolveRix.ArbGroupBox();
            buttonUpdate = new SolveRix.ArbButton();
            buttonReinstall = new SolveRix.ArbButton();
            buttonTrial = new SolveRix.ArbButton();
            buttonBeta = new SolveRix.ArbButton();

            groupServer2014 = new SolveRix.ArbGroupBox();
            butDownloadSQLServer2022_64 = new SolveRix.ArbButton();
            butDownloadSQLServer2019_64 = new SolveRix.ArbButton();
            butDownloadSQLServer2017_64 = new SolveRix.ArbButton();
            butDownloadSQLServer2014_32 = new SolveRix.ArbButton();


            this.arPanel1.SuspendLayout();

            this.arbGroupBox2.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupServer2014.SuspendLayout();
            this.SuspendLayout();

            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.arPanel1.Controls.Add(arbGroupBox2);
            this.arPanel1.Controls.Add(arbGroupBox1);
            this.arPanel1.Controls.Add(buttonBeta);
            this.arPanel1.Controls.Add(groupServer2014);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPanel1.Location = new System.Drawing.Point(0, 0);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(632, 368);
            this.arPanel1.TabIndex = 131;
            // 
            // arbGroupBox2
            // 
            this.arbGroupBox2.Controls.Add(this.arbLabel2);
            this.arbGroupBox2.Controls.Add(this.buttonAntivirus);
            this.arbGroupBox2.Controls.Add(this.buttonGoogleDrive);
            this.arbGroupBox2.Location = new System.Drawing.Point(20, 131);
            this.arbGroupBox2.Name = "arbGroupBox2";
            this.arbGroupBox2.Size = new System.Drawing.Size(587, 87);
            this.arbGroupBox2.TabIndex = 92;
            this.arbGroupBox2.TabStop = false;
            this.arbGroupBox2.Text = "Tools";
            // 
            // arbLabel2
            // 
            this.arbLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.arbLabel2.Location = new System.Drawing.Point(30, 21);
            this.arbLabel2.Name = "arbLabel2";
            this.arbLabel2.Size = new System.Drawing.Size(527, 13);
            this.arbLabel2.TabIndex = 78;
            this.arbLabel2.Text = "You must install a security program for the device and an online backup";
            // 
            // buttonAntivirus
            // 
            this.buttonAntivirus.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAntivirus.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAntivirus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAntivirus.Location = new System.Drawing.Point(33, 39);
            this.buttonAntivirus.Name = "buttonAntivirus";
            this.buttonAntivirus.Size = new System.Drawing.Size(228, 28);
            this.buttonAntivirus.TabIndex = 3;
            this.buttonAntivirus.Text = "Antivirus Free - Avast One";
            this.buttonAntivirus.UseVisualStyleBackColor = true;
            this.buttonAntivirus.Click += new System.EventHandler(this.buttonAntivirus_Click);
            // 
            // buttonGoogleDrive
            // 
            this.buttonGoogleDrive.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGoogleDrive.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGoogleDrive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGoogleDrive.Location = new System.Drawing.Point(329, 39);
            this.buttonGoogleDrive.Name = "buttonGoogleDrive";
            this.buttonGoogleDrive.Size = new System.Drawing.Size(228, 28);
            this.buttonGoogleDrive.TabIndex = 4;
            this.buttonGoogleDrive.Text = "Google Drive";
            this.buttonGoogleDrive.UseVisualStyleBackColor = true;
            this.buttonGoogleDrive.Click += new System.EventHandler(this.buttonGoogleDrive_Click);

            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.buttonUpdate);
            this.arbGroupBox1.Controls.Add(this.buttonReinstall);
            this.arbGroupBox1.Controls.Add(this.buttonTrial);
            this.arbGroupBox1.Location = new System.Drawing.Point(20, 237);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(587, 114);
            this.arbGroupBox1.TabIndex = 91;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Update";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonUpdate.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUpdate.Location = new System.Drawing.Point(33, 25);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(228, 28);
            this.buttonUpdate.TabIndex = 80;
            this.buttonUpdate.Text = "Check for Updates";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonReinstall
            // 
            this.buttonReinstall.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonReinstall.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonReinstall.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReinstall.Location = new System.Drawing.Point(329, 25);
            this.buttonReinstall.Name = "buttonReinstall";
            this.buttonReinstall.Size = new System.Drawing.Size(228, 28);
            this.buttonReinstall.TabIndex = 79;
            this.buttonReinstall.Text = "Reinstall version";
            this.buttonReinstall.UseVisualStyleBackColor = true;
            this.buttonReinstall.Click += new System.EventHandler(this.buttonReinauguration_Click);
            // 
            // buttonTrial
            // 
            this.buttonTrial.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTrial.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTrial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonTrial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTrial.Location = new System.Drawing.Point(33, 68);
            this.buttonTrial.Name = "buttonTrial";
            this.buttonTrial.Size = new System.Drawing.Size(524, 28);
            this.buttonTrial.TabIndex = 3;
            this.buttonTrial.Text = "Trial version under development";
            this.buttonTrial.UseVisualStyleBackColor = true;
            this.buttonTrial.Click += new System.EventHandler(this.buttonTrial_Click);

		    // 
            // buttonBeta
            // 
            this.buttonBeta.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBeta.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBeta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBeta.Location = new System.Drawing.Point(407, 400);
            this.buttonBeta.Name = "buttonBeta";
            this.buttonBeta.Size = new System.Drawing.Size(200, 28);
            this.buttonBeta.TabIndex = 89;
            this.buttonBeta.Text = "Trial version under development";
            this.buttonBeta.UseVisualStyleBackColor = true;
            this.buttonBeta.Visible = false;

            // 
            // groupServer2014
            // 
            this.groupServer2014.Controls.Add(this.butDownloadSQLServer2022_64);
            this.groupServer2014.Controls.Add(this.butDownloadSQLServer2019_64);
            this.groupServer2014.Controls.Add(this.butDownloadSQLServer2017_64);
            this.groupServer2014.Controls.Add(this.butDownloadSQLServer2014_32);
            this.groupServer2014.Location = new System.Drawing.Point(20, 11);
            this.groupServer2014.Name = "groupServer2014";
            this.groupServer2014.Size = new System.Drawing.Size(587, 102);
            this.groupServer2014.TabIndex = 7;
            this.groupServer2014.TabStop = false;
            this.groupServer2014.Text = "Microsoft SQL Server Express ";
            // 
            // butDownloadSQLServer2022_64
            // 
            this.butDownloadSQLServer2022_64.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadSQLServer2022_64.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadSQLServer2022_64.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadSQLServer2022_64.Location = new System.Drawing.Point(33, 21);
            this.butDownloadSQLServer2022_64.Name = "butDownloadSQLServer2022_64";
            this.butDownloadSQLServer2022_64.Size = new System.Drawing.Size(228, 28);
            this.butDownloadSQLServer2022_64.TabIndex = 5;
            this.butDownloadSQLServer2022_64.Text = "SQL Server 2022 (64)";
            this.butDownloadSQLServer2022_64.UseVisualStyleBackColor = true;
            this.butDownloadSQLServer2022_64.Click += new System.EventHandler(this.butDownloadSQLServer2022_64_Click);

            // 
            // butDownloadSQLServer2019_64
            // 
            this.butDownloadSQLServer2019_64.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadSQLServer2019_64.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadSQLServer2019_64.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadSQLServer2019_64.Location = new System.Drawing.Point(329, 21);
            this.butDownloadSQLServer2019_64.Name = "butDownloadSQLServer2019_64";
            this.butDownloadSQLServer2019_64.Size = new System.Drawing.Size(228, 28);
            this.butDownloadSQLServer2019_64.TabIndex = 0;
            this.butDownloadSQLServer2019_64.Text = "SQL Server 2019 (64)";
            this.butDownloadSQLServer2019_64.UseVisualStyleBackColor = true;
            this.butDownloadSQLServer2019_64.Click += new System.EventHandler(this.butDownloadSQLServer2019_64_Click);

            // 
            // butDownloadSQLServer2017_64
            // 
            this.butDownloadSQLServer2017_64.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadSQLServer2017_64.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadSQLServer2017_64.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadSQLServer2017_64.Location = new System.Drawing.Point(33, 60);
            this.butDownloadSQLServer2017_64.Name = "butDownloadSQLServer2017_64";
            this.butDownloadSQLServer2017_64.Size = new System.Drawing.Size(228, 28);
            this.butDownloadSQLServer2017_64.TabIndex = 1;
            this.butDownloadSQLServer2017_64.Text = "SQL Server 2017 (64)";
            this.butDownloadSQLServer2017_64.UseVisualStyleBackColor = true;
            this.butDownloadSQLServer2017_64.Click += new System.EventHandler(this.butDownloadSQLServer2012_64_Click);
            // 
            // butDownloadSQLServer2014_32
            // 
            this.butDownloadSQLServer2014_32.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadSQLServer2014_32.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadSQLServer2014_32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadSQLServer2014_32.Location = new System.Drawing.Point(329, 60);
            this.butDownloadSQLServer2014_32.Name = "butDownloadSQLServer2014_32";
            this.butDownloadSQLServer2014_32.Size = new System.Drawing.Size(228, 28);
            this.butDownloadSQLServer2014_32.TabIndex = 4;
            this.butDownloadSQLServer2014_32.Text = "SQL Server 2014 (32)";
            this.butDownloadSQLServer2014_32.UseVisualStyleBackColor = true;
            this.butDownloadSQLServer2014_32.Click += new System.EventHandler(this.butDownloadSQLServer2012_32_Click);

            // 
            // frmDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 368);
            this.Controls.Add(this.arPanel1);
            this.MaximizeBox = false;
            this.Name = "frmDownload";
            this.Text = "Download Center";
            this.Load += new System.EventHandler(this.FormMergeTable_Load);
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);

            this.arPanel1.ResumeLayout(false);

            this.arbGroupBox2.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.groupServer2014.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
