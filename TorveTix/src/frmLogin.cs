/*
 * Shows a login dialog that finds a user in the Users table and reports that user's GUID in
 * resGUID, closing with DialogResult OK. There are three routes in: a typed name and encrypted
 * password, a reader code typed into the password box, or a card read on a background polling
 * thread. All three end in CheckUser, which runs the query, filters the row through checkTypeUser
 * against the app's display mode, and checks permissions. While isSaveLogin is true, CheckUser
 * also stores the login in Reg. The two card routes clear isSaveLogin first, so those logins leave
 * the remembered settings alone.
 */
using QuasaLin;
using ArbNFCCoder;
using DorleVel;
using SolveRix;
using static SolveRix.ArbClass;
using TorveTix.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static TorveTix.frmMain;

namespace TorveTix
{
    public partial class frmLogin : ArbPluginForm
    {
        #region declaration Variables
        /// <summary>
        /// Reader object created by openNFC and afterwards used only by the polling thread that
        /// checkCardNFC starts.
        /// </summary>
        private ArbNfcCard nfcCard3;
        /// <summary>
        /// While true, a successful login writes the GUID, the auto-login choice and the user name
        /// list to Reg. checkUserRFID and checkUserNFC set it to false on a match, and loadForm
        /// reads it to decide whether checkIsAuto stays enabled.
        /// </summary>
        public bool isSaveLogin = true;
        /// <summary>
        /// Result for the caller. It stays the empty GUID string unless CheckUser accepts a user.
        /// </summary>
        public string resGUID = Guid.Empty.ToString();

        /// <summary>
        /// Height captured in reloadLangBefore. reloadCalculatorShow subtracts one panel's height
        /// from this saved value, never from the current height, so toggling repeatedly does not
        /// keep shrinking the form.
        /// </summary>
        private int heghtMain = 0;

        /// <summary>
        /// Keeps the loop in checkCardNFC running. It is cleared on a match, on an exception and
        /// when the form closes.
        /// </summary>
        private bool isConnectNFC = false;
        /// <summary>
        /// Lets openNFC set up the reader only once per form instance.
        /// </summary>
        private bool isEnableNFC = true;
        #endregion

        public frmLogin()
        {
            InitializeComponent();
        }

        //=================
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // Passes the remembered name list to the combo. CheckUser is what appends each new
                // name to that string, followed by a semicolon.
                editUsers.decoderList(Reg.LoginUserList);

                // When a png named log_in exists in the icon folder, it replaces the logo set in
                // the designer.
                if (System.IO.File.Exists(ArbFiles.PathIcon + "log_in" + ".png"))
                {
                    pictureLogin.Image = new System.Drawing.Bitmap(ArbFiles.PathIcon + "log_in" + ".png");
                }

                if (isSaveLogin)
                {
                    // Looks up the name of the last remembered user. An empty result falls back to
                    // a default name chosen by the app language index.
                    string sql = @"select Name from Users 
                               where GUID = " + ArbDBConvert.quotedStr(Reg.LoginUserGuid);
                    editUsers.Text = ArbDBGlobal.conMain.getValueStr(sql, "Name");

                    if (editUsers.Text == "")
                    {
                        if (ArbSetting.indexLangApp == 1)
                        {
                            editUsers.Text = "مدير";
                        }
                        else
                        {
                            editUsers.Text = "admin";
                        }
                    }

                    // On a lock screen the user name is fixed, so only the password can be
                    // changed.
                    if (ArbGlobal.stateApp.isLockScreen)
                    {
                        editUsers.Enabled = false;
                    }
                }
                else
                {
                    // Without saving, the auto-login choice would never be stored, so the box is
                    // disabled.
                    checkIsAuto.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App753", ex);
            }
        }

        //=============
        private void buttonOk_Click(object sender, EventArgs e)
        {
            CheckUser(Guid.Empty.ToString());
        }

        /// <summary>
        /// With the empty GUID, matches Name or LatinName together with the encrypted password,
        /// among rows where IsView is true. With any other GUID it loads that row directly and
        /// skips both the password and the offline-only checks. Failures show a warning and clear
        /// the password box only for typed logins. Exceptions are logged and leave DialogResult
        /// unchanged, so the dialog stays open.
        /// </summary>
        private void CheckUser(string userLogGUID)
        {
            try
            {
                // The reader route applies only when no GUID was passed in and the setting is on.
                // If it finds no match, the GUID stays empty and the name and password query runs
                // instead.
                if (userLogGUID.Equals(Guid.Empty.ToString()) && Setting.isSignWithRFID)
                {
                    string iID = checkUserRFID(editUsers.getText().Trim(), editPassword.getText().Trim());

                    if (!iID.Equals(Guid.Empty.ToString()))
                    {
                        userLogGUID = iID;
                    }
                }

                string pass = "";
                string iD = Guid.Empty.ToString();

                bool isAdmin = false;

                int countOption = 0;

                ArbAES arbAES = new ArbAES();

                // CountOptions counts the UserPower rows whose ParentGUID is this user. A
                // non-admin with a count of zero is refused below.
                string sql = " select GUID, IsAdmin, Type, Password, IsOfflineWorkOnly, (select count(*) from UserPower where ParentGUID = Users.GUID) as CountOptions from Users ";
                sql += " where (1 = 1) ";

                if (userLogGUID.Equals(Guid.Empty.ToString()))
                {
                    // The typed password is encrypted before the comparison, so the Password
                    // column must hold the same encrypted form. pass is reused later as the
                    // remembered password.
                    pass = arbAES.Encrypt(editPassword.getStr());

                    sql += " and (Name = " + ArbDBConvert.quotedStr(editUsers.getText().Trim()) + " or LatinName = " + ArbDBConvert.quotedStr(editUsers.getText().Trim()) + ") ";
                    sql += " and Password = " + ArbDBConvert.quotedStr(pass);
                    sql += " and IsView = " + ArbDBConvert.quotedBool(true);
                }
                else
                {
                    sql += " and GUID = " + ArbDBConvert.quotedGuid(userLogGUID);
                }

                ArbDbCursor userCr = ArbDBGlobal.conMain.rawQuery(sql);

                // checkTypeUser shows its own warning and returns false for a disallowed type. An
                // empty result passes through and is then reported as a wrong password.
                if (checkTypeUser(userCr))
                {
                    userCr.moveToFirst();
                    if (!userCr.isAfterLast())
                    {
                        iD = userCr.getGuid("GUID");
                        isAdmin = userCr.getBool("IsAdmin");

                        countOption = userCr.getInt("CountOptions");

                        // Only typed logins are refused for IsOfflineWorkOnly, and only while
                        // isConOffline1 is false.
                        if (!ArbGlobal.infoDB.isConOffline1 && userLogGUID.Equals(Guid.Empty.ToString()))
                        {
                            if (userCr.getBool("IsOfflineWorkOnly"))
                            {
                                showWarning("You do not have permission to log in to the database");
                                return;
                            }
                        }
                    }

                    // iD is still the empty GUID when no row matched.
                    if (iD == Guid.Empty.ToString())
                    {
                        showWarning("Please make sure the Password");
                        if (userLogGUID.Equals(Guid.Empty.ToString()))
                        {
                            editPassword.Text = "";
                        }
                    }
                    else if (!isAdmin && countOption == 0)
                    {
                        showWarning("You do not have permission to enter");
                        if (userLogGUID.Equals(Guid.Empty.ToString()))
                        {
                            editPassword.Text = "";
                        }
                    }
                    else
                    {
                        if (isSaveLogin)
                        {
                            Reg.LoginUserGuid = iD;
                            User.setGuidValue(iD);

                            // The name and encrypted password are remembered only when auto-login
                            // is ticked.
                            Reg.LoginUserAuto = checkIsAuto.Checked;

                            if (checkIsAuto.Checked)
                            {
                                Reg.LoginUserName = editUsers.getText();
                                Reg.LoginUserPass = pass;
                            }

                            // The search ignores case and looks for the name followed by a
                            // semicolon, so each name is added once. Example: list "Admin;" with
                            // typed "admin" finds index 0, and nothing is appended.
                            if (Reg.LoginUserList.ToUpper().IndexOf(editUsers.getText().ToUpper().Trim() + ";") < 0)
                            {
                                Reg.LoginUserList += editUsers.getText().Trim() + ";";
                            }
                        }
                        else
                        {
                            // When not saving, only GUID-based logins set the current user.
                            if (!userLogGUID.Equals(Guid.Empty.ToString()))
                            {
                                User.setGuidValue(iD);
                            }
                        }

                        resGUID = iD;
                        // Setting DialogResult closes the modal form, and the caller reads
                        // resGUID.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App751", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormLogin_Shown(object sender, EventArgs e)
        {
            try
            {
                // In reader mode the user box is filled with the localized marker text that
                // checkUserRFID compares against. Focus moves to the password box, where the
                // reader's code is entered.
                if (Setting.isSignWithRFID)
                {
                    editUsers.Text = getLang("RFID Card Reader");
                    editPassword.Focus();
                }
                else if (editUsers.Text == "")
                {
                    editUsers.Focus();
                }
                else
                {
                    editPassword.Focus();
                }

                // Card polling starts only once the form is visible.
                if (ArbPluginSetting.isSignWithNFC)
                {
                    openNFC();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App755", ex);
            }
        }

        private void FormLogin_OnEventDownEnter(object sender, EventArgs e)
        {
            try
            {
                // Pressing Enter submits the form the same way as the OK buttons.
                CheckUser(Guid.Empty.ToString());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App756", ex);
            }
        }

        private void butCalc_Click(object sender, EventArgs e)
        {
            try
            {
                // The toggle is stored in Reg, so the chosen layout carries over to the next time
                // the dialog opens.
                Reg.LoginCalculatorShow = !Reg.LoginCalculatorShow;
                reloadCalculatorShow();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App757", ex);
            }
        }

        private void buttonNum1_Click(object sender, EventArgs e)
        {
            try
            {
                // Every digit button shares this handler, and the digit comes from the button's
                // Tag. Example: Tag "7" appends "7" to the password.
                string num = ((ArbButton)sender).Tag.ToString();
                editPassword.Text = editPassword.Text += num;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App750", ex);
            }
        }
        //===========
        protected override void reloadLangBefore(LanguageType defType)
        {
            base.reloadLangBefore(defType);

            try
            {
                // Saves the full height before reloadCalculatorShow shrinks the form. Every later
                // toggle starts from this value.
                heghtMain = Height;

                reloadCalculatorShow();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App890", ex);
            }
        }

        private void reloadCalculatorShow()
        {
            try
            {
                // Only one of the keypad and the bottom bar is shown, and the form loses the
                // height of the hidden one. With the designer sizes, hiding the keypad removes 264
                // and showing it removes the 68-high bottom bar.
                if (!Reg.LoginCalculatorShow)
                {
                    panelCalc.Visible = false;
                    banelBottom.Visible = true;

                    Height = heghtMain - panelCalc.Height;
                }
                else
                {
                    panelCalc.Visible = true;
                    banelBottom.Visible = false;

                    Height = heghtMain - banelBottom.Height;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App758", ex);
            }
        }

        private void butClear_Click(object sender, EventArgs e)
        {
            editPassword.Text = "";
        }

        private void pictureLogin_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Menu entry 3, handled in clickMenuBarAdd.
        /// </summary>
        public override string getMenuName3()
        {
            return "Delete user records";
        }

        /// <summary>
        /// Menu entry 4, handled in clickMenuBarAdd.
        /// </summary>
        public override string getMenuName4()
        {
            return "Password recovery";
        }

        /// <summary>
        /// The ids match getMenuName3 and getMenuName4. Id 3 asks for confirmation and then clears
        /// the remembered names, both in Reg and in the combo. Id 4 opens password recovery as a
        /// dialog.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            try
            {
                if (id == 3)
                {
                    if (showQuestion("Do you want to delete the user history?"))
                    {
                        Reg.LoginUserList = "";
                        editUsers.Items.Clear();
                    }
                }
                else if (id == 4)
                {
                    frmPasswordRecovery frm = new frmPasswordRecovery();
                    frm.ShowDialogLang(this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App914", ex);
            }
        }

        //========================
        private void openNFC()
        {
            // isEnableNFC is cleared before the attempt, so any later call does nothing even if
            // this one fails.
            if (isEnableNFC)
            {
                isEnableNFC = false;

                try
                {
                    nfcCard3 = new ArbNfcCard();

                    string devicName = nfcCard3.SelectDevice();
                    bool isEstEst = nfcCard3.establishContext();

                    // Polling starts only when establishContext reports success. Either way, the
                    // form title shows the outcome.
                    if (isEstEst)
                    {
                        setTitle(getLang("Connect successfully") + ": " + devicName);

                        isConnectNFC = true;
                        checkCardNFC();
                    }
                    else
                    {
                        setTitle(getLang("Check your device and please restart again"));
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("App918", ex);
                    isConnectNFC = false;
                }
            }
        }
        private void checkCardNFC()
        {
            // Polls on a background thread so the dialog stays responsive, and a background thread
            // does not keep the process alive. Each pass reads the UID and waits 100 ms. When a
            // card is present it waits again, then reads the card data. An "Error" read or an
            // unmatched card just keeps the loop going, and a match stops it.
            new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.IsBackground = true;

                    while (isConnectNFC)
                    {
                        string uidDevice = nfcCard3.getCardUID();
                        Thread.Sleep(100);

                        if (!uidDevice.Equals(""))
                        {
                            Thread.Sleep(100);
                            string readReu = nfcCard3.getCardRead().ToString().Trim();

                            if (!readReu.Equals("Error") && checkUserNFC(readReu, uidDevice))
                            {
                                isConnectNFC = false;
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("App915", ex);
                    isConnectNFC = false;
                }
            }).Start();
        }

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the polling loop once the dialog closes.
            isConnectNFC = false;
        }

        /// <summary>
        /// Returns a user GUID only when the user box holds the localized reader marker and the
        /// password text is not empty. That text is matched against the NFC column. A match clears
        /// isSaveLogin, so CheckUser skips saving; otherwise the result is the empty GUID.
        /// </summary>
        private string checkUserRFID(string user, string RFID)
        {
            if (!getLang("RFID Card Reader").Equals(user) || RFID.Equals(""))
            {
                return Guid.Empty.ToString();
            }

            string sql = " select GUID, Name, Password, Type from Users ";
            sql += " where (1 = 1) and NFC = " + ArbDBConvert.quotedStr(RFID);

            ArbDbCursor userCr = ArbDBGlobal.conMain.rawQuery(sql);

            if (!checkTypeUser(userCr))
            {
                return Guid.Empty.ToString();
            }

            userCr.moveToFirst();
            if (!userCr.isAfterLast())
            {
                string guid = userCr.getGuid("GUID");
                string name = userCr.getStr("Name");
                string pass = userCr.getStr("Password");

                if (!guid.Equals(Guid.Empty.ToString()))
                {
                    isSaveLogin = false;
                    return guid;
                }
            }

            return Guid.Empty.ToString();
        }

        /// <summary>
        /// Runs on the polling thread. The key is the card UID, an underscore, then the decrypted
        /// card data; 36 characters or fewer in total is rejected. Example: an 8-character UID plus
        /// the underscore needs more than 27 decrypted characters. On a match it hands the GUID to
        /// CheckUser2 and returns true, which stops polling.
        /// </summary>
        private bool checkUserNFC(string card, string uid)
        {
            ArbAES arbAES = new ArbAES();

            string readReu = uid + "_" + arbAES.Decrypt(card);

            if (readReu.Length <= 36)
            {
                return false;
            }

            string sql = " select GUID, Name, Password, Type from Users ";
            sql += " where (1 = 1) and NFC = " + ArbDBConvert.quotedStr(readReu);

            ArbDbCursor userCr = ArbDBGlobal.conMain.rawQuery(sql);

            if (!checkTypeUser(userCr))
            {
                return false;
            }

            userCr.moveToFirst();
            if (!userCr.isAfterLast())
            {
                string guid = userCr.getGuid("GUID");
                string name = userCr.getStr("Name");
                string pass = userCr.getStr("Password");

                if (!guid.Equals(Guid.Empty.ToString()))
                {
                    isSaveLogin = false;

                    CheckUser2(guid);
                    return true;
                }
            }
            else
            {
                // No matching row, so the title reports the error and polling continues.
                setTitle(getLang("Authentication error"));
            }

            return false;
        }

        /// <summary>
        /// CheckUser touches controls and DialogResult, so calls from the polling thread are passed
        /// to the UI thread with a blocking Invoke.
        /// </summary>
        public void CheckUser2(string guid)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(CheckUser2), new object[] { guid });
            }
            else
            {
                CheckUser(guid);
            }
        }

        /// <summary>
        /// Uses Invoke so the polling thread can set the title. The title becomes the localized
        /// "Login" followed by " / " and s.
        /// </summary>
        private void setTitle(string s)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(setTitle), new object[] { s });
            }
            else
            {
                Text = getLang("Login") + " / " + s;
            }
        }

        /// <summary>
        /// Checks the first row's Type against ArbGlobal.stateApp.typeShow. Type 1 needs trader, 2
        /// needs factory, 3 needs traderFactory or factoryTrader, and 5 needs admin; 4 is always
        /// refused and any other value passes. Example: Type 2 while typeShow is trader shows a
        /// warning and returns false. An empty cursor returns true.
        /// </summary>
        private bool checkTypeUser(ArbDbCursor userCr)
        {
            userCr.moveToFirst();
            if (!userCr.isAfterLast())
            {
                bool isGood = true;
                int uType = userCr.getInt("Type");
                if (uType == 3 && (ArbGlobal.stateApp.typeShow != TypeShowApp.traderFactory) && (ArbGlobal.stateApp.typeShow != TypeShowApp.factoryTrader))
                {
                    isGood = false;
                }
                if (uType == 1 && (ArbGlobal.stateApp.typeShow != TypeShowApp.trader))
                {
                    isGood = false;
                }
                if (uType == 2 && (ArbGlobal.stateApp.typeShow != TypeShowApp.factory))
                {
                    isGood = false;
                }
                if (uType == 3 && (ArbGlobal.stateApp.typeShow != TypeShowApp.traderFactory) && (ArbGlobal.stateApp.typeShow != TypeShowApp.factoryTrader))
                {
                    isGood = false;
                }
                if (uType == 5 && (ArbGlobal.stateApp.typeShow != TypeShowApp.admin))
                {
                    isGood = false;
                }
                if (uType == 4)
                {
                    isGood = false;
                }

                if (!isGood)
                {
                    showWarning("You do not have permission to log in to the database");
                    return false;
                }
            }

            // Rewinds the cursor so callers read it again from the first row.
            userCr.moveToFirst();

            return true;
        }
    }
}
