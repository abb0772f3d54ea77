/*
 * Edits the online shop's settings in a plugin form. loadForm fills the lookup controls from the
 * connection, copies each stored value from Setting and ArbPluginSetting into its control, and
 * rebuilds the checklist through reloadOptions. OK and Apply both run saveSetting, which checks
 * permission, copies the controls back, splits the long messages, pulls the checklist ticks
 * through writeOptions, and persists the result with Setting.saveShopping. The isCloseSave flag,
 * set by whichever button was pressed, is the state shared between the click handlers and
 * saveSetting. The test and contact buttons build server links from the current HTTPS tick without
 * saving anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using SolveRix;
using QuasaLin;
using DorleVel;
using BelmeTix;



namespace BelmeTix
{
    /// <summary>
    /// Settings window for the online shop: loadForm copies stored values into the controls, and
    /// saveSetting copies them back and persists them. Any new setting needs a matching line in
    /// both places, and for checklist options also in reloadOptions and writeOptions, or it will
    /// load without saving or the other way round.
    /// </summary>
    public class FormShopOptions : ArbPluginForm
    {
        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel2;
        /// <summary>
        /// Integer setting: loadForm shows it with ToString and saveSetting reads it back with
        /// getInt.
        /// </summary>
        private SolveRix.ArbTextBox editRefreshShop;
        private SolveRix.ArbButton buttonDemoShop;
        private SolveRix.ArbTextBox editUsernameWeb;
        private SolveRix.ArbTextBox editServerWeb;
        private SolveRix.ArbTextBox editPasswordWeb;
        private SolveRix.ArbTextBox editDatabaseWeb;
        /// <summary>
        /// Hidden in the layout but still loaded and saved, so the user cannot change it here and
        /// its stored value passes through a save as it was.
        /// </summary>
        private SolveRix.ArbCheckBox checkBillAccWeb;
        /// <summary>
        /// Lookup control filled by execute(con) in loadForm; its GuidValue holds the selection
        /// that is stored in posPatternsWeb.
        /// </summary>
        private DorleVel.PosPatternsEdit editPosPatternsWeb;
        private SolveRix.ArbCheckBox checkManagerWeb;
        /// <summary>
        /// Hidden like checkBillAccWeb, yet filled, loaded and saved, so billPatternsWeb
        /// round-trips through this control.
        /// </summary>
        private DorleVel.BillsPatternsEdit editBillPatternsWeb;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbTextBox editImageSizeShop;
        private SolveRix.ArbTextBox editMinimumOrder;
        private SolveRix.ArbGroupBox groupBox1;
        private SolveRix.ArbGroupBox arbGroupBox1;
        /// <summary>
        /// Trimmed on save into webUrl; butContact_Click can overwrite its text with the contact
        /// page link before the user saves.
        /// </summary>
        private QuasaLin.ArbDBTextBox editUrl;
        /// <summary>
        /// Holds up to 500 characters, which are stored as two parts of at most 255 each.
        /// </summary>
        private QuasaLin.ArbDBTextBox editMessage;
        private QuasaLin.ArbDBTextBox editLatinMessage;
        private QuasaLin.ArbDBTextBox editLatinMessageStop;
        private QuasaLin.ArbDBTextBox editMessageStop;
        private SolveRix.ArbTextBox editShippingAmountShop;
        private SolveRix.ArbGroupBox arbGroupBox2;
        /// <summary>
        /// Combo whose item numbers are one higher than the stored typeBillShop value.
        /// </summary>
        private DorleVel.TypeBillBox editDefTypeBill;
        private SolveRix.ArbCheckBox checkAllowReceivingwithoutLogin;
        private SolveRix.ArbTextBox editGroupsColumnShop;
        private SolveRix.ArbButton butTest;
        private QuasaLin.ArbDBTextBox editDefDiscShop;
        private QuasaLin.ArbDBTextBox editCountPhoneShop;
        private DorleVel.StoresEdit editDefStoresShop;
        /// <summary>
        /// Checklist whose rows are addressed by string key: reloadOptions builds them, and
        /// writeOptions, butTest_Click and butContact_Click read them by key.
        /// </summary>
        private QuasaLin.ArbDBCheckedListBox listOptions;
        private SolveRix.ArbButton butContactInfo;
        private QuasaLin.ArbDBTextBox editPhoneHintShop;
        private QuasaLin.ArbDBTextBox editMaximumOrder;
        /// <summary>
        /// Its text is stored in extraFilesShop exactly as typed, without trimming.
        /// </summary>
        private SolveRix.ArbBrowseTextBox editExtraFiles;
        private QuasaLin.ArbDBTextBox editMiniDiscShop;
        /// <summary>
        /// Has no rows from the designer; fullStyle adds its two rows each time loadForm runs.
        /// </summary>
        public QuasaLin.ArbDBComboBox editStyle;
        /// <summary>
        /// Saves without closing by setting isCloseSave to false before calling saveSetting.
        /// </summary>
        private SolveRix.ArbButton buttonApply;
        private SolveRix.ArbCheckBox checkShowMainInterface;
        /// <summary>
        /// Chooses what saveSetting does after a successful save: true closes the form (OK), false
        /// keeps it open and shows a message (Apply). Each button sets it just before calling
        /// saveSetting.
        /// </summary>
        private bool isCloseSave = true;

        // Required designer variable.
	    private System.ComponentModel.IContainer components = null;

        //---------------------------------------------------------------------
	    public FormShopOptions()
	    {
		    //
		    // Required for Windows Form Designer support
		    //
		    InitializeComponent();
	    }
	    //---------------------------------------------------------------------
	    protected override void loadForm()
	    {
		    base.loadForm();
  	        // An exception in any step below stops the remaining assignments, so the controls
  	        // after the failing one keep their designer defaults, and the error is logged under
  	        // BelmeTix940.
  	        try
	        {
                // The two style rows must exist before editStyle.setNumber below, since that call
                // selects a row by its Number (0 or 1).
                fullStyle();
                // The lookup controls are filled from the connection before their GuidValue and
                // number are assigned below, so the stored selection has a row to match.
                editPosPatternsWeb.execute(con);
                editBillPatternsWeb.execute(con);
                editDefStoresShop.execute(con);
                editDefTypeBill.executeNont();

                // الإعدادات
                editServerWeb.Text = DorleVel.ArbPluginSetting.serverWeb;
                editDatabaseWeb.Text = Setting.databaseWeb;
                editUsernameWeb.Text = Setting.usernameWeb;
                editPasswordWeb.Text = Setting.passwordWeb;
                // The numbers shown here are parsed back in saveSetting with getInt or getDouble,
                // depending on the field.
                editRefreshShop.Text = Setting.refreshShop.ToString();
                editImageSizeShop.Text = Setting.imageSizeShop.ToString();
                editMinimumOrder.Text = Setting.minimumOrderShop.ToString();
                editShippingAmountShop.Text = Setting.shippingAmountShop.ToString();
                editGroupsColumnShop.Text = Setting.groupsColumnShop.ToString();
                editDefDiscShop.Text = Setting.defDiscShop.ToString();
                editMiniDiscShop.Text = Setting.miniDiscShop.ToString();
                editMaximumOrder.Text = Setting.maxQtyShop.ToString();
                editPosPatternsWeb.GuidValue = Setting.posPatternsWeb;
                editBillPatternsWeb.GuidValue = Setting.billPatternsWeb;
                editDefStoresShop.GuidValue = Setting.defStoresShop;
                checkManagerWeb.Checked = Setting.isManagerWeb;
                checkBillAccWeb.Checked = Setting.isBillAccWeb;
                // Uses the control's own setInt instead of assigning Text, unlike the plain text
                // boxes above.
                editCountPhoneShop.setInt(Setting.countPhoneShop);
                editStyle.setNumber(Setting.indexStyleShop);
                checkAllowReceivingwithoutLogin.Checked = Setting.isAllowReceivingwithoutLoginShop;
                checkShowMainInterface.Checked = Setting.isShowMainInterfaceShop;
                // The stored bill type is zero-based while the combo's numbers are one higher, so
                // stored 0 shows as item 1. saveSetting subtracts the 1 again; both sides must
                // change together.
                editDefTypeBill.setNumber((Setting.typeBillShop + 1));
                // Each message is stored in two parts of at most 255 characters and joined here.
                // saveSetting splits it again.
                editMessage.Text = (Setting.webMessage0 + Setting.webMessage1);
                editLatinMessage.Text = (Setting.webLatinMessage0 + Setting.webLatinMessage1);
                editMessageStop.Text = (Setting.webMessageStop0 + Setting.webMessageStop1);
                editLatinMessageStop.Text = (Setting.webLatinMessageStop0 + Setting.webLatinMessageStop1);
                // Loaded as stored; saveSetting writes both of these back without trimming.
                editPhoneHintShop.Text = Setting.phoneHintShop;
                editExtraFiles.Text = Setting.extraFilesShop;
                editUrl.Text = Setting.webUrl;

                // Runs last so the checklist reflects the current Setting values. It clears the
                // list first, so a repeated load does not add duplicate rows.
                reloadOptions();
            }
            catch (Exception ex)
            {
                // Logs the failure and leaves the form open, partly filled.
                ArbGlobal.addError("BelmeTix940", ex);
            }
        }
        //--------------------------------------------------------------------
        private void fullStyle()
        {
            // Adds the two display styles. Their Number values 0 and 1 are what indexStyleShop
            // stores.
            try
            {
                ArbDBClass.DBRow r = new ArbDBClass.DBRow();
                // The label is getLang("Style") followed by the style number. NameShow copies
                // NameValue so the displayed text is the same.
                r.NameValue = getLang("Style") + " 1";
                r.NameShow = r.NameValue;
                // Number 0 here matches an indexStyleShop value of 0, and Number 1 below matches
                // 1.
                r.Number = 0;
                editStyle.Items.Add(r);

                // A new DBRow is made for the second item. Reusing the first instance would add
                // the same object twice, and the assignments below would rename both entries.
                r = new ArbDBClass.DBRow();
                r.NameValue = getLang("Style") + " 2";
                r.NameShow = r.NameValue;
                r.Number = 1;
                editStyle.Items.Add(r);
            }
            catch (Exception ex)
            {
                // The error is logged and loadForm continues, so editStyle may lack rows when
                // setNumber runs.
                ArbGlobal.addError("BelmeTix706", ex);
            }
        }
        //---------------------------------------------------------------------
        private void buttonOK_Click(object sender, System.EventArgs e)
	    {
            // Close mode is chosen before saving, but saveSetting closes only after a successful
            // save, so a refused or failed save leaves the form open.
            isCloseSave = true;
            saveSetting();
        }
        //---------------------------------------------------------------------
        private void saveSetting()
        {
            try
            {
                // A user without modify rights on shop_options can continue only if powerOtherUser
                // approves; otherwise nothing is saved and the form stays open.
                if (!ArbDBUser.isModified("shop_options"))
                {
                    // This check runs before any Setting field is written, so a refusal leaves the
                    // in-memory values exactly as they were loaded.
                    if (!ArbGlobal.frmMain.powerOtherUser("shop_options", false))
                        return;
                }

                // الإعدادات
                GlobalShop.conExport = null;
                // Set to null before the server, database and login values below are replaced.
                DorleVel.ArbPluginSetting.serverWeb = editServerWeb.Text.Trim();
                Setting.databaseWeb = editDatabaseWeb.Text.Trim();
                Setting.usernameWeb = editUsernameWeb.Text.Trim();
                // The password is not trimmed, so leading or trailing spaces are kept as part of
                // it.
                Setting.passwordWeb = editPasswordWeb.Text;
                // Fields go straight into Setting in this order. If a getter throws partway, the
                // earlier fields are already changed in memory, saveShopping never runs, and the
                // error is logged.
                Setting.refreshShop = editRefreshShop.getInt();
                Setting.imageSizeShop = editImageSizeShop.getInt();
                Setting.minimumOrderShop = editMinimumOrder.getDouble();
                Setting.shippingAmountShop = editShippingAmountShop.getDouble();
                Setting.groupsColumnShop = editGroupsColumnShop.getInt();
                Setting.defDiscShop = editDefDiscShop.getDouble();
                Setting.miniDiscShop = editMiniDiscShop.getDouble();
                Setting.maxQtyShop = editMaximumOrder.getInt();
                // Each lookup's selected GuidValue is stored as it stands.
                Setting.posPatternsWeb = editPosPatternsWeb.GuidValue;
                Setting.billPatternsWeb = editBillPatternsWeb.GuidValue;
                Setting.defStoresShop = editDefStoresShop.GuidValue;
                Setting.isManagerWeb = checkManagerWeb.Checked;
                Setting.isBillAccWeb = checkBillAccWeb.Checked;
                Setting.countPhoneShop = editCountPhoneShop.getInt();
                // getNumber returns the selected row's Number, which is one of the two values
                // added by fullStyle.
                Setting.indexStyleShop = editStyle.getNumber();
                Setting.isAllowReceivingwithoutLoginShop = checkAllowReceivingwithoutLogin.Checked;
                Setting.isShowMainInterfaceShop = checkShowMainInterface.Checked;
                // Unlike the server, database, user and URL fields, these two are saved untrimmed.
                Setting.phoneHintShop = editPhoneHintShop.Text;
                Setting.extraFilesShop = editExtraFiles.Text;

                // Undoes the +1 applied in loadForm.
                Setting.typeBillShop = (editDefTypeBill.getNumber() - 1);
                // Trimmed so that stray spaces do not end up inside the links built from webUrl.
                Setting.webUrl = editUrl.Text.Trim();

                // The trimmed text is split at 255 characters. A 300-character message gives part
                // 0 as characters 0 to 254 and part 1 as the last 45. At 255 characters or fewer,
                // part 1 is empty. The text boxes allow up to 500 characters, so two parts hold
                // the maximum. The same split is repeated for the three other messages.
                string txt = editMessage.Text.Trim();
                string t = "";
                if (txt.Length > 255)
                {
                    // Takes everything from index 255 to the end. The length argument equals the
                    // remaining count, so it never runs past the string.
                    t = txt.Substring(255, (txt.Length - 255));
                    txt = txt.Substring(0, 255);
                }
                Setting.webMessage0 = txt;
                Setting.webMessage1 = t;

                txt = editLatinMessage.Text.Trim();
                t = "";
                if (txt.Length > 255)
                {
                    t = txt.Substring(255, (txt.Length - 255));
                    txt = txt.Substring(0, 255);
                }
                Setting.webLatinMessage0 = txt;
                Setting.webLatinMessage1 = t;

                txt = editMessageStop.Text.Trim();
                t = "";
                if (txt.Length > 255)
                {
                    t = txt.Substring(255, (txt.Length - 255));
                    txt = txt.Substring(0, 255);
                }
                Setting.webMessageStop0 = txt;
                Setting.webMessageStop1 = t;

                txt = editLatinMessageStop.Text.Trim();
                t = "";
                if (txt.Length > 255)
                {
                    t = txt.Substring(255, (txt.Length - 255));
                    txt = txt.Substring(0, 255);
                }
                Setting.webLatinMessageStop0 = txt;
                Setting.webLatinMessageStop1 = t;

                // Checklist values are copied into Setting before saveShopping so they are
                // persisted in the same save.
                writeOptions();
                
                // All the values assigned above are persisted here. If this throws, the success
                // message and the close below are skipped.
                Setting.saveShopping();
                // Close or the message appears only when no exception occurred. A failure is
                // logged and the form stays open.
                ArbGlobal.addProcessLang("Save settings successfully", Color.Blue);
                if (isCloseSave)
                    this.Close();
                else
                    showInfo("Save successfully");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix768", ex);
            }
        }
        //---------------------------------------------------------------------
        private void buttonClose_Click(object sender, System.EventArgs e)
	    {
		    // Closes without calling saveSetting, so edits since the last Apply are dropped, while
		    // values already applied stay saved.
		    this.Close();
	    }
        //---------------------------------------------------------------------
        private void buttonDemoShop_Click(object sender, EventArgs e)
        {
        }
        //---------------------------------------------------------------------
        private void butTest_Click(object sender, EventArgs e)
        {
            // Uses the checklist's current HTTPS tick rather than the saved setting, so the test
            // follows unsaved changes. The server text is taken as typed.
            if (listOptions.getChecked("isHttpsConnectShop"))
                ArbGlobal.openUrl("https://" + editServerWeb.getStr() + "/server_sql.php?check_connect=ok&test_connect=ok");
            else
                ArbGlobal.openUrl("http://" + editServerWeb.getStr() + "/server_sql.php?check_connect=ok&test_connect=ok");
        }
        //---------------------------------------------------------------------------------
        private void reloadOptions()
        {
            // Each row's key must match the string read back in writeOptions and the ones checked
            // by the test and contact buttons; a misspelt key breaks that row's round trip.
            listOptions.Items.Clear();

            // Rows appear in the order they are added here. writeOptions reads them by key, so
            // reordering these lines changes only the display.
            listOptions.AddRow("Activate delivery of orders", "isUseOrderDeliveryShop", Setting.isUseOrderDeliveryShop);
            listOptions.AddRow("Activate receiving by hand", "isUseOrderExternalShop", Setting.isUseOrderExternalShop);
            listOptions.AddRow("Use photos logo", "isUsePhotosLogoShop", Setting.isUsePhotosLogoShop);
            listOptions.AddRow("Sync Main Groups", "isSyncMainGroupsShop", Setting.isSyncMainGroupsShop);
            listOptions.AddRow("Use tables System", "isUseTablesSystemShop", Setting.isUseTablesSystemShop);
            listOptions.AddRow("Use material properties", "isUseMaterialPropertiesShop", Setting.isUseMaterialPropertiesShop);
            listOptions.AddRow("Use barcode", "isUseBarcodeShop", Setting.isUseBarcodeShop);
            listOptions.AddRow("Use fingerprint", "isUseFingerprintShop", Setting.isUseFingerprintShop);
            listOptions.AddRow("Use payment methods", "isUsePaymentMethodsShop", Setting.isUsePaymentMethodsShop);
            listOptions.AddRow("Use units", "isUseUnitsShop", Setting.isUseUnitsShop);
            listOptions.AddRow("Hide prices before login", "isHidePriceShop", Setting.isHidePriceShop);
            listOptions.AddRow("Hide materials before login", "isHideMaterialsShop", Setting.isHideMaterialsShop);
            listOptions.AddRow("Show email", "isShowEmailShop", Setting.isShowEmailShop);
            listOptions.AddRow("Show regions", "isShowRegionsShop", Setting.isShowRegionsShop);
            listOptions.AddRow("Show account Twitter", "isShowTwitterShop", Setting.isShowTwitterShop);
            listOptions.AddRow("Hide materials not found in the warehouse", "isMatStoreHideShop", Setting.isMatStoreHideShop);
            listOptions.AddRow("Hide Size that are not in the warehouse", "isSizeStoreHideShop", Setting.isSizeStoreHideShop);
            listOptions.AddRow("Do not allow the sale of items not found in the warehouse", "isNotSalesMatFoundStoreShop", Setting.isNotSalesMatFoundStoreShop);
            // The same key is read unsaved by butTest_Click and butContact_Click to choose between
            // https and http.
            listOptions.AddRow("Use encrypted communication mode", "isHttpsConnectShop", Setting.isHttpsConnectShop);
            listOptions.AddRow("Stretch Image", "isStretchImageShop", Setting.isStretchImageShop);
            // This row is inverted: ticked means isAllowAddressNullShop is false. writeOptions
            // inverts it back.
            listOptions.AddRow("Force registration information for the apple version", "isAllowAddressNullShop",(Setting.isAllowAddressNullShop==false));
            listOptions.AddRow("Change invoice status when printing", "isChangeStatusBillPrintShop", Setting.isChangeStatusBillPrintShop);
            listOptions.AddRow("Attach the invoice when sending", "isAttachBillShop", Setting.isAttachBillShop);
            listOptions.AddRow("Use a short material name on the interface", "isShortMaterialShop", Setting.isShortMaterialShop);
        }
        //---------------------------------------------------------------------------------
        private void writeOptions()
        {
            // Called from saveSetting after the rows built by reloadOptions have been edited. The
            // order of reads here does not need to match the order of rows.
            Setting.isUseBarcodeShop = listOptions.getChecked("isUseBarcodeShop");
            Setting.isUseFingerprintShop = listOptions.getChecked("isUseFingerprintShop");
            Setting.isUsePhotosLogoShop = listOptions.getChecked("isUsePhotosLogoShop");
            Setting.isSyncMainGroupsShop = listOptions.getChecked("isSyncMainGroupsShop");
            Setting.isUseTablesSystemShop = listOptions.getChecked("isUseTablesSystemShop");
            Setting.isUseMaterialPropertiesShop = listOptions.getChecked("isUseMaterialPropertiesShop");
            Setting.isUsePaymentMethodsShop = listOptions.getChecked("isUsePaymentMethodsShop");
            Setting.isUseOrderDeliveryShop = listOptions.getChecked("isUseOrderDeliveryShop");
            Setting.isUseOrderExternalShop = listOptions.getChecked("isUseOrderExternalShop");
            Setting.isUseUnitsShop = listOptions.getChecked("isUseUnitsShop");
            Setting.isHidePriceShop = listOptions.getChecked("isHidePriceShop");
            Setting.isHideMaterialsShop = listOptions.getChecked("isHideMaterialsShop");
            Setting.isShowEmailShop = listOptions.getChecked("isShowEmailShop");
            Setting.isShowRegionsShop = listOptions.getChecked("isShowRegionsShop");
            Setting.isShowTwitterShop = listOptions.getChecked("isShowTwitterShop");
            Setting.isMatStoreHideShop = listOptions.getChecked("isMatStoreHideShop");
            Setting.isSizeStoreHideShop = listOptions.getChecked("isSizeStoreHideShop");
            Setting.isNotSalesMatFoundStoreShop = listOptions.getChecked("isNotSalesMatFoundStoreShop");
            // Stores the HTTPS tick that the test and contact buttons had already been using
            // before the save.
            Setting.isHttpsConnectShop = listOptions.getChecked("isHttpsConnectShop");
            Setting.isStretchImageShop = listOptions.getChecked("isStretchImageShop");
            // Inverse of the row added in reloadOptions: ticked stores false.
            Setting.isAllowAddressNullShop = !listOptions.getChecked("isAllowAddressNullShop");
            Setting.isChangeStatusBillPrintShop = listOptions.getChecked("isChangeStatusBillPrintShop");
            Setting.isAttachBillShop = listOptions.getChecked("isAttachBillShop");
            Setting.isShortMaterialShop = listOptions.getChecked("isShortMaterialShop");
        }
        //---------------------------------------------------------------------------------
        private void butContact_Click(object sender, EventArgs e)
        {
            try
            {
                // The scheme comes from the unsaved checklist, but the host comes from the saved
                // ArbPluginSetting.serverWeb, not from the text box, so an unsaved server edit is
                // not used here.
                string link = "http://";
                // Same scheme rule as butTest_Click: a tick gives https, no tick keeps the http
                // default.
                if (listOptions.getChecked("isHttpsConnectShop"))
                    link = "https://";

                // Fills the Url field with the contact page. It is only kept if the form is then
                // saved.
                editUrl.setText(link + ArbPluginSetting.serverWeb + "/description/contact.php");
                // Opens the admin page on the same scheme and saved host as the contact link
                // written into editUrl just above.
                ArbGlobal.openUrl(link + ArbPluginSetting.serverWeb + "/description/admin.php" + "?guid=00000000-0000-0000-0000-000000000000");
            }
            catch (Exception ex)
            {
                // Any failure while building or opening the links is logged, and editUrl may
                // already hold the new text.
                ArbGlobal.addError("BelmeTix743", ex);
            }
        }
        //---------------------------------------------------------------------------------
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The flag stays false after Apply until OK sets it back to true, so the next save's
            // close behaviour always depends on the last button pressed.
            isCloseSave = false;
            saveSetting();
        }
        //---------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the component container before the base form cleans
            // up.
            if (disposing && components != null)
                components.Dispose();
            // The base form's cleanup runs after the designer container is disposed.
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShopOptions));
            this.panelButton = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.editBillPatternsWeb = new DorleVel.BillsPatternsEdit();
            this.listOptions = new QuasaLin.ArbDBCheckedListBox();
            this.arbGroupBox2 = new SolveRix.ArbGroupBox();
            this.checkShowMainInterface = new SolveRix.ArbCheckBox();
            this.butContactInfo = new SolveRix.ArbButton();
            this.butTest = new SolveRix.ArbButton();
            this.checkAllowReceivingwithoutLogin = new SolveRix.ArbCheckBox();
            this.checkManagerWeb = new SolveRix.ArbCheckBox();
            this.buttonDemoShop = new SolveRix.ArbButton();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.editImageSizeShop = new SolveRix.ArbTextBox();
            this.editPosPatternsWeb = new DorleVel.PosPatternsEdit();
            this.editRefreshShop = new SolveRix.ArbTextBox();
            this.editUsernameWeb = new SolveRix.ArbTextBox();
            this.editDatabaseWeb = new SolveRix.ArbTextBox();
            this.editServerWeb = new SolveRix.ArbTextBox();
            this.editCountPhoneShop = new QuasaLin.ArbDBTextBox();
            this.editDefStoresShop = new DorleVel.StoresEdit();
            this.editDefTypeBill = new DorleVel.TypeBillBox();
            this.editPasswordWeb = new SolveRix.ArbTextBox();
            this.editStyle = new QuasaLin.ArbDBComboBox();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editMaximumOrder = new QuasaLin.ArbDBTextBox();
            this.editMinimumOrder = new SolveRix.ArbTextBox();
            this.editPhoneHintShop = new QuasaLin.ArbDBTextBox();
            this.editMiniDiscShop = new QuasaLin.ArbDBTextBox();
            this.editDefDiscShop = new QuasaLin.ArbDBTextBox();
            this.editExtraFiles = new SolveRix.ArbBrowseTextBox();
            this.editLatinMessageStop = new QuasaLin.ArbDBTextBox();
            this.editShippingAmountShop = new SolveRix.ArbTextBox();
            this.editMessageStop = new QuasaLin.ArbDBTextBox();
            this.editMessage = new QuasaLin.ArbDBTextBox();
            this.editLatinMessage = new QuasaLin.ArbDBTextBox();
            this.editUrl = new QuasaLin.ArbDBTextBox();
            this.editGroupsColumnShop = new SolveRix.ArbTextBox();
            this.checkBillAccWeb = new SolveRix.ArbCheckBox();
            this.buttonApply = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.arbGroupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonApply);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 519);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(841, 46);
            this.panelButton.TabIndex = 1521;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.panel1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(841, 519);
            this.arbPanel2.TabIndex = 1522;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listOptions);
            this.panel1.Controls.Add(this.editBillPatternsWeb);
            this.panel1.Controls.Add(this.arbGroupBox2);
            this.panel1.Controls.Add(this.buttonDemoShop);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.arbGroupBox1);
            this.panel1.Controls.Add(this.checkBillAccWeb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(841, 519);
            this.panel1.TabIndex = 111;
            // 
            // editBillPatternsWeb
            // 
            this.editBillPatternsWeb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBillPatternsWeb.FieldCode = "Code";
            this.editBillPatternsWeb.FieldGUID = "GUID";
            this.editBillPatternsWeb.FieldLatinName = "LatinName";
            this.editBillPatternsWeb.FieldName = "Name";
            this.editBillPatternsWeb.FieldNumber = "Number";
            this.editBillPatternsWeb.IsLabel = true;
            this.editBillPatternsWeb.Location = new System.Drawing.Point(-13, 404);
            this.editBillPatternsWeb.Name = "editBillPatternsWeb";
            this.editBillPatternsWeb.Size = new System.Drawing.Size(34, 20);
            this.editBillPatternsWeb.TabIndex = 57;
            this.editBillPatternsWeb.TableName = "BillsPatterns";
            this.editBillPatternsWeb.TitleLabel = "Bill";
            this.editBillPatternsWeb.Visible = false;
            // 
            // listOptions
            // 
            this.listOptions.FormattingEnabled = true;
            this.listOptions.GuidValue = "";
            this.listOptions.IsLabel = true;
            this.listOptions.Location = new System.Drawing.Point(492, 31);
            this.listOptions.Name = "listOptions";
            this.listOptions.RegName = "listMaterialsWarning";
            this.listOptions.Size = new System.Drawing.Size(337, 319);
            this.listOptions.TabIndex = 1024;
            this.listOptions.TitleLabel = "Setting";
            // 
            // arbGroupBox2
            // 
            this.arbGroupBox2.Controls.Add(this.checkShowMainInterface);
            this.arbGroupBox2.Controls.Add(this.butContactInfo);
            this.arbGroupBox2.Controls.Add(this.butTest);
            this.arbGroupBox2.Controls.Add(this.checkAllowReceivingwithoutLogin);
            this.arbGroupBox2.Controls.Add(this.checkManagerWeb);
            this.arbGroupBox2.Location = new System.Drawing.Point(492, 356);
            this.arbGroupBox2.Name = "arbGroupBox2";
            this.arbGroupBox2.Size = new System.Drawing.Size(337, 153);
            this.arbGroupBox2.TabIndex = 70;
            this.arbGroupBox2.TabStop = false;
            this.arbGroupBox2.Text = "Options";
            // 
            // checkShowMainInterface
            // 
            this.checkShowMainInterface.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkShowMainInterface.Location = new System.Drawing.Point(13, 82);
            this.checkShowMainInterface.Name = "checkShowMainInterface";
            this.checkShowMainInterface.Size = new System.Drawing.Size(307, 21);
            this.checkShowMainInterface.TabIndex = 117;
            this.checkShowMainInterface.Text = "Show main interface";
            this.checkShowMainInterface.UseVisualStyleBackColor = true;
            // 
            // butContactInfo
            // 
            this.butContactInfo.ColorGradationTopForm = System.Drawing.Color.White;
            this.butContactInfo.ColorGradationTopTo = System.Drawing.Color.White;
            this.butContactInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butContactInfo.Location = new System.Drawing.Point(170, 114);
            this.butContactInfo.Name = "butContactInfo";
            this.butContactInfo.Size = new System.Drawing.Size(150, 28);
            this.butContactInfo.TabIndex = 116;
            this.butContactInfo.Text = "Contact info";
            this.butContactInfo.UseVisualStyleBackColor = true;
            this.butContactInfo.Click += new System.EventHandler(this.butContact_Click);
            // 
            // butTest
            // 
            this.butTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butTest.Location = new System.Drawing.Point(13, 114);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(150, 28);
            this.butTest.TabIndex = 107;
            this.butTest.Text = "Test Contact";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // checkAllowReceivingwithoutLogin
            // 
            this.checkAllowReceivingwithoutLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkAllowReceivingwithoutLogin.Location = new System.Drawing.Point(13, 55);
            this.checkAllowReceivingwithoutLogin.Name = "checkAllowReceivingwithoutLogin";
            this.checkAllowReceivingwithoutLogin.Size = new System.Drawing.Size(307, 21);
            this.checkAllowReceivingwithoutLogin.TabIndex = 71;
            this.checkAllowReceivingwithoutLogin.Text = "Allow receiving internal orders without logging in";
            this.checkAllowReceivingwithoutLogin.UseVisualStyleBackColor = true;
            // 
            // checkManagerWeb
            // 
            this.checkManagerWeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkManagerWeb.Location = new System.Drawing.Point(13, 29);
            this.checkManagerWeb.Name = "checkManagerWeb";
            this.checkManagerWeb.Size = new System.Drawing.Size(307, 21);
            this.checkManagerWeb.TabIndex = 59;
            this.checkManagerWeb.Text = "Use the software for Web applications";
            this.checkManagerWeb.UseVisualStyleBackColor = true;
            // 
            // buttonDemoShop
            // 
            this.buttonDemoShop.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDemoShop.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDemoShop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDemoShop.Location = new System.Drawing.Point(-39, 442);
            this.buttonDemoShop.Name = "buttonDemoShop";
            this.buttonDemoShop.Size = new System.Drawing.Size(60, 32);
            this.buttonDemoShop.TabIndex = 64;
            this.buttonDemoShop.Text = "Demo";
            this.buttonDemoShop.UseVisualStyleBackColor = true;
            this.buttonDemoShop.Visible = false;
            this.buttonDemoShop.Click += new System.EventHandler(this.buttonDemoShop_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editImageSizeShop);
            this.groupBox1.Controls.Add(this.editPosPatternsWeb);
            this.groupBox1.Controls.Add(this.editRefreshShop);
            this.groupBox1.Controls.Add(this.editUsernameWeb);
            this.groupBox1.Controls.Add(this.editDatabaseWeb);
            this.groupBox1.Controls.Add(this.editServerWeb);
            this.groupBox1.Controls.Add(this.editCountPhoneShop);
            this.groupBox1.Controls.Add(this.editDefStoresShop);
            this.groupBox1.Controls.Add(this.editStyle);
            this.groupBox1.Controls.Add(this.editPasswordWeb);
            this.groupBox1.Controls.Add(this.editDefTypeBill);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 485);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            // 
            // editImageSizeShop
            // 
            this.editImageSizeShop.IsLabel = true;
            this.editImageSizeShop.Location = new System.Drawing.Point(15, 282);
            this.editImageSizeShop.Name = "editImageSizeShop";
            this.editImageSizeShop.Size = new System.Drawing.Size(202, 20);
            this.editImageSizeShop.TabIndex = 66;
            this.editImageSizeShop.TitleLabel = "Image size";
            // 
            // editPosPatternsWeb
            // 
            this.editPosPatternsWeb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPosPatternsWeb.FieldCode = "Code";
            this.editPosPatternsWeb.FieldGUID = "GUID";
            this.editPosPatternsWeb.FieldLatinName = "LatinName";
            this.editPosPatternsWeb.FieldName = "Name";
            this.editPosPatternsWeb.FieldNumber = "Number";
            this.editPosPatternsWeb.IsLabel = true;
            this.editPosPatternsWeb.Location = new System.Drawing.Point(15, 240);
            this.editPosPatternsWeb.Name = "editPosPatternsWeb";
            this.editPosPatternsWeb.Size = new System.Drawing.Size(202, 20);
            this.editPosPatternsWeb.TabIndex = 55;
            this.editPosPatternsWeb.TableName = "PosPatterns";
            this.editPosPatternsWeb.TitleLabel = "Pos";
            // 
            // editRefreshShop
            // 
            this.editRefreshShop.IsLabel = true;
            this.editRefreshShop.Location = new System.Drawing.Point(15, 200);
            this.editRefreshShop.Name = "editRefreshShop";
            this.editRefreshShop.Size = new System.Drawing.Size(202, 20);
            this.editRefreshShop.TabIndex = 65;
            this.editRefreshShop.TitleLabel = "Refresh";
            // 
            // editUsernameWeb
            // 
            this.editUsernameWeb.IsLabel = true;
            this.editUsernameWeb.Location = new System.Drawing.Point(15, 120);
            this.editUsernameWeb.Name = "editUsernameWeb";
            this.editUsernameWeb.Size = new System.Drawing.Size(202, 20);
            this.editUsernameWeb.TabIndex = 50;
            this.editUsernameWeb.TitleLabel = "Username";
            // 
            // editDatabaseWeb
            // 
            this.editDatabaseWeb.IsLabel = true;
            this.editDatabaseWeb.Location = new System.Drawing.Point(15, 80);
            this.editDatabaseWeb.Name = "editDatabaseWeb";
            this.editDatabaseWeb.Size = new System.Drawing.Size(202, 20);
            this.editDatabaseWeb.TabIndex = 53;
            this.editDatabaseWeb.TitleLabel = "Database";
            // 
            // editServerWeb
            // 
            this.editServerWeb.BackColor = System.Drawing.Color.Azure;
            this.editServerWeb.IsLabel = true;
            this.editServerWeb.Location = new System.Drawing.Point(15, 40);
            this.editServerWeb.Name = "editServerWeb";
            this.editServerWeb.Size = new System.Drawing.Size(202, 20);
            this.editServerWeb.TabIndex = 46;
            this.editServerWeb.TitleLabel = "Server";
            // 
            // editCountPhoneShop
            // 
            this.editCountPhoneShop.FieldData = "DefDisc";
            this.editCountPhoneShop.IsLabel = true;
            this.editCountPhoneShop.Location = new System.Drawing.Point(15, 368);
            this.editCountPhoneShop.Name = "editCountPhoneShop";
            this.editCountPhoneShop.Size = new System.Drawing.Size(202, 20);
            this.editCountPhoneShop.TabIndex = 1524;
            this.editCountPhoneShop.Text = "0";
            this.editCountPhoneShop.TitleLabel = "Size of phone numbers";
            this.editCountPhoneShop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editDefStoresShop
            // 
            this.editDefStoresShop.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStoresShop.FieldCode = "Code";
            this.editDefStoresShop.FieldData = "StoreGUID";
            this.editDefStoresShop.FieldGUID = "GUID";
            this.editDefStoresShop.FieldLatinName = "LatinName";
            this.editDefStoresShop.FieldName = "Name";
            this.editDefStoresShop.FieldNumber = "Number";
            this.editDefStoresShop.IsEnableNull = false;
            this.editDefStoresShop.IsLabel = true;
            this.editDefStoresShop.IsMenuGeneral = true;
            this.editDefStoresShop.IsSaveDefault = true;
            this.editDefStoresShop.Location = new System.Drawing.Point(15, 410);
            this.editDefStoresShop.Name = "editDefStoresShop";
            this.editDefStoresShop.Size = new System.Drawing.Size(202, 20);
            this.editDefStoresShop.TabIndex = 1524;
            this.editDefStoresShop.TableName = "Stores";
            this.editDefStoresShop.TitleLabel = "Store";
            this.editDefStoresShop.Where = " IsView = 1 ";
            // 
            // editDefTypeBill
            // 
            this.editDefTypeBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTypeBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefTypeBill.ColorEnter = System.Drawing.Color.Azure;
            this.editDefTypeBill.ColorLeave = System.Drawing.Color.White;
            this.editDefTypeBill.DefaultValue = 0;
            this.editDefTypeBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefTypeBill.FieldData = "DefTypeBill";
            this.editDefTypeBill.FormattingEnabled = true;
            this.editDefTypeBill.IsLabel = true;
            this.editDefTypeBill.IsSaveDefault = true;
            this.editDefTypeBill.Location = new System.Drawing.Point(15, 325);
            this.editDefTypeBill.Name = "editDefTypeBill";
            this.editDefTypeBill.Size = new System.Drawing.Size(202, 21);
            this.editDefTypeBill.TabIndex = 104;
            this.editDefTypeBill.TitleLabel = "Type bill";
            // 
            // editPasswordWeb
            // 
            this.editPasswordWeb.IsLabel = true;
            this.editPasswordWeb.Location = new System.Drawing.Point(15, 160);
            this.editPasswordWeb.Name = "editPasswordWeb";
            this.editPasswordWeb.PasswordChar = '*';
            this.editPasswordWeb.Size = new System.Drawing.Size(202, 20);
            this.editPasswordWeb.TabIndex = 52;
            this.editPasswordWeb.TitleLabel = "Password";
            this.editPasswordWeb.UseSystemPasswordChar = true;
            // 
            // editStyle
            // 
            this.editStyle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStyle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editStyle.BackColor = System.Drawing.Color.White;
            this.editStyle.ColorEnter = System.Drawing.Color.Azure;
            this.editStyle.ColorLeave = System.Drawing.Color.White;
            this.editStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editStyle.FieldData = "Type";
            this.editStyle.FormattingEnabled = true;
            this.editStyle.IsLabel = true;
            this.editStyle.IsSaveDefault = true;
            this.editStyle.IsSmartInput = true;
            this.editStyle.Location = new System.Drawing.Point(15, 453);
            this.editStyle.Name = "editStyle";
            this.editStyle.Size = new System.Drawing.Size(202, 21);
            this.editStyle.TabIndex = 1525;
            this.editStyle.TitleLabel = "Style";
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editPhoneHintShop);
            this.arbGroupBox1.Controls.Add(this.editMaximumOrder);
            this.arbGroupBox1.Controls.Add(this.editMinimumOrder);
            this.arbGroupBox1.Controls.Add(this.editMiniDiscShop);
            this.arbGroupBox1.Controls.Add(this.editDefDiscShop);
            this.arbGroupBox1.Controls.Add(this.editExtraFiles);
            this.arbGroupBox1.Controls.Add(this.editLatinMessageStop);
            this.arbGroupBox1.Controls.Add(this.editShippingAmountShop);
            this.arbGroupBox1.Controls.Add(this.editMessageStop);
            this.arbGroupBox1.Controls.Add(this.editMessage);
            this.arbGroupBox1.Controls.Add(this.editLatinMessage);
            this.arbGroupBox1.Controls.Add(this.editUrl);
            this.arbGroupBox1.Controls.Add(this.editGroupsColumnShop);
            this.arbGroupBox1.Location = new System.Drawing.Point(252, 24);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(234, 485);
            this.arbGroupBox1.TabIndex = 69;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Setting";
            // 
            // editMaximumOrder
            // 
            this.editMaximumOrder.FieldData = "Email";
            this.editMaximumOrder.IsLabel = true;
            this.editMaximumOrder.Location = new System.Drawing.Point(125, 240);
            this.editMaximumOrder.MaxLength = 500;
            this.editMaximumOrder.Name = "editMaximumOrder";
            this.editMaximumOrder.Size = new System.Drawing.Size(92, 20);
            this.editMaximumOrder.TabIndex = 1525;
            this.editMaximumOrder.TitleLabel = "Maximum order";
            // 
            // editMinimumOrder
            // 
            this.editMinimumOrder.IsLabel = true;
            this.editMinimumOrder.Location = new System.Drawing.Point(15, 240);
            this.editMinimumOrder.Name = "editMinimumOrder";
            this.editMinimumOrder.Size = new System.Drawing.Size(92, 20);
            this.editMinimumOrder.TabIndex = 67;
            this.editMinimumOrder.Text = "0";
            this.editMinimumOrder.TitleLabel = "Minimum order";
            this.editMinimumOrder.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPhoneHintShop
            // 
            this.editPhoneHintShop.FieldData = "Email";
            this.editPhoneHintShop.IsLabel = true;
            this.editPhoneHintShop.Location = new System.Drawing.Point(15, 410);
            this.editPhoneHintShop.MaxLength = 500;
            this.editPhoneHintShop.Name = "editPhoneHintShop";
            this.editPhoneHintShop.Size = new System.Drawing.Size(202, 20);
            this.editPhoneHintShop.TabIndex = 1524;
            this.editPhoneHintShop.TitleLabel = "Phone number hint";
            // 
            // editMiniDiscShop
            // 
            this.editMiniDiscShop.FieldData = "DefDisc";
            this.editMiniDiscShop.IsLabel = true;
            this.editMiniDiscShop.Location = new System.Drawing.Point(125, 368);
            this.editMiniDiscShop.Name = "editMiniDiscShop";
            this.editMiniDiscShop.Size = new System.Drawing.Size(92, 20);
            this.editMiniDiscShop.TabIndex = 1526;
            this.editMiniDiscShop.Text = "0";
            this.editMiniDiscShop.TitleLabel = "Minimum disc";
            this.editMiniDiscShop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editDefDiscShop
            // 
            this.editDefDiscShop.FieldData = "DefDisc";
            this.editDefDiscShop.IsLabel = true;
            this.editDefDiscShop.Location = new System.Drawing.Point(15, 368);
            this.editDefDiscShop.Name = "editDefDiscShop";
            this.editDefDiscShop.Size = new System.Drawing.Size(92, 20);
            this.editDefDiscShop.TabIndex = 1523;
            this.editDefDiscShop.Text = "0";
            this.editDefDiscShop.TitleLabel = "Default Disc";
            this.editDefDiscShop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editExtraFiles
            // 
            this.editExtraFiles.IsLabel = true;
            this.editExtraFiles.Location = new System.Drawing.Point(15, 453);
            this.editExtraFiles.MenuCustomizeText = "Open";
            this.editExtraFiles.Name = "editExtraFiles";
            this.editExtraFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editExtraFiles.Size = new System.Drawing.Size(202, 20);
            this.editExtraFiles.TabIndex = 1525;
            this.editExtraFiles.TitleLabel = "Extra files";
            // 
            // editLatinMessageStop
            // 
            this.editLatinMessageStop.FieldData = "Email";
            this.editLatinMessageStop.IsLabel = true;
            this.editLatinMessageStop.Location = new System.Drawing.Point(15, 200);
            this.editLatinMessageStop.MaxLength = 500;
            this.editLatinMessageStop.Name = "editLatinMessageStop";
            this.editLatinMessageStop.Size = new System.Drawing.Size(202, 20);
            this.editLatinMessageStop.TabIndex = 100;
            this.editLatinMessageStop.TitleLabel = "Latin message when receiving requests stops";
            // 
            // editShippingAmountShop
            // 
            this.editShippingAmountShop.IsLabel = true;
            this.editShippingAmountShop.Location = new System.Drawing.Point(15, 282);
            this.editShippingAmountShop.Name = "editShippingAmountShop";
            this.editShippingAmountShop.Size = new System.Drawing.Size(202, 20);
            this.editShippingAmountShop.TabIndex = 101;
            this.editShippingAmountShop.Text = "0";
            this.editShippingAmountShop.TitleLabel = "Shipping amount";
            this.editShippingAmountShop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editMessageStop
            // 
            this.editMessageStop.FieldData = "Email";
            this.editMessageStop.IsLabel = true;
            this.editMessageStop.Location = new System.Drawing.Point(15, 160);
            this.editMessageStop.MaxLength = 500;
            this.editMessageStop.Name = "editMessageStop";
            this.editMessageStop.Size = new System.Drawing.Size(202, 20);
            this.editMessageStop.TabIndex = 99;
            this.editMessageStop.TitleLabel = "Message when receiving requests stops";
            // 
            // editMessage
            // 
            this.editMessage.FieldData = "Email";
            this.editMessage.IsLabel = true;
            this.editMessage.Location = new System.Drawing.Point(15, 80);
            this.editMessage.MaxLength = 500;
            this.editMessage.Name = "editMessage";
            this.editMessage.Size = new System.Drawing.Size(202, 20);
            this.editMessage.TabIndex = 97;
            this.editMessage.TitleLabel = "Message";
            // 
            // editLatinMessage
            // 
            this.editLatinMessage.FieldData = "Email";
            this.editLatinMessage.IsLabel = true;
            this.editLatinMessage.Location = new System.Drawing.Point(15, 120);
            this.editLatinMessage.MaxLength = 500;
            this.editLatinMessage.Name = "editLatinMessage";
            this.editLatinMessage.Size = new System.Drawing.Size(202, 20);
            this.editLatinMessage.TabIndex = 98;
            this.editLatinMessage.TitleLabel = "Latin message";
            // 
            // editUrl
            // 
            this.editUrl.FieldData = "Email";
            this.editUrl.IsLabel = true;
            this.editUrl.Location = new System.Drawing.Point(15, 40);
            this.editUrl.Name = "editUrl";
            this.editUrl.Size = new System.Drawing.Size(202, 20);
            this.editUrl.TabIndex = 96;
            this.editUrl.TitleLabel = "Url";
            // 
            // editGroupsColumnShop
            // 
            this.editGroupsColumnShop.IsLabel = true;
            this.editGroupsColumnShop.Location = new System.Drawing.Point(15, 324);
            this.editGroupsColumnShop.Name = "editGroupsColumnShop";
            this.editGroupsColumnShop.Size = new System.Drawing.Size(202, 20);
            this.editGroupsColumnShop.TabIndex = 102;
            this.editGroupsColumnShop.Text = "0";
            this.editGroupsColumnShop.TitleLabel = "Columns groups";
            this.editGroupsColumnShop.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // checkBillAccWeb
            // 
            this.checkBillAccWeb.Location = new System.Drawing.Point(3, 396);
            this.checkBillAccWeb.Name = "checkBillAccWeb";
            this.checkBillAccWeb.Size = new System.Drawing.Size(60, 21);
            this.checkBillAccWeb.TabIndex = 60;
            this.checkBillAccWeb.Text = "Save your web invoices in accounting";
            this.checkBillAccWeb.UseVisualStyleBackColor = true;
            this.checkBillAccWeb.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonApply.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
            this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonApply.Location = new System.Drawing.Point(11, 10);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(85, 28);
            this.buttonApply.TabIndex = 6;
            this.buttonApply.Text = "Apply";
            this.buttonApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(743, 10);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(112, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormShopOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 565);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormShopOptions";
            this.RegName = "OptionsDesktop";
            this.Text = "Shopping settings";
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.arbGroupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
