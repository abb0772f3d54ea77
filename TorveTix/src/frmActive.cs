/*
 * Collects customer contact details and runs an activation request in the background, once when
 * the form is shown and again when OK is pressed. Both paths set isDialog, disable the OK button
 * and start workerReport; DoWork stores the reply in res, and RunWorkerCompleted passes its
 * activeKey to saveKey and shows the disk serial. isActiveManually and Reg.IsManuallyKey are
 * driven by two hidden developer menu items.
 */
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace TorveTix {
public partial class frmActive : ArbPluginForm {
    #region Props
    public string TitleActive = "";
    /// <summary>
    /// Passed to the activation call: false for the automatic request on Shown, true for a request
    /// started by OK.
    /// </summary>
    private bool isDialog = false;
    private bool isActiveManually = false;
    #endregion
    #region Init
    public frmActive() {
        InitializeComponent();
    }

    /// <summary>
    /// Reg holds the customer, phone and email values, so fields typed on an earlier run come back
    /// here.
    /// </summary>
    private void FormLogin_Load(object sender, EventArgs e) {
        try {
            menuStripMain.Visible = false;
            editDeviceID.Text = getLang("Please wait for ID to show");
            textCustomer.Text = Reg.customerBill;
            textPhone.Text = Reg.phoneBill;
            textEmail.Text = Reg.emailBill;
            textTitleActive.Text = TitleActive;
            if (!AppSecurity.isDemo() && !AppSecurity.isDay()) {
                butAbout.setText(getLang("Activation information"));
            }
        } catch (Exception ex) {
            ArbGlobal.addError("App754", ex);
        }
    }

    /// <summary>
    /// OK writes the edited contact fields back to Reg before the request, so the worker sees the
    /// current values.
    /// </summary>
    private void buttonOk_Click(object sender, EventArgs e) {
        Reg.customerBill = textCustomer.Text;
        Reg.phoneBill = textPhone.Text;
        Reg.emailBill = textEmail.Text;
        isDialog = true;
        // Disabling the button stops a second RunWorkerAsync while the worker is still busy, which
        // BackgroundWorker would reject with an exception.
        butRegister.Enabled = false;
        butRegister.Text = ArbGlobal.getLang("Please wait");
        workerReport.RunWorkerAsync();
    }

    private void buttonClose_Click(object sender, EventArgs e) {
        Close();
    }

    private void FormLogin_Shown(object sender, EventArgs e) {
        try {
            isDialog = false;
            // The OK button stays disabled until RunWorkerCompleted re-enables it.
            butRegister.Enabled = false;
            butRegister.Text = ArbGlobal.getLang("Please wait");
            workerReport.RunWorkerAsync();
            editDeviceID.RightToLeft = RightToLeft.No;
            textIMEI.RightToLeft = RightToLeft.No;
            if (Reg.IsManuallyKey) {
                textIMEI.ForeColor = System.Drawing.Color.Black;
            }
        } catch (Exception ex) {
            ArbGlobal.addError("App752", ex);
        }
    }

    public void regesterWeb() {
        try {
            // An exception here is only logged, so res keeps its earlier value, or null if no
            // request has succeeded.
            res = new ArbDbActiveWeb().execute(this, isDialog);
        } catch (Exception ex) {
            ArbGlobal.addError("App724", ex);
        }
    }
    #endregion
    #region Key
    /// <summary>
    /// Saves the key and disk ID, then closes the main form with isDialogClose set to false.
    /// </summary>
    private void saveKey(string key) {
        try {
            Reg.keyRegister = key;
            AppIMEI.saveDiskDefID();
            showInfo("It has been successfully activated version");
            ArbGlobal.frmMain.isDialogClose = false;
            ArbGlobal.frmMain.Close();
        } catch (Exception ex) {
            ArbGlobal.addError("App721", ex);
        }
    }
    #endregion
    #region Menu
    private void butAbout_Click(object sender, EventArgs e) {
        try {
            if (!AppSecurity.isDemo() && !AppSecurity.isDay()) {
                // An ID of 0 stops here with a connection message instead of opening the info
                // form.
                int id = editDeviceID.getInt();
                if (id == 0) {
                    showMes("Please check your connection settings");
                    return;
                }
                new frmInfo { activeID = id }.ShowLang(this);
            } else {
                frmAbout f = new frmAbout();
                f.ShowLang(this);
            }
        } catch (Exception ex) {
            ArbGlobal.addError("App721", ex);
        }
    }
    #endregion
    #region workerReport
    /// <summary>
    /// Runs off the UI thread, so it only fills res and does not touch controls.
    /// </summary>
    private void workerReport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
        setInfoCurrentSystem();
        regesterWeb();
    }

    /// <summary>
    /// If res is null, the exception is logged and the OK button stays disabled.
    /// </summary>
    private void workerReport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
        try {
            butRegister.Text = ArbGlobal.getLang("Active");
            AppSecurity.setBlockApp(false);
            saveKey(res.activeKey);
            butRegister.Enabled = true;
            // Spaces and newlines are stripped so the serial shows on one line.
            textIMEI.setText(AppIMEI.getDiskSN(false).Replace(" ", "").Replace("\n", ""));
        } catch (Exception ex) {
            ArbGlobal.addError("App770", ex);
        }
    }
    #endregion

    /// <summary>
    /// Arms the toggle, so menuDeveloper2 only takes effect after this item has been clicked.
    /// </summary>
    private void menuDeveloper1_Click(object sender, EventArgs e) {
        isActiveManually = true;
    }

    /// <summary>
    /// The IMEI label turns black while the manual key is on and white when it is off, matching the
    /// check in FormLogin_Shown.
    /// </summary>
    private void menuDeveloper2_Click(object sender, EventArgs e) {
        if (isActiveManually) {
            Reg.IsManuallyKey = !Reg.IsManuallyKey;
            if (Reg.IsManuallyKey) {
                textIMEI.ForeColor = System.Drawing.Color.Black;
            } else {
                textIMEI.ForeColor = System.Drawing.Color.White;
            }
        }
    }
}
}
