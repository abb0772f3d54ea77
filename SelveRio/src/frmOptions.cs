/*
 * Shows a settings window in which a picture list on the left switches among ten option pages.
 * loadForm prepares the lookup editors, then reloadSetting copies values from the static holders
 * SolveRix.ArbSetting, ArbDBSetting and ArbPluginSetting into the controls and enables the
 * admin-only controls. When the user saves, saveSetting checks the right to modify "setting" and
 * copies every control back. It does this through paired write helpers that read checked-list rows
 * by the same key string the matching reload helper used. It clamps a few numbers and then starts
 * workerSave, which calls the main form's writeSettingGeneral. The worker's completion handler
 * closes the form or reports success, depending on isCloseSave, which OK and Apply set just before
 * saving.
 */
using QuasaLin;
using DorleVel;
using DorleVel.AppLibrary;
using SolveRix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelveRio
{
    /// <summary>
    /// Members used here but declared nowhere in the class, such as con, Lang, getLang,
    /// showDialogWaiting, closeDialogWaiting1 and showInfo, come from ArbPluginForm. Each setting
    /// appears twice, once in a reload method that fills a control and once in a write method that
    /// reads it back, so adding a setting means touching both sides.
    /// </summary>
    public class frmOptions : ArbPluginForm
    {
        public String ReturnDB = "";
        /// <summary>
        /// Selects what workerSave_RunWorkerCompleted does: true closes the form, false keeps it
        /// open and shows "Save successfully". OK sets it to true and Apply sets it to false right
        /// before each call to saveSetting.
        /// </summary>
        private bool isCloseSave = true;
        /// <summary>
        /// Container that owns imageList, because imageList is constructed with it. Dispose
        /// releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Database Init
        private ArbPanel arbPanel1;
        /// <summary>
        /// Hosts the ten option pages. The visible one is chosen through SelectedPage, first by
        /// loadForm and then by listPage_SelectedIndexChanged.
        /// </summary>
        private ArbMultiPanel multiPanel;
        /// <summary>
        /// Supplies the 16×16, 8-bit icons that listPage draws beside each page name.
        /// </summary>
        public ImageList imageList;
        /// <summary>
        /// The order of its items (Cards, Bills &amp; Bonds, Default, Notifications, Constants,
        /// Print, Email, SMS, Backup, Parts) must match the case numbers in
        /// listPage_SelectedIndexChanged. Its captions are translated by SetLang during loadForm.
        /// </summary>
        private ArbPictureListBox listPage;
        private ArbMultiPanelPage pageDefault;
        private ArbMultiPanelPage pagePrinter;
        private ArbMultiPanelPage pageEmail;
        /// <summary>
        /// Bottom strip holding Apply, OK and Cancel. setEnableWaiting enables or disables it, and
        /// the three buttons with it.
        /// </summary>
        private ArbPanel panelButton;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        #endregion

        /// <summary>
        /// Only builds the controls. Stored settings are filled in later by loadForm, so until then
        /// the number boxes show their layout defaults, such as "0", or "2" for the PDF accuracy
        /// box.
        /// </summary>
        public frmOptions() {
            InitializeComponent();
        }

       /// <summary>
       /// Runs base.loadForm first, then executes the lookup editors, then reloadSetting assigns
       /// their GuidValue or number. Keep the execute calls ahead of reloadSetting so those values
       /// are assigned to editors that have already been executed. Finally, admin-only controls are
       /// enabled or disabled.
       /// </summary>
       protected override void loadForm() {
            base.loadForm();
            // Progress marker that is passed to addError. Each stage appends two digits, so the
            // logged text shows how far loading got. For example, an exception from one of the
            // execute calls logs "0001", and one thrown inside reloadSetting logs "000102".
            String stepCode = "00";
            try {
                // Opens on the Cards page, replacing the pageDefault selection made in
                // InitializeComponent. listPage's own selected index is not changed here.
                multiPanel.SelectedPage = pageCards;
                stepCode += "01";

                // Editors that take con are given it. The two language boxes get true and false
                // respectively, and editAccGoodsLast is prepared through executeParent rather than
                // execute.
                editCompanyDef.execute(con);
                editPrintPatternQR.execute();
                editCurrencySecondPrint.execute(con);
                editLangPrinter.execute(true);
                editLangPrinterLatin.execute(false);
                editAccGoodsLast.executeParent(con);
                editAccGoodsAnother.execute(con);

                stepCode += "02";
                // Fills every control from the stored settings. It runs once per form load, which
                // FullBalancAcc inside it depends on.
                reloadSetting();
                stepCode += "03";
                // Translates the page captions in the left list with the form's current Lang.
                listPage.SetLang(Lang);
                stepCode += "04";

                // User 
                stepCode += "05";
                // For non-admins these controls stay disabled but still show the loaded values.
                // saveSetting reads them anyway, so for such users it normally writes back what
                // was loaded.
                pickerBeginningDate.Enabled = ArbDBUser.isAdmin;
                pickerClosingDate.Enabled = ArbDBUser.isAdmin;
                // Disabling the whole Parts page disables its check boxes as well, so the per-box
                // Enabled flags set in reloadSetting only matter for admins.
                pageParts.Enabled = ArbDBUser.isAdmin;
                listProgramProperties.Enabled = ArbDBUser.isAdmin;
                listPermissions.Enabled = ArbDBUser.isAdmin;
                editLimitAmountAlert.Enabled = ArbDBUser.isAdmin;
                editPrintPatternQR.Enabled = ArbDBUser.isAdmin;
                editLangPrinter.Enabled = ArbDBUser.isAdmin;
                editLangPrinterLatin.Enabled = ArbDBUser.isAdmin;
                editCompanyDef.Enabled = ArbDBUser.isAdmin;
                editPointsTie.Enabled = ArbDBUser.isAdmin;

            } catch (Exception ex) {
                // Any loading failure is logged with the code "SelveRio059" and the step marker,
                // and is then handed to the base form's showErrorProcessClose.
                ArbGlobal.addError("SelveRio059", ex, stepCode);
                showErrorProcessClose();
            }
        }

        /// <summary>
        /// OK saves and closes. The actual Close happens in workerSave_RunWorkerCompleted. If
        /// saveSetting returns early because the user lacks the right, or throws before starting
        /// the worker, the form stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            isCloseSave = true;
            saveSetting();
        }

        /// <summary>
        /// Cancel closes without saving the edited controls. Values that buttonEmailTest_Click or
        /// buttonSmsTest_Click already copied into the static settings stay changed in memory.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e) {
            Close();
        }

        #region Save & Show Setting
        /// <summary>
        /// Pushes every stored setting into its control. Each checked list is cleared by its reload
        /// helper before its rows are added. FullBalancAcc only appends, so this method is meant to
        /// run once, as loadForm calls it.
        /// </summary>
        private void reloadSetting() {
            pickerBeginningDate.Value = SolveRix.ArbSetting.beginningDate;
            pickerClosingDate.Value = SolveRix.ArbSetting.closingDate;
            editCompanyDef.GuidValue = ArbSetting.companyInfoGUID;
            editAccGoodsLast.GuidValue = ArbPluginSetting.accEndPeriodInventory;
            editAccGoodsAnother.GuidValue = ArbPluginSetting.accLastTimeGoods;
            // Must run before the editBalancAccSearch.setNumber call further down, which picks
            // among the rows numbered 0 to 2 that are added here.
            FullBalancAcc();

            // Builds the checked lists. listPermissions has to be filled here before the
            // setEnableItems calls below look up two of its rows by key.
            reloadSaveGeneral();
            reloadParts();
            reloadProgramProperties();
            reloadPermissions();
            reloadMainOptions();
            reloadAndroid();
            reloadNotifications();
            reloadMaterialsWarning();
            reloadAccountsWarning();
            reloadPrint();

            // Typed setters that mirror the getInt, getDouble and getNumber calls in saveSetting.
            // Each pair must use the same holder, because these values are spread across
            // ArbDBSetting, ArbPluginSetting and SolveRix.ArbSetting.
            editCountAdditionalCode.setInt(ArbDBSetting.countAdditionalCode);
            editPhoneLengthDef.setInt(ArbPluginSetting.phoneLengthDef);
            editShowDecimalPrice.setInt(SolveRix.ArbSetting.decimalNumberPrice);
            editMaximumImageSize.setInt(SolveRix.ArbSetting.maximumImageSize);
            editShowDecimalQty.setInt(SolveRix.ArbSetting.decimalNumberQty);
            editPointsTie.setDouble(ArbPluginSetting.pointsTie);
            editBalancAccSearch.setNumber(ArbPluginSetting.balancAccSearch);
            editShowMaxSearch.setInt(ArbDBSetting.showMaxSearch);

            // The stored format strings are assigned as combo text rather than chosen from the
            // item lists, and saveSetting reads the same Text property back.
            editFormatDateSystem.Text = SolveRix.ArbSetting.formatDateSystem;
            editFormatTimeSystem.Text = SolveRix.ArbSetting.formatTimeSystem;
            editFormatDateReport.Text = SolveRix.ArbSetting.formatDateReport;
            editFormatTimeReport.Text = SolveRix.ArbSetting.formatTimeReport;

            reloadOptionBills();
            reloadBalanceDefault();
            reloadSearchDefault();
            reloadReportDefault();
            reloadOptionBackup();
            reloadCardGeneral();
            reloadShowBills();

            checkPdfEmail.Checked = ArbDBSetting.isPdfEmail;
            checkSendEmailDelete.Checked = ArbDBSetting.isSendEmailDelete;
            checkSendEmailBillMange.Checked = ArbDBSetting.isSendEmailBillMange;

            editCurrencySecondPrint.GuidValue = ArbPluginSetting.currencySecondPrint;
            // The print-server refresh time is shown as plain text. On save it is read with getInt
            // and raised to at least 1.
            editPrintersRunRefresh.Text = ArbPluginSetting.printersServerTime.ToString();
            // A stored limit of 0 is shown as an empty box, while any other value is shown as its
            // number. For example, 3 shows "3" and 0 shows "".
            if (ArbDBSetting.allowedPrintMax == 0)
                editAllowedPrintMax.Text = "";
            else
                editAllowedPrintMax.Text = ArbDBSetting.allowedPrintMax.ToString();
            editAccuracyExportPDF.setDouble(ArbDBSetting.accuracyExportPDF);
            // Language and QR pattern boxes are positioned by stored index numbers. saveSetting
            // reads the indexes back with getNumber.
            editLangPrinter.setNumber(ArbDBSetting.indexLangPrint);
            editLangPrinterLatin.setNumber(ArbDBSetting.indexLangPrintLatin);
            editPrintPatternQR.setNumber(ArbDBSetting.indexPrintQrType);
            // This loaded state is what saveSetting compares against the stored flag to decide
            // whether to reset ArbDBReg.currentPrintMax.
            checkPrintStopThreed.Checked = ArbDBSetting.isPrintStopThreed;
            checkUseLatinPrintAll.Checked = ArbDBSetting.isUseLatinPrintAll;
            checkPrintBillServerWin.Checked = ArbPluginSetting.isPrintBillServerWin;
            checkPrintOrdersServerWin.Checked = ArbPluginSetting.isPrintOrdersServerWin;

            editFromEmail.Text = ArbDBSetting.fromEmail;
            editUrlSMS.Text = ArbPluginSetting.urlSMS;
            editMessageNewCustomerSMS.Text = ArbPluginSetting.messageNewCustomerSMS;
            editMessageNewPosSMS.Text = ArbPluginSetting.messageNewPosSMS;
            editMessageSendPosSMS.Text = ArbPluginSetting.messageSendPosSMS;
            editMessageSendBondSMS.Text = ArbPluginSetting.messageSendBondSMS;
            checkSendSmsCusAuto.Checked = ArbPluginSetting.isSendSmsCusAuto;
            editCountryCodeSMS.Text = ArbPluginSetting.countryCodeSMS;
            editToEmailAdmin.Text = ArbDBSetting.toEmailAdmin;
            editToEmailBranch.Text = ArbDBSetting.toEmailBranch;
            editPasswordEmail.Text = ArbDBSetting.passwordEmail;
            editSmtpEmail.Text = ArbDBSetting.smtpEmail;
            editMesEmail.Text = ArbDBSetting.mesEmail;
            // The numeric port becomes combo text here. saveSetting and the email test convert it
            // back with ArbConvert.StrToInt.
            editPortEmail.Text = ArbDBSetting.portEmail.ToString();
            editLimitAmountAlert.setDouble(ArbPluginSetting.limitAmountAlert);

            // The Point of Sale box is editable only if the main form reports POS or demo
            // security. When it is disabled it still holds isPartPos, which reloadParts set
            // earlier, and writeParts copies that back unchanged.
            checkPartPOS.Enabled = ArbGlobal.frmMain.isSecurityPos() || ArbGlobal.frmMain.isSecurityDemo();
            checkPartDistributions.Enabled = true;
            checkPartManufacture.Enabled = true;
            checkPartHR.Enabled = true;
            checkPartShopping.Enabled = true;
            checkPartSubscriptions.Enabled = true;

            // Enables or disables two permission rows by key, based on the main form's security
            // checks. A disabled row keeps its loaded value, and writePermissions still reads it.
            listPermissions.setEnableItems("isDeleteFinalDB", ArbGlobal.frmMain.isSecurityDeleteFinal());
            listPermissions.setEnableItems("isModifiedBillDB", ArbGlobal.frmMain.isSecurityModifiedBill());
            
            // The four backup slots are loaded as times of day. On save an empty slot becomes
            // "00:00".
            editBackupTime01.setTime(ArbPluginSetting.backupTime01);
            editBackupTime02.setTime(ArbPluginSetting.backupTime02);
            editBackupTime03.setTime(ArbPluginSetting.backupTime03);
            editBackupTime04.setTime(ArbPluginSetting.backupTime04);

            // These fields hold URLs, addresses, a port and a password, so they are forced
            // left-to-right even when the form is laid out right-to-left.
            editUrlSMS.RightToLeft = RightToLeft.No;
            textRegisterSMS.RightToLeft = RightToLeft.No;
            textRegisterSMS13.RightToLeft = RightToLeft.No;

            editFromEmail.RightToLeft = RightToLeft.No;
            editPasswordEmail.RightToLeft = RightToLeft.No;
            editSmtpEmail.RightToLeft = RightToLeft.No;
            editPortEmail.RightToLeft = RightToLeft.No;
            editToEmailAdmin.RightToLeft = RightToLeft.No;
            editToEmailBranch.RightToLeft = RightToLeft.No;

            // Server-side printing of bills and orders can only be changed over an HTTP
            // connection. Otherwise both boxes are disabled and keep their loaded values, which
            // saveSetting then writes back.
            checkPrintOrdersServerWin.Enabled = ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.HTTP ;
            checkPrintBillServerWin.Enabled = ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.HTTP;
        }

        /// <summary>
        /// Adds three translated rows to the balance-search combo, numbered 0, 1 and 2. The Number,
        /// not the row's position, is what setNumber and getNumber exchange with
        /// ArbPluginSetting.balancAccSearch. For example, a stored 2 selects the third row. Errors
        /// are logged as "SelveRio061" and swallowed, which can leave the combo partly filled.
        /// </summary>
        private void FullBalancAcc() {
            try {
                // NameValue and NameShow both carry the translated caption, so the same text is
                // displayed and used as the value name.
                ArbDBClass.DBRow dbRow = new ArbDBClass.DBRow();

                dbRow.NameValue = getLang("Quick Balance");
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = 0;
                editBalancAccSearch.Items.Add(dbRow);

                dbRow = new ArbDBClass.DBRow();
                dbRow.NameValue = getLang("Default balance");
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = 1;
                editBalancAccSearch.Items.Add(dbRow);

                dbRow = new ArbDBClass.DBRow();
                dbRow.NameValue = getLang("Real balance ");
                dbRow.NameShow = dbRow.NameValue;
                dbRow.Number = 2;
                editBalancAccSearch.Items.Add(dbRow);

                // Falls back to the row numbered 0 when nothing else is selected.
                editBalancAccSearch.DefaultValue = 0;
            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }

        /// <summary>
        /// Copies every control into the static settings, then starts workerSave to persist them
        /// and shows the waiting dialog. Nothing is written to storage in this method. An exception
        /// stops the copy partway: settings copied before it are already changed in memory, while
        /// later ones and the worker are skipped, and the error is logged as "SelveRio061".
        /// </summary>
        private void saveSetting() {
            try {
                // A user without the modify right on "setting" gets one more chance through
                // frmMain.powerOtherUser. If that returns false, the method leaves before touching
                // any setting, no worker starts, and the form stays open.
                if (!ArbDBUser.isModified("setting")) {
                    Boolean isPower = ArbGlobal.frmMain.powerOtherUser("setting", false);
                    if (!isPower) return;
                }
                // Date
                SolveRix.ArbSetting.beginningDate = pickerBeginningDate.Value;
                // The dates come from controls that only admins can edit. For other users the
                // loaded dates are written back unchanged.
                SolveRix.ArbSetting.closingDate = pickerClosingDate.Value;

                SolveRix.ArbSetting.companyInfoGUID = editCompanyDef.GuidValue;

                // The write helpers are independent of each other. Each reads only its own checked
                // list, by the keys its reload helper gave the rows.
                writeMainOptions();
                writeAndroid();

                // Account editors are read as GUID values, the same property reloadSetting
                // assigned.
                ArbPluginSetting.accEndPeriodInventory = editAccGoodsLast.GuidValue;
                ArbPluginSetting.accLastTimeGoods = editAccGoodsAnother.GuidValue;

                writeSaveGeneral();
                writeOptionBills();
                writeBalanceDefault();
                writeSearchDefault();
                writeReportDefault();
                writeOptionBackup();
                writeNotifications();
                writeMaterialsWarning();
                writePrint();
                writeAccountsWarning();
                writeParts();
                writeProgramProperties();
                writePermissions();

                // Integer and decimal boxes are read back with typed getters. The clamps that
                // follow adjust only pointsTie, showMaxSearch and printersServerTime.
                ArbDBSetting.countAdditionalCode = editCountAdditionalCode.getInt();
                ArbPluginSetting.phoneLengthDef = editPhoneLengthDef.getInt();
                SolveRix.ArbSetting.decimalNumberPrice = editShowDecimalPrice.getInt();
                SolveRix.ArbSetting.maximumImageSize = editMaximumImageSize.getInt();
                SolveRix.ArbSetting.decimalNumberQty = editShowDecimalQty.getInt();
                ArbPluginSetting.pointsTie = editPointsTie.getDouble();
                // A negative points tie is replaced by 1, not 0. For example, -5 is saved as 1, 0
                // stays 0 and 2.5 stays 2.5.
                if (ArbPluginSetting.pointsTie < 0) ArbPluginSetting.pointsTie = 1;
                // Default
                ArbPluginSetting.balancAccSearch = editBalancAccSearch.getNumber();
                ArbDBSetting.showMaxSearch = editShowMaxSearch.getInt();

                SolveRix.ArbSetting.formatDateSystem = editFormatDateSystem.Text;
                SolveRix.ArbSetting.formatTimeSystem = editFormatTimeSystem.Text;
                SolveRix.ArbSetting.formatDateReport = editFormatDateReport.Text;
                SolveRix.ArbSetting.formatTimeReport = editFormatTimeReport.Text;

                // Enforces a floor of 10 on the value read a few lines above. For example, 3
                // becomes 10 and 25 stays 25.
                if (ArbDBSetting.showMaxSearch < 10) ArbDBSetting.showMaxSearch = 10;

                writeCardGeneral();
                writeShowBills();

                ArbPluginSetting.currencySecondPrint = editCurrencySecondPrint.GuidValue;
                // The refresh box is typed as a decimal but is read with getInt.
                ArbPluginSetting.printersServerTime = editPrintersRunRefresh.getInt();
                ArbDBSetting.allowedPrintMax = editAllowedPrintMax.getInt();
                ArbDBSetting.accuracyExportPDF = editAccuracyExportPDF.getDouble();

                // Enforces a floor of 1. For example, 0 or -3 becomes 1, and 5 stays 5.
                if (ArbPluginSetting.printersServerTime <= 1) ArbPluginSetting.printersServerTime = 1;

                ArbDBSetting.indexLangPrint = editLangPrinter.getNumber();
                ArbDBSetting.indexLangPrintLatin = editLangPrinterLatin.getNumber();
                ArbDBSetting.indexPrintQrType = editPrintPatternQR.getNumber();
                // Resets ArbDBReg.currentPrintMax to 0 only when the stop-sub-printing choice
                // actually changes. It compares the stored flag with the check box, so it must
                // stay before the next line, which overwrites that flag.
                if (ArbDBSetting.isPrintStopThreed != checkPrintStopThreed.Checked) ArbDBReg.currentPrintMax= 0;
                ArbDBSetting.isPrintStopThreed = checkPrintStopThreed.Checked;
                ArbDBSetting.isUseLatinPrintAll = checkUseLatinPrintAll.Checked;
                ArbPluginSetting.isPrintBillServerWin = checkPrintBillServerWin.Checked;
                ArbPluginSetting.isPrintOrdersServerWin = checkPrintOrdersServerWin.Checked;

                // Email and SMS texts are copied exactly as typed, with no trimming or validation.
                ArbDBSetting.fromEmail = editFromEmail.Text;
                ArbPluginSetting.urlSMS = editUrlSMS.Text;
                ArbPluginSetting.messageNewCustomerSMS = editMessageNewCustomerSMS.Text;
                ArbPluginSetting.messageNewPosSMS = editMessageNewPosSMS.Text;
                ArbPluginSetting.messageSendPosSMS = editMessageSendPosSMS.Text;
                ArbPluginSetting.messageSendBondSMS = editMessageSendBondSMS.Text;
                ArbPluginSetting.isSendSmsCusAuto = checkSendSmsCusAuto.Checked;

                ArbPluginSetting.countryCodeSMS = editCountryCodeSMS.Text;
                ArbDBSetting.toEmailAdmin = editToEmailAdmin.Text;
                ArbDBSetting.toEmailBranch = editToEmailBranch.Text;
                ArbDBSetting.passwordEmail = editPasswordEmail.Text;
                ArbDBSetting.smtpEmail = editSmtpEmail.Text;
                ArbDBSetting.mesEmail = editMesEmail.Text;
                // The port text goes through ArbConvert.StrToInt. For example, "587" is stored as
                // 587.
                ArbDBSetting.portEmail = ArbConvert.StrToInt(editPortEmail.Text);
                ArbPluginSetting.limitAmountAlert = editLimitAmountAlert.getDouble();
                ArbDBSetting.isPdfEmail = checkPdfEmail.Checked;
                ArbDBSetting.isSendEmailDelete = checkSendEmailDelete.Checked;
                ArbDBSetting.isSendEmailBillMange = checkSendEmailBillMange.Checked;

                // Each backup time is trimmed, and a blank result is stored as "00:00", so none of
                // the four slots is saved as an empty string. For example, "  " becomes "00:00"
                // and "13:30" stays "13:30".
                ArbPluginSetting.backupTime01 = editBackupTime01.getTime().Trim();
                if (ArbPluginSetting.backupTime01.Equals("")) ArbPluginSetting.backupTime01 = "00:00";
                ArbPluginSetting.backupTime02 = editBackupTime02.getTime().Trim();
                if (ArbPluginSetting.backupTime02.Equals("")) ArbPluginSetting.backupTime02 = "00:00";
                ArbPluginSetting.backupTime03 = editBackupTime03.getTime().Trim();
                if (ArbPluginSetting.backupTime03.Equals("")) ArbPluginSetting.backupTime03 = "00:00";
                ArbPluginSetting.backupTime04 = editBackupTime04.getTime().Trim();
                if (ArbPluginSetting.backupTime04.Equals("")) ArbPluginSetting.backupTime04 = "00:00";

                if (ArbPluginSetting.printersServerTime <= 0) ArbPluginSetting.printersServerTime = 1;

                // The worker is started first, then the waiting dialog opens. RunWorkerAsync
                // throws if the worker is still busy from an earlier save, and that exception
                // lands in the catch below.
                workerSave.RunWorkerAsync();
                showDialogWaiting("");

            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }
        #endregion

        #region Methodss List Page
        /// <summary>
        /// Maps the clicked row index to a page in the same order as listPage.Items. For example,
        /// index 5 is "Print" and shows pagePrinter. Any index outside 0 to 9, such as -1 when
        /// nothing is selected, shows pageDefault.
        /// </summary>
        private void listPage_SelectedIndexChanged(object sender, EventArgs e) {
            switch (listPage.SelectedIndex) {
                case 0:
                    multiPanel.SelectedPage = pageCards;
                    break;
                case 1:
                    multiPanel.SelectedPage = pageBills;
                    break;
                case 2:
                    multiPanel.SelectedPage = pageDefault;
                    break;
                case 3:
                    multiPanel.SelectedPage = pageNotifications;
                    break;
                case 4:
                    multiPanel.SelectedPage = pageConstants;
                    break;
                case 5:
                    multiPanel.SelectedPage = pagePrinter;
                    break;
                case 6:
                    multiPanel.SelectedPage = pageEmail;
                    break;
                case 7:
                    multiPanel.SelectedPage = pageSMS;
                    break;
                case 8:
                    multiPanel.SelectedPage = pageBackup;
                    break;
                case 9:
                    multiPanel.SelectedPage = pageParts;
                    break;
                default:
                    multiPanel.SelectedPage = pageDefault;
                    break;
            }
        }
        #endregion

        #region pageEmail
        /// <summary>
        /// Copies the on-screen sender address, password, server and port into ArbDBSetting, so
        /// sendEmailTest works with what the user typed. The two recipient addresses are passed as
        /// arguments instead. Those four settings stay changed in memory even if the form is later
        /// cancelled.
        /// </summary>
        private void buttonEmailTest_Click(object sender, EventArgs e) {
            try {
                ArbDBSetting.fromEmail = editFromEmail.Text;
                ArbDBSetting.passwordEmail = editPasswordEmail.Text;
                ArbDBSetting.smtpEmail = editSmtpEmail.Text;
                ArbDBSetting.portEmail = ArbConvert.StrToInt(editPortEmail.Text);

                ArbPluginPrinter.sendEmailTest(this, editToEmailAdmin.Text, editToEmailBranch.Text);
            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }
        #endregion

        #region Thread Save
        /// <summary>
        /// Runs on the worker thread and calls setInfoCurrentSystem and the main form's
        /// writeSettingGeneral. Exceptions are caught and logged here, so RunWorkerCompleted sees
        /// no error and still closes the form or shows the success message.
        /// </summary>
        private void workerSave_DoWork(object sender, DoWorkEventArgs e) {
            try {
                setInfoCurrentSystem();
                ArbGlobal.frmMain.writeSettingGeneral();
                // The success line is added to the process log in blue only after
                // writeSettingGeneral returns without throwing.
                ArbGlobal.addProcessLang("Save settings successfully", Color.Blue);
            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }

        /// <summary>
        /// Raised after DoWork finishes. It closes the waiting dialog and asks the main form to
        /// update its gallery, then either closes this form (OK) or shows "Save successfully" and
        /// keeps it open (Apply).
        /// </summary>
        private void workerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                closeDialogWaiting1();
                ArbGlobal.frmMain.updateGallary();
                if (isCloseSave) {
                    Close();
                } else showInfo("Save successfully");
            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }

        /// <summary>
        /// Base-form hook for the waiting state. Only the button strip is toggled, so Apply, OK and
        /// Cancel are disabled or enabled together while the option pages stay as they are.
        /// </summary>
        protected override void setEnableWaiting(Boolean isEnable) {
            panelButton.Enabled = isEnable;
        }
        #endregion

        #region pageSMS
        private void textRegisterSMS_Click(object sender, EventArgs e) {
            ArbGlobal.openUrl(textRegisterSMS.Text);
            if (editUrlSMS.Text.Equals(""))
                editUrlSMS.Text = "https://www.textmagic.com/app/api?username=*********&password=*********&cmd=send&text=%@1&phone=%@2&unicode=1";
        }
        #endregion

        #region Button Help and Demo
        /// <summary>
        /// Opens the email help image from the help folder.
        /// </summary>
        private void buttonHelpEmail_Click(object sender, EventArgs e) {
            ArbGlobal.openExe(SolveRix.ArbFiles.PathHelp + "email.jpg");
        }

        private void buttonDemoShop_Click(object sender, EventArgs e) {
        }
        #endregion

        /// <summary>
        /// Wired to the Apply button. It saves without closing, so the completion handler shows a
        /// confirmation and the form stays open.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e) {
            isCloseSave = false;
            saveSetting();
        }

        private void editPortEmail_TextChanged(object sender, EventArgs e) {

        }

        private void arbLabel62_Click(object sender, EventArgs e) {

        }

        private void textRegisterSMS13_Click(object sender, EventArgs e) {
            ArbGlobal.openUrl(textRegisterSMS13.Text);
            if (editUrlSMS.Text.Equals(""))
                editUrlSMS.Text = "http://4sms.com/api.php?send_sms&username=*******&password=*******&numbers=%@2&sender=4sms&message=%@1";
        }

        /// <summary>
        /// Each AddRow gets a caption, a key and the current value. Rows from ArbDBSetting and
        /// ArbPluginSetting share this one list. writeNotifications looks rows up by the same keys,
        /// so a key renamed here must be renamed there too.
        /// </summary>
        private void reloadNotifications() {
            listNotifications.Items.Clear();
            listNotifications.AddRow("Show a message when adding successfully", "isShowMessageAddSuccessfully", ArbDBSetting.isShowMessageAddSuccessfully);
            listNotifications.AddRow("Show a message when editing successfully", "isShowMessageModifiedSuccessfully", ArbDBSetting.isShowMessageModifiedSuccessfully);
            listNotifications.AddRow("Show a message when deleted successfully", "isShowMessageDeleteSuccessfully", ArbDBSetting.isShowMessageDeleteSuccessfully);
            listNotifications.AddRow("Show a message when copy successfully", "isShowMessageCopySuccessfully", ArbDBSetting.isShowMessageCopySuccessfully);
            listNotifications.AddRow("Show modification confirmation message", "isShowMessageModifiedConfirmation", ArbDBSetting.isShowMessageModifiedConfirmation);
            listNotifications.AddRow("Alert when the default number of the record is changed", "isMesChangeNumber", ArbPluginSetting.isMesChangeNumber);
        }

        /// <summary>
        /// Reads back by key, so the row order in the list doesn't matter.
        /// </summary>
        private void writeNotifications() {
            ArbDBSetting.isShowMessageAddSuccessfully = listNotifications.getChecked("isShowMessageAddSuccessfully");
            ArbDBSetting.isShowMessageModifiedSuccessfully = listNotifications.getChecked("isShowMessageModifiedSuccessfully");
            ArbDBSetting.isShowMessageDeleteSuccessfully = listNotifications.getChecked("isShowMessageDeleteSuccessfully");
            ArbDBSetting.isShowMessageCopySuccessfully = listNotifications.getChecked("isShowMessageCopySuccessfully");
            ArbDBSetting.isShowMessageModifiedConfirmation = listNotifications.getChecked("isShowMessageModifiedConfirmation");
            ArbPluginSetting.isMesChangeNumber = listNotifications.getChecked("isMesChangeNumber");
        }

        /// <summary>
        /// The "Thermal printers" row is shown with the inverse of isDefPrintA4Bill, and writePrint
        /// inverts it back. For example, a stored true appears unchecked, and leaving it unchecked
        /// saves true again.
        /// </summary>
        private void reloadPrint() {
            listPrint.Items.Clear();
            listPrint.AddRow("Use branch information instead of company information", "isUseBranchInfoPrint", ArbDBSetting.isUseBranchInfoPrint);
            listPrint.AddRow("Thermal printers use by default", "isDefPrintA4Bill", !ArbDBSetting.isDefPrintA4Bill);
            listPrint.AddRow("Use background printing", "isPrintBackground", ArbPluginSetting.isPrintBackground);
            listPrint.AddRow("Not printing when the printer is not found", "isNotPrintingNotFound", ArbPluginSetting.isNotPrintingNotFound);
            listPrint.AddRow("Use the branch bill number", "isUseBranchNumber", ArbDBSetting.isUseBranchNumber);
            listPrint.AddRow("Show amount as text", "isNumToWord", ArbPluginSetting.isNumToWord);
            listPrint.AddRow("Print customer information (Qr code)", "isPrintCustInfoQr", ArbDBSetting.isPrintCustInfoQr);
            listPrint.AddRow("Barcode printing for invoice", "isPrintBarcodeInvoice", ArbDBSetting.isPrintBarcodeInvoice);
            listPrint.AddRow("Tax print with in (QR)", "isTaxPrintQr", ArbDBSetting.isTaxPrintQr);
            listPrint.AddRow("Auto save file pdf on export", "isAutoSaveExportPDF", ArbDBSetting.isAutoSaveExportPDF);
            listPrint.AddRow("Activate formation in the printer", "isFormationPrinter", ArbDBSetting.isFormationPrinter);
            listPrint.AddRow("Repeat printing separately", "isRepeatPrintSeparately", ArbDBSetting.isRepeatPrintSeparately);
            listPrint.AddRow("Use print margins", "isUseMarginsPrintWin", ArbDBSetting.isUseMarginsPrintWin);
           
        }

        /// <summary>
        /// Mirrors reloadPrint key for key, including the negation of isDefPrintA4Bill, which must
        /// stay in step with the negation on the loading side.
        /// </summary>
        private void writePrint() {
            ArbDBSetting.isUseBranchInfoPrint = listPrint.getChecked("isUseBranchInfoPrint");
            ArbDBSetting.isDefPrintA4Bill = !listPrint.getChecked("isDefPrintA4Bill");
            ArbPluginSetting.isPrintBackground = listPrint.getChecked("isPrintBackground");
            ArbPluginSetting.isNotPrintingNotFound = listPrint.getChecked("isNotPrintingNotFound");
            ArbDBSetting.isUseBranchNumber = listPrint.getChecked("isUseBranchNumber");
            ArbPluginSetting.isNumToWord = listPrint.getChecked("isNumToWord");
            ArbDBSetting.isPrintCustInfoQr = listPrint.getChecked("isPrintCustInfoQr");
            ArbDBSetting.isPrintBarcodeInvoice = listPrint.getChecked("isPrintBarcodeInvoice");
            ArbDBSetting.isTaxPrintQr = listPrint.getChecked("isTaxPrintQr");
            ArbDBSetting.isAutoSaveExportPDF = listPrint.getChecked("isAutoSaveExportPDF");
            ArbDBSetting.isFormationPrinter = listPrint.getChecked("isFormationPrinter");
            ArbDBSetting.isRepeatPrintSeparately = listPrint.getChecked("isRepeatPrintSeparately");
            ArbDBSetting.isUseMarginsPrintWin = listPrint.getChecked("isUseMarginsPrintWin");
        }

        /// <summary>
        /// All seven material warnings are flags in ArbPluginSetting, keyed by their own setting
        /// names.
        /// </summary>
        private void reloadMaterialsWarning() {
            listMaterialsWarning.Items.Clear();
            listMaterialsWarning.AddRow("Hide materials not found in the warehouse", "isMatWarehouseHide", ArbPluginSetting.isMatWarehouseHide);
            listMaterialsWarning.AddRow("Warning when duplicating material in invoice", "isWarningRepetitionMatBill", ArbPluginSetting.isWarningRepetitionMatBill);
            listMaterialsWarning.AddRow("Negative value material warning", "isMatNegativeWarning", ArbPluginSetting.isMatNegativeWarning);
            listMaterialsWarning.AddRow("Minimum limit material warning", "isMatMinimumWarning", ArbPluginSetting.isMatMinimumWarning);
            listMaterialsWarning.AddRow("Maximum limit materials warning", "isMatMaximumWarning", ArbPluginSetting.isMatMaximumWarning);
            listMaterialsWarning.AddRow("Order limit materials warning", "isMatOrderWarning", ArbPluginSetting.isMatOrderWarning);
            listMaterialsWarning.AddRow("Worthless sale item warning", "isMatWorthlessWarning", ArbPluginSetting.isMatWorthlessWarning);
        }

        /// <summary>
        /// Reads the same seven keys that reloadMaterialsWarning added.
        /// </summary>
        private void writeMaterialsWarning() {
            ArbPluginSetting.isMatWarehouseHide = listMaterialsWarning.getChecked("isMatWarehouseHide");
            ArbPluginSetting.isWarningRepetitionMatBill = listMaterialsWarning.getChecked("isWarningRepetitionMatBill");
            ArbPluginSetting.isMatNegativeWarning = listMaterialsWarning.getChecked("isMatNegativeWarning");
            ArbPluginSetting.isMatMinimumWarning = listMaterialsWarning.getChecked("isMatMinimumWarning");
            ArbPluginSetting.isMatMaximumWarning = listMaterialsWarning.getChecked("isMatMaximumWarning");
            ArbPluginSetting.isMatOrderWarning = listMaterialsWarning.getChecked("isMatOrderWarning");
            ArbPluginSetting.isMatWorthlessWarning = listMaterialsWarning.getChecked("isMatWorthlessWarning");
        }

        /// <summary>
        /// Two account warning flags, shown on the Notifications page under the materials list.
        /// </summary>
        private void reloadAccountsWarning() {
            listAccountsWarning.Items.Clear();
            listAccountsWarning.AddRow("Warning as per nature of account", "isAccNatureWarning", ArbPluginSetting.isAccNatureWarning);
            listAccountsWarning.AddRow("Warning max balance accounts", "isAccBalancesWarning", ArbPluginSetting.isAccBalancesWarning);
        }

        private void writeAccountsWarning() {
            ArbPluginSetting.isAccNatureWarning = listAccountsWarning.getChecked("isAccNatureWarning");
            ArbPluginSetting.isAccBalancesWarning = listAccountsWarning.getChecked("isAccBalancesWarning");
        }

        /// <summary>
        /// Flags from ArbDBSetting covering what the form does after adding, modifying, deleting or
        /// printing, plus the two auto-save prediction options.
        /// </summary>
        private void reloadSaveGeneral() {
            listSaveGeneral.Items.Clear();
            listSaveGeneral.AddRow("New after add", "isNewAfterAdd", ArbDBSetting.isNewAfterAdd);
            listSaveGeneral.AddRow("New after modified", "isNewAfterModified", ArbDBSetting.isNewAfterModified);
            listSaveGeneral.AddRow("New after delete", "isNewAfterDelete", ArbDBSetting.isNewAfterDelete);
            listSaveGeneral.AddRow("New after print", "isNewAfterPrint", ArbDBSetting.isNewAfterPrint);
            listSaveGeneral.AddRow("Using the auto-save prediction system", "isUseSavePredictionAuto", ArbDBSetting.isUseSavePredictionAuto);
            listSaveGeneral.AddRow("Using the auto-save prediction system for printing", "isUseSavePredictionPrint", ArbDBSetting.isUseSavePredictionPrint);
        }

        private void writeSaveGeneral() {
            ArbDBSetting.isNewAfterAdd = listSaveGeneral.getChecked("isNewAfterAdd");
            ArbDBSetting.isNewAfterModified = listSaveGeneral.getChecked("isNewAfterModified");
            ArbDBSetting.isNewAfterDelete = listSaveGeneral.getChecked("isNewAfterDelete");
            ArbDBSetting.isNewAfterPrint = listSaveGeneral.getChecked("isNewAfterPrint");
            ArbDBSetting.isUseSavePredictionAuto = listSaveGeneral.getChecked("isUseSavePredictionAuto");
            ArbDBSetting.isUseSavePredictionPrint = listSaveGeneral.getChecked("isUseSavePredictionPrint");
        }

        /// <summary>
        /// The Parts page uses plain check boxes rather than a keyed list, so each box maps
        /// one-to-one to an ArbPluginSetting flag. The page's label tells users that changing parts
        /// needs a log out.
        /// </summary>
        private void reloadParts() {
            checkPartPOS.Checked = ArbPluginSetting.isPartPos;
            checkPartManufacture.Checked = ArbPluginSetting.isPartManufacture;
            checkPartHR.Checked = ArbPluginSetting.isPartHR;
            checkPartShopping.Checked = ArbPluginSetting.isPartShopping;
            checkPartSubscriptions.Checked = ArbPluginSetting.isPartSubscriptions;
            checkPartDistributions.Checked = ArbPluginSetting.isPartDistribution;
        }

        /// <summary>
        /// Copies every part box, including disabled ones, so a disabled box writes back its loaded
        /// value.
        /// </summary>
        private void writeParts() {
            ArbPluginSetting.isPartPos = checkPartPOS.Checked;
            ArbPluginSetting.isPartManufacture = checkPartManufacture.Checked;
            ArbPluginSetting.isPartHR = checkPartHR.Checked;
            ArbPluginSetting.isPartShopping = checkPartShopping.Checked;
            ArbPluginSetting.isPartSubscriptions = checkPartSubscriptions.Checked;
            ArbPluginSetting.isPartDistribution = checkPartDistributions.Checked;
        }

        /// <summary>
        /// Admin-only list, disabled for other users in loadForm.
        /// </summary>
        private void reloadProgramProperties() {
            listProgramProperties.Items.Clear();
            listProgramProperties.AddRow("Cost Center", "isPartCostCenter", ArbPluginSetting.isPartCostCenter);
            listProgramProperties.AddRow("Currencies", "isPartCurrency", ArbPluginSetting.isPartCurrency);
            listProgramProperties.AddRow("Serial Number", "isPartSerialNumber", ArbPluginSetting.isPartSerialNumber);
            listProgramProperties.AddRow("Rewards points system", "isPartPointSystem", ArbPluginSetting.isPartPointSystem);
        }

        private void writeProgramProperties() {
            ArbPluginSetting.isPartCostCenter = listProgramProperties.getChecked("isPartCostCenter");
            ArbPluginSetting.isPartCurrency = listProgramProperties.getChecked("isPartCurrency");
            ArbPluginSetting.isPartSerialNumber = listProgramProperties.getChecked("isPartSerialNumber");
            ArbPluginSetting.isPartPointSystem = listProgramProperties.getChecked("isPartPointSystem");
        }

        /// <summary>
        /// Admin-only list. The rows keyed "isDeleteFinalDB" and "isModifiedBillDB" are later
        /// enabled or disabled individually by setEnableItems in reloadSetting, which finds them by
        /// these keys.
        /// </summary>
        private void reloadPermissions() {
            listPermissions.Items.Clear();
            listPermissions.AddRow("Check for an update automatically", "isAutoUpdate", ArbPluginSetting.isAutoUpdate);
            listPermissions.AddRow("Lock the fiscal year", "isLockFiscalYear", ArbPluginSetting.isLockFiscalYear);
            listPermissions.AddRow("Allow final deletion", "isDeleteFinalDB", ArbDBSetting.isDeleteFinalDB);
            listPermissions.AddRow("Allow modification after printing", "isModifiedBillDB", ArbDBSetting.isModifiedBillDB);
            listPermissions.AddRow("Activate the billing modification system without modifying the user", "isModifedWithoutUser", ArbDBSetting.isModifedWithoutUser);
            listPermissions.AddRow("Consolidation of invoices number by branch", "isConsolidateNumberBranch", ArbPluginSetting.isConsolidateNumberBranch);
            listPermissions.AddRow("Consolidation of invoice numbers for Accounting", "isConsolidateNumberAcc", ArbPluginSetting.isConsolidateNumberAcc);
            listPermissions.AddRow("Consolidation of sales and return invoice number for Accounting", "isConsolidateTypeAcc", ArbPluginSetting.isConsolidateTypeAcc);
            listPermissions.AddRow("Consolidate invoice number at POS", "isConsolidateNumberPOS", ArbPluginSetting.isConsolidateNumberPOS);
            listPermissions.AddRow("Consolidate daily number at POS", "isConsolidateNumDayPOS", ArbPluginSetting.isConsolidateNumDayPOS);
            listPermissions.AddRow("Consolidation of sales and return invoice number for POS", "isConsolidateTypePOS", ArbPluginSetting.isConsolidateTypePOS);
            listPermissions.AddRow("Use the English date pattern", "isUseCultureInfoUS", SolveRix.ArbSetting.isUseCultureInfoUS);
            listPermissions.AddRow("Save Print", "isSavePrint", ArbPluginSetting.isSavePrint);
            listPermissions.AddRow("Imposing tax on material card", "isImposeTaxCardMaterial", ArbPluginSetting.isImposeTaxCardMaterial);
        }

        /// <summary>
        /// The order differs from reloadPermissions, which is harmless because every row is fetched
        /// by key. isUseCultureInfoUS goes to SolveRix.ArbSetting rather than to the two other
        /// holders.
        /// </summary>
        private void writePermissions() {
            ArbPluginSetting.isAutoUpdate = listPermissions.getChecked("isAutoUpdate");
            ArbPluginSetting.isLockFiscalYear = listPermissions.getChecked("isLockFiscalYear");
            ArbDBSetting.isDeleteFinalDB = listPermissions.getChecked("isDeleteFinalDB");
            ArbDBSetting.isModifiedBillDB = listPermissions.getChecked("isModifiedBillDB");
            ArbDBSetting.isModifedWithoutUser = listPermissions.getChecked("isModifedWithoutUser");
            ArbPluginSetting.isConsolidateNumberAcc = listPermissions.getChecked("isConsolidateNumberAcc");
            ArbPluginSetting.isConsolidateNumberBranch = listPermissions.getChecked("isConsolidateNumberBranch");
            ArbPluginSetting.isConsolidateNumberPOS = listPermissions.getChecked("isConsolidateNumberPOS");
            ArbPluginSetting.isConsolidateNumDayPOS = listPermissions.getChecked("isConsolidateNumDayPOS");
            ArbPluginSetting.isConsolidateTypePOS = listPermissions.getChecked("isConsolidateTypePOS");
            ArbPluginSetting.isConsolidateTypeAcc = listPermissions.getChecked("isConsolidateTypeAcc");
            SolveRix.ArbSetting.isUseCultureInfoUS = listPermissions.getChecked("isUseCultureInfoUS");
            ArbPluginSetting.isSavePrint = listPermissions.getChecked("isSavePrint");
            ArbPluginSetting.isImposeTaxCardMaterial = listPermissions.getChecked("isImposeTaxCardMaterial");
        }

        /// <summary>
        /// Flags from both ArbDBSetting and ArbPluginSetting share this list. Each row's key
        /// matches its setting name.
        /// </summary>
        private void reloadCardGeneral() {
            listCardGeneral.Items.Clear();
            listCardGeneral.AddRow("Allow names to be duplicated", "isAllowNamesRepeat", ArbDBSetting.isAllowNamesRepeat);
            listCardGeneral.AddRow("Allow phone to be duplicated", "isAllowPhoneRepeat", ArbPluginSetting.isAllowPhoneRepeat);
            listCardGeneral.AddRow("Allow duplicate customer name", "isAllowCustNameRepeat", ArbDBSetting.isAllowCustNameRepeat);
            listCardGeneral.AddRow("Resize the image automatically", "isAutoSizeImage", ArbDBSetting.isAutoSizeImage);
            listCardGeneral.AddRow("Show window wait processes", "isShowProcesses", ArbPluginSetting.isShowProcesses);
            listCardGeneral.AddRow("Automatically divide the conversion factor in the material card", "isAutoDivideFactMatCard", ArbPluginSetting.isAutoDivideFactMatCard);
        }

        private void writeCardGeneral() {
            ArbDBSetting.isAllowNamesRepeat = listCardGeneral.getChecked("isAllowNamesRepeat");
            ArbPluginSetting.isAllowPhoneRepeat = listCardGeneral.getChecked("isAllowPhoneRepeat");
            ArbDBSetting.isAllowCustNameRepeat = listCardGeneral.getChecked("isAllowCustNameRepeat");
            ArbDBSetting.isAutoSizeImage = listCardGeneral.getChecked("isAutoSizeImage");
            ArbPluginSetting.isShowProcesses = listCardGeneral.getChecked("isShowProcesses");
            ArbPluginSetting.isAutoDivideFactMatCard = listCardGeneral.getChecked("isAutoDivideFactMatCard");
        }

        /// <summary>
        /// Four bill display flags, all in ArbPluginSetting.
        /// </summary>
        private void reloadShowBills() {
            listShowBills.Items.Clear();
            listShowBills.AddRow("Force Cost Center Customers", "isForceCostCustAuto", ArbPluginSetting.isForceCostCustAuto);
            listShowBills.AddRow("Show Credit card payment method", "isShowPayCreditCard", ArbPluginSetting.isShowPayCreditCard);
            listShowBills.AddRow("Show Gift card payment method", "isShowPayGiftCard", ArbPluginSetting.isShowPayGiftCard);
            listShowBills.AddRow("Show PayPal payment method", "isShowPayPaypal", ArbPluginSetting.isShowPayPaypal);
        }

        private void writeShowBills() {
            ArbPluginSetting.isForceCostCustAuto = listShowBills.getChecked("isForceCostCustAuto");
            ArbPluginSetting.isShowPayCreditCard = listShowBills.getChecked("isShowPayCreditCard");
            ArbPluginSetting.isShowPayGiftCard = listShowBills.getChecked("isShowPayGiftCard");
            ArbPluginSetting.isShowPayPaypal = listShowBills.getChecked("isShowPayPaypal");
        }

        /// <summary>
        /// Mixes ArbPluginSetting and ArbDBSetting flags for search display. The matching writer
        /// must keep the same holder for each key.
        /// </summary>
        private void reloadSearchDefault() {
            listSearchDefault.Items.Clear();
            listSearchDefault.AddRow("Show system icons", "isShowIcon", ArbPluginSetting.isShowIcon);
            listSearchDefault.AddRow("Use of time delay in searching", "isUseDelaySearch", ArbDBSetting.isUseDelaySearch);
            listSearchDefault.AddRow("Show Latin name in search", "isShowLatinNameSearch", ArbDBSetting.isShowLatinNameSearch);
            listSearchDefault.AddRow("Show the price of materials by currency in the search", "isPriceCurrencySearchMats", ArbPluginSetting.isPriceCurrencySearchMats);
            listSearchDefault.AddRow("Show code in search", "isShowCode", ArbDBSetting.isShowCode);
            listSearchDefault.AddRow("Show customer code", "isShowCodeCustomers", ArbPluginSetting.isShowCodeCustomers);
        }

        private void writeSearchDefault() {
            ArbPluginSetting.isShowIcon = listSearchDefault.getChecked("isShowIcon");
            ArbDBSetting.isUseDelaySearch = listSearchDefault.getChecked("isUseDelaySearch");
            ArbDBSetting.isShowLatinNameSearch = listSearchDefault.getChecked("isShowLatinNameSearch");
            ArbPluginSetting.isPriceCurrencySearchMats = listSearchDefault.getChecked("isPriceCurrencySearchMats");
            ArbDBSetting.isShowCode = listSearchDefault.getChecked("isShowCode");
            ArbPluginSetting.isShowCodeCustomers = listSearchDefault.getChecked("isShowCodeCustomers");
        }

        /// <summary>
        /// Two report flags from different holders, so keep each key paired with its own holder in
        /// writeReportDefault.
        /// </summary>
        private void reloadReportDefault() {
            listReportDefault.Items.Clear();
            listReportDefault.AddRow("Enable the order of the report by numbers", "isOrderReportNumbers", ArbDBSetting.isOrderReportNumbers);
            listReportDefault.AddRow("Save the date in the report", "isSaveDateReport", ArbPluginSetting.isSaveDateReport);
        }

        private void writeReportDefault() {
            ArbDBSetting.isOrderReportNumbers = listReportDefault.getChecked("isOrderReportNumbers");
            ArbPluginSetting.isSaveDateReport = listReportDefault.getChecked("isSaveDateReport");
        }

        /// <summary>
        /// Balance flags shown next to the balance-search combo that FullBalancAcc fills.
        /// </summary>
        private void reloadBalanceDefault() {
            listBalanceDefault.Items.Clear();
            listBalanceDefault.AddRow("Include the qty of POS in the quick balance", "isIncludeQtyBalancePOS", ArbPluginSetting.isIncludeQtyBalancePOS);
            listBalanceDefault.AddRow("Include the balance of POS in the quick balance", "isIncludeAccBalancePOS", ArbPluginSetting.isIncludeAccBalancePOS);
            listBalanceDefault.AddRow("Account Balance by Invoice Date", "isBalanceAccDate", ArbPluginSetting.isBalanceAccDate);
            listBalanceDefault.AddRow("Show average purchase", "isShowAveragePurchase", ArbPluginSetting.isShowAveragePurchase);
        }

        private void writeBalanceDefault() {
            ArbPluginSetting.isIncludeQtyBalancePOS = listBalanceDefault.getChecked("isIncludeQtyBalancePOS");
            ArbPluginSetting.isIncludeAccBalancePOS = listBalanceDefault.getChecked("isIncludeAccBalancePOS");
            ArbPluginSetting.isBalanceAccDate = listBalanceDefault.getChecked("isBalanceAccDate");
            ArbPluginSetting.isShowAveragePurchase = listBalanceDefault.getChecked("isShowAveragePurchase");
        }

        /// <summary>
        /// Twelve bill options. Only isUseEnterNextCell and isUnifyTableSettingsAllUsers live in
        /// ArbDBSetting; the rest are in ArbPluginSetting.
        /// </summary>
        private void reloadOptionBills() {
            listOptionBills.Items.Clear();
            listOptionBills.AddRow("Reduce server connection", "isReduceServerConnection", ArbPluginSetting.isReduceServerConnection);
            listOptionBills.AddRow("Use the currency of the main bond account", "isBondCurrencyMainAdd", ArbPluginSetting.isBondCurrencyMainAdd);
            listOptionBills.AddRow("Use additional prices in distribution", "isUsePriceDistribution", ArbPluginSetting.isUsePriceDistribution);
            listOptionBills.AddRow("Change the price when you change the total", "isChangePriceTotalAcc", ArbPluginSetting.isChangePriceTotalAcc);
            listOptionBills.AddRow("Automatic determination of the oldest expiry date", "isAutoSetExpiryDate", ArbPluginSetting.isAutoSetExpiryDate);
            listOptionBills.AddRow("Use the Enter button to move to a next cell", "isUseEnterNextCell", ArbDBSetting.isUseEnterNextCell);
            listOptionBills.AddRow("Unify table settings for all users", "isUnifyTableSettingsAllUsers", ArbDBSetting.isUnifyTableSettingsAllUsers);
            listOptionBills.AddRow("Show the balance of the main account", "isShowBalanceMainAccount", ArbPluginSetting.isShowBalanceMainAccount);
            listOptionBills.AddRow("Use the latest purchase price from the material card", "isUseLastPriceInCard", ArbPluginSetting.isUseLastPriceInCard);
            listOptionBills.AddRow("Show total net", "isShowTotalNet", ArbPluginSetting.isShowTotalNet);
            listOptionBills.AddRow("Activation of discount offers", "isOffersDiscountBill", ArbPluginSetting.isOffersDiscountBill);
            listOptionBills.AddRow("Save the date in the bill", "isSaveDateBill", ArbPluginSetting.isSaveDateBill);
        }

        private void writeOptionBills() {
            ArbPluginSetting.isReduceServerConnection = listOptionBills.getChecked("isReduceServerConnection");
            ArbPluginSetting.isBondCurrencyMainAdd = listOptionBills.getChecked("isBondCurrencyMainAdd");
            ArbPluginSetting.isUsePriceDistribution = listOptionBills.getChecked("isUsePriceDistribution");
            ArbPluginSetting.isChangePriceTotalAcc = listOptionBills.getChecked("isChangePriceTotalAcc");
            ArbPluginSetting.isAutoSetExpiryDate = listOptionBills.getChecked("isAutoSetExpiryDate");
            ArbDBSetting.isUseEnterNextCell = listOptionBills.getChecked("isUseEnterNextCell");
            ArbDBSetting.isUnifyTableSettingsAllUsers = listOptionBills.getChecked("isUnifyTableSettingsAllUsers");
            ArbPluginSetting.isShowBalanceMainAccount = listOptionBills.getChecked("isShowBalanceMainAccount");
            ArbPluginSetting.isUseLastPriceInCard = listOptionBills.getChecked("isUseLastPriceInCard");
            ArbPluginSetting.isShowTotalNet = listOptionBills.getChecked("isShowTotalNet");
            ArbPluginSetting.isOffersDiscountBill = listOptionBills.getChecked("isOffersDiscountBill");
            ArbPluginSetting.isSaveDateBill = listOptionBills.getChecked("isSaveDateBill");
        }

        /// <summary>
        /// Holds only the on/off backup flags. The four times of day are separate pickers, read
        /// directly in saveSetting.
        /// </summary>
        private void reloadOptionBackup() {
            listBackup.Items.Clear();
            listBackup.AddRow("Auto Backup", "isAutoBackup", ArbPluginSetting.isAutoBackup);
            listBackup.AddRow("Compress Backup", "isZipBackup", ArbDBSetting.isZipBackup);
            listBackup.AddRow("Activate Backup by time", "isBackupByTime", ArbPluginSetting.isBackupByTime);
            listBackup.AddRow("Use file encryption", "isUseEncryptionBackup", ArbDBSetting.isUseEncryptionBackup);
        }

        private void writeOptionBackup() {
            ArbPluginSetting.isAutoBackup = listBackup.getChecked("isAutoBackup");
            ArbDBSetting.isZipBackup = listBackup.getChecked("isZipBackup");
            ArbPluginSetting.isBackupByTime = listBackup.getChecked("isBackupByTime");
            ArbDBSetting.isUseEncryptionBackup = listBackup.getChecked("isUseEncryptionBackup");
        }

        /// <summary>
        /// Listed on the Default page. isUseLatinName is the one flag here stored in ArbDBSetting.
        /// </summary>
        private void reloadMainOptions() {
            listMainOptions.Items.Clear();
            listMainOptions.AddRow("Use latin name", "isUseLatinName", ArbDBSetting.isUseLatinName);
            listMainOptions.AddRow("Allow change of material conversion factor", "isChangeFactMats", ArbPluginSetting.isChangeFactMats);
            listMainOptions.AddRow("Use the exchange rate in the material card", "isUseExchangeCardMats", ArbPluginSetting.isUseExchangeCardMats);
            listMainOptions.AddRow("Calculation of cost by warehouse", "isCostByWarehouse", ArbPluginSetting.isCostByWarehouse);
            listMainOptions.AddRow("Calculation of cost by cost center", "isCostByCostCenter", ArbPluginSetting.isCostByCostCenter);
            listMainOptions.AddRow("Use the last quick purchase in the report", "isUsePriceLastCardReport", ArbPluginSetting.isUsePriceLastCardReport);
            listMainOptions.AddRow("Use the last quick purchase in the cost", "isUsePriceLastCardCost", ArbPluginSetting.isUsePriceLastCardCost);
            listMainOptions.AddRow("Upload large images to the database", "isUploadLogoImagesDB", ArbPluginSetting.isUploadLogoImagesDB);
            
        }

        /// <summary>
        /// Reads the eight main-option keys, the same set reloadMainOptions added.
        /// </summary>
        private void writeMainOptions() {
            ArbDBSetting.isUseLatinName = listMainOptions.getChecked("isUseLatinName");
            ArbPluginSetting.isChangeFactMats = listMainOptions.getChecked("isChangeFactMats");
            ArbPluginSetting.isUseExchangeCardMats = listMainOptions.getChecked("isUseExchangeCardMats");
            ArbPluginSetting.isCostByWarehouse = listMainOptions.getChecked("isCostByWarehouse");
            ArbPluginSetting.isCostByCostCenter = listMainOptions.getChecked("isCostByCostCenter");
            ArbPluginSetting.isUsePriceLastCardReport = listMainOptions.getChecked("isUsePriceLastCardReport");
            ArbPluginSetting.isUsePriceLastCardCost = listMainOptions.getChecked("isUsePriceLastCardCost");
            ArbPluginSetting.isUploadLogoImagesDB = listMainOptions.getChecked("isUploadLogoImagesDB"); 
        }

        /// <summary>
        /// A single row with one flag, shown on the Bills page under its Android heading.
        /// </summary>
        private void reloadAndroid() {
            listAndroid.Items.Clear();
            listAndroid.AddRow("The amount of material count automatically", "isMatWarehouseAuto", ArbPluginSetting.isMatWarehouseAuto);
        }

        private void writeAndroid() {
            ArbPluginSetting.isMatWarehouseAuto = listAndroid.getChecked("isMatWarehouseAuto");
        }

        /// <summary>
        /// Sends a test SMS only when the test phone box is not empty. Before sending, it copies
        /// several SMS fields into ArbPluginSetting, and these stay changed even if the form is
        /// cancelled. Failures are logged as "SelveRio061".
        /// </summary>
        private void buttonSmsTest_Click(object sender, EventArgs e) {
            try {
                String phone = editPhoneTest.getText();
                if (!phone.Equals("")) {
                    ArbPluginSetting.urlSMS = editUrlSMS.Text;
                    ArbPluginSetting.messageNewPosSMS = editMessageSendPosSMS.Text;
                    ArbPluginSetting.countryCodeSMS = editCountryCodeSMS.Text;

                    String stringMessage = getLang("Test SMS");
                    // The text is built as three lines: the translated "Test SMS", then the
                    // translated "Mobile" followed by the phone, then the text of the bill-sending
                    // message box. Each line break is preceded by a space.
                    stringMessage += " \n" + getLang("Mobile") + ": " + phone;
                    stringMessage += " \n" + editMessageSendPosSMS.getStr();
                    ArbPluginSMS pluginSMS = new ArbPluginSMS();
                    pluginSMS.sendSMS(con, "00000000-0000-0000-0000-000000000000", phone, stringMessage, ArbPluginClass.TypeSMS.None);
                }
            } catch (Exception ex) {
                ArbGlobal.addError("SelveRio061", ex);
            }
        }

        /// <summary>
        /// Opens the SMS help text file from the help folder.
        /// </summary>
        private void buttonSmsHelp_Click(object sender, EventArgs e) {
            SolveRix.ArbGlobal.openExe(SolveRix.ArbFiles.PathHelp + "sms.txt");
        }

        private void tabSMS_Click(object sender, EventArgs e) {

        }

        private void frmOptions_Shown(object sender, EventArgs e) {

        }

        private void listCardGeneral_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void frmOptions_Load(object sender, EventArgs e) {

        }
#region Component Designer generated code
    /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases the components container, and with it imageList, only during an explicit
            // dispose. base.Dispose then runs in every case.
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.multiPanel = new SolveRix.ArbMultiPanel();
            this.pageCards = new SolveRix.ArbMultiPanelPage();
            this.listSaveGeneral = new QuasaLin.ArbDBCheckedListBox();
            this.listCardGeneral = new QuasaLin.ArbDBCheckedListBox();
            this.editPhoneLengthDef = new SolveRix.ArbTextBox();
            this.editCountAdditionalCode = new SolveRix.ArbTextBox();
            this.editMaximumImageSize = new SolveRix.ArbTextBox();
            this.pageBills = new SolveRix.ArbMultiPanelPage();
            this.editLimitAmountAlert = new SolveRix.ArbTextBox();
            this.listOptionBills = new QuasaLin.ArbDBCheckedListBox();
            this.listAndroid = new QuasaLin.ArbDBCheckedListBox();
            this.listShowBills = new QuasaLin.ArbDBCheckedListBox();
            this.pageParts = new SolveRix.ArbMultiPanelPage();
            this.checkPartSubscriptions = new SolveRix.ArbCheckBox();
            this.checkPartHR = new SolveRix.ArbCheckBox();
            this.checkPartDistributions = new SolveRix.ArbCheckBox();
            this.checkPartManufacture = new SolveRix.ArbCheckBox();
            this.checkPartShopping = new SolveRix.ArbCheckBox();
            this.checkPartPOS = new SolveRix.ArbCheckBox();
            this.picturePartSubscriptions = new SolveRix.ArbPictureBox();
            this.picturePartDistributions = new SolveRix.ArbPictureBox();
            this.picturePartShopping = new SolveRix.ArbPictureBox();
            this.picturePartHR = new SolveRix.ArbPictureBox();
            this.picturePartManufacture = new SolveRix.ArbPictureBox();
            this.picturePartPOS = new SolveRix.ArbPictureBox();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.pageBackup = new SolveRix.ArbMultiPanelPage();
            this.listBackup = new QuasaLin.ArbDBCheckedListBox();
            this.editBackupTime01 = new QuasaLin.ArbDBDateTimePicker();
            this.editBackupTime02 = new QuasaLin.ArbDBDateTimePicker();
            this.editBackupTime03 = new QuasaLin.ArbDBDateTimePicker();
            this.editBackupTime04 = new QuasaLin.ArbDBDateTimePicker();
            this.pageConstants = new SolveRix.ArbMultiPanelPage();
            this.editFormatTimeSystem = new SolveRix.MiderexComboBox();
            this.editFormatDateSystem = new SolveRix.MiderexComboBox();
            this.pickerClosingDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerBeginningDate = new QuasaLin.ArbDBDateTimePicker();
            this.listProgramProperties = new QuasaLin.ArbDBCheckedListBox();
            this.listPermissions = new QuasaLin.ArbDBCheckedListBox();
            this.editShowDecimalPrice = new SolveRix.ArbTextBox();
            this.editShowDecimalQty = new SolveRix.ArbTextBox();
            this.editAccGoodsLast = new DorleVel.AccountsEdit();
            this.editAccGoodsAnother = new DorleVel.AccountsEdit();
            this.editCompanyDef = new DorleVel.BranchsEdit();
            this.editPointsTie = new SolveRix.ArbTextBox();
            this.pageNotifications = new SolveRix.ArbMultiPanelPage();
            this.listAccountsWarning = new QuasaLin.ArbDBCheckedListBox();
            this.listNotifications = new QuasaLin.ArbDBCheckedListBox();
            this.listMaterialsWarning = new QuasaLin.ArbDBCheckedListBox();
            this.pageDefault = new SolveRix.ArbMultiPanelPage();
            this.editShowMaxSearch = new SolveRix.ArbTextBox();
            this.listReportDefault = new QuasaLin.ArbDBCheckedListBox();
            this.listSearchDefault = new QuasaLin.ArbDBCheckedListBox();
            this.listBalanceDefault = new QuasaLin.ArbDBCheckedListBox();
            this.editBalancAccSearch = new QuasaLin.ArbDBComboBox();
            this.listMainOptions = new QuasaLin.ArbDBCheckedListBox();
            this.pageSMS = new SolveRix.ArbMultiPanelPage();
            this.panelSMS = new SolveRix.ArbPanel();
            this.editMessageNewCustomerSMS = new SolveRix.ArbTextBox();
            this.editMessageNewPosSMS = new SolveRix.ArbTextBox();
            this.editMessageSendPosSMS = new SolveRix.ArbTextBox();
            this.editMessageSendBondSMS = new SolveRix.ArbTextBox();
            this.editCountryCodeSMS = new SolveRix.ArbTextBox();
            this.editUrlSMS = new SolveRix.ArbTextBox();
            this.editPhoneTest = new SolveRix.ArbTextBox();
            this.checkSendSmsCusAuto = new SolveRix.ArbCheckBox();
            this.buttonSmsTest = new SolveRix.ArbButton();
            this.textRegisterSMS = new SolveRix.ArbLabel();
            this.arbLabel2 = new SolveRix.ArbLabel();
            this.buttonSmsHelp = new SolveRix.ArbButton();
            this.textRegisterSMS13 = new SolveRix.ArbLabel();
            this.pageEmail = new SolveRix.ArbMultiPanelPage();
            this.panelEmail = new SolveRix.ArbPanel();
            this.editPortEmail = new SolveRix.MiderexComboBox();
            this.editFromEmail = new SolveRix.ArbTextBox();
            this.editSmtpEmail = new SolveRix.ArbTextBox();
            this.editToEmailAdmin = new SolveRix.ArbTextBox();
            this.editToEmailBranch = new SolveRix.ArbTextBox();
            this.editMesEmail = new SolveRix.ArbTextBox();
            this.editPasswordEmail = new SolveRix.ArbTextBox();
            this.checkSendEmailBillMange = new SolveRix.ArbCheckBox();
            this.checkSendEmailDelete = new SolveRix.ArbCheckBox();
            this.buttonHelpEmail = new SolveRix.ArbButton();
            this.buttonEmailTest = new SolveRix.ArbButton();
            this.checkPdfEmail = new SolveRix.ArbCheckBox();
            this.pagePrinter = new SolveRix.ArbMultiPanelPage();
            this.editLangPrinterLatin = new DorleVel.LanguageBox();
            this.editLangPrinter = new DorleVel.LanguageBox();
            this.editPrintPatternQR = new DorleVel.QrPrintBox();
            this.editFormatTimeReport = new SolveRix.MiderexComboBox();
            this.editFormatDateReport = new SolveRix.MiderexComboBox();
            this.listPrint = new QuasaLin.ArbDBCheckedListBox();
            this.editCurrencySecondPrint = new DorleVel.CurrencyEdit();
            this.editPrintersRunRefresh = new SolveRix.ArbTextBox();
            this.editAllowedPrintMax = new SolveRix.ArbTextBox();
            this.editAccuracyExportPDF = new SolveRix.ArbTextBox();
            this.checkUseLatinPrintAll = new SolveRix.ArbCheckBox();
            this.checkPrintOrdersServerWin = new SolveRix.ArbCheckBox();
            this.checkPrintBillServerWin = new SolveRix.ArbCheckBox();
            this.checkPrintStopThreed = new SolveRix.ArbCheckBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.listPage = new SolveRix.ArbPictureListBox();
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonApply = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.workerSave = new System.ComponentModel.BackgroundWorker();
            this.modemTest = new SolveRix.ArbModem();
            this.arbPanel1.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.pageCards.SuspendLayout();
            this.pageBills.SuspendLayout();
            this.pageParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartDistributions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartShopping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartHR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartManufacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartPOS)).BeginInit();
            this.pageBackup.SuspendLayout();
            this.pageConstants.SuspendLayout();
            this.pageNotifications.SuspendLayout();
            this.pageDefault.SuspendLayout();
            this.pageSMS.SuspendLayout();
            this.panelSMS.SuspendLayout();
            this.pageEmail.SuspendLayout();
            this.panelEmail.SuspendLayout();
            this.pagePrinter.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.multiPanel);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(155, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(586, 560);
            this.arbPanel1.TabIndex = 0;
            // 
            // multiPanel
            // 
            this.multiPanel.Controls.Add(this.pageCards);
            this.multiPanel.Controls.Add(this.pageBills);
            this.multiPanel.Controls.Add(this.pageParts);
            this.multiPanel.Controls.Add(this.pageBackup);
            this.multiPanel.Controls.Add(this.pageConstants);
            this.multiPanel.Controls.Add(this.pageNotifications);
            this.multiPanel.Controls.Add(this.pageDefault);
            this.multiPanel.Controls.Add(this.pageSMS);
            this.multiPanel.Controls.Add(this.pageEmail);
            this.multiPanel.Controls.Add(this.pagePrinter);
            this.multiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel.Location = new System.Drawing.Point(0, 0);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.SelectedPage = this.pageDefault;
            this.multiPanel.Size = new System.Drawing.Size(586, 560);
            this.multiPanel.TabIndex = 38;
            // 
            // pageCards
            // 
            this.pageCards.Controls.Add(this.listSaveGeneral);
            this.pageCards.Controls.Add(this.listCardGeneral);
            this.pageCards.Controls.Add(this.editPhoneLengthDef);
            this.pageCards.Controls.Add(this.editCountAdditionalCode);
            this.pageCards.Controls.Add(this.editMaximumImageSize);
            this.pageCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCards.Location = new System.Drawing.Point(0, 0);
            this.pageCards.Name = "pageCards";
            this.pageCards.Size = new System.Drawing.Size(589, 560);
            this.pageCards.TabIndex = 14;
            // 
            // listSaveGeneral
            // 
            this.listSaveGeneral.FormattingEnabled = true;
            this.listSaveGeneral.GuidValue = "";
            this.listSaveGeneral.IsLabel = true;
            this.listSaveGeneral.Location = new System.Drawing.Point(31, 27);
            this.listSaveGeneral.Name = "listSaveGeneral";
            this.listSaveGeneral.RegName = "listMaterialsWarning";
            this.listSaveGeneral.Size = new System.Drawing.Size(532, 154);
            this.listSaveGeneral.TabIndex = 1023;
            this.listSaveGeneral.TitleLabel = "Save options";
            // 
            // listCardGeneral
            // 
            this.listCardGeneral.FormattingEnabled = true;
            this.listCardGeneral.GuidValue = "";
            this.listCardGeneral.IsLabel = true;
            this.listCardGeneral.Location = new System.Drawing.Point(31, 214);
            this.listCardGeneral.Name = "listCardGeneral";
            this.listCardGeneral.RegName = "listMaterialsWarning";
            this.listCardGeneral.Size = new System.Drawing.Size(532, 154);
            this.listCardGeneral.TabIndex = 1024;
            this.listCardGeneral.TitleLabel = "Cards";
            this.listCardGeneral.SelectedIndexChanged += new System.EventHandler(this.listCardGeneral_SelectedIndexChanged);
            // 
            // editPhoneLengthDef
            // 
            this.editPhoneLengthDef.IsLabel = true;
            this.editPhoneLengthDef.Location = new System.Drawing.Point(31, 510);
            this.editPhoneLengthDef.MaxLength = 255;
            this.editPhoneLengthDef.Name = "editPhoneLengthDef";
            this.editPhoneLengthDef.Size = new System.Drawing.Size(532, 20);
            this.editPhoneLengthDef.TabIndex = 1032;
            this.editPhoneLengthDef.Text = "0";
            this.editPhoneLengthDef.TitleLabel = "Size of phone numbers";
            this.editPhoneLengthDef.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editCountAdditionalCode
            // 
            this.editCountAdditionalCode.IsLabel = true;
            this.editCountAdditionalCode.Location = new System.Drawing.Point(31, 459);
            this.editCountAdditionalCode.MaxLength = 255;
            this.editCountAdditionalCode.Name = "editCountAdditionalCode";
            this.editCountAdditionalCode.Size = new System.Drawing.Size(532, 20);
            this.editCountAdditionalCode.TabIndex = 1033;
            this.editCountAdditionalCode.Text = "0";
            this.editCountAdditionalCode.TitleLabel = "The number of digits for the additional code";
            this.editCountAdditionalCode.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editMaximumImageSize
            // 
            this.editMaximumImageSize.IsLabel = true;
            this.editMaximumImageSize.Location = new System.Drawing.Point(31, 406);
            this.editMaximumImageSize.MaxLength = 255;
            this.editMaximumImageSize.Name = "editMaximumImageSize";
            this.editMaximumImageSize.Size = new System.Drawing.Size(532, 20);
            this.editMaximumImageSize.TabIndex = 1034;
            this.editMaximumImageSize.Text = "0";
            this.editMaximumImageSize.TitleLabel = "Maximum image size";
            this.editMaximumImageSize.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // pageBills
            // 
            this.pageBills.Controls.Add(this.editLimitAmountAlert);
            this.pageBills.Controls.Add(this.listOptionBills);
            this.pageBills.Controls.Add(this.listAndroid);
            this.pageBills.Controls.Add(this.listShowBills);
            this.pageBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBills.Location = new System.Drawing.Point(0, 0);
            this.pageBills.Name = "pageBills";
            this.pageBills.Size = new System.Drawing.Size(589, 560);
            this.pageBills.TabIndex = 13;
            // 
            // editLimitAmountAlert
            // 
            this.editLimitAmountAlert.IsLabel = true;
            this.editLimitAmountAlert.Location = new System.Drawing.Point(27, 523);
            this.editLimitAmountAlert.MaxLength = 255;
            this.editLimitAmountAlert.Name = "editLimitAmountAlert";
            this.editLimitAmountAlert.Size = new System.Drawing.Size(538, 20);
            this.editLimitAmountAlert.TabIndex = 1031;
            this.editLimitAmountAlert.Text = "0";
            this.editLimitAmountAlert.TitleLabel = "Alert when the amount exceeds the upper limit";
            this.editLimitAmountAlert.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // listOptionBills
            // 
            this.listOptionBills.FormattingEnabled = true;
            this.listOptionBills.GuidValue = "";
            this.listOptionBills.IsLabel = true;
            this.listOptionBills.Location = new System.Drawing.Point(27, 158);
            this.listOptionBills.Name = "listOptionBills";
            this.listOptionBills.RegName = "listMaterialsWarning";
            this.listOptionBills.Size = new System.Drawing.Size(538, 244);
            this.listOptionBills.TabIndex = 1025;
            this.listOptionBills.TitleLabel = "General";
            // 
            // listAndroid
            // 
            this.listAndroid.FormattingEnabled = true;
            this.listAndroid.GuidValue = "";
            this.listAndroid.IsLabel = true;
            this.listAndroid.Location = new System.Drawing.Point(27, 422);
            this.listAndroid.Name = "listAndroid";
            this.listAndroid.RegName = "listMaterialsWarning";
            this.listAndroid.Size = new System.Drawing.Size(538, 79);
            this.listAndroid.TabIndex = 1030;
            this.listAndroid.TitleLabel = "Android";
            // 
            // listShowBills
            // 
            this.listShowBills.FormattingEnabled = true;
            this.listShowBills.GuidValue = "";
            this.listShowBills.IsLabel = true;
            this.listShowBills.Location = new System.Drawing.Point(27, 30);
            this.listShowBills.Name = "listShowBills";
            this.listShowBills.RegName = "listMaterialsWarning";
            this.listShowBills.Size = new System.Drawing.Size(538, 109);
            this.listShowBills.TabIndex = 1024;
            this.listShowBills.TitleLabel = "Show";
            // 
            // pageParts
            // 
            this.pageParts.BackColor = System.Drawing.Color.White;
            this.pageParts.Controls.Add(this.checkPartSubscriptions);
            this.pageParts.Controls.Add(this.checkPartHR);
            this.pageParts.Controls.Add(this.checkPartDistributions);
            this.pageParts.Controls.Add(this.checkPartManufacture);
            this.pageParts.Controls.Add(this.checkPartShopping);
            this.pageParts.Controls.Add(this.checkPartPOS);
            this.pageParts.Controls.Add(this.picturePartSubscriptions);
            this.pageParts.Controls.Add(this.picturePartDistributions);
            this.pageParts.Controls.Add(this.picturePartShopping);
            this.pageParts.Controls.Add(this.picturePartHR);
            this.pageParts.Controls.Add(this.picturePartManufacture);
            this.pageParts.Controls.Add(this.picturePartPOS);
            this.pageParts.Controls.Add(this.arbLabel1);
            this.pageParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageParts.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageParts.Location = new System.Drawing.Point(0, 0);
            this.pageParts.Name = "pageParts";
            this.pageParts.Size = new System.Drawing.Size(589, 560);
            this.pageParts.TabIndex = 12;
            // 
            // checkPartSubscriptions
            // 
            this.checkPartSubscriptions.Location = new System.Drawing.Point(366, 350);
            this.checkPartSubscriptions.Name = "checkPartSubscriptions";
            this.checkPartSubscriptions.Size = new System.Drawing.Size(211, 23);
            this.checkPartSubscriptions.TabIndex = 1039;
            this.checkPartSubscriptions.Text = "Subscriptions system";
            this.checkPartSubscriptions.UseVisualStyleBackColor = true;
            // 
            // checkPartHR
            // 
            this.checkPartHR.Location = new System.Drawing.Point(96, 350);
            this.checkPartHR.Name = "checkPartHR";
            this.checkPartHR.Size = new System.Drawing.Size(179, 23);
            this.checkPartHR.TabIndex = 1038;
            this.checkPartHR.Text = "Human Resources";
            this.checkPartHR.UseVisualStyleBackColor = true;
            // 
            // checkPartDistributions
            // 
            this.checkPartDistributions.Location = new System.Drawing.Point(366, 185);
            this.checkPartDistributions.Name = "checkPartDistributions";
            this.checkPartDistributions.Size = new System.Drawing.Size(211, 23);
            this.checkPartDistributions.TabIndex = 1037;
            this.checkPartDistributions.Text = "Distributions";
            this.checkPartDistributions.UseVisualStyleBackColor = false;
            // 
            // checkPartManufacture
            // 
            this.checkPartManufacture.Location = new System.Drawing.Point(96, 185);
            this.checkPartManufacture.Name = "checkPartManufacture";
            this.checkPartManufacture.Size = new System.Drawing.Size(179, 23);
            this.checkPartManufacture.TabIndex = 1036;
            this.checkPartManufacture.Text = "Manufacture";
            this.checkPartManufacture.UseVisualStyleBackColor = true;
            // 
            // checkPartShopping
            // 
            this.checkPartShopping.Location = new System.Drawing.Point(366, 18);
            this.checkPartShopping.Name = "checkPartShopping";
            this.checkPartShopping.Size = new System.Drawing.Size(211, 23);
            this.checkPartShopping.TabIndex = 1035;
            this.checkPartShopping.Text = "Shopping";
            this.checkPartShopping.UseVisualStyleBackColor = true;
            // 
            // checkPartPOS
            // 
            this.checkPartPOS.Location = new System.Drawing.Point(96, 18);
            this.checkPartPOS.Name = "checkPartPOS";
            this.checkPartPOS.Size = new System.Drawing.Size(179, 23);
            this.checkPartPOS.TabIndex = 1034;
            this.checkPartPOS.Text = "Point of Sale";
            this.checkPartPOS.UseVisualStyleBackColor = true;
            // 
            // picturePartSubscriptions
            // 
            this.picturePartSubscriptions.IsChangeImage = false;
            this.picturePartSubscriptions.Location = new System.Drawing.Point(366, 374);
            this.picturePartSubscriptions.Name = "picturePartSubscriptions";
            this.picturePartSubscriptions.Size = new System.Drawing.Size(128, 128);
            this.picturePartSubscriptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartSubscriptions.TabIndex = 1033;
            this.picturePartSubscriptions.TabStop = false;
            // 
            // picturePartDistributions
            // 
            this.picturePartDistributions.IsChangeImage = false;
            this.picturePartDistributions.Location = new System.Drawing.Point(366, 209);
            this.picturePartDistributions.Name = "picturePartDistributions";
            this.picturePartDistributions.Size = new System.Drawing.Size(128, 128);
            this.picturePartDistributions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartDistributions.TabIndex = 1032;
            this.picturePartDistributions.TabStop = false;
            // 
            // picturePartShopping
            // 
            this.picturePartShopping.IsChangeImage = false;
            this.picturePartShopping.Location = new System.Drawing.Point(366, 42);
            this.picturePartShopping.Name = "picturePartShopping";
            this.picturePartShopping.Size = new System.Drawing.Size(128, 128);
            this.picturePartShopping.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartShopping.TabIndex = 1031;
            this.picturePartShopping.TabStop = false;
            // 
            // picturePartHR
            // 
            this.picturePartHR.IsChangeImage = false;
            this.picturePartHR.Location = new System.Drawing.Point(96, 374);
            this.picturePartHR.Name = "picturePartHR";
            this.picturePartHR.Size = new System.Drawing.Size(128, 128);
            this.picturePartHR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartHR.TabIndex = 1030;
            this.picturePartHR.TabStop = false;
            // 
            // picturePartManufacture
            // 
            this.picturePartManufacture.IsChangeImage = false;
            this.picturePartManufacture.Location = new System.Drawing.Point(96, 209);
            this.picturePartManufacture.Name = "picturePartManufacture";
            this.picturePartManufacture.Size = new System.Drawing.Size(128, 128);
            this.picturePartManufacture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartManufacture.TabIndex = 1029;
            this.picturePartManufacture.TabStop = false;
            // 
            // picturePartPOS
            // 
            this.picturePartPOS.IsChangeImage = false;
            this.picturePartPOS.Location = new System.Drawing.Point(96, 42);
            this.picturePartPOS.Name = "picturePartPOS";
            this.picturePartPOS.Size = new System.Drawing.Size(128, 128);
            this.picturePartPOS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePartPOS.TabIndex = 1028;
            this.picturePartPOS.TabStop = false;
            // 
            // arbLabel1
            // 
            this.arbLabel1.ForeColor = System.Drawing.Color.Red;
            this.arbLabel1.Location = new System.Drawing.Point(25, 526);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(514, 22);
            this.arbLabel1.TabIndex = 1025;
            this.arbLabel1.Text = "Partitions change need to log out user";
            // 
            // pageBackup
            // 
            this.pageBackup.Controls.Add(this.listBackup);
            this.pageBackup.Controls.Add(this.editBackupTime01);
            this.pageBackup.Controls.Add(this.editBackupTime02);
            this.pageBackup.Controls.Add(this.editBackupTime03);
            this.pageBackup.Controls.Add(this.editBackupTime04);
            this.pageBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBackup.Location = new System.Drawing.Point(0, 0);
            this.pageBackup.Name = "pageBackup";
            this.pageBackup.Size = new System.Drawing.Size(589, 560);
            this.pageBackup.TabIndex = 11;
            // 
            // listBackup
            // 
            this.listBackup.FormattingEnabled = true;
            this.listBackup.GuidValue = "";
            this.listBackup.IsLabel = true;
            this.listBackup.Location = new System.Drawing.Point(35, 238);
            this.listBackup.Name = "listBackup";
            this.listBackup.RegName = "listMaterialsWarning";
            this.listBackup.Size = new System.Drawing.Size(511, 274);
            this.listBackup.TabIndex = 1026;
            this.listBackup.TitleLabel = "Options";
            // 
            // editBackupTime01
            // 
            this.editBackupTime01.ColorEnter = System.Drawing.Color.Azure;
            this.editBackupTime01.ColorLeave = System.Drawing.Color.White;
            this.editBackupTime01.CustomFormat = "HH:mm";
            this.editBackupTime01.DefaultValue = new System.DateTime(2013, 8, 24, 23, 31, 0, 0);
            this.editBackupTime01.FieldData = "Date";
            this.editBackupTime01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editBackupTime01.IsLabel = true;
            this.editBackupTime01.Location = new System.Drawing.Point(35, 45);
            this.editBackupTime01.Name = "editBackupTime01";
            this.editBackupTime01.Size = new System.Drawing.Size(511, 20);
            this.editBackupTime01.TabIndex = 1027;
            this.editBackupTime01.TitleLabel = "Backup time";
            this.editBackupTime01.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // editBackupTime02
            // 
            this.editBackupTime02.ColorEnter = System.Drawing.Color.Azure;
            this.editBackupTime02.ColorLeave = System.Drawing.Color.White;
            this.editBackupTime02.CustomFormat = "HH:mm";
            this.editBackupTime02.DefaultValue = new System.DateTime(2013, 8, 24, 23, 31, 0, 0);
            this.editBackupTime02.FieldData = "Date";
            this.editBackupTime02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editBackupTime02.IsLabel = true;
            this.editBackupTime02.Location = new System.Drawing.Point(35, 91);
            this.editBackupTime02.Name = "editBackupTime02";
            this.editBackupTime02.Size = new System.Drawing.Size(511, 20);
            this.editBackupTime02.TabIndex = 1028;
            this.editBackupTime02.TitleLabel = "Backup time";
            this.editBackupTime02.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // editBackupTime03
            // 
            this.editBackupTime03.ColorEnter = System.Drawing.Color.Azure;
            this.editBackupTime03.ColorLeave = System.Drawing.Color.White;
            this.editBackupTime03.CustomFormat = "HH:mm";
            this.editBackupTime03.DefaultValue = new System.DateTime(2013, 8, 24, 23, 31, 0, 0);
            this.editBackupTime03.FieldData = "Date";
            this.editBackupTime03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editBackupTime03.IsLabel = true;
            this.editBackupTime03.Location = new System.Drawing.Point(35, 144);
            this.editBackupTime03.Name = "editBackupTime03";
            this.editBackupTime03.Size = new System.Drawing.Size(511, 20);
            this.editBackupTime03.TabIndex = 1029;
            this.editBackupTime03.TitleLabel = "Backup time";
            this.editBackupTime03.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // editBackupTime04
            // 
            this.editBackupTime04.ColorEnter = System.Drawing.Color.Azure;
            this.editBackupTime04.ColorLeave = System.Drawing.Color.White;
            this.editBackupTime04.CustomFormat = "HH:mm";
            this.editBackupTime04.DefaultValue = new System.DateTime(2013, 8, 24, 23, 31, 0, 0);
            this.editBackupTime04.FieldData = "Date";
            this.editBackupTime04.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editBackupTime04.IsLabel = true;
            this.editBackupTime04.Location = new System.Drawing.Point(35, 188);
            this.editBackupTime04.Name = "editBackupTime04";
            this.editBackupTime04.Size = new System.Drawing.Size(511, 20);
            this.editBackupTime04.TabIndex = 1030;
            this.editBackupTime04.TitleLabel = "Backup time";
            this.editBackupTime04.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // pageConstants
            // 
            this.pageConstants.BackColor = System.Drawing.Color.White;
            this.pageConstants.Controls.Add(this.editFormatTimeSystem);
            this.pageConstants.Controls.Add(this.editFormatDateSystem);
            this.pageConstants.Controls.Add(this.pickerClosingDate);
            this.pageConstants.Controls.Add(this.pickerBeginningDate);
            this.pageConstants.Controls.Add(this.listProgramProperties);
            this.pageConstants.Controls.Add(this.listPermissions);
            this.pageConstants.Controls.Add(this.editShowDecimalPrice);
            this.pageConstants.Controls.Add(this.editShowDecimalQty);
            this.pageConstants.Controls.Add(this.editAccGoodsLast);
            this.pageConstants.Controls.Add(this.editAccGoodsAnother);
            this.pageConstants.Controls.Add(this.editCompanyDef);
            this.pageConstants.Controls.Add(this.editPointsTie);
            this.pageConstants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageConstants.Location = new System.Drawing.Point(0, 0);
            this.pageConstants.Name = "pageConstants";
            this.pageConstants.Size = new System.Drawing.Size(589, 560);
            this.pageConstants.TabIndex = 9;
            // 
            // editFormatTimeSystem
            // 
            this.editFormatTimeSystem.ColorEnter = System.Drawing.Color.Azure;
            this.editFormatTimeSystem.ColorLeave = System.Drawing.Color.White;
            this.editFormatTimeSystem.IsLabel = true;
            this.editFormatTimeSystem.Items.AddRange(new object[] {
            "HH:mm",
            "hh:mm tt",
            "tt mm:hh",
            "HH:mm:ss",
            "ss:mm:HH"});
            this.editFormatTimeSystem.Location = new System.Drawing.Point(166, 205);
            this.editFormatTimeSystem.Name = "editFormatTimeSystem";
            this.editFormatTimeSystem.Size = new System.Drawing.Size(111, 21);
            this.editFormatTimeSystem.TabIndex = 1034;
            this.editFormatTimeSystem.TitleLabel = "Time format";
            // 
            // editFormatDateSystem
            // 
            this.editFormatDateSystem.ColorEnter = System.Drawing.Color.Azure;
            this.editFormatDateSystem.ColorLeave = System.Drawing.Color.White;
            this.editFormatDateSystem.IsLabel = true;
            this.editFormatDateSystem.Items.AddRange(new object[] {
            "yyyy/MM/dd",
            "yyyy-MM-dd"});
            this.editFormatDateSystem.Location = new System.Drawing.Point(34, 205);
            this.editFormatDateSystem.Name = "editFormatDateSystem";
            this.editFormatDateSystem.Size = new System.Drawing.Size(111, 21);
            this.editFormatDateSystem.TabIndex = 1033;
            this.editFormatDateSystem.TitleLabel = "Date format";
            // 
            // pickerClosingDate
            // 
            this.pickerClosingDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerClosingDate.ColorLeave = System.Drawing.Color.White;
            this.pickerClosingDate.CustomFormat = "yyyy-MM-dd";
            this.pickerClosingDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerClosingDate.FieldData = "Date";
            this.pickerClosingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerClosingDate.IsLabel = true;
            this.pickerClosingDate.Location = new System.Drawing.Point(302, 70);
            this.pickerClosingDate.Name = "pickerClosingDate";
            this.pickerClosingDate.Size = new System.Drawing.Size(243, 20);
            this.pickerClosingDate.TabIndex = 138;
            this.pickerClosingDate.TitleLabel = "Closing Date";
            // 
            // pickerBeginningDate
            // 
            this.pickerBeginningDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerBeginningDate.ColorLeave = System.Drawing.Color.White;
            this.pickerBeginningDate.CustomFormat = "yyyy-MM-dd";
            this.pickerBeginningDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerBeginningDate.FieldData = "Date";
            this.pickerBeginningDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerBeginningDate.IsLabel = true;
            this.pickerBeginningDate.Location = new System.Drawing.Point(34, 70);
            this.pickerBeginningDate.Name = "pickerBeginningDate";
            this.pickerBeginningDate.Size = new System.Drawing.Size(243, 20);
            this.pickerBeginningDate.TabIndex = 137;
            this.pickerBeginningDate.TitleLabel = "Beginning Date";
            // 
            // listProgramProperties
            // 
            this.listProgramProperties.FormattingEnabled = true;
            this.listProgramProperties.GuidValue = "";
            this.listProgramProperties.IsLabel = true;
            this.listProgramProperties.Location = new System.Drawing.Point(34, 249);
            this.listProgramProperties.Name = "listProgramProperties";
            this.listProgramProperties.RegName = "listMaterialsWarning";
            this.listProgramProperties.Size = new System.Drawing.Size(511, 64);
            this.listProgramProperties.TabIndex = 1027;
            this.listProgramProperties.TitleLabel = "Program properties";
            // 
            // listPermissions
            // 
            this.listPermissions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.listPermissions.FormattingEnabled = true;
            this.listPermissions.GuidValue = "";
            this.listPermissions.IsLabel = true;
            this.listPermissions.Location = new System.Drawing.Point(34, 333);
            this.listPermissions.Name = "listPermissions";
            this.listPermissions.RegName = "listMaterialsWarning";
            this.listPermissions.Size = new System.Drawing.Size(511, 214);
            this.listPermissions.TabIndex = 1030;
            this.listPermissions.TitleLabel = "Permissions";
            // 
            // editShowDecimalPrice
            // 
            this.editShowDecimalPrice.IsLabel = true;
            this.editShowDecimalPrice.Location = new System.Drawing.Point(34, 161);
            this.editShowDecimalPrice.MaxLength = 255;
            this.editShowDecimalPrice.Name = "editShowDecimalPrice";
            this.editShowDecimalPrice.Size = new System.Drawing.Size(243, 20);
            this.editShowDecimalPrice.TabIndex = 1031;
            this.editShowDecimalPrice.Text = "0";
            this.editShowDecimalPrice.TitleLabel = "Decimal number of price";
            this.editShowDecimalPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editShowDecimalQty
            // 
            this.editShowDecimalQty.IsLabel = true;
            this.editShowDecimalQty.Location = new System.Drawing.Point(302, 161);
            this.editShowDecimalQty.MaxLength = 255;
            this.editShowDecimalQty.Name = "editShowDecimalQty";
            this.editShowDecimalQty.Size = new System.Drawing.Size(243, 20);
            this.editShowDecimalQty.TabIndex = 1032;
            this.editShowDecimalQty.Text = "0";
            this.editShowDecimalQty.TitleLabel = "Decimal number of quantity";
            this.editShowDecimalQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editAccGoodsLast
            // 
            this.editAccGoodsLast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccGoodsLast.FieldCode = "Code";
            this.editAccGoodsLast.FieldGUID = "GUID";
            this.editAccGoodsLast.FieldLatinName = "LatinName";
            this.editAccGoodsLast.FieldName = "Name";
            this.editAccGoodsLast.FieldNumber = "Number";
            this.editAccGoodsLast.IsCustomizeAcc = false;
            this.editAccGoodsLast.IsLabel = true;
            this.editAccGoodsLast.IsMenuAcc = true;
            this.editAccGoodsLast.Location = new System.Drawing.Point(302, 115);
            this.editAccGoodsLast.MaxLength = 255;
            this.editAccGoodsLast.Name = "editAccGoodsLast";
            this.editAccGoodsLast.Size = new System.Drawing.Size(243, 20);
            this.editAccGoodsLast.TabIndex = 8;
            this.editAccGoodsLast.TableName = "Accounts";
            this.editAccGoodsLast.TitleLabel = "Goods ready Last time inventory";
            this.editAccGoodsLast.Where = " IsView = 1 ";
            // 
            // editAccGoodsAnother
            // 
            this.editAccGoodsAnother.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccGoodsAnother.FieldCode = "Code";
            this.editAccGoodsAnother.FieldGUID = "GUID";
            this.editAccGoodsAnother.FieldLatinName = "LatinName";
            this.editAccGoodsAnother.FieldName = "Name";
            this.editAccGoodsAnother.FieldNumber = "Number";
            this.editAccGoodsAnother.IsCustomizeAcc = false;
            this.editAccGoodsAnother.IsLabel = true;
            this.editAccGoodsAnother.IsMenuAcc = true;
            this.editAccGoodsAnother.Location = new System.Drawing.Point(34, 115);
            this.editAccGoodsAnother.MaxLength = 255;
            this.editAccGoodsAnother.Name = "editAccGoodsAnother";
            this.editAccGoodsAnother.Size = new System.Drawing.Size(243, 20);
            this.editAccGoodsAnother.TabIndex = 7;
            this.editAccGoodsAnother.TableName = "Accounts";
            this.editAccGoodsAnother.TitleLabel = "Goods another term";
            this.editAccGoodsAnother.Where = " IsView = 1 ";
            // 
            // editCompanyDef
            // 
            this.editCompanyDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCompanyDef.FieldCode = "Code";
            this.editCompanyDef.FieldGUID = "GUID";
            this.editCompanyDef.FieldLatinName = "LatinName";
            this.editCompanyDef.FieldName = "Name";
            this.editCompanyDef.FieldNumber = "Number";
            this.editCompanyDef.IsLabel = true;
            this.editCompanyDef.IsMenuGeneral = true;
            this.editCompanyDef.Location = new System.Drawing.Point(34, 29);
            this.editCompanyDef.MaxLength = 255;
            this.editCompanyDef.Name = "editCompanyDef";
            this.editCompanyDef.Size = new System.Drawing.Size(511, 20);
            this.editCompanyDef.TabIndex = 1036;
            this.editCompanyDef.TableName = "Branchs";
            this.editCompanyDef.TitleLabel = "Company";
            // 
            // editPointsTie
            // 
            this.editPointsTie.IsLabel = true;
            this.editPointsTie.Location = new System.Drawing.Point(302, 206);
            this.editPointsTie.MaxLength = 255;
            this.editPointsTie.Name = "editPointsTie";
            this.editPointsTie.Size = new System.Drawing.Size(243, 20);
            this.editPointsTie.TabIndex = 1037;
            this.editPointsTie.Text = "0";
            this.editPointsTie.TitleLabel = "Points Tie";
            this.editPointsTie.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // pageNotifications
            // 
            this.pageNotifications.BackColor = System.Drawing.Color.White;
            this.pageNotifications.Controls.Add(this.listAccountsWarning);
            this.pageNotifications.Controls.Add(this.listNotifications);
            this.pageNotifications.Controls.Add(this.listMaterialsWarning);
            this.pageNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageNotifications.Location = new System.Drawing.Point(0, 0);
            this.pageNotifications.Name = "pageNotifications";
            this.pageNotifications.Size = new System.Drawing.Size(589, 560);
            this.pageNotifications.TabIndex = 8;
            // 
            // listAccountsWarning
            // 
            this.listAccountsWarning.FormattingEnabled = true;
            this.listAccountsWarning.GuidValue = "";
            this.listAccountsWarning.IsLabel = true;
            this.listAccountsWarning.Location = new System.Drawing.Point(32, 349);
            this.listAccountsWarning.Name = "listAccountsWarning";
            this.listAccountsWarning.RegName = "listMaterialsWarning";
            this.listAccountsWarning.Size = new System.Drawing.Size(523, 184);
            this.listAccountsWarning.TabIndex = 1022;
            this.listAccountsWarning.TitleLabel = "Accounts";
            // 
            // listNotifications
            // 
            this.listNotifications.FormattingEnabled = true;
            this.listNotifications.GuidValue = "";
            this.listNotifications.IsLabel = true;
            this.listNotifications.Location = new System.Drawing.Point(32, 31);
            this.listNotifications.Name = "listNotifications";
            this.listNotifications.RegName = "listMaterialsWarning";
            this.listNotifications.Size = new System.Drawing.Size(523, 124);
            this.listNotifications.TabIndex = 1023;
            this.listNotifications.TitleLabel = "Notifications";
            // 
            // listMaterialsWarning
            // 
            this.listMaterialsWarning.FormattingEnabled = true;
            this.listMaterialsWarning.GuidValue = "";
            this.listMaterialsWarning.IsLabel = true;
            this.listMaterialsWarning.Location = new System.Drawing.Point(32, 176);
            this.listMaterialsWarning.Name = "listMaterialsWarning";
            this.listMaterialsWarning.RegName = "listMaterialsWarning";
            this.listMaterialsWarning.Size = new System.Drawing.Size(523, 154);
            this.listMaterialsWarning.TabIndex = 1021;
            this.listMaterialsWarning.TitleLabel = "Materials";
            // 
            // pageDefault
            // 
            this.pageDefault.Controls.Add(this.editShowMaxSearch);
            this.pageDefault.Controls.Add(this.listMainOptions);
            this.pageDefault.Controls.Add(this.editBalancAccSearch);
            this.pageDefault.Controls.Add(this.listBalanceDefault);
            this.pageDefault.Controls.Add(this.listSearchDefault);
            this.pageDefault.Controls.Add(this.listReportDefault);
            this.pageDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageDefault.Location = new System.Drawing.Point(0, 0);
            this.pageDefault.Name = "pageDefault";
            this.pageDefault.Size = new System.Drawing.Size(586, 560);
            this.pageDefault.TabIndex = 1;
            // 
            // editShowMaxSearch
            // 
            this.editShowMaxSearch.IsLabel = true;
            this.editShowMaxSearch.Location = new System.Drawing.Point(23, 521);
            this.editShowMaxSearch.MaxLength = 255;
            this.editShowMaxSearch.Name = "editShowMaxSearch";
            this.editShowMaxSearch.Size = new System.Drawing.Size(250, 20);
            this.editShowMaxSearch.TabIndex = 80;
            this.editShowMaxSearch.Text = "0";
            this.editShowMaxSearch.TitleLabel = "Number of search cells";
            this.editShowMaxSearch.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // listReportDefault
            // 
            this.listReportDefault.FormattingEnabled = true;
            this.listReportDefault.GuidValue = "";
            this.listReportDefault.IsLabel = true;
            this.listReportDefault.Location = new System.Drawing.Point(315, 409);
            this.listReportDefault.Name = "listReportDefault";
            this.listReportDefault.RegName = "listMaterialsWarning";
            this.listReportDefault.Size = new System.Drawing.Size(250, 79);
            this.listReportDefault.TabIndex = 1033;
            this.listReportDefault.TitleLabel = "Reports";
            // 
            // listSearchDefault
            // 
            this.listSearchDefault.FormattingEnabled = true;
            this.listSearchDefault.GuidValue = "";
            this.listSearchDefault.IsLabel = true;
            this.listSearchDefault.Location = new System.Drawing.Point(23, 216);
            this.listSearchDefault.Name = "listSearchDefault";
            this.listSearchDefault.RegName = "listMaterialsWarning";
            this.listSearchDefault.Size = new System.Drawing.Size(542, 169);
            this.listSearchDefault.TabIndex = 1031;
            this.listSearchDefault.TitleLabel = "Search";
            // 
            // listBalanceDefault
            // 
            this.listBalanceDefault.FormattingEnabled = true;
            this.listBalanceDefault.GuidValue = "";
            this.listBalanceDefault.IsLabel = true;
            this.listBalanceDefault.Location = new System.Drawing.Point(23, 409);
            this.listBalanceDefault.Name = "listBalanceDefault";
            this.listBalanceDefault.RegName = "listMaterialsWarning";
            this.listBalanceDefault.Size = new System.Drawing.Size(250, 79);
            this.listBalanceDefault.TabIndex = 1032;
            this.listBalanceDefault.TitleLabel = "Balance";
            // 
            // editBalancAccSearch
            // 
            this.editBalancAccSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBalancAccSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBalancAccSearch.ColorEnter = System.Drawing.Color.Azure;
            this.editBalancAccSearch.ColorLeave = System.Drawing.Color.White;
            this.editBalancAccSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editBalancAccSearch.IsLabel = true;
            this.editBalancAccSearch.Location = new System.Drawing.Point(315, 520);
            this.editBalancAccSearch.Name = "editBalancAccSearch";
            this.editBalancAccSearch.Size = new System.Drawing.Size(250, 21);
            this.editBalancAccSearch.TabIndex = 1030;
            this.editBalancAccSearch.TitleLabel = "Account balance in search";
            // 
            // listMainOptions
            // 
            this.listMainOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.listMainOptions.FormattingEnabled = true;
            this.listMainOptions.GuidValue = "";
            this.listMainOptions.IsLabel = true;
            this.listMainOptions.Location = new System.Drawing.Point(23, 39);
            this.listMainOptions.Name = "listMainOptions";
            this.listMainOptions.RegName = "listMaterialsWarning";
            this.listMainOptions.Size = new System.Drawing.Size(542, 154);
            this.listMainOptions.TabIndex = 1028;
            this.listMainOptions.TitleLabel = "Main options";
            // 
            // pageSMS
            // 
            this.pageSMS.Controls.Add(this.panelSMS);
            this.pageSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSMS.Location = new System.Drawing.Point(0, 0);
            this.pageSMS.Name = "pageSMS";
            this.pageSMS.Size = new System.Drawing.Size(589, 560);
            this.pageSMS.TabIndex = 10;
            // 
            // panelSMS
            // 
            this.panelSMS.Controls.Add(this.editMessageNewCustomerSMS);
            this.panelSMS.Controls.Add(this.editMessageNewPosSMS);
            this.panelSMS.Controls.Add(this.editMessageSendPosSMS);
            this.panelSMS.Controls.Add(this.editMessageSendBondSMS);
            this.panelSMS.Controls.Add(this.editCountryCodeSMS);
            this.panelSMS.Controls.Add(this.editUrlSMS);
            this.panelSMS.Controls.Add(this.editPhoneTest);
            this.panelSMS.Controls.Add(this.checkSendSmsCusAuto);
            this.panelSMS.Controls.Add(this.buttonSmsTest);
            this.panelSMS.Controls.Add(this.textRegisterSMS);
            this.panelSMS.Controls.Add(this.arbLabel2);
            this.panelSMS.Controls.Add(this.buttonSmsHelp);
            this.panelSMS.Controls.Add(this.textRegisterSMS13);
            this.panelSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSMS.Location = new System.Drawing.Point(0, 0);
            this.panelSMS.Name = "panelSMS";
            this.panelSMS.Size = new System.Drawing.Size(589, 560);
            this.panelSMS.TabIndex = 137;
            // 
            // editMessageNewCustomerSMS
            // 
            this.editMessageNewCustomerSMS.BackColor = System.Drawing.Color.Azure;
            this.editMessageNewCustomerSMS.IsLabel = true;
            this.editMessageNewCustomerSMS.Location = new System.Drawing.Point(19, 170);
            this.editMessageNewCustomerSMS.MaxLength = 255;
            this.editMessageNewCustomerSMS.Multiline = true;
            this.editMessageNewCustomerSMS.Name = "editMessageNewCustomerSMS";
            this.editMessageNewCustomerSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editMessageNewCustomerSMS.Size = new System.Drawing.Size(539, 50);
            this.editMessageNewCustomerSMS.TabIndex = 143;
            this.editMessageNewCustomerSMS.TitleLabel = "Welcome message for the new customer";
            this.editMessageNewCustomerSMS.WordWrap = false;
            // 
            // editMessageNewPosSMS
            // 
            this.editMessageNewPosSMS.BackColor = System.Drawing.Color.Azure;
            this.editMessageNewPosSMS.IsLabel = true;
            this.editMessageNewPosSMS.Location = new System.Drawing.Point(19, 240);
            this.editMessageNewPosSMS.MaxLength = 255;
            this.editMessageNewPosSMS.Multiline = true;
            this.editMessageNewPosSMS.Name = "editMessageNewPosSMS";
            this.editMessageNewPosSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editMessageNewPosSMS.Size = new System.Drawing.Size(539, 50);
            this.editMessageNewPosSMS.TabIndex = 144;
            this.editMessageNewPosSMS.TitleLabel = "A message when preparing the invoice";
            this.editMessageNewPosSMS.WordWrap = false;
            // 
            // editMessageSendPosSMS
            // 
            this.editMessageSendPosSMS.BackColor = System.Drawing.Color.Azure;
            this.editMessageSendPosSMS.IsLabel = true;
            this.editMessageSendPosSMS.Location = new System.Drawing.Point(19, 311);
            this.editMessageSendPosSMS.MaxLength = 255;
            this.editMessageSendPosSMS.Multiline = true;
            this.editMessageSendPosSMS.Name = "editMessageSendPosSMS";
            this.editMessageSendPosSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editMessageSendPosSMS.Size = new System.Drawing.Size(539, 50);
            this.editMessageSendPosSMS.TabIndex = 140;
            this.editMessageSendPosSMS.TitleLabel = "A message when sending the bill";
            this.editMessageSendPosSMS.WordWrap = false;
            // 
            // editMessageSendBondSMS
            // 
            this.editMessageSendBondSMS.BackColor = System.Drawing.Color.Azure;
            this.editMessageSendBondSMS.IsLabel = true;
            this.editMessageSendBondSMS.Location = new System.Drawing.Point(19, 383);
            this.editMessageSendBondSMS.MaxLength = 255;
            this.editMessageSendBondSMS.Multiline = true;
            this.editMessageSendBondSMS.Name = "editMessageSendBondSMS";
            this.editMessageSendBondSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editMessageSendBondSMS.Size = new System.Drawing.Size(539, 50);
            this.editMessageSendBondSMS.TabIndex = 145;
            this.editMessageSendBondSMS.TitleLabel = "A message upon receipt of the payment";
            this.editMessageSendBondSMS.WordWrap = false;
            // 
            // editCountryCodeSMS
            // 
            this.editCountryCodeSMS.BackColor = System.Drawing.Color.Azure;
            this.editCountryCodeSMS.IsLabel = true;
            this.editCountryCodeSMS.Location = new System.Drawing.Point(19, 97);
            this.editCountryCodeSMS.MaxLength = 255;
            this.editCountryCodeSMS.Name = "editCountryCodeSMS";
            this.editCountryCodeSMS.Size = new System.Drawing.Size(539, 20);
            this.editCountryCodeSMS.TabIndex = 67;
            this.editCountryCodeSMS.TitleLabel = "Country Code";
            // 
            // editUrlSMS
            // 
            this.editUrlSMS.BackColor = System.Drawing.Color.White;
            this.editUrlSMS.IsLabel = true;
            this.editUrlSMS.Location = new System.Drawing.Point(19, 39);
            this.editUrlSMS.MaxLength = 255;
            this.editUrlSMS.Name = "editUrlSMS";
            this.editUrlSMS.Size = new System.Drawing.Size(539, 20);
            this.editUrlSMS.TabIndex = 65;
            this.editUrlSMS.TitleLabel = "URL";
            // 
            // editPhoneTest
            // 
            this.editPhoneTest.BackColor = System.Drawing.Color.Azure;
            this.editPhoneTest.IsLabel = true;
            this.editPhoneTest.Location = new System.Drawing.Point(19, 483);
            this.editPhoneTest.MaxLength = 255;
            this.editPhoneTest.Name = "editPhoneTest";
            this.editPhoneTest.Size = new System.Drawing.Size(539, 20);
            this.editPhoneTest.TabIndex = 136;
            this.editPhoneTest.TitleLabel = "Phone number for testing";
            // 
            // checkSendSmsCusAuto
            // 
            this.checkSendSmsCusAuto.Location = new System.Drawing.Point(19, 439);
            this.checkSendSmsCusAuto.Name = "checkSendSmsCusAuto";
            this.checkSendSmsCusAuto.Size = new System.Drawing.Size(539, 18);
            this.checkSendSmsCusAuto.TabIndex = 142;
            this.checkSendSmsCusAuto.Text = "Send a welcome message to the customer automatically";
            this.checkSendSmsCusAuto.UseVisualStyleBackColor = true;
            // 
            // buttonSmsTest
            // 
            this.buttonSmsTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSmsTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSmsTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSmsTest.Location = new System.Drawing.Point(19, 518);
            this.buttonSmsTest.Name = "buttonSmsTest";
            this.buttonSmsTest.Size = new System.Drawing.Size(256, 32);
            this.buttonSmsTest.TabIndex = 134;
            this.buttonSmsTest.Text = "Test";
            this.buttonSmsTest.UseVisualStyleBackColor = true;
            this.buttonSmsTest.Click += new System.EventHandler(this.buttonSmsTest_Click);
            // 
            // textRegisterSMS
            // 
            this.textRegisterSMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textRegisterSMS.ForeColor = System.Drawing.Color.Blue;
            this.textRegisterSMS.Location = new System.Drawing.Point(19, 120);
            this.textRegisterSMS.Name = "textRegisterSMS";
            this.textRegisterSMS.Size = new System.Drawing.Size(539, 13);
            this.textRegisterSMS.TabIndex = 69;
            this.textRegisterSMS.Text = "www.textmagic.com";
            this.textRegisterSMS.Click += new System.EventHandler(this.textRegisterSMS_Click);
            // 
            // arbLabel2
            // 
            this.arbLabel2.Location = new System.Drawing.Point(19, 62);
            this.arbLabel2.Name = "arbLabel2";
            this.arbLabel2.Size = new System.Drawing.Size(539, 13);
            this.arbLabel2.TabIndex = 132;
            this.arbLabel2.Text = "Message = %@1 , Phone = %@2";
            // 
            // buttonSmsHelp
            // 
            this.buttonSmsHelp.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSmsHelp.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSmsHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSmsHelp.Location = new System.Drawing.Point(302, 518);
            this.buttonSmsHelp.Name = "buttonSmsHelp";
            this.buttonSmsHelp.Size = new System.Drawing.Size(256, 32);
            this.buttonSmsHelp.TabIndex = 135;
            this.buttonSmsHelp.Text = "Help";
            this.buttonSmsHelp.UseVisualStyleBackColor = true;
            this.buttonSmsHelp.Click += new System.EventHandler(this.buttonSmsHelp_Click);
            // 
            // textRegisterSMS13
            // 
            this.textRegisterSMS13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textRegisterSMS13.ForeColor = System.Drawing.Color.Blue;
            this.textRegisterSMS13.Location = new System.Drawing.Point(19, 137);
            this.textRegisterSMS13.Name = "textRegisterSMS13";
            this.textRegisterSMS13.Size = new System.Drawing.Size(539, 13);
            this.textRegisterSMS13.TabIndex = 133;
            this.textRegisterSMS13.Text = "www.4sms.com";
            this.textRegisterSMS13.Click += new System.EventHandler(this.textRegisterSMS13_Click);
            // 
            // pageEmail
            // 
            this.pageEmail.Controls.Add(this.panelEmail);
            this.pageEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageEmail.Location = new System.Drawing.Point(0, 0);
            this.pageEmail.Name = "pageEmail";
            this.pageEmail.Size = new System.Drawing.Size(589, 560);
            this.pageEmail.TabIndex = 2;
            // 
            // panelEmail
            // 
            this.panelEmail.Controls.Add(this.editPortEmail);
            this.panelEmail.Controls.Add(this.editFromEmail);
            this.panelEmail.Controls.Add(this.editSmtpEmail);
            this.panelEmail.Controls.Add(this.editToEmailAdmin);
            this.panelEmail.Controls.Add(this.editToEmailBranch);
            this.panelEmail.Controls.Add(this.editMesEmail);
            this.panelEmail.Controls.Add(this.editPasswordEmail);
            this.panelEmail.Controls.Add(this.checkSendEmailBillMange);
            this.panelEmail.Controls.Add(this.checkSendEmailDelete);
            this.panelEmail.Controls.Add(this.buttonHelpEmail);
            this.panelEmail.Controls.Add(this.buttonEmailTest);
            this.panelEmail.Controls.Add(this.checkPdfEmail);
            this.panelEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEmail.Location = new System.Drawing.Point(0, 0);
            this.panelEmail.Name = "panelEmail";
            this.panelEmail.Size = new System.Drawing.Size(589, 560);
            this.panelEmail.TabIndex = 134;
            // 
            // editPortEmail
            // 
            this.editPortEmail.BackColor = System.Drawing.Color.Azure;
            this.editPortEmail.ColorEnter = System.Drawing.Color.Azure;
            this.editPortEmail.ColorLeave = System.Drawing.Color.White;
            this.editPortEmail.IsLabel = true;
            this.editPortEmail.Items.AddRange(new object[] {
            "25",
            "465",
            "587",
            "26"});
            this.editPortEmail.Location = new System.Drawing.Point(44, 163);
            this.editPortEmail.Name = "editPortEmail";
            this.editPortEmail.Size = new System.Drawing.Size(474, 21);
            this.editPortEmail.TabIndex = 60;
            this.editPortEmail.TitleLabel = "Port";
            this.editPortEmail.TextChanged += new System.EventHandler(this.editPortEmail_TextChanged);
            // 
            // editFromEmail
            // 
            this.editFromEmail.BackColor = System.Drawing.Color.White;
            this.editFromEmail.IsLabel = true;
            this.editFromEmail.Location = new System.Drawing.Point(44, 31);
            this.editFromEmail.MaxLength = 255;
            this.editFromEmail.Name = "editFromEmail";
            this.editFromEmail.Size = new System.Drawing.Size(474, 20);
            this.editFromEmail.TabIndex = 48;
            this.editFromEmail.TitleLabel = "From Email";
            // 
            // editSmtpEmail
            // 
            this.editSmtpEmail.IsLabel = true;
            this.editSmtpEmail.Location = new System.Drawing.Point(44, 120);
            this.editSmtpEmail.MaxLength = 255;
            this.editSmtpEmail.Name = "editSmtpEmail";
            this.editSmtpEmail.Size = new System.Drawing.Size(474, 20);
            this.editSmtpEmail.TabIndex = 58;
            this.editSmtpEmail.TitleLabel = "SMTP";
            // 
            // editToEmailAdmin
            // 
            this.editToEmailAdmin.IsLabel = true;
            this.editToEmailAdmin.Location = new System.Drawing.Point(44, 276);
            this.editToEmailAdmin.MaxLength = 255;
            this.editToEmailAdmin.Name = "editToEmailAdmin";
            this.editToEmailAdmin.Size = new System.Drawing.Size(474, 20);
            this.editToEmailAdmin.TabIndex = 54;
            this.editToEmailAdmin.TitleLabel = "Administration Mail";
            // 
            // editToEmailBranch
            // 
            this.editToEmailBranch.IsLabel = true;
            this.editToEmailBranch.Location = new System.Drawing.Point(44, 320);
            this.editToEmailBranch.MaxLength = 255;
            this.editToEmailBranch.Name = "editToEmailBranch";
            this.editToEmailBranch.Size = new System.Drawing.Size(474, 20);
            this.editToEmailBranch.TabIndex = 134;
            this.editToEmailBranch.TitleLabel = "Branch mail";
            // 
            // editMesEmail
            // 
            this.editMesEmail.IsLabel = true;
            this.editMesEmail.Location = new System.Drawing.Point(44, 362);
            this.editMesEmail.MaxLength = 255;
            this.editMesEmail.Multiline = true;
            this.editMesEmail.Name = "editMesEmail";
            this.editMesEmail.Size = new System.Drawing.Size(474, 110);
            this.editMesEmail.TabIndex = 65;
            this.editMesEmail.TitleLabel = "Message";
            this.editMesEmail.WordWrap = false;
            // 
            // editPasswordEmail
            // 
            this.editPasswordEmail.IsLabel = true;
            this.editPasswordEmail.Location = new System.Drawing.Point(44, 76);
            this.editPasswordEmail.MaxLength = 255;
            this.editPasswordEmail.Name = "editPasswordEmail";
            this.editPasswordEmail.PasswordChar = '*';
            this.editPasswordEmail.Size = new System.Drawing.Size(474, 20);
            this.editPasswordEmail.TabIndex = 56;
            this.editPasswordEmail.TitleLabel = "Password";
            this.editPasswordEmail.UseSystemPasswordChar = true;
            // 
            // checkSendEmailBillMange
            // 
            this.checkSendEmailBillMange.Location = new System.Drawing.Point(44, 213);
            this.checkSendEmailBillMange.Name = "checkSendEmailBillMange";
            this.checkSendEmailBillMange.Size = new System.Drawing.Size(474, 18);
            this.checkSendEmailBillMange.TabIndex = 137;
            this.checkSendEmailBillMange.Text = "Send a copy of the invoices to the management";
            this.checkSendEmailBillMange.UseVisualStyleBackColor = true;
            // 
            // checkSendEmailDelete
            // 
            this.checkSendEmailDelete.Location = new System.Drawing.Point(44, 235);
            this.checkSendEmailDelete.Name = "checkSendEmailDelete";
            this.checkSendEmailDelete.Size = new System.Drawing.Size(474, 18);
            this.checkSendEmailDelete.TabIndex = 135;
            this.checkSendEmailDelete.Text = "Send an email when the bill is deleted";
            this.checkSendEmailDelete.UseVisualStyleBackColor = true;
            // 
            // buttonHelpEmail
            // 
            this.buttonHelpEmail.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonHelpEmail.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonHelpEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHelpEmail.Location = new System.Drawing.Point(44, 516);
            this.buttonHelpEmail.Name = "buttonHelpEmail";
            this.buttonHelpEmail.Size = new System.Drawing.Size(474, 32);
            this.buttonHelpEmail.TabIndex = 64;
            this.buttonHelpEmail.Text = "Help";
            this.buttonHelpEmail.UseVisualStyleBackColor = true;
            this.buttonHelpEmail.Click += new System.EventHandler(this.buttonHelpEmail_Click);
            // 
            // buttonEmailTest
            // 
            this.buttonEmailTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEmailTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEmailTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEmailTest.Location = new System.Drawing.Point(44, 478);
            this.buttonEmailTest.Name = "buttonEmailTest";
            this.buttonEmailTest.Size = new System.Drawing.Size(474, 32);
            this.buttonEmailTest.TabIndex = 63;
            this.buttonEmailTest.Text = "Test";
            this.buttonEmailTest.UseVisualStyleBackColor = true;
            this.buttonEmailTest.Click += new System.EventHandler(this.buttonEmailTest_Click);
            // 
            // checkPdfEmail
            // 
            this.checkPdfEmail.Location = new System.Drawing.Point(44, 189);
            this.checkPdfEmail.Name = "checkPdfEmail";
            this.checkPdfEmail.Size = new System.Drawing.Size(474, 18);
            this.checkPdfEmail.TabIndex = 132;
            this.checkPdfEmail.Text = "Attach the file as PDF";
            this.checkPdfEmail.UseVisualStyleBackColor = true;
            // 
            // pagePrinter
            // 
            this.pagePrinter.Controls.Add(this.editLangPrinterLatin);
            this.pagePrinter.Controls.Add(this.editLangPrinter);
            this.pagePrinter.Controls.Add(this.editPrintPatternQR);
            this.pagePrinter.Controls.Add(this.editFormatTimeReport);
            this.pagePrinter.Controls.Add(this.editFormatDateReport);
            this.pagePrinter.Controls.Add(this.listPrint);
            this.pagePrinter.Controls.Add(this.editCurrencySecondPrint);
            this.pagePrinter.Controls.Add(this.editPrintersRunRefresh);
            this.pagePrinter.Controls.Add(this.editAllowedPrintMax);
            this.pagePrinter.Controls.Add(this.editAccuracyExportPDF);
            this.pagePrinter.Controls.Add(this.checkUseLatinPrintAll);
            this.pagePrinter.Controls.Add(this.checkPrintOrdersServerWin);
            this.pagePrinter.Controls.Add(this.checkPrintBillServerWin);
            this.pagePrinter.Controls.Add(this.checkPrintStopThreed);
            this.pagePrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePrinter.Location = new System.Drawing.Point(0, 0);
            this.pagePrinter.Name = "pagePrinter";
            this.pagePrinter.Size = new System.Drawing.Size(589, 560);
            this.pagePrinter.TabIndex = 1;
            // 
            // editLangPrinterLatin
            // 
            this.editLangPrinterLatin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLangPrinterLatin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editLangPrinterLatin.ColorEnter = System.Drawing.Color.Azure;
            this.editLangPrinterLatin.ColorLeave = System.Drawing.Color.White;
            this.editLangPrinterLatin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editLangPrinterLatin.FormattingEnabled = true;
            this.editLangPrinterLatin.IsLabel = true;
            this.editLangPrinterLatin.Location = new System.Drawing.Point(312, 34);
            this.editLangPrinterLatin.Name = "editLangPrinterLatin";
            this.editLangPrinterLatin.Size = new System.Drawing.Size(243, 21);
            this.editLangPrinterLatin.TabIndex = 91;
            this.editLangPrinterLatin.TitleLabel = "Latin printing language";
            // 
            // editLangPrinter
            // 
            this.editLangPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLangPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editLangPrinter.ColorEnter = System.Drawing.Color.Azure;
            this.editLangPrinter.ColorLeave = System.Drawing.Color.White;
            this.editLangPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editLangPrinter.FormattingEnabled = true;
            this.editLangPrinter.IsLabel = true;
            this.editLangPrinter.Location = new System.Drawing.Point(39, 34);
            this.editLangPrinter.Name = "editLangPrinter";
            this.editLangPrinter.Size = new System.Drawing.Size(243, 21);
            this.editLangPrinter.TabIndex = 1038;
            this.editLangPrinter.TitleLabel = "Print language";
            // 
            // editPrintPatternQR
            // 
            this.editPrintPatternQR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrintPatternQR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPrintPatternQR.ColorEnter = System.Drawing.Color.Azure;
            this.editPrintPatternQR.ColorLeave = System.Drawing.Color.White;
            this.editPrintPatternQR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPrintPatternQR.FormattingEnabled = true;
            this.editPrintPatternQR.IsLabel = true;
            this.editPrintPatternQR.Location = new System.Drawing.Point(39, 218);
            this.editPrintPatternQR.Name = "editPrintPatternQR";
            this.editPrintPatternQR.Size = new System.Drawing.Size(243, 21);
            this.editPrintPatternQR.TabIndex = 1024;
            this.editPrintPatternQR.TitleLabel = "Print pattern QR";
            // 
            // editFormatTimeReport
            // 
            this.editFormatTimeReport.ColorEnter = System.Drawing.Color.Azure;
            this.editFormatTimeReport.ColorLeave = System.Drawing.Color.White;
            this.editFormatTimeReport.IsLabel = true;
            this.editFormatTimeReport.Items.AddRange(new object[] {
            "HH:mm",
            "hh:mm tt",
            "tt mm:hh",
            "HH:mm:ss",
            "ss:mm:HH"});
            this.editFormatTimeReport.Location = new System.Drawing.Point(312, 169);
            this.editFormatTimeReport.Name = "editFormatTimeReport";
            this.editFormatTimeReport.Size = new System.Drawing.Size(243, 21);
            this.editFormatTimeReport.TabIndex = 1036;
            this.editFormatTimeReport.TitleLabel = "Time format";
            // 
            // editFormatDateReport
            // 
            this.editFormatDateReport.ColorEnter = System.Drawing.Color.Azure;
            this.editFormatDateReport.ColorLeave = System.Drawing.Color.White;
            this.editFormatDateReport.IsLabel = true;
            this.editFormatDateReport.Items.AddRange(new object[] {
            "yyyy/MM/dd",
            "yyyy-MM-dd"});
            this.editFormatDateReport.Location = new System.Drawing.Point(39, 169);
            this.editFormatDateReport.Name = "editFormatDateReport";
            this.editFormatDateReport.Size = new System.Drawing.Size(243, 21);
            this.editFormatDateReport.TabIndex = 1035;
            this.editFormatDateReport.TitleLabel = "Date format";
            // 
            // listPrint
            // 
            this.listPrint.FormattingEnabled = true;
            this.listPrint.GuidValue = "";
            this.listPrint.IsLabel = true;
            this.listPrint.Location = new System.Drawing.Point(39, 263);
            this.listPrint.Name = "listPrint";
            this.listPrint.RegName = "listMaterialsWarning";
            this.listPrint.Size = new System.Drawing.Size(516, 199);
            this.listPrint.TabIndex = 1023;
            this.listPrint.TitleLabel = "Options";
            // 
            // editCurrencySecondPrint
            // 
            this.editCurrencySecondPrint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrencySecondPrint.FieldCode = "Code";
            this.editCurrencySecondPrint.FieldGUID = "GUID";
            this.editCurrencySecondPrint.FieldLatinName = "LatinName";
            this.editCurrencySecondPrint.FieldName = "Name";
            this.editCurrencySecondPrint.FieldNumber = "Number";
            this.editCurrencySecondPrint.IsLabel = true;
            this.editCurrencySecondPrint.IsMenuGeneral = true;
            this.editCurrencySecondPrint.Location = new System.Drawing.Point(39, 82);
            this.editCurrencySecondPrint.MaxLength = 255;
            this.editCurrencySecondPrint.Name = "editCurrencySecondPrint";
            this.editCurrencySecondPrint.Size = new System.Drawing.Size(516, 20);
            this.editCurrencySecondPrint.TabIndex = 132;
            this.editCurrencySecondPrint.TableName = "Currency";
            this.editCurrencySecondPrint.TitleLabel = "The second currency";
            // 
            // editPrintersRunRefresh
            // 
            this.editPrintersRunRefresh.IsLabel = true;
            this.editPrintersRunRefresh.Location = new System.Drawing.Point(39, 126);
            this.editPrintersRunRefresh.MaxLength = 255;
            this.editPrintersRunRefresh.Name = "editPrintersRunRefresh";
            this.editPrintersRunRefresh.Size = new System.Drawing.Size(243, 20);
            this.editPrintersRunRefresh.TabIndex = 93;
            this.editPrintersRunRefresh.Text = "0";
            this.editPrintersRunRefresh.TitleLabel = "Time to update the print server";
            this.editPrintersRunRefresh.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editAllowedPrintMax
            // 
            this.editAllowedPrintMax.IsLabel = true;
            this.editAllowedPrintMax.Location = new System.Drawing.Point(312, 126);
            this.editAllowedPrintMax.MaxLength = 255;
            this.editAllowedPrintMax.Name = "editAllowedPrintMax";
            this.editAllowedPrintMax.Size = new System.Drawing.Size(243, 20);
            this.editAllowedPrintMax.TabIndex = 131;
            this.editAllowedPrintMax.Text = "0";
            this.editAllowedPrintMax.TitleLabel = "The number of print times allowed at one time";
            this.editAllowedPrintMax.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editAccuracyExportPDF
            // 
            this.editAccuracyExportPDF.IsLabel = true;
            this.editAccuracyExportPDF.Location = new System.Drawing.Point(312, 219);
            this.editAccuracyExportPDF.MaxLength = 255;
            this.editAccuracyExportPDF.Name = "editAccuracyExportPDF";
            this.editAccuracyExportPDF.Size = new System.Drawing.Size(243, 20);
            this.editAccuracyExportPDF.TabIndex = 1037;
            this.editAccuracyExportPDF.Text = "2";
            this.editAccuracyExportPDF.TitleLabel = "PDF export accuracy";
            this.editAccuracyExportPDF.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // checkUseLatinPrintAll
            // 
            this.checkUseLatinPrintAll.Location = new System.Drawing.Point(39, 512);
            this.checkUseLatinPrintAll.Name = "checkUseLatinPrintAll";
            this.checkUseLatinPrintAll.Size = new System.Drawing.Size(516, 18);
            this.checkUseLatinPrintAll.TabIndex = 130;
            this.checkUseLatinPrintAll.Text = "Use the print Latin permanently";
            this.checkUseLatinPrintAll.UseVisualStyleBackColor = true;
            // 
            // checkPrintOrdersServerWin
            // 
            this.checkPrintOrdersServerWin.Location = new System.Drawing.Point(39, 489);
            this.checkPrintOrdersServerWin.Name = "checkPrintOrdersServerWin";
            this.checkPrintOrdersServerWin.Size = new System.Drawing.Size(516, 18);
            this.checkPrintOrdersServerWin.TabIndex = 129;
            this.checkPrintOrdersServerWin.Text = "Print orders by server";
            this.checkPrintOrdersServerWin.UseVisualStyleBackColor = true;
            // 
            // checkPrintBillServerWin
            // 
            this.checkPrintBillServerWin.Location = new System.Drawing.Point(39, 465);
            this.checkPrintBillServerWin.Name = "checkPrintBillServerWin";
            this.checkPrintBillServerWin.Size = new System.Drawing.Size(516, 18);
            this.checkPrintBillServerWin.TabIndex = 128;
            this.checkPrintBillServerWin.Text = "Print bills by server";
            this.checkPrintBillServerWin.UseVisualStyleBackColor = true;
            // 
            // checkPrintStopThreed
            // 
            this.checkPrintStopThreed.ForeColor = System.Drawing.Color.Red;
            this.checkPrintStopThreed.Location = new System.Drawing.Point(39, 534);
            this.checkPrintStopThreed.Name = "checkPrintStopThreed";
            this.checkPrintStopThreed.Size = new System.Drawing.Size(516, 18);
            this.checkPrintStopThreed.TabIndex = 127;
            this.checkPrintStopThreed.Text = "Stop sub-printing (weak devices)";
            this.checkPrintStopThreed.UseVisualStyleBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listPage
            // 
            this.listPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.listPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listPage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listPage.FormattingEnabled = true;
            this.listPage.ImageList = this.imageList;
            this.listPage.IntegralHeight = false;
            this.listPage.ItemHeight = 32;
            this.listPage.Items.AddRange(new object[] {
            "Cards",
            "Bills & Bonds",
            "Default",
            "Notifications",
            "Constants",
            "Print",
            "Email",
            "SMS",
            "Backup",
            "Parts"});
            this.listPage.Location = new System.Drawing.Point(0, 0);
            this.listPage.Name = "listPage";
            this.listPage.Size = new System.Drawing.Size(155, 560);
            this.listPage.TabIndex = 8;
            this.listPage.SelectedIndexChanged += new System.EventHandler(this.listPage_SelectedIndexChanged);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonApply);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 560);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(741, 46);
            this.panelButton.TabIndex = 40;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonApply.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
            this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonApply.Location = new System.Drawing.Point(8, 9);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(85, 28);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(646, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(98, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Graph;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // workerSave
            // 
            this.workerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSave_DoWork);
            this.workerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSave_RunWorkerCompleted);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 606);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.listPage);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.IsReg = false;
            this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.MaximizeBox = false;
            this.Name = "frmOptions";
            this.Text = "Setting";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.Shown += new System.EventHandler(this.frmOptions_Shown);
            this.arbPanel1.ResumeLayout(false);
            this.multiPanel.ResumeLayout(false);
            this.pageCards.ResumeLayout(false);
            this.pageCards.PerformLayout();
            this.pageBills.ResumeLayout(false);
            this.pageBills.PerformLayout();
            this.pageParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePartSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartDistributions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartShopping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartHR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartManufacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePartPOS)).EndInit();
            this.pageBackup.ResumeLayout(false);
            this.pageConstants.ResumeLayout(false);
            this.pageConstants.PerformLayout();
            this.pageNotifications.ResumeLayout(false);
            this.pageDefault.ResumeLayout(false);
            this.pageDefault.PerformLayout();
            this.pageSMS.ResumeLayout(false);
            this.panelSMS.ResumeLayout(false);
            this.panelSMS.PerformLayout();
            this.pageEmail.ResumeLayout(false);
            this.panelEmail.ResumeLayout(false);
            this.panelEmail.PerformLayout();
            this.pagePrinter.ResumeLayout(false);
            this.pagePrinter.PerformLayout();
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        /// <summary>
        /// Lists records from the "Branchs" table. Its GUID is stored in
        /// SolveRix.ArbSetting.companyInfoGUID, and only admins can change it.
        /// </summary>
        public BranchsEdit editCompanyDef;
        private SolveRix.ArbTextBox editPointsTie;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent. It is
        /// started only by saveSetting.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerSave;
        private SolveRix.ArbTextBox editUrlSMS;
        private SolveRix.ArbTextBox editCountryCodeSMS;
        private SolveRix.ArbLabel textRegisterSMS;
        private SolveRix.ArbButton buttonHelpEmail;
        private SolveRix.ArbModem modemTest;
        /// <summary>
        /// Its state is compared with the stored flag on save to decide whether
        /// ArbDBReg.currentPrintMax is reset.
        /// </summary>
        private SolveRix.ArbCheckBox checkPrintStopThreed;
        /// <summary>
        /// The Apply button, wired to buttonSave_Click.
        /// </summary>
        private SolveRix.ArbButton buttonApply;
        private SolveRix.ArbTextBox editMesEmail;
        private SolveRix.ArbCheckBox checkPdfEmail;
        private SolveRix.ArbCheckBox checkPrintOrdersServerWin;
        private SolveRix.ArbCheckBox checkPrintBillServerWin;
        private SolveRix.ArbMultiPanelPage pageNotifications;
        private SolveRix.ArbCheckBox checkUseLatinPrintAll;
        private SolveRix.ArbLabel arbLabel2;
        private SolveRix.ArbLabel textRegisterSMS13;
        private QuasaLin.ArbDBCheckedListBox listMaterialsWarning;
        private QuasaLin.ArbDBCheckedListBox listAccountsWarning;
        private SolveRix.ArbButton buttonSmsHelp;
        private SolveRix.ArbButton buttonSmsTest;
        private SolveRix.ArbTextBox editPhoneTest;
        private SolveRix.ArbTextBox editAllowedPrintMax;
        private DorleVel.CurrencyEdit editCurrencySecondPrint;
        private SolveRix.ArbMultiPanelPage pageConstants;
        private DorleVel.AccountsEdit editAccGoodsLast;
        private DorleVel.AccountsEdit editAccGoodsAnother;
        private SolveRix.ArbPanel panelSMS;
        private SolveRix.ArbPanel panelEmail;
        private QuasaLin.ArbDBCheckedListBox listNotifications;
        /// <summary>
        /// Admin-only closing date, saved to SolveRix.ArbSetting.closingDate.
        /// </summary>
        public QuasaLin.ArbDBDateTimePicker pickerClosingDate;
        /// <summary>
        /// Admin-only beginning date, saved to SolveRix.ArbSetting.beginningDate.
        /// </summary>
        public QuasaLin.ArbDBDateTimePicker pickerBeginningDate;
        private QuasaLin.ArbDBCheckedListBox listMainOptions;
        private QuasaLin.ArbDBCheckedListBox listProgramProperties;
        private SolveRix.ArbMultiPanelPage pageSMS;
        private SolveRix.ArbCheckBox checkSendSmsCusAuto;
        private SolveRix.ArbTextBox editMessageNewCustomerSMS;
        private SolveRix.ArbTextBox editMessageNewPosSMS;
        private SolveRix.ArbTextBox editMessageSendPosSMS;
        private SolveRix.ArbTextBox editMessageSendBondSMS;
        private SolveRix.ArbTextBox editToEmailBranch;
        private QuasaLin.ArbDBCheckedListBox listPrint;
        private SolveRix.ArbCheckBox checkSendEmailDelete;
        /// <summary>
        /// Its rows are enabled per key in reloadSetting, and the whole list is admin-only.
        /// </summary>
        private QuasaLin.ArbDBCheckedListBox listPermissions;
        private SolveRix.ArbMultiPanelPage pageBackup;
        private QuasaLin.ArbDBCheckedListBox listBackup;
        /// <summary>
        /// The four backup pickers use the "HH:mm" custom format and are read with getTime, which
        /// is trimmed and defaults to "00:00" when blank.
        /// </summary>
        private QuasaLin.ArbDBDateTimePicker editBackupTime04;
        private QuasaLin.ArbDBDateTimePicker editBackupTime03;
        private QuasaLin.ArbDBDateTimePicker editBackupTime02;
        private QuasaLin.ArbDBDateTimePicker editBackupTime01;
        /// <summary>
        /// QR print pattern box, loaded and saved by index through ArbDBSetting.indexPrintQrType.
        /// </summary>
        private DorleVel.QrPrintBox editPrintPatternQR;
        /// <summary>
        /// Drop-down-list style, so only the three rows that FullBalancAcc adds can be picked.
        /// </summary>
        private QuasaLin.ArbDBComboBox editBalancAccSearch;
        private SolveRix.ArbCheckBox checkSendEmailBillMange;
        private SolveRix.ArbMultiPanelPage pageParts;
        private SolveRix.ArbPictureBox picturePartPOS;
        private SolveRix.ArbLabel arbLabel1;
        private SolveRix.ArbPictureBox picturePartManufacture;
        private SolveRix.ArbPictureBox picturePartHR;
        private SolveRix.ArbPictureBox picturePartShopping;
        private SolveRix.ArbPictureBox picturePartDistributions;
        private SolveRix.ArbPictureBox picturePartSubscriptions;
        private SolveRix.ArbCheckBox checkPartPOS;
        private SolveRix.ArbCheckBox checkPartShopping;
        private SolveRix.ArbCheckBox checkPartSubscriptions;
        private SolveRix.ArbCheckBox checkPartHR;
        private SolveRix.ArbCheckBox checkPartDistributions;
        private SolveRix.ArbCheckBox checkPartManufacture;
        private SolveRix.ArbMultiPanelPage pageBills;
        private QuasaLin.ArbDBCheckedListBox listShowBills;
        private QuasaLin.ArbDBCheckedListBox listOptionBills;
        private SolveRix.ArbMultiPanelPage pageCards;
        private QuasaLin.ArbDBCheckedListBox listSaveGeneral;
        private QuasaLin.ArbDBCheckedListBox listCardGeneral;
        private QuasaLin.ArbDBCheckedListBox listAndroid;
        private SolveRix.ArbTextBox editCountAdditionalCode;
        private SolveRix.ArbTextBox editPhoneLengthDef;
        private SolveRix.ArbTextBox editMaximumImageSize;
        private SolveRix.ArbTextBox editLimitAmountAlert;
        private QuasaLin.ArbDBCheckedListBox listSearchDefault;
        private QuasaLin.ArbDBCheckedListBox listBalanceDefault;
        private QuasaLin.ArbDBCheckedListBox listReportDefault;
        private SolveRix.ArbTextBox editShowDecimalQty;
        private SolveRix.ArbTextBox editShowDecimalPrice;
        private SolveRix.MiderexComboBox editFormatTimeSystem;
        private SolveRix.MiderexComboBox editFormatDateSystem;
        private SolveRix.MiderexComboBox editFormatTimeReport;
        private SolveRix.MiderexComboBox editFormatDateReport;
        private SolveRix.ArbTextBox editAccuracyExportPDF;
        private DorleVel.LanguageBox editLangPrinterLatin;
        private DorleVel.LanguageBox editLangPrinter;
        /// <summary>
        /// Typed as a decimal editor but saved through getInt, with a floor of 1.
        /// </summary>
        private SolveRix.ArbTextBox editPrintersRunRefresh;
        /// <summary>
        /// Saved through getInt with a floor of 10.
        /// </summary>
        private SolveRix.ArbTextBox editShowMaxSearch;
        #region Emails setting
        /// <summary>
        /// Offers ports 25, 465, 587 and 26 as items. Its text is converted with
        /// ArbConvert.StrToInt both on save and in the email test.
        /// </summary>
        private MiderexComboBox editPortEmail;
        private ArbButton buttonEmailTest;
        private ArbTextBox editSmtpEmail;
        private ArbTextBox editPasswordEmail;
        private ArbTextBox editToEmailAdmin;
        private ArbTextBox editFromEmail;
        #endregion

        /// <summary>
        /// Small holder for three strings, Text, Group and Material, each starting as an empty
        /// string.
        /// </summary>
        private class FieldType {
            public String Text = "";
            public String Group = "";
            public String Material = "";

            public FieldType() {
            }

            /// <summary>
            /// Returns Text, so a list or combo that holds this object displays its Text.
            /// </summary>
            public override string ToString() {
                return Text;
            }
        }
    }
}
