/*
 * Edits one row of the Branchs table through a card form. InitializeComponent binds each control
 * to a column through the shared qry and hooks its events. loadForm fills the store and
 * master-branch lookups and the tax system list, then opens the card query and sets text
 * direction. Before each save, qry_OnEventBeforeCheckFields blocks deleting the company-info
 * branch and, for tax system 2, blocks saving without server settings or an authorization. After a
 * successful transaction printer settings restart, and closing the form reloads company info in
 * the main form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Diagnostics;

using DorleVel;
using SolveRix;
using QuasaLin; 

namespace EvdeLio
{
    /// <summary>
    /// Card form for the Branchs table, including tax identifiers and e-invoicing credentials used
    /// by the tax system checks.
    /// </summary>
    public class frmCardBranchs : ArbPluginFormCard
    {
        /// <summary>
        /// Hidden (Visible is false) but still bound to StoreGUID and filled in loadForm, listing
        /// only Stores rows where IsView = 1.
        /// </summary>
        private StoresEdit editStore;
        private ArbDBTextBox editPrintInfo;
        private ArbDBTextBox editCompanyInfo;
        private ArbDBTextBox editCompanyLatinInfo;
        private ArbDBTextBox editPrintLatinInfo;
        private System.Windows.Forms.TabControl tabControl1;
        private SolveRix.ArbTabPage tabMain;
        private SolveRix.ArbTabPage tabInfo;
        private ArbDBTextBox editEmail;
        private ArbDBTextBox editPlotIdentification;
        private ArbDBTextBox editPostalCode;
        private ArbDBTextBox editPhone;
        private ArbDBTextBox editBuildingNo;
        private ArbDBTextBox editMobile;
        private ArbDBTextBox editStreetName;
        private ArbDBTextBox editCity;
        private ArbDBTextBox editDistrict;
        private ArbDBTextBox editCountryCode;
        private ArbDBTextBox editCountry;
        private ArbDBTextBox editRoom;
        private ArbDBTextBox editFloor;
        private ArbDBTextBox editAddress;
        private ArbDBTextBox editLongitude;
        private ArbDBTextBox editLatitude;
        private ArbDBTextBox editURL;
        private ArbDBTextBox editVatNumber;
        private ArbDBTextBox editTaxNumber;
        private ArbDBTextBox editCommercialRegistry;
        private ArbPanel panelInfo;
        private ArbPanel panelMain;
        /// <summary>
        /// Public lookup over the same Branchs table, so a branch picks its master branch from
        /// other Branchs rows; the choice is stored in ParentGUID.
        /// </summary>
        public BranchsEdit editParent;
        private SolveRix.ArbTabPage tabImages;
        private ArbPanel panelImages;
        private ArbLabel textPhoto02;
        private ArbDBPictureBox picturePhoto02;
        private ArbLabel textPhoto01;
        private ArbDBPictureBox picturePhoto01;
        private ArbLabel textPhoto00;
        private ArbDBPictureBox picturePhoto00;
        private ArbDBPictureBox pictureCard;
        private ArbLabel textLogo;
        private ArbLabel textScreen;
        private ArbDBPictureBox pictureDocument00;
        /// <summary>
        /// Public; the row number chosen here is stored in TaxSystem and is read again by the save
        /// checks.
        /// </summary>
        public ArbDBComboBox editTaxSystem;
        private SolveRix.ArbTabPage tabLicense;
        private ArbPanel panelLicense;
        private ArbDBTextBox editActivityCode;
        private ArbDBTextBox editDeviceSerialNumber;
        /// <summary>
        /// Holds up to 2000 characters; when empty, a second-phase branch cannot be saved.
        /// </summary>
        private ArbDBTextBox editLicense;
        private ArbDBTextBox editBranchID;
        /// <summary>
        /// PasswordChar only masks what is shown; the bound ClientSecret column receives the text
        /// as entered.
        /// </summary>
        private ArbDBTextBox editClientSecret;
        private ArbDBTextBox editClientID;
        private ArbDBTextBox editDialingCode;

        private System.ComponentModel.IContainer components = null;

        public frmCardBranchs()
        {
            // Creates the controls, binds them to qry and wires the query and form events that the
            // rest of the class relies on.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base setup first, then fills lookups, then opens the query, then adjusts text
        /// direction.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            // Lookups and tax rows are filled before openQry so the first loaded record finds its
            // values in the lists.
            editStore.execute(con);
            // Loads its list from the Branchs table, the same table this card edits.
            editParent.execute(con);
            fullTaxSystem();

            // Loads the record only after every list control has its rows, so bound values resolve
            // on the first display.
            openQry("card_branchs");

            // In a right-to-left layout only the Latin fields are forced left-to-right, otherwise
            // only the Arabic info fields are forced right-to-left.
            if (isRightLayout())
            {
                editCompanyLatinInfo.RightToLeft = RightToLeft.No;
                editCompanyLatinInfo.RightToLeft = RightToLeft.No;
                editPrintLatinInfo.RightToLeft = RightToLeft.No;
            }
            else
            {
                editCompanyInfo.RightToLeft = RightToLeft.Yes;
                editPrintInfo.RightToLeft = RightToLeft.Yes;
            }

            // The URL stays left-to-right in either layout.
            editURL.RightToLeft = RightToLeft.No;
        }
        
        /// <summary>
        /// Row numbers are what gets stored in TaxSystem, so they must stay stable; new records
        /// default to 0 (None).
        /// </summary>
        private void fullTaxSystem()
        {
            // Each addDBRow pairs a stored number with its display text; the number, not the text,
            // is what the TaxSystem column keeps.
            try
            {
                editTaxSystem.addDBRow(0, "None");
                editTaxSystem.addDBRow(1, "Saudi system - First phase");
                editTaxSystem.addDBRow(2, "Saudi system - Second phase");
                editTaxSystem.addDBRow(3, "Egypt system");
                editTaxSystem.DefaultValue = 0;
          
            }
            catch (Exception ex)
            {
                // An error is logged rather than thrown, so the form still opens with whatever
                // rows were added before the failure.
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        private void FormCardBranchs_Load(object sender, EventArgs e)
        {

        }

        private void FormCardBranchs_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        
        private void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Printer settings restart after each successful save, so they read the branch data
            // just stored.
            ArbPluginPrinter.restartSettingPrinter();
        }

        /// <summary>
        /// Runs on every insert, update or delete before field checks. The tax branch reads the
        /// combo's current selection, so it judges the value about to be saved, not the one last
        /// stored.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes skip the tax checks, so a second-phase branch without authorization can
            // still be removed.
            if (qryRow.EventQty == EventQty.Delete)
            {
                // The branch whose GUID matches the company info setting cannot be deleted; other
                // branches delete without further checks here.
                if (qryRow.GUID.Equals(ArbSetting.companyInfoGUID))
                {
                    // Shown instead of a warning; the delete is still rejected by the next line.
                    showInfo("The card can not delete because it used");
                    // Setting uResult to false makes the query reject the pending operation.
                    uResult = false;
                }
            }
            else
            {
                // Tax system 2 is the "Second phase" row added in fullTaxSystem, so renumbering
                // those rows changes which branches get these checks.
                if (editTaxSystem.getNumber() == 2)
                {
                    // Server settings are checked first, so an empty authorization is only
                    // reported once both server values are filled in.
                    if (ArbDBSetting.invoiceServerCMD.Equals("") || ArbDBSetting.invoiceServerURL.Equals(""))
                    {
                        showWarning("Saudi system - Second phase", "Please check the server");
                        uResult = false;
                    }
                    else
                    {
                        // Only an exact empty string fails here; an authorization made only of
                        // spaces counts as filled and passes.
                        if (editLicense.getStr().Equals(""))
                        {
                            showWarning("Please verify authorization");
                            uResult = false;
                        }
                    }
                }
            }
        }

        private void frmCardBranchs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Company info reloads on every close, whether or not anything was saved.
            ArbGlobal.frmMain.reloadCompanyInfo();
        }

        /// <summary>
        /// Disposes the designer container before the base form, so components registered in it are
        /// released with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and binds each control to a Branchs column through Qry and
        /// FieldData. It also hooks qry_OnEventBeforeCheckFields,
        /// qry_OnEventAfterTransactionSuccess and the Load, FormClosing and FormClosed handlers, so
        /// renaming any of those methods needs the matching line here changed too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editStore = new DorleVel.StoresEdit();
            this.editPrintInfo = new QuasaLin.ArbDBTextBox();
            this.editCompanyInfo = new QuasaLin.ArbDBTextBox();
            this.editCompanyLatinInfo = new QuasaLin.ArbDBTextBox();
            this.editPrintLatinInfo = new QuasaLin.ArbDBTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMain = new SolveRix.ArbTabPage();
            this.panelMain = new SolveRix.ArbPanel();
            this.editTaxSystem = new QuasaLin.ArbDBComboBox();
            this.editBranchID = new QuasaLin.ArbDBTextBox();
            this.editVatNumber = new QuasaLin.ArbDBTextBox();
            this.editTaxNumber = new QuasaLin.ArbDBTextBox();
            this.editCommercialRegistry = new QuasaLin.ArbDBTextBox();
            this.editParent = new DorleVel.BranchsEdit();
            this.tabInfo = new SolveRix.ArbTabPage();
            this.panelInfo = new SolveRix.ArbPanel();
            this.editDialingCode = new QuasaLin.ArbDBTextBox();
            this.editURL = new QuasaLin.ArbDBTextBox();
            this.editAddress = new QuasaLin.ArbDBTextBox();
            this.editLongitude = new QuasaLin.ArbDBTextBox();
            this.editLatitude = new QuasaLin.ArbDBTextBox();
            this.editBuildingNo = new QuasaLin.ArbDBTextBox();
            this.editPostalCode = new QuasaLin.ArbDBTextBox();
            this.editPlotIdentification = new QuasaLin.ArbDBTextBox();
            this.editStreetName = new QuasaLin.ArbDBTextBox();
            this.editFloor = new QuasaLin.ArbDBTextBox();
            this.editRoom = new QuasaLin.ArbDBTextBox();
            this.editDistrict = new QuasaLin.ArbDBTextBox();
            this.editMobile = new QuasaLin.ArbDBTextBox();
            this.editCity = new QuasaLin.ArbDBTextBox();
            this.editPhone = new QuasaLin.ArbDBTextBox();
            this.editEmail = new QuasaLin.ArbDBTextBox();
            this.editCountry = new QuasaLin.ArbDBTextBox();
            this.editCountryCode = new QuasaLin.ArbDBTextBox();
            this.tabImages = new SolveRix.ArbTabPage();
            this.panelImages = new SolveRix.ArbPanel();
            this.textPhoto02 = new SolveRix.ArbLabel();
            this.picturePhoto02 = new QuasaLin.ArbDBPictureBox();
            this.textPhoto01 = new SolveRix.ArbLabel();
            this.picturePhoto01 = new QuasaLin.ArbDBPictureBox();
            this.textPhoto00 = new SolveRix.ArbLabel();
            this.picturePhoto00 = new QuasaLin.ArbDBPictureBox();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.textLogo = new SolveRix.ArbLabel();
            this.textScreen = new SolveRix.ArbLabel();
            this.pictureDocument00 = new QuasaLin.ArbDBPictureBox();
            this.tabLicense = new SolveRix.ArbTabPage();
            this.panelLicense = new SolveRix.ArbPanel();
            this.editLicense = new QuasaLin.ArbDBTextBox();
            this.editClientSecret = new QuasaLin.ArbDBTextBox();
            this.editDeviceSerialNumber = new QuasaLin.ArbDBTextBox();
            this.editClientID = new QuasaLin.ArbDBTextBox();
            this.editActivityCode = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.tabImages.SuspendLayout();
            this.panelImages.SuspendLayout();
            this.tabLicense.SuspendLayout();
            this.panelLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.BackColor = System.Drawing.Color.White;
            this.editCode.Location = new System.Drawing.Point(20, 33);
            this.editCode.Size = new System.Drawing.Size(225, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabControl1);
            this.panelCardInput.Size = new System.Drawing.Size(740, 573);
            this.panelCardInput.TabIndex = 0;
            this.panelCardInput.Controls.SetChildIndex(this.tabControl1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(20, 550);
            this.editNotes.Size = new System.Drawing.Size(225, 20);
            this.editNotes.TabIndex = 23;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(502, 553);
            this.checkIsView.Size = new System.Drawing.Size(224, 17);
            this.checkIsView.TabIndex = 31;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(596, 20);
            this.editOrd.Size = new System.Drawing.Size(50, 20);
            this.editOrd.TabIndex = 3;
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(249, 36);
            this.editLatinName.Multiline = true;
            this.editLatinName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editLatinName.Size = new System.Drawing.Size(225, 114);
            // 
            // editName
            // 
            this.editName.BackColor = System.Drawing.Color.Azure;
            this.editName.Location = new System.Drawing.Point(14, 36);
            this.editName.Multiline = true;
            this.editName.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editName.Size = new System.Drawing.Size(225, 114);
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(456, 14);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Branchs";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransactionSuccess += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransactionSuccess);
            // 
            // editStore
            // 
            this.editStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStore.FieldCode = "Code";
            this.editStore.FieldData = "StoreGUID";
            this.editStore.FieldGUID = "GUID";
            this.editStore.FieldLatinName = "LatinName";
            this.editStore.FieldName = "Name";
            this.editStore.FieldNumber = "Number";
            this.editStore.IsLabel = true;
            this.editStore.IsMenuGeneral = true;
            this.editStore.IsSmartInput = true;
            this.editStore.Location = new System.Drawing.Point(487, 427);
            this.editStore.MaxLength = 255;
            this.editStore.Name = "editStore";
            this.editStore.Qry = this.qry;
            this.editStore.Size = new System.Drawing.Size(224, 20);
            this.editStore.TabIndex = 11;
            this.editStore.TableName = "Stores";
            this.editStore.TitleLabel = "Store";
            this.editStore.Visible = false;
            this.editStore.Where = " IsView = 1 ";
            // 
            // editPrintInfo
            // 
            this.editPrintInfo.FieldData = "PrintInfo";
            this.editPrintInfo.IsLabel = true;
            this.editPrintInfo.IsSmartInput = true;
            this.editPrintInfo.Location = new System.Drawing.Point(249, 184);
            this.editPrintInfo.MaxLength = 255;
            this.editPrintInfo.Multiline = true;
            this.editPrintInfo.Name = "editPrintInfo";
            this.editPrintInfo.Qry = this.qry;
            this.editPrintInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editPrintInfo.Size = new System.Drawing.Size(225, 114);
            this.editPrintInfo.TabIndex = 3;
            this.editPrintInfo.TitleLabel = "Print information";
            // 
            // editCompanyInfo
            // 
            this.editCompanyInfo.FieldData = "CompanyInfo";
            this.editCompanyInfo.IsLabel = true;
            this.editCompanyInfo.IsSmartInput = true;
            this.editCompanyInfo.Location = new System.Drawing.Point(14, 184);
            this.editCompanyInfo.MaxLength = 255;
            this.editCompanyInfo.Multiline = true;
            this.editCompanyInfo.Name = "editCompanyInfo";
            this.editCompanyInfo.Qry = this.qry;
            this.editCompanyInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editCompanyInfo.Size = new System.Drawing.Size(225, 114);
            this.editCompanyInfo.TabIndex = 2;
            this.editCompanyInfo.TitleLabel = "Company information";
            // 
            // editCompanyLatinInfo
            // 
            this.editCompanyLatinInfo.FieldData = "CompanyLatinInfo";
            this.editCompanyLatinInfo.IsLabel = true;
            this.editCompanyLatinInfo.IsSmartInput = true;
            this.editCompanyLatinInfo.Location = new System.Drawing.Point(14, 333);
            this.editCompanyLatinInfo.MaxLength = 255;
            this.editCompanyLatinInfo.Multiline = true;
            this.editCompanyLatinInfo.Name = "editCompanyLatinInfo";
            this.editCompanyLatinInfo.Qry = this.qry;
            this.editCompanyLatinInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editCompanyLatinInfo.Size = new System.Drawing.Size(225, 114);
            this.editCompanyLatinInfo.TabIndex = 4;
            this.editCompanyLatinInfo.TitleLabel = "Latin company information";
            // 
            // editPrintLatinInfo
            // 
            this.editPrintLatinInfo.FieldData = "PrintLatinInfo";
            this.editPrintLatinInfo.IsLabel = true;
            this.editPrintLatinInfo.IsSmartInput = true;
            this.editPrintLatinInfo.Location = new System.Drawing.Point(249, 333);
            this.editPrintLatinInfo.MaxLength = 255;
            this.editPrintLatinInfo.Multiline = true;
            this.editPrintLatinInfo.Name = "editPrintLatinInfo";
            this.editPrintLatinInfo.Qry = this.qry;
            this.editPrintLatinInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editPrintLatinInfo.Size = new System.Drawing.Size(225, 114);
            this.editPrintLatinInfo.TabIndex = 5;
            this.editPrintLatinInfo.TitleLabel = "Latin print information";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Controls.Add(this.tabImages);
            this.tabControl1.Controls.Add(this.tabLicense);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 69);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(740, 504);
            this.tabControl1.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panelMain);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(732, 478);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.editName);
            this.panelMain.Controls.Add(this.editLatinName);
            this.panelMain.Controls.Add(this.editOrd);
            this.panelMain.Controls.Add(this.editNotes);
            this.panelMain.Controls.Add(this.editPrintInfo);
            this.panelMain.Controls.Add(this.editCompanyInfo);
            this.panelMain.Controls.Add(this.editPrintLatinInfo);
            this.panelMain.Controls.Add(this.editCompanyLatinInfo);
            this.panelMain.Controls.Add(this.editTaxSystem);
            this.panelMain.Controls.Add(this.editBranchID);
            this.panelMain.Controls.Add(this.editStore);
            this.panelMain.Controls.Add(this.editVatNumber);
            this.panelMain.Controls.Add(this.editTaxNumber);
            this.panelMain.Controls.Add(this.editCommercialRegistry);
            this.panelMain.Controls.Add(this.editParent);
            this.panelMain.Controls.Add(this.checkIsView);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(726, 472);
            this.panelMain.TabIndex = 1014;
            this.panelMain.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelMain.Controls.SetChildIndex(this.editParent, 0);
            this.panelMain.Controls.SetChildIndex(this.editCommercialRegistry, 0);
            this.panelMain.Controls.SetChildIndex(this.editTaxNumber, 0);
            this.panelMain.Controls.SetChildIndex(this.editVatNumber, 0);
            this.panelMain.Controls.SetChildIndex(this.editStore, 0);
            this.panelMain.Controls.SetChildIndex(this.editBranchID, 0);
            this.panelMain.Controls.SetChildIndex(this.editTaxSystem, 0);
            this.panelMain.Controls.SetChildIndex(this.editCompanyLatinInfo, 0);
            this.panelMain.Controls.SetChildIndex(this.editPrintLatinInfo, 0);
            this.panelMain.Controls.SetChildIndex(this.editCompanyInfo, 0);
            this.panelMain.Controls.SetChildIndex(this.editPrintInfo, 0);
            this.panelMain.Controls.SetChildIndex(this.editNotes, 0);
            this.panelMain.Controls.SetChildIndex(this.editOrd, 0);
            this.panelMain.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelMain.Controls.SetChildIndex(this.editName, 0);
            // 
            // editTaxSystem
            // 
            this.editTaxSystem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTaxSystem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTaxSystem.BackColor = System.Drawing.Color.White;
            this.editTaxSystem.ColorEnter = System.Drawing.Color.Azure;
            this.editTaxSystem.ColorLeave = System.Drawing.Color.White;
            this.editTaxSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTaxSystem.FieldData = "TaxSystem";
            this.editTaxSystem.FormattingEnabled = true;
            this.editTaxSystem.IsLabel = true;
            this.editTaxSystem.IsSaveDefault = true;
            this.editTaxSystem.IsSmartInput = true;
            this.editTaxSystem.Location = new System.Drawing.Point(488, 36);
            this.editTaxSystem.Name = "editTaxSystem";
            this.editTaxSystem.Qry = this.qry;
            this.editTaxSystem.Size = new System.Drawing.Size(224, 21);
            this.editTaxSystem.TabIndex = 6;
            this.editTaxSystem.TitleLabel = "Tax System";
            // 
            // editBranchID
            // 
            this.editBranchID.BackColor = System.Drawing.Color.White;
            this.editBranchID.FieldData = "BranchID";
            this.editBranchID.IsLabel = true;
            this.editBranchID.IsSmartInput = true;
            this.editBranchID.Location = new System.Drawing.Point(488, 311);
            this.editBranchID.MaxLength = 100;
            this.editBranchID.Name = "editBranchID";
            this.editBranchID.Qry = this.qry;
            this.editBranchID.Size = new System.Drawing.Size(224, 20);
            this.editBranchID.TabIndex = 32;
            this.editBranchID.TitleLabel = "Branch No.";
            // 
            // editVatNumber
            // 
            this.editVatNumber.FieldData = "VatNumber";
            this.editVatNumber.IsLabel = true;
            this.editVatNumber.Location = new System.Drawing.Point(488, 259);
            this.editVatNumber.MaxLength = 100;
            this.editVatNumber.Name = "editVatNumber";
            this.editVatNumber.Qry = this.qry;
            this.editVatNumber.Size = new System.Drawing.Size(224, 20);
            this.editVatNumber.TabIndex = 10;
            this.editVatNumber.TitleLabel = "VAT Number";
            // 
            // editTaxNumber
            // 
            this.editTaxNumber.FieldData = "TaxNumber";
            this.editTaxNumber.IsLabel = true;
            this.editTaxNumber.Location = new System.Drawing.Point(488, 204);
            this.editTaxNumber.MaxLength = 100;
            this.editTaxNumber.Name = "editTaxNumber";
            this.editTaxNumber.Qry = this.qry;
            this.editTaxNumber.Size = new System.Drawing.Size(224, 20);
            this.editTaxNumber.TabIndex = 9;
            this.editTaxNumber.TitleLabel = "Tax Number";
            // 
            // editCommercialRegistry
            // 
            this.editCommercialRegistry.FieldData = "CommercialRegistry";
            this.editCommercialRegistry.IsLabel = true;
            this.editCommercialRegistry.IsSmartInput = true;
            this.editCommercialRegistry.Location = new System.Drawing.Point(488, 144);
            this.editCommercialRegistry.MaxLength = 100;
            this.editCommercialRegistry.Name = "editCommercialRegistry";
            this.editCommercialRegistry.Qry = this.qry;
            this.editCommercialRegistry.Size = new System.Drawing.Size(224, 20);
            this.editCommercialRegistry.TabIndex = 8;
            this.editCommercialRegistry.TitleLabel = "Commercial Registry";
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsLabel = true;
            this.editParent.IsMenuGeneral = true;
            this.editParent.Location = new System.Drawing.Point(488, 90);
            this.editParent.MaxLength = 255;
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(224, 20);
            this.editParent.TabIndex = 7;
            this.editParent.TableName = "Branchs";
            this.editParent.TitleLabel = "Master Branch";
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.panelInfo);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(550, 478);
            this.tabInfo.TabIndex = 1;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.editCountryCode);
            this.panelInfo.Controls.Add(this.editCountry);
            this.panelInfo.Controls.Add(this.editEmail);
            this.panelInfo.Controls.Add(this.editPhone);
            this.panelInfo.Controls.Add(this.editCity);
            this.panelInfo.Controls.Add(this.editMobile);
            this.panelInfo.Controls.Add(this.editDistrict);
            this.panelInfo.Controls.Add(this.editRoom);
            this.panelInfo.Controls.Add(this.editFloor);
            this.panelInfo.Controls.Add(this.editStreetName);
            this.panelInfo.Controls.Add(this.editPlotIdentification);
            this.panelInfo.Controls.Add(this.editPostalCode);
            this.panelInfo.Controls.Add(this.editBuildingNo);
            this.panelInfo.Controls.Add(this.editLatitude);
            this.panelInfo.Controls.Add(this.editLongitude);
            this.panelInfo.Controls.Add(this.editAddress);
            this.panelInfo.Controls.Add(this.editURL);
            this.panelInfo.Controls.Add(this.editDialingCode);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(3, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(544, 472);
            this.panelInfo.TabIndex = 0;
            // 
            // editDialingCode
            // 
            this.editDialingCode.FieldData = "DialingCode";
            this.editDialingCode.IsLabel = true;
            this.editDialingCode.IsSmartInput = true;
            this.editDialingCode.Location = new System.Drawing.Point(330, 210);
            this.editDialingCode.MaxLength = 255;
            this.editDialingCode.Name = "editDialingCode";
            this.editDialingCode.Qry = this.qry;
            this.editDialingCode.Size = new System.Drawing.Size(261, 20);
            this.editDialingCode.TabIndex = 20;
            this.editDialingCode.TitleLabel = "Dialing code";
            // 
            // editURL
            // 
            this.editURL.FieldData = "WebUrl";
            this.editURL.IsLabel = true;
            this.editURL.IsSmartInput = true;
            this.editURL.Location = new System.Drawing.Point(330, 255);
            this.editURL.MaxLength = 255;
            this.editURL.Name = "editURL";
            this.editURL.Qry = this.qry;
            this.editURL.Size = new System.Drawing.Size(261, 20);
            this.editURL.TabIndex = 15;
            this.editURL.TitleLabel = "URL";
            // 
            // editAddress
            // 
            this.editAddress.FieldData = "Address";
            this.editAddress.IsLabel = true;
            this.editAddress.IsSmartInput = true;
            this.editAddress.Location = new System.Drawing.Point(330, 301);
            this.editAddress.MaxLength = 255;
            this.editAddress.Multiline = true;
            this.editAddress.Name = "editAddress";
            this.editAddress.Qry = this.qry;
            this.editAddress.Size = new System.Drawing.Size(261, 157);
            this.editAddress.TabIndex = 19;
            this.editAddress.TitleLabel = "Address";
            // 
            // editLongitude
            // 
            this.editLongitude.FieldData = "Longitude";
            this.editLongitude.IsLabel = true;
            this.editLongitude.Location = new System.Drawing.Point(466, 166);
            this.editLongitude.MaxLength = 255;
            this.editLongitude.Name = "editLongitude";
            this.editLongitude.Qry = this.qry;
            this.editLongitude.Size = new System.Drawing.Size(125, 20);
            this.editLongitude.TabIndex = 14;
            this.editLongitude.TitleLabel = "Longitude";
            // 
            // editLatitude
            // 
            this.editLatitude.FieldData = "Latitude";
            this.editLatitude.IsLabel = true;
            this.editLatitude.Location = new System.Drawing.Point(330, 166);
            this.editLatitude.MaxLength = 255;
            this.editLatitude.Name = "editLatitude";
            this.editLatitude.Qry = this.qry;
            this.editLatitude.Size = new System.Drawing.Size(125, 20);
            this.editLatitude.TabIndex = 13;
            this.editLatitude.TitleLabel = "Latitude";
            // 
            // editBuildingNo
            // 
            this.editBuildingNo.FieldData = "BuildingNo";
            this.editBuildingNo.IsLabel = true;
            this.editBuildingNo.IsSmartInput = true;
            this.editBuildingNo.Location = new System.Drawing.Point(30, 166);
            this.editBuildingNo.MaxLength = 255;
            this.editBuildingNo.Name = "editBuildingNo";
            this.editBuildingNo.Qry = this.qry;
            this.editBuildingNo.Size = new System.Drawing.Size(261, 20);
            this.editBuildingNo.TabIndex = 3;
            this.editBuildingNo.TitleLabel = "Building No";
            // 
            // editPostalCode
            // 
            this.editPostalCode.FieldData = "PostalCode";
            this.editPostalCode.IsLabel = true;
            this.editPostalCode.IsSmartInput = true;
            this.editPostalCode.Location = new System.Drawing.Point(30, 210);
            this.editPostalCode.MaxLength = 255;
            this.editPostalCode.Name = "editPostalCode";
            this.editPostalCode.Qry = this.qry;
            this.editPostalCode.Size = new System.Drawing.Size(261, 20);
            this.editPostalCode.TabIndex = 4;
            this.editPostalCode.TitleLabel = "Postal Zone";
            // 
            // editPlotIdentification
            // 
            this.editPlotIdentification.FieldData = "PlotIdentification";
            this.editPlotIdentification.IsLabel = true;
            this.editPlotIdentification.IsSmartInput = true;
            this.editPlotIdentification.Location = new System.Drawing.Point(30, 255);
            this.editPlotIdentification.MaxLength = 255;
            this.editPlotIdentification.Name = "editPlotIdentification";
            this.editPlotIdentification.Qry = this.qry;
            this.editPlotIdentification.Size = new System.Drawing.Size(261, 20);
            this.editPlotIdentification.TabIndex = 5;
            this.editPlotIdentification.TitleLabel = "Plot Identification";
            // 
            // editStreetName
            // 
            this.editStreetName.FieldData = "StreetName";
            this.editStreetName.IsLabel = true;
            this.editStreetName.IsSmartInput = true;
            this.editStreetName.Location = new System.Drawing.Point(30, 121);
            this.editStreetName.MaxLength = 255;
            this.editStreetName.Name = "editStreetName";
            this.editStreetName.Qry = this.qry;
            this.editStreetName.Size = new System.Drawing.Size(261, 20);
            this.editStreetName.TabIndex = 2;
            this.editStreetName.TitleLabel = "Street Name";
            // 
            // editFloor
            // 
            this.editFloor.FieldData = "Floor";
            this.editFloor.IsLabel = true;
            this.editFloor.IsSmartInput = true;
            this.editFloor.Location = new System.Drawing.Point(30, 301);
            this.editFloor.MaxLength = 255;
            this.editFloor.Name = "editFloor";
            this.editFloor.Qry = this.qry;
            this.editFloor.Size = new System.Drawing.Size(261, 20);
            this.editFloor.TabIndex = 6;
            this.editFloor.TitleLabel = "Floor";
            // 
            // editRoom
            // 
            this.editRoom.FieldData = "Room";
            this.editRoom.IsLabel = true;
            this.editRoom.IsSmartInput = true;
            this.editRoom.Location = new System.Drawing.Point(30, 349);
            this.editRoom.MaxLength = 255;
            this.editRoom.Name = "editRoom";
            this.editRoom.Qry = this.qry;
            this.editRoom.Size = new System.Drawing.Size(261, 20);
            this.editRoom.TabIndex = 7;
            this.editRoom.TitleLabel = "Room";
            // 
            // editDistrict
            // 
            this.editDistrict.FieldData = "District";
            this.editDistrict.IsLabel = true;
            this.editDistrict.IsSmartInput = true;
            this.editDistrict.Location = new System.Drawing.Point(30, 78);
            this.editDistrict.MaxLength = 255;
            this.editDistrict.Name = "editDistrict";
            this.editDistrict.Qry = this.qry;
            this.editDistrict.Size = new System.Drawing.Size(261, 20);
            this.editDistrict.TabIndex = 1;
            this.editDistrict.TitleLabel = "Region";
            // 
            // editMobile
            // 
            this.editMobile.FieldData = "Mobile";
            this.editMobile.IsLabel = true;
            this.editMobile.IsSmartInput = true;
            this.editMobile.Location = new System.Drawing.Point(330, 35);
            this.editMobile.MaxLength = 100;
            this.editMobile.Name = "editMobile";
            this.editMobile.Qry = this.qry;
            this.editMobile.Size = new System.Drawing.Size(261, 20);
            this.editMobile.TabIndex = 10;
            this.editMobile.TitleLabel = "Mobile";
            // 
            // editCity
            // 
            this.editCity.BackColor = System.Drawing.Color.Azure;
            this.editCity.FieldData = "City";
            this.editCity.IsLabel = true;
            this.editCity.IsSmartInput = true;
            this.editCity.Location = new System.Drawing.Point(30, 35);
            this.editCity.MaxLength = 100;
            this.editCity.Name = "editCity";
            this.editCity.Qry = this.qry;
            this.editCity.Size = new System.Drawing.Size(261, 20);
            this.editCity.TabIndex = 0;
            this.editCity.TitleLabel = "City";
            // 
            // editPhone
            // 
            this.editPhone.FieldData = "Phone";
            this.editPhone.IsLabel = true;
            this.editPhone.IsSmartInput = true;
            this.editPhone.Location = new System.Drawing.Point(330, 78);
            this.editPhone.MaxLength = 255;
            this.editPhone.Name = "editPhone";
            this.editPhone.Qry = this.qry;
            this.editPhone.Size = new System.Drawing.Size(261, 20);
            this.editPhone.TabIndex = 11;
            this.editPhone.TitleLabel = "Phone";
            // 
            // editEmail
            // 
            this.editEmail.FieldData = "Email";
            this.editEmail.IsLabel = true;
            this.editEmail.IsSmartInput = true;
            this.editEmail.Location = new System.Drawing.Point(330, 121);
            this.editEmail.MaxLength = 255;
            this.editEmail.Name = "editEmail";
            this.editEmail.Qry = this.qry;
            this.editEmail.Size = new System.Drawing.Size(261, 20);
            this.editEmail.TabIndex = 12;
            this.editEmail.TitleLabel = "Email";
            // 
            // editCountry
            // 
            this.editCountry.FieldData = "Country";
            this.editCountry.IsLabel = true;
            this.editCountry.IsSmartInput = true;
            this.editCountry.Location = new System.Drawing.Point(30, 438);
            this.editCountry.MaxLength = 255;
            this.editCountry.Name = "editCountry";
            this.editCountry.Qry = this.qry;
            this.editCountry.Size = new System.Drawing.Size(261, 20);
            this.editCountry.TabIndex = 9;
            this.editCountry.TitleLabel = "Country";
            // 
            // editCountryCode
            // 
            this.editCountryCode.FieldData = "CountryCode";
            this.editCountryCode.IsLabel = true;
            this.editCountryCode.IsSmartInput = true;
            this.editCountryCode.Location = new System.Drawing.Point(30, 393);
            this.editCountryCode.MaxLength = 255;
            this.editCountryCode.Name = "editCountryCode";
            this.editCountryCode.Qry = this.qry;
            this.editCountryCode.Size = new System.Drawing.Size(261, 20);
            this.editCountryCode.TabIndex = 8;
            this.editCountryCode.TitleLabel = "Country code";
            // 
            // tabImages
            // 
            this.tabImages.Controls.Add(this.panelImages);
            this.tabImages.Location = new System.Drawing.Point(4, 22);
            this.tabImages.Name = "tabImages";
            this.tabImages.Padding = new System.Windows.Forms.Padding(3);
            this.tabImages.Size = new System.Drawing.Size(550, 478);
            this.tabImages.TabIndex = 2;
            this.tabImages.Text = "Images";
            this.tabImages.UseVisualStyleBackColor = true;
            // 
            // panelImages
            // 
            this.panelImages.Controls.Add(this.textPhoto02);
            this.panelImages.Controls.Add(this.picturePhoto02);
            this.panelImages.Controls.Add(this.textPhoto01);
            this.panelImages.Controls.Add(this.picturePhoto01);
            this.panelImages.Controls.Add(this.textPhoto00);
            this.panelImages.Controls.Add(this.picturePhoto00);
            this.panelImages.Controls.Add(this.pictureCard);
            this.panelImages.Controls.Add(this.textLogo);
            this.panelImages.Controls.Add(this.textScreen);
            this.panelImages.Controls.Add(this.pictureDocument00);
            this.panelImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImages.Location = new System.Drawing.Point(3, 3);
            this.panelImages.Name = "panelImages";
            this.panelImages.Size = new System.Drawing.Size(544, 472);
            this.panelImages.TabIndex = 0;
            // 
            // textPhoto02
            // 
            this.textPhoto02.Location = new System.Drawing.Point(488, 176);
            this.textPhoto02.Name = "textPhoto02";
            this.textPhoto02.Size = new System.Drawing.Size(224, 17);
            this.textPhoto02.TabIndex = 1023;
            this.textPhoto02.Text = "Image 3";
            // 
            // picturePhoto02
            // 
            this.picturePhoto02.BackColor = System.Drawing.Color.SteelBlue;
            this.picturePhoto02.FieldData = "Photo02GUID";
            this.picturePhoto02.Location = new System.Drawing.Point(487, 194);
            this.picturePhoto02.Name = "picturePhoto02";
            this.picturePhoto02.Qry = this.qry;
            this.picturePhoto02.Size = new System.Drawing.Size(224, 224);
            this.picturePhoto02.TabIndex = 1022;
            this.picturePhoto02.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // textPhoto01
            // 
            this.textPhoto01.Location = new System.Drawing.Point(254, 176);
            this.textPhoto01.Name = "textPhoto01";
            this.textPhoto01.Size = new System.Drawing.Size(224, 17);
            this.textPhoto01.TabIndex = 1021;
            this.textPhoto01.Text = "Image 2";
            // 
            // picturePhoto01
            // 
            this.picturePhoto01.BackColor = System.Drawing.Color.SteelBlue;
            this.picturePhoto01.FieldData = "Photo01GUID";
            this.picturePhoto01.Location = new System.Drawing.Point(254, 194);
            this.picturePhoto01.Name = "picturePhoto01";
            this.picturePhoto01.Qry = this.qry;
            this.picturePhoto01.Size = new System.Drawing.Size(224, 224);
            this.picturePhoto01.TabIndex = 1020;
            this.picturePhoto01.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // textPhoto00
            // 
            this.textPhoto00.Location = new System.Drawing.Point(21, 176);
            this.textPhoto00.Name = "textPhoto00";
            this.textPhoto00.Size = new System.Drawing.Size(224, 17);
            this.textPhoto00.TabIndex = 1019;
            this.textPhoto00.Text = "Image 1";
            // 
            // picturePhoto00
            // 
            this.picturePhoto00.BackColor = System.Drawing.Color.SteelBlue;
            this.picturePhoto00.FieldData = "Photo00GUID";
            this.picturePhoto00.Location = new System.Drawing.Point(20, 194);
            this.picturePhoto00.Name = "picturePhoto00";
            this.picturePhoto00.Qry = this.qry;
            this.picturePhoto00.Size = new System.Drawing.Size(224, 224);
            this.picturePhoto00.TabIndex = 1018;
            this.picturePhoto00.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(20, 41);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(224, 112);
            this.pictureCard.TabIndex = 1016;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.pictureCard.TypePicture = QuasaLin.ArbDBClass.TTypePicture.tpCard;
            // 
            // textLogo
            // 
            this.textLogo.Location = new System.Drawing.Point(21, 23);
            this.textLogo.Name = "textLogo";
            this.textLogo.Size = new System.Drawing.Size(224, 17);
            this.textLogo.TabIndex = 1017;
            this.textLogo.Text = "Logo";
            // 
            // textScreen
            // 
            this.textScreen.Location = new System.Drawing.Point(254, 23);
            this.textScreen.Name = "textScreen";
            this.textScreen.Size = new System.Drawing.Size(224, 17);
            this.textScreen.TabIndex = 1015;
            this.textScreen.Text = "Customer Screen";
            // 
            // pictureDocument00
            // 
            this.pictureDocument00.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureDocument00.FieldData = "ScreenGUID";
            this.pictureDocument00.Location = new System.Drawing.Point(254, 41);
            this.pictureDocument00.Name = "pictureDocument00";
            this.pictureDocument00.Qry = this.qry;
            this.pictureDocument00.Size = new System.Drawing.Size(224, 112);
            this.pictureDocument00.TabIndex = 1014;
            this.pictureDocument00.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.pictureDocument00.TypePicture = QuasaLin.ArbDBClass.TTypePicture.tpCard;
            // 
            // tabLicense
            // 
            this.tabLicense.Controls.Add(this.panelLicense);
            this.tabLicense.Location = new System.Drawing.Point(4, 22);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tabLicense.Size = new System.Drawing.Size(550, 478);
            this.tabLicense.TabIndex = 3;
            this.tabLicense.Text = "License";
            this.tabLicense.UseVisualStyleBackColor = true;
            // 
            // panelLicense
            // 
            this.panelLicense.Controls.Add(this.editLicense);
            this.panelLicense.Controls.Add(this.editClientSecret);
            this.panelLicense.Controls.Add(this.editActivityCode);
            this.panelLicense.Controls.Add(this.editClientID);
            this.panelLicense.Controls.Add(this.editDeviceSerialNumber);
            this.panelLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLicense.Location = new System.Drawing.Point(3, 3);
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Size = new System.Drawing.Size(544, 472);
            this.panelLicense.TabIndex = 20;
            // 
            // editLicense
            // 
            this.editLicense.FieldData = "License";
            this.editLicense.IsLabel = true;
            this.editLicense.IsSmartInput = true;
            this.editLicense.Location = new System.Drawing.Point(31, 231);
            this.editLicense.MaxLength = 2000;
            this.editLicense.Multiline = true;
            this.editLicense.Name = "editLicense";
            this.editLicense.Qry = this.qry;
            this.editLicense.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editLicense.Size = new System.Drawing.Size(667, 222);
            this.editLicense.TabIndex = 4;
            this.editLicense.TitleLabel = "Authorization";
            // 
            // editClientSecret
            // 
            this.editClientSecret.FieldData = "ClientSecret";
            this.editClientSecret.IsLabel = true;
            this.editClientSecret.IsSmartInput = true;
            this.editClientSecret.Location = new System.Drawing.Point(31, 128);
            this.editClientSecret.MaxLength = 255;
            this.editClientSecret.Name = "editClientSecret";
            this.editClientSecret.PasswordChar = '*';
            this.editClientSecret.Qry = this.qry;
            this.editClientSecret.Size = new System.Drawing.Size(667, 20);
            this.editClientSecret.TabIndex = 2;
            this.editClientSecret.TitleLabel = "Client Secret";
            // 
            // editDeviceSerialNumber
            // 
            this.editDeviceSerialNumber.FieldData = "DeviceSerialNumber";
            this.editDeviceSerialNumber.IsLabel = true;
            this.editDeviceSerialNumber.IsSmartInput = true;
            this.editDeviceSerialNumber.Location = new System.Drawing.Point(31, 34);
            this.editDeviceSerialNumber.MaxLength = 255;
            this.editDeviceSerialNumber.Name = "editDeviceSerialNumber";
            this.editDeviceSerialNumber.Qry = this.qry;
            this.editDeviceSerialNumber.Size = new System.Drawing.Size(667, 20);
            this.editDeviceSerialNumber.TabIndex = 0;
            this.editDeviceSerialNumber.TitleLabel = "Device Serial Number";
            // 
            // editClientID
            // 
            this.editClientID.FieldData = "ClientID";
            this.editClientID.IsLabel = true;
            this.editClientID.IsSmartInput = true;
            this.editClientID.Location = new System.Drawing.Point(31, 81);
            this.editClientID.MaxLength = 255;
            this.editClientID.Name = "editClientID";
            this.editClientID.Qry = this.qry;
            this.editClientID.Size = new System.Drawing.Size(667, 20);
            this.editClientID.TabIndex = 1;
            this.editClientID.TitleLabel = "Client ID";
            // 
            // editActivityCode
            // 
            this.editActivityCode.FieldData = "ActivityCode";
            this.editActivityCode.IsLabel = true;
            this.editActivityCode.IsSmartInput = true;
            this.editActivityCode.Location = new System.Drawing.Point(31, 180);
            this.editActivityCode.MaxLength = 255;
            this.editActivityCode.Name = "editActivityCode";
            this.editActivityCode.Qry = this.qry;
            this.editActivityCode.Size = new System.Drawing.Size(667, 20);
            this.editActivityCode.TabIndex = 3;
            this.editActivityCode.TitleLabel = "Activity Code";
            // 
            // frmCardBranchs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 618);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardBranchs";
            this.RegVersion = 4;
            this.Text = "Branchs card";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCardBranchs_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCardBranchs_FormClosed);
            this.Load += new System.EventHandler(this.FormCardBranchs_Load);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.tabImages.ResumeLayout(false);
            this.panelImages.ResumeLayout(false);
            this.tabLicense.ResumeLayout(false);
            this.panelLicense.ResumeLayout(false);
            this.panelLicense.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
