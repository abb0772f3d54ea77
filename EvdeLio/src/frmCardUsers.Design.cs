using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;
using DorleVel;
using static QuasaLin.ArbDBClass;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace EvdeLio
{
    public partial class frmCardUsers : ArbPluginFormCard
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editPasswordShow = new QuasaLin.ArbDBTextBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabMain = new SolveRix.ArbTabPage();
            this.panelMain = new SolveRix.ArbPanel();
            this.editAddress = new QuasaLin.ArbDBTextBox();
            this.editPasswordOffline = new QuasaLin.ArbDBTextBox();
            this.editNFC = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.editConfirmPassword = new QuasaLin.ArbDBTextBox();
            this.editFingerprint = new QuasaLin.ArbDBTextBox();
            this.editPassword = new QuasaLin.ArbDBTextBox();
            this.textImage = new SolveRix.ArbLabel();
            this.checkIsAdmin = new QuasaLin.ArbDBCheckBox();
            this.checkIsDistribution = new QuasaLin.ArbDBCheckBox();
            this.buttonFingerprint = new SolveRix.ArbButton();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.buttonWriteNFC = new SolveRix.ArbButton();
            this.tabCustomization = new SolveRix.ArbTabPage();
            this.panelCustomization = new SolveRix.ArbPanel();
            this.editBanPrice = new DorleVel.PriceCostBox();
            this.editAlertPrice = new DorleVel.PriceCostBox();
            this.editAccSuppliers = new DorleVel.AccountsEdit();
            this.editAccCustomers = new DorleVel.AccountsEdit();
            this.editStoreAcc = new DorleVel.AccountsEdit();
            this.editDefCardAcc = new DorleVel.AccountsEdit();
            this.editStore = new DorleVel.StoresEdit();
            this.editPrinters = new DorleVel.PrintersEdit();
            this.editBranchDef = new DorleVel.BranchsEdit();
            this.editDefBankAcc = new DorleVel.AccountsEdit();
            this.editDefCashAcc = new DorleVel.AccountsEdit();
            this.editMaxDiscRate = new QuasaLin.ArbDBTextBox();
            this.editGroups = new DorleVel.GroupsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkOfflineWorkOnly = new QuasaLin.ArbDBCheckBox();
            this.checkIsShowAccountOnly = new QuasaLin.ArbDBCheckBox();
            this.checkIsShowPatternsOnly = new QuasaLin.ArbDBCheckBox();
            this.checkUserCustomization = new QuasaLin.ArbDBCheckBox();
            this.gridAccounts = new DorleVel.AccountGrid();
            this.clmAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCards = new SolveRix.ArbTabPage();
            this.gridCards = new QuasaLin.ArbDBGrid();
            this.clmNameCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmViewCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmAddCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmModifiedCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmDeleteCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewCard = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNotesCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPos = new SolveRix.ArbTabPage();
            this.gridPos = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowsePos = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewPos = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBills = new SolveRix.ArbTabPage();
            this.gridBills = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseBill = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewBill = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBonds = new SolveRix.ArbTabPage();
            this.gridBonds = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn14 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseBonds = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewBonds = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabManufacture = new SolveRix.ArbTabPage();
            this.gridManufacture = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn23 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn24 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn25 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn26 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseMaunfacture = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewMaunfacture = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSubscriptions = new SolveRix.ArbTabPage();
            this.gridSubscriptions = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn36 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn37 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn38 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn39 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseSubscriptions = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewSubscriptions = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabHumanResources = new SolveRix.ArbTabPage();
            this.gridHumanResources = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn40 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn41 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn42 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewCheckBoxColumn43 = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseHR = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewHR = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabReport = new SolveRix.ArbTabPage();
            this.gridReport = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSetting = new SolveRix.ArbTabPage();
            this.gridSetting = new QuasaLin.ArbDBGrid();
            this.clmNameSetting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAllowSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmAddSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmModifiedSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmDeleteSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmBrowseSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNewSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmNotesSetting = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabBasic = new SolveRix.ArbTabPage();
            this.gridBasic = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGeneral = new SolveRix.ArbTabPage();
            this.gridGeneral = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabUsers = new SolveRix.ArbTabPage();
            this.gridUsers = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn35 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMaterials = new SolveRix.ArbTabPage();
            this.gridMaterials = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn44 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelCardInput.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabCustomization.SuspendLayout();
            this.panelCustomization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            this.tabCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCards)).BeginInit();
            this.tabPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPos)).BeginInit();
            this.tabBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBills)).BeginInit();
            this.tabBonds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBonds)).BeginInit();
            this.tabManufacture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacture)).BeginInit();
            this.tabSubscriptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubscriptions)).BeginInit();
            this.tabHumanResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHumanResources)).BeginInit();
            this.tabReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            this.tabSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSetting)).BeginInit();
            this.tabBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasic)).BeginInit();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneral)).BeginInit();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            this.tabMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(10, 28);
            this.editCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCode.Size = new System.Drawing.Size(483, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabControlMain);
            this.panelCardInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCardInput.Size = new System.Drawing.Size(798, 568);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.tabControlMain, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(19, 351);
            this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNotes.Size = new System.Drawing.Size(307, 20);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(19, 404);
            this.checkIsView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsView.Size = new System.Drawing.Size(417, 17);
            this.checkIsView.TabIndex = 10;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(335, 351);
            this.editOrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(104, 20);
            this.editOrd.TabIndex = 8;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(509, 67);
            this.editLatinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editLatinName.Size = new System.Drawing.Size(270, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(10, 67);
            this.editName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editName.Size = new System.Drawing.Size(483, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(509, 9);
            this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);

            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Users";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editPasswordShow
            // 
            this.editPasswordShow.BackColor = System.Drawing.Color.Azure;
            this.editPasswordShow.IsLabel = true;
            this.editPasswordShow.Location = new System.Drawing.Point(19, 92);
            this.editPasswordShow.MaxLength = 255;
            this.editPasswordShow.Name = "editPasswordShow";
            this.editPasswordShow.PasswordChar = '*';
            this.editPasswordShow.Size = new System.Drawing.Size(417, 20);
            this.editPasswordShow.TabIndex = 1;
            this.editPasswordShow.TitleLabel = "Password";
            
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabMain);
            this.tabControlMain.Controls.Add(this.tabCustomization);
            this.tabControlMain.Controls.Add(this.tabCards);
            this.tabControlMain.Controls.Add(this.tabPos);
            this.tabControlMain.Controls.Add(this.tabBills);
            this.tabControlMain.Controls.Add(this.tabBonds);
            this.tabControlMain.Controls.Add(this.tabManufacture);
            this.tabControlMain.Controls.Add(this.tabSubscriptions);
            this.tabControlMain.Controls.Add(this.tabHumanResources);
            this.tabControlMain.Controls.Add(this.tabReport);
            this.tabControlMain.Controls.Add(this.tabSetting);
            this.tabControlMain.Controls.Add(this.tabBasic);
            this.tabControlMain.Controls.Add(this.tabGeneral);
            this.tabControlMain.Controls.Add(this.tabUsers);
            this.tabControlMain.Controls.Add(this.tabMaterials);
            this.tabControlMain.Location = new System.Drawing.Point(10, 93);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.RightToLeftLayout = true;
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(784, 469);
            this.tabControlMain.TabIndex = 3;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.panelMain);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(776, 443);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.editOrd);
            this.panelMain.Controls.Add(this.editNotes);
            this.panelMain.Controls.Add(this.editPasswordShow);
            this.panelMain.Controls.Add(this.editConfirmPassword);
            this.panelMain.Controls.Add(this.editType);
            this.panelMain.Controls.Add(this.editNFC);
            this.panelMain.Controls.Add(this.editAddress);
            this.panelMain.Controls.Add(this.editPasswordOffline);
            this.panelMain.Controls.Add(this.editFingerprint);
            this.panelMain.Controls.Add(this.editPassword);
            this.panelMain.Controls.Add(this.checkIsView);
            this.panelMain.Controls.Add(this.textImage);
            this.panelMain.Controls.Add(this.checkIsAdmin);
            this.panelMain.Controls.Add(this.checkIsDistribution);
            this.panelMain.Controls.Add(this.buttonFingerprint);
            this.panelMain.Controls.Add(this.pictureCard);
            this.panelMain.Controls.Add(this.buttonWriteNFC);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 3);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(770, 437);
            this.panelMain.TabIndex = 1015;
            this.panelMain.Controls.SetChildIndex(this.buttonWriteNFC, 0);
            this.panelMain.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelMain.Controls.SetChildIndex(this.buttonFingerprint, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsDistribution, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsAdmin, 0);
            this.panelMain.Controls.SetChildIndex(this.textImage, 0);
            this.panelMain.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelMain.Controls.SetChildIndex(this.editPassword, 0);
            this.panelMain.Controls.SetChildIndex(this.editFingerprint, 0);
            this.panelMain.Controls.SetChildIndex(this.editPasswordOffline, 0);
            this.panelMain.Controls.SetChildIndex(this.editAddress, 0);
            this.panelMain.Controls.SetChildIndex(this.editNFC, 0);
            this.panelMain.Controls.SetChildIndex(this.editType, 0);
            this.panelMain.Controls.SetChildIndex(this.editConfirmPassword, 0);
            this.panelMain.Controls.SetChildIndex(this.editPasswordShow, 0);
            this.panelMain.Controls.SetChildIndex(this.editNotes, 0);
            this.panelMain.Controls.SetChildIndex(this.editOrd, 0);
            // 
            // editAddress
            // 
            this.editAddress.BackColor = System.Drawing.Color.Azure;
            this.editAddress.FieldData = "Address";
            this.editAddress.IsLabel = true;
            this.editAddress.Location = new System.Drawing.Point(19, 252);
            this.editAddress.MaxLength = 255;
            this.editAddress.Name = "editAddress";
            this.editAddress.Qry = this.qry;
            this.editAddress.Size = new System.Drawing.Size(417, 20);
            this.editAddress.TabIndex = 4;
            this.editAddress.TitleLabel = "Address";
            // 
            // editPasswordOffline
            // 
            this.editPasswordOffline.BackColor = System.Drawing.Color.Azure;
            this.editPasswordOffline.FieldData = "PasswordOffline";
            this.editPasswordOffline.IsLabel = true;
            this.editPasswordOffline.Location = new System.Drawing.Point(19, 198);
            this.editPasswordOffline.MaxLength = 255;
            this.editPasswordOffline.Name = "editPasswordOffline";
            this.editPasswordOffline.Qry = this.qry;
            this.editPasswordOffline.Size = new System.Drawing.Size(417, 20);
            this.editPasswordOffline.TabIndex = 3;
            this.editPasswordOffline.TitleLabel = "Password hint";
            
            // 
            // editNFC
            // 
            this.editNFC.BackColor = System.Drawing.Color.Azure;
            this.editNFC.FieldData = "NFC";
            this.editNFC.IsLabel = true;
            this.editNFC.Location = new System.Drawing.Point(19, 299);
            this.editNFC.MaxLength = 255;
            this.editNFC.Name = "editNFC";
            this.editNFC.PasswordChar = '*';
            this.editNFC.Qry = this.qry;
            this.editNFC.Size = new System.Drawing.Size(307, 20);
            this.editNFC.TabIndex = 5;
            this.editNFC.TitleLabel = "NFC && RFID";
            
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.BackColor = System.Drawing.Color.White;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.ForeColor = System.Drawing.Color.Black;
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(19, 42);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(417, 21);
            this.editType.TabIndex = 0;
            this.editType.TitleLabel = "Type";
            
            // 
            // editConfirmPassword
            // 
            this.editConfirmPassword.BackColor = System.Drawing.Color.Azure;
            this.editConfirmPassword.IsLabel = true;
            this.editConfirmPassword.Location = new System.Drawing.Point(19, 142);
            this.editConfirmPassword.MaxLength = 255;
            this.editConfirmPassword.Name = "editConfirmPassword";
            this.editConfirmPassword.PasswordChar = '*';
            this.editConfirmPassword.Size = new System.Drawing.Size(417, 20);
            this.editConfirmPassword.TabIndex = 2;
            this.editConfirmPassword.TitleLabel = "Confirm";
            
            // 
            // editFingerprint
            // 
            this.editFingerprint.BackColor = System.Drawing.Color.Azure;
            this.editFingerprint.FieldData = "Mac";
            this.editFingerprint.Location = new System.Drawing.Point(728, 346);
            this.editFingerprint.MaxLength = 255;
            this.editFingerprint.Name = "editFingerprint";
            this.editFingerprint.Qry = this.qry;
            this.editFingerprint.Size = new System.Drawing.Size(31, 20);
            this.editFingerprint.TabIndex = 187;
            this.editFingerprint.Visible = false;
            // 
            // editPassword
            // 
            this.editPassword.BackColor = System.Drawing.Color.White;
            this.editPassword.FieldData = "Password";
            this.editPassword.Location = new System.Drawing.Point(715, 290);
            this.editPassword.MaxLength = 255;
            this.editPassword.Name = "editPassword";
            this.editPassword.Qry = this.qry;
            this.editPassword.Size = new System.Drawing.Size(45, 20);
            this.editPassword.TabIndex = 5;
            this.editPassword.Visible = false;
            
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(483, 23);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(256, 17);
            this.textImage.TabIndex = 1009;
            this.textImage.Text = "Image";
            // 
            // checkIsAdmin
            // 
            this.checkIsAdmin.FieldData = "IsAdmin";
            this.checkIsAdmin.Location = new System.Drawing.Point(19, 380);
            this.checkIsAdmin.Name = "checkIsAdmin";
            this.checkIsAdmin.Qry = this.qry;
            this.checkIsAdmin.Size = new System.Drawing.Size(417, 17);
            this.checkIsAdmin.TabIndex = 9;
            this.checkIsAdmin.Text = "Administrator";
            this.checkIsAdmin.UseVisualStyleBackColor = true;
            // 
            // checkIsDistribution
            // 
            this.checkIsDistribution.FieldData = "IsDistribution";
            this.checkIsDistribution.Location = new System.Drawing.Point(483, 262);
            this.checkIsDistribution.Name = "checkIsDistribution";
            this.checkIsDistribution.Qry = this.qry;
            this.checkIsDistribution.Size = new System.Drawing.Size(256, 17);
            this.checkIsDistribution.TabIndex = 13;
            this.checkIsDistribution.Text = "Distributor";
            this.checkIsDistribution.UseVisualStyleBackColor = true;
            this.checkIsDistribution.Visible = false;
            // 
            // buttonFingerprint
            // 
            this.buttonFingerprint.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFingerprint.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFingerprint.Location = new System.Drawing.Point(483, 216);
            this.buttonFingerprint.Name = "buttonFingerprint";
            this.buttonFingerprint.Size = new System.Drawing.Size(256, 29);
            this.buttonFingerprint.TabIndex = 12;
            this.buttonFingerprint.Text = "Delete Fingerprint";
            this.buttonFingerprint.UseVisualStyleBackColor = true;
            this.buttonFingerprint.Click += new System.EventHandler(this.buttonFingerprint_Click);
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(483, 42);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(256, 159);
            this.pictureCard.TabIndex = 11;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // buttonWriteNFC
            // 
            this.buttonWriteNFC.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonWriteNFC.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonWriteNFC.Location = new System.Drawing.Point(332, 294);
            this.buttonWriteNFC.Name = "buttonWriteNFC";
            this.buttonWriteNFC.Size = new System.Drawing.Size(104, 29);
            this.buttonWriteNFC.TabIndex = 6;
            this.buttonWriteNFC.Text = "Write";
            this.buttonWriteNFC.UseVisualStyleBackColor = true;
            this.buttonWriteNFC.Click += new System.EventHandler(this.buttonWriteNFC_Click);
            // 
            // tabCustomization
            // 
            this.tabCustomization.Controls.Add(this.panelCustomization);
            this.tabCustomization.Controls.Add(this.gridAccounts);
            this.tabCustomization.Location = new System.Drawing.Point(4, 22);
            this.tabCustomization.Name = "tabCustomization";
            this.tabCustomization.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomization.Size = new System.Drawing.Size(776, 443);
            this.tabCustomization.TabIndex = 15;
            this.tabCustomization.Text = "Customization";
            this.tabCustomization.UseVisualStyleBackColor = true;
            // 
            // panelCustomization
            // 
            this.panelCustomization.Controls.Add(this.editBanPrice);
            this.panelCustomization.Controls.Add(this.editAlertPrice);
            this.panelCustomization.Controls.Add(this.editCostCenter);
            this.panelCustomization.Controls.Add(this.editGroups);
            this.panelCustomization.Controls.Add(this.editMaxDiscRate);
            this.panelCustomization.Controls.Add(this.editDefCashAcc);
            this.panelCustomization.Controls.Add(this.editDefBankAcc);
            this.panelCustomization.Controls.Add(this.editBranchDef);
            this.panelCustomization.Controls.Add(this.editPrinters);
            this.panelCustomization.Controls.Add(this.editStore);
            this.panelCustomization.Controls.Add(this.editDefCardAcc);
            this.panelCustomization.Controls.Add(this.editStoreAcc);
            this.panelCustomization.Controls.Add(this.editAccCustomers);
            this.panelCustomization.Controls.Add(this.editAccSuppliers);
            this.panelCustomization.Controls.Add(this.checkOfflineWorkOnly);
            this.panelCustomization.Controls.Add(this.checkIsShowAccountOnly);
            this.panelCustomization.Controls.Add(this.checkIsShowPatternsOnly);
            this.panelCustomization.Controls.Add(this.checkUserCustomization);
            this.panelCustomization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCustomization.Location = new System.Drawing.Point(3, 3);
            this.panelCustomization.Name = "panelCustomization";
            this.panelCustomization.Size = new System.Drawing.Size(471, 437);
            this.panelCustomization.TabIndex = 0;
            // 
            // editBanPrice
            // 
            this.editBanPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBanPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBanPrice.ColorEnter = System.Drawing.Color.Azure;
            this.editBanPrice.ColorLeave = System.Drawing.Color.White;
            this.editBanPrice.FieldData = "BanPrice";
            this.editBanPrice.FormattingEnabled = true;
            this.editBanPrice.IsLabel = true;
            this.editBanPrice.IsSaveDefault = true;
            this.editBanPrice.Location = new System.Drawing.Point(243, 281);
            this.editBanPrice.Name = "editBanPrice";
            this.editBanPrice.Qry = this.qry;
            this.editBanPrice.Size = new System.Drawing.Size(200, 21);
            this.editBanPrice.TabIndex = 11;
            this.editBanPrice.TitleLabel = "Ban price";
            // 
            // editAlertPrice
            // 
            this.editAlertPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAlertPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editAlertPrice.ColorEnter = System.Drawing.Color.Azure;
            this.editAlertPrice.ColorLeave = System.Drawing.Color.White;
            this.editAlertPrice.FieldData = "AlertPrice";
            this.editAlertPrice.FormattingEnabled = true;
            this.editAlertPrice.IsLabel = true;
            this.editAlertPrice.IsSaveDefault = true;
            this.editAlertPrice.Location = new System.Drawing.Point(17, 281);
            this.editAlertPrice.Name = "editAlertPrice";
            this.editAlertPrice.Qry = this.qry;
            this.editAlertPrice.Size = new System.Drawing.Size(200, 21);
            this.editAlertPrice.TabIndex = 10;
            this.editAlertPrice.TitleLabel = "Alert price ";
            // 
            // editAccSuppliers
            // 
            this.editAccSuppliers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccSuppliers.FieldCode = "Code";
            this.editAccSuppliers.FieldData = "SupplierAccGUID";
            this.editAccSuppliers.FieldGUID = "GUID";
            this.editAccSuppliers.FieldLatinName = "LatinName";
            this.editAccSuppliers.FieldName = "Name";
            this.editAccSuppliers.FieldNumber = "Number";
            this.editAccSuppliers.IsLabel = true;
            this.editAccSuppliers.IsMenuAcc = true;
            this.editAccSuppliers.Location = new System.Drawing.Point(243, 229);
            this.editAccSuppliers.MaxLength = 255;
            this.editAccSuppliers.Name = "editAccSuppliers";
            this.editAccSuppliers.Qry = this.qry;
            this.editAccSuppliers.Size = new System.Drawing.Size(200, 20);
            this.editAccSuppliers.TabIndex = 9;
            this.editAccSuppliers.TableName = "Accounts";
            this.editAccSuppliers.TitleLabel = "Suppliers account";
            this.editAccSuppliers.Where = " IsView = 1 ";
            // 
            // editAccCustomers
            // 
            this.editAccCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccCustomers.FieldCode = "Code";
            this.editAccCustomers.FieldData = "CustAccGUID";
            this.editAccCustomers.FieldGUID = "GUID";
            this.editAccCustomers.FieldLatinName = "LatinName";
            this.editAccCustomers.FieldName = "Name";
            this.editAccCustomers.FieldNumber = "Number";
            this.editAccCustomers.IsLabel = true;
            this.editAccCustomers.IsMenuAcc = true;
            this.editAccCustomers.Location = new System.Drawing.Point(17, 229);
            this.editAccCustomers.MaxLength = 255;
            this.editAccCustomers.Name = "editAccCustomers";
            this.editAccCustomers.Qry = this.qry;
            this.editAccCustomers.Size = new System.Drawing.Size(200, 20);
            this.editAccCustomers.TabIndex = 8;
            this.editAccCustomers.TableName = "Accounts";
            this.editAccCustomers.TitleLabel = "Customers account";
            this.editAccCustomers.Where = " IsView = 1 ";
            // 
            // editStoreAcc
            // 
            this.editStoreAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoreAcc.FieldCode = "Code";
            this.editStoreAcc.FieldData = "StoreAccGUID";
            this.editStoreAcc.FieldGUID = "GUID";
            this.editStoreAcc.FieldLatinName = "LatinName";
            this.editStoreAcc.FieldName = "Name";
            this.editStoreAcc.FieldNumber = "Number";
            this.editStoreAcc.IsLabel = true;
            this.editStoreAcc.IsMenuAcc = true;
            this.editStoreAcc.Location = new System.Drawing.Point(17, 179);
            this.editStoreAcc.MaxLength = 255;
            this.editStoreAcc.Name = "editStoreAcc";
            this.editStoreAcc.Qry = this.qry;
            this.editStoreAcc.Size = new System.Drawing.Size(200, 20);
            this.editStoreAcc.TabIndex = 6;
            this.editStoreAcc.TableName = "Accounts";
            this.editStoreAcc.TitleLabel = "Store account";
            this.editStoreAcc.Where = " IsView = 1 ";
            // 
            // editDefCardAcc
            // 
            this.editDefCardAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCardAcc.FieldCode = "Code";
            this.editDefCardAcc.FieldData = "CardAccGUID";
            this.editDefCardAcc.FieldGUID = "GUID";
            this.editDefCardAcc.FieldLatinName = "LatinName";
            this.editDefCardAcc.FieldName = "Name";
            this.editDefCardAcc.FieldNumber = "Number";
            this.editDefCardAcc.IsLabel = true;
            this.editDefCardAcc.IsMenuAcc = true;
            this.editDefCardAcc.Location = new System.Drawing.Point(17, 129);
            this.editDefCardAcc.MaxLength = 255;
            this.editDefCardAcc.Name = "editDefCardAcc";
            this.editDefCardAcc.Qry = this.qry;
            this.editDefCardAcc.Size = new System.Drawing.Size(200, 20);
            this.editDefCardAcc.TabIndex = 4;
            this.editDefCardAcc.TableName = "Accounts";
            this.editDefCardAcc.TitleLabel = "Credit card account";
            this.editDefCardAcc.Where = " IsView = 1 ";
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
            this.editStore.Location = new System.Drawing.Point(243, 29);
            this.editStore.MaxLength = 255;
            this.editStore.Name = "editStore";
            this.editStore.Qry = this.qry;
            this.editStore.Size = new System.Drawing.Size(200, 20);
            this.editStore.TabIndex = 1;
            this.editStore.TableName = "Stores";
            this.editStore.TitleLabel = "Store";
            this.editStore.Where = " IsView = 1 ";
            // 
            // editPrinters
            // 
            this.editPrinters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinters.FieldCode = "Code";
            this.editPrinters.FieldData = "PrinterGUID";
            this.editPrinters.FieldGUID = "GUID";
            this.editPrinters.FieldLatinName = "LatinName";
            this.editPrinters.FieldName = "Name";
            this.editPrinters.FieldNumber = "Number";
            this.editPrinters.IsLabel = true;
            this.editPrinters.IsMenuGeneral = true;
            this.editPrinters.Location = new System.Drawing.Point(243, 129);
            this.editPrinters.MaxLength = 255;
            this.editPrinters.Name = "editPrinters";
            this.editPrinters.Qry = this.qry;
            this.editPrinters.Size = new System.Drawing.Size(200, 20);
            this.editPrinters.TabIndex = 5;
            this.editPrinters.TableName = "Printers";
            this.editPrinters.TitleLabel = "Printer";
            // 
            // editBranchDef
            // 
            this.editBranchDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBranchDef.FieldCode = "Code";
            this.editBranchDef.FieldData = "BranchGUID";
            this.editBranchDef.FieldGUID = "GUID";
            this.editBranchDef.FieldLatinName = "LatinName";
            this.editBranchDef.FieldName = "Name";
            this.editBranchDef.FieldNumber = "Number";
            this.editBranchDef.IsLabel = true;
            this.editBranchDef.IsMenuGeneral = true;
            this.editBranchDef.Location = new System.Drawing.Point(243, 179);
            this.editBranchDef.MaxLength = 255;
            this.editBranchDef.Name = "editBranchDef";
            this.editBranchDef.Qry = this.qry;
            this.editBranchDef.Size = new System.Drawing.Size(200, 20);
            this.editBranchDef.TabIndex = 7;
            this.editBranchDef.TableName = "Branchs";
            this.editBranchDef.TitleLabel = "Branch";
            // 
            // editDefBankAcc
            // 
            this.editDefBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBankAcc.FieldCode = "Code";
            this.editDefBankAcc.FieldData = "BankAccGUID";
            this.editDefBankAcc.FieldGUID = "GUID";
            this.editDefBankAcc.FieldLatinName = "LatinName";
            this.editDefBankAcc.FieldName = "Name";
            this.editDefBankAcc.FieldNumber = "Number";
            this.editDefBankAcc.IsLabel = true;
            this.editDefBankAcc.IsMenuAcc = true;
            this.editDefBankAcc.Location = new System.Drawing.Point(17, 79);
            this.editDefBankAcc.MaxLength = 255;
            this.editDefBankAcc.Name = "editDefBankAcc";
            this.editDefBankAcc.Qry = this.qry;
            this.editDefBankAcc.Size = new System.Drawing.Size(200, 20);
            this.editDefBankAcc.TabIndex = 2;
            this.editDefBankAcc.TableName = "Accounts";
            this.editDefBankAcc.TitleLabel = "Bank account";
            this.editDefBankAcc.Where = " IsView = 1 ";
            // 
            // editDefCashAcc
            // 
            this.editDefCashAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCashAcc.BackColor = System.Drawing.Color.White;
            this.editDefCashAcc.FieldCode = "Code";
            this.editDefCashAcc.FieldData = "CashAccGUID";
            this.editDefCashAcc.FieldGUID = "GUID";
            this.editDefCashAcc.FieldLatinName = "LatinName";
            this.editDefCashAcc.FieldName = "Name";
            this.editDefCashAcc.FieldNumber = "Number";
            this.editDefCashAcc.IsLabel = true;
            this.editDefCashAcc.IsMenuAcc = true;
            this.editDefCashAcc.Location = new System.Drawing.Point(17, 29);
            this.editDefCashAcc.MaxLength = 255;
            this.editDefCashAcc.Name = "editDefCashAcc";
            this.editDefCashAcc.Qry = this.qry;
            this.editDefCashAcc.Size = new System.Drawing.Size(200, 20);
            this.editDefCashAcc.TabIndex = 0;
            this.editDefCashAcc.TableName = "Accounts";
            this.editDefCashAcc.TitleLabel = "Cash account";
            this.editDefCashAcc.Where = " IsView = 1 ";
            // 
            // editMaxDiscRate
            // 
            this.editMaxDiscRate.BackColor = System.Drawing.Color.Azure;
            this.editMaxDiscRate.DefaultValue = "100";
            this.editMaxDiscRate.FieldData = "MaxDiscRate";
            this.editMaxDiscRate.IsLabel = true;
            this.editMaxDiscRate.Location = new System.Drawing.Point(243, 329);
            this.editMaxDiscRate.MaxLength = 255;
            this.editMaxDiscRate.Name = "editMaxDiscRate";
            this.editMaxDiscRate.Qry = this.qry;
            this.editMaxDiscRate.Size = new System.Drawing.Size(200, 20);
            this.editMaxDiscRate.TabIndex = 13;
            this.editMaxDiscRate.Text = "0";
            this.editMaxDiscRate.TitleLabel = "Maximum discount rate";
            this.editMaxDiscRate.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.BackColor = System.Drawing.Color.Azure;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "GroupGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.Location = new System.Drawing.Point(243, 79);
            this.editGroups.MaxLength = 255;
            this.editGroups.Name = "editGroups";
            this.editGroups.Qry = this.qry;
            this.editGroups.Size = new System.Drawing.Size(200, 20);
            this.editGroups.TabIndex = 3;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(17, 329);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(200, 20);
            this.editCostCenter.TabIndex = 12;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkOfflineWorkOnly
            // 
            this.checkOfflineWorkOnly.FieldData = "IsOfflineWorkOnly";
            this.checkOfflineWorkOnly.Location = new System.Drawing.Point(243, 363);
            this.checkOfflineWorkOnly.Name = "checkOfflineWorkOnly";
            this.checkOfflineWorkOnly.Qry = this.qry;
            this.checkOfflineWorkOnly.Size = new System.Drawing.Size(200, 17);
            this.checkOfflineWorkOnly.TabIndex = 14;
            this.checkOfflineWorkOnly.Text = "Offline work only";
            this.checkOfflineWorkOnly.UseVisualStyleBackColor = true;
            // 
            // checkIsShowAccountOnly
            // 
            this.checkIsShowAccountOnly.FieldData = "IsShowAccountOnly";
            this.checkIsShowAccountOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.checkIsShowAccountOnly.Location = new System.Drawing.Point(17, 410);
            this.checkIsShowAccountOnly.Name = "checkIsShowAccountOnly";
            this.checkIsShowAccountOnly.Qry = this.qry;
            this.checkIsShowAccountOnly.Size = new System.Drawing.Size(426, 17);
            this.checkIsShowAccountOnly.TabIndex = 2;
            this.checkIsShowAccountOnly.Text = "Activating the accounts allocation system";
            this.checkIsShowAccountOnly.UseVisualStyleBackColor = true;
            // 
            // checkIsShowPatternsOnly
            // 
            this.checkIsShowPatternsOnly.FieldData = "IsShowPatternsOnly";
            this.checkIsShowPatternsOnly.Location = new System.Drawing.Point(17, 387);
            this.checkIsShowPatternsOnly.Name = "checkIsShowPatternsOnly";
            this.checkIsShowPatternsOnly.Qry = this.qry;
            this.checkIsShowPatternsOnly.Size = new System.Drawing.Size(426, 17);
            this.checkIsShowPatternsOnly.TabIndex = 1;
            this.checkIsShowPatternsOnly.Text = "Show report sources by validity";
            this.checkIsShowPatternsOnly.UseVisualStyleBackColor = true;
            // 
            // checkUserCustomization
            // 
            this.checkUserCustomization.FieldData = "IsUserCustomization";
            this.checkUserCustomization.Location = new System.Drawing.Point(17, 363);
            this.checkUserCustomization.Name = "checkUserCustomization";
            this.checkUserCustomization.Qry = this.qry;
            this.checkUserCustomization.Size = new System.Drawing.Size(200, 17);
            this.checkUserCustomization.TabIndex = 0;
            this.checkUserCustomization.Text = "User customization by branch";
            this.checkUserCustomization.UseVisualStyleBackColor = true;
            // 
            // gridAccounts
            // 
            this.gridAccounts.AllowUserToDeleteRows = false;
            this.gridAccounts.BackgroundColor = System.Drawing.Color.White;
            this.gridAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmAcc});
            this.gridAccounts.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridAccounts.Location = new System.Drawing.Point(474, 3);
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.RowHeadersWidth = 25;
            this.gridAccounts.Size = new System.Drawing.Size(299, 437);
            this.gridAccounts.TabIndex = 114;
            this.gridAccounts.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAccounts_CellEndEdit);
            // 
            // clmAcc
            // 
            this.clmAcc.HeaderText = "Additional accounts";
            this.clmAcc.Name = "clmAcc";
            this.clmAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAcc.Width = 250;
            // 
            // tabCards
            // 
            this.tabCards.Controls.Add(this.gridCards);
            this.tabCards.Location = new System.Drawing.Point(4, 22);
            this.tabCards.Name = "tabCards";
            this.tabCards.Padding = new System.Windows.Forms.Padding(3);
            this.tabCards.Size = new System.Drawing.Size(776, 443);
            this.tabCards.TabIndex = 1;
            this.tabCards.Text = "Cards";
            this.tabCards.UseVisualStyleBackColor = true;
            // 
            // gridCards
            // 
            this.gridCards.AllowUserToAddRows = false;
            this.gridCards.AllowUserToDeleteRows = false;
            this.gridCards.AllowUserToResizeColumns = false;
            this.gridCards.AllowUserToResizeRows = false;
            this.gridCards.BackgroundColor = System.Drawing.Color.White;
            this.gridCards.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCards.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNameCard,
            this.clmViewCard,
            this.clmAddCard,
            this.clmModifiedCard,
            this.clmDeleteCard,
            this.clmBrowseCard,
            this.clmNewCard,
            this.clmNotesCard});
            this.gridCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCards.IsMenu = false;
            this.gridCards.IsMenuCopyColumns = false;
            this.gridCards.IsMenuCopyTable = false;
            this.gridCards.IsMenuDelete = false;
            this.gridCards.IsMenuExport = false;
            this.gridCards.IsMenuInsertRow = false;
            this.gridCards.IsMenuPasteColumns = false;
            this.gridCards.IsMenuPasteTable = false;
            this.gridCards.Location = new System.Drawing.Point(3, 3);
            this.gridCards.MultiSelect = false;
            this.gridCards.Name = "gridCards";
            this.gridCards.Size = new System.Drawing.Size(770, 437);
            this.gridCards.TabIndex = 13;
            this.gridCards.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridCards.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // clmNameCard
            // 
            this.clmNameCard.HeaderText = "Name";
            this.clmNameCard.Name = "clmNameCard";
            this.clmNameCard.ReadOnly = true;
            this.clmNameCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmNameCard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNameCard.Width = 200;
            // 
            // clmViewCard
            // 
            this.clmViewCard.HeaderText = "Allow";
            this.clmViewCard.Name = "clmViewCard";
            this.clmViewCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmViewCard.Width = 75;
            // 
            // clmAddCard
            // 
            this.clmAddCard.HeaderText = "Add";
            this.clmAddCard.Name = "clmAddCard";
            this.clmAddCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmAddCard.Width = 75;
            // 
            // clmModifiedCard
            // 
            this.clmModifiedCard.HeaderText = "Modified";
            this.clmModifiedCard.Name = "clmModifiedCard";
            this.clmModifiedCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmModifiedCard.Width = 75;
            // 
            // clmDeleteCard
            // 
            this.clmDeleteCard.HeaderText = "Delete";
            this.clmDeleteCard.Name = "clmDeleteCard";
            this.clmDeleteCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDeleteCard.Width = 75;
            // 
            // clmBrowseCard
            // 
            this.clmBrowseCard.HeaderText = "Browse";
            this.clmBrowseCard.Name = "clmBrowseCard";
            this.clmBrowseCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmBrowseCard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmBrowseCard.Width = 75;
            // 
            // clmNewCard
            // 
            this.clmNewCard.HeaderText = "New";
            this.clmNewCard.Name = "clmNewCard";
            this.clmNewCard.Visible = false;
            // 
            // clmNotesCard
            // 
            this.clmNotesCard.HeaderText = "Notes";
            this.clmNotesCard.Name = "clmNotesCard";
            this.clmNotesCard.ReadOnly = true;
            this.clmNotesCard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNotesCard.Width = 125;
            // 
            // tabPos
            // 
            this.tabPos.Controls.Add(this.gridPos);
            this.tabPos.Location = new System.Drawing.Point(4, 22);
            this.tabPos.Name = "tabPos";
            this.tabPos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPos.Size = new System.Drawing.Size(776, 443);
            this.tabPos.TabIndex = 2;
            this.tabPos.Text = "Pos";
            this.tabPos.UseVisualStyleBackColor = true;
            // 
            // gridPos
            // 
            this.gridPos.AllowUserToAddRows = false;
            this.gridPos.AllowUserToDeleteRows = false;
            this.gridPos.AllowUserToResizeColumns = false;
            this.gridPos.AllowUserToResizeRows = false;
            this.gridPos.BackgroundColor = System.Drawing.Color.White;
            this.gridPos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewCheckBoxColumn6,
            this.clmBrowsePos,
            this.clmNewPos,
            this.dataGridViewTextBoxColumn6});
            this.gridPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPos.IsMenuCopyColumns = false;
            this.gridPos.IsMenuCopyTable = false;
            this.gridPos.IsMenuDelete = false;
            this.gridPos.IsMenuExport = false;
            this.gridPos.IsMenuPasteColumns = false;
            this.gridPos.IsMenuPasteTable = false;
            this.gridPos.Location = new System.Drawing.Point(3, 3);
            this.gridPos.Name = "gridPos";
            this.gridPos.Size = new System.Drawing.Size(770, 437);
            this.gridPos.TabIndex = 14;
            this.gridPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridPos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn3.Width = 65;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.Width = 65;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn5.Width = 65;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn6.Width = 65;
            // 
            // clmBrowsePos
            // 
            this.clmBrowsePos.HeaderText = "Browse";
            this.clmBrowsePos.Name = "clmBrowsePos";
            this.clmBrowsePos.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmBrowsePos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmBrowsePos.Width = 65;
            // 
            // clmNewPos
            // 
            this.clmNewPos.HeaderText = "New";
            this.clmNewPos.Name = "clmNewPos";
            this.clmNewPos.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmNewPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmNewPos.Width = 65;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 110;
            // 
            // tabBills
            // 
            this.tabBills.Controls.Add(this.gridBills);
            this.tabBills.Location = new System.Drawing.Point(4, 22);
            this.tabBills.Name = "tabBills";
            this.tabBills.Padding = new System.Windows.Forms.Padding(3);
            this.tabBills.Size = new System.Drawing.Size(776, 443);
            this.tabBills.TabIndex = 3;
            this.tabBills.Text = "Bills";
            this.tabBills.UseVisualStyleBackColor = true;
            // 
            // gridBills
            // 
            this.gridBills.AllowUserToAddRows = false;
            this.gridBills.AllowUserToDeleteRows = false;
            this.gridBills.AllowUserToResizeColumns = false;
            this.gridBills.AllowUserToResizeRows = false;
            this.gridBills.BackgroundColor = System.Drawing.Color.White;
            this.gridBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBills.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewCheckBoxColumn7,
            this.dataGridViewCheckBoxColumn8,
            this.dataGridViewCheckBoxColumn9,
            this.dataGridViewCheckBoxColumn10,
            this.clmBrowseBill,
            this.clmNewBill,
            this.dataGridViewTextBoxColumn8});
            this.gridBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBills.IsMenuCopyColumns = false;
            this.gridBills.IsMenuCopyTable = false;
            this.gridBills.IsMenuDelete = false;
            this.gridBills.IsMenuExport = false;
            this.gridBills.IsMenuPasteColumns = false;
            this.gridBills.IsMenuPasteTable = false;
            this.gridBills.Location = new System.Drawing.Point(3, 3);
            this.gridBills.Name = "gridBills";
            this.gridBills.Size = new System.Drawing.Size(770, 437);
            this.gridBills.TabIndex = 15;
            this.gridBills.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridBills.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Name";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 200;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn7.Width = 75;
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn8.Width = 75;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn9.Width = 75;
            // 
            // dataGridViewCheckBoxColumn10
            // 
            this.dataGridViewCheckBoxColumn10.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn10.Width = 75;
            // 
            // clmBrowseBill
            // 
            this.clmBrowseBill.HeaderText = "Browse";
            this.clmBrowseBill.Name = "clmBrowseBill";
            this.clmBrowseBill.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmBrowseBill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmBrowseBill.Width = 75;
            // 
            // clmNewBill
            // 
            this.clmNewBill.HeaderText = "New";
            this.clmNewBill.Name = "clmNewBill";
            this.clmNewBill.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 125;
            // 
            // tabBonds
            // 
            this.tabBonds.Controls.Add(this.gridBonds);
            this.tabBonds.Location = new System.Drawing.Point(4, 22);
            this.tabBonds.Name = "tabBonds";
            this.tabBonds.Padding = new System.Windows.Forms.Padding(3);
            this.tabBonds.Size = new System.Drawing.Size(776, 443);
            this.tabBonds.TabIndex = 4;
            this.tabBonds.Text = "Bonds";
            this.tabBonds.UseVisualStyleBackColor = true;
            // 
            // gridBonds
            // 
            this.gridBonds.AllowUserToAddRows = false;
            this.gridBonds.AllowUserToDeleteRows = false;
            this.gridBonds.AllowUserToResizeColumns = false;
            this.gridBonds.AllowUserToResizeRows = false;
            this.gridBonds.BackgroundColor = System.Drawing.Color.White;
            this.gridBonds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBonds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewCheckBoxColumn11,
            this.dataGridViewCheckBoxColumn12,
            this.dataGridViewCheckBoxColumn13,
            this.dataGridViewCheckBoxColumn14,
            this.clmBrowseBonds,
            this.clmNewBonds,
            this.dataGridViewTextBoxColumn10});
            this.gridBonds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBonds.IsMenuCopyColumns = false;
            this.gridBonds.IsMenuCopyTable = false;
            this.gridBonds.IsMenuDelete = false;
            this.gridBonds.IsMenuExport = false;
            this.gridBonds.IsMenuPasteColumns = false;
            this.gridBonds.IsMenuPasteTable = false;
            this.gridBonds.Location = new System.Drawing.Point(3, 3);
            this.gridBonds.Name = "gridBonds";
            this.gridBonds.Size = new System.Drawing.Size(770, 437);
            this.gridBonds.TabIndex = 15;
            this.gridBonds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridBonds.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Name";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 200;
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn11.Width = 75;
            // 
            // dataGridViewCheckBoxColumn12
            // 
            this.dataGridViewCheckBoxColumn12.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn12.Name = "dataGridViewCheckBoxColumn12";
            this.dataGridViewCheckBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn12.Width = 75;
            // 
            // dataGridViewCheckBoxColumn13
            // 
            this.dataGridViewCheckBoxColumn13.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn13.Name = "dataGridViewCheckBoxColumn13";
            this.dataGridViewCheckBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn13.Width = 75;
            // 
            // dataGridViewCheckBoxColumn14
            // 
            this.dataGridViewCheckBoxColumn14.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn14.Name = "dataGridViewCheckBoxColumn14";
            this.dataGridViewCheckBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn14.Width = 75;
            // 
            // clmBrowseBonds
            // 
            this.clmBrowseBonds.HeaderText = "Browse";
            this.clmBrowseBonds.Name = "clmBrowseBonds";
            this.clmBrowseBonds.Width = 75;
            // 
            // clmNewBonds
            // 
            this.clmNewBonds.HeaderText = "New";
            this.clmNewBonds.Name = "clmNewBonds";
            this.clmNewBonds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmNewBonds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmNewBonds.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 125;
            // 
            // tabManufacture
            // 
            this.tabManufacture.Controls.Add(this.gridManufacture);
            this.tabManufacture.Location = new System.Drawing.Point(4, 22);
            this.tabManufacture.Name = "tabManufacture";
            this.tabManufacture.Padding = new System.Windows.Forms.Padding(3);
            this.tabManufacture.Size = new System.Drawing.Size(776, 443);
            this.tabManufacture.TabIndex = 9;
            this.tabManufacture.Text = "Manufacture";
            this.tabManufacture.UseVisualStyleBackColor = true;
            // 
            // gridManufacture
            // 
            this.gridManufacture.AllowUserToAddRows = false;
            this.gridManufacture.AllowUserToDeleteRows = false;
            this.gridManufacture.AllowUserToResizeColumns = false;
            this.gridManufacture.AllowUserToResizeRows = false;
            this.gridManufacture.BackgroundColor = System.Drawing.Color.White;
            this.gridManufacture.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridManufacture.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewCheckBoxColumn23,
            this.dataGridViewCheckBoxColumn24,
            this.dataGridViewCheckBoxColumn25,
            this.dataGridViewCheckBoxColumn26,
            this.clmBrowseMaunfacture,
            this.clmNewMaunfacture,
            this.dataGridViewTextBoxColumn16});
            this.gridManufacture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridManufacture.IsMenuCopyColumns = false;
            this.gridManufacture.IsMenuCopyTable = false;
            this.gridManufacture.IsMenuDelete = false;
            this.gridManufacture.IsMenuExport = false;
            this.gridManufacture.IsMenuPasteColumns = false;
            this.gridManufacture.IsMenuPasteTable = false;
            this.gridManufacture.Location = new System.Drawing.Point(3, 3);
            this.gridManufacture.MultiSelect = false;
            this.gridManufacture.Name = "gridManufacture";
            this.gridManufacture.Size = new System.Drawing.Size(770, 437);
            this.gridManufacture.TabIndex = 14;
            this.gridManufacture.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridManufacture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Name";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 200;
            // 
            // dataGridViewCheckBoxColumn23
            // 
            this.dataGridViewCheckBoxColumn23.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn23.Name = "dataGridViewCheckBoxColumn23";
            this.dataGridViewCheckBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn23.Width = 75;
            // 
            // dataGridViewCheckBoxColumn24
            // 
            this.dataGridViewCheckBoxColumn24.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn24.Name = "dataGridViewCheckBoxColumn24";
            this.dataGridViewCheckBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn24.Width = 75;
            // 
            // dataGridViewCheckBoxColumn25
            // 
            this.dataGridViewCheckBoxColumn25.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn25.Name = "dataGridViewCheckBoxColumn25";
            this.dataGridViewCheckBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn25.Width = 75;
            // 
            // dataGridViewCheckBoxColumn26
            // 
            this.dataGridViewCheckBoxColumn26.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn26.Name = "dataGridViewCheckBoxColumn26";
            this.dataGridViewCheckBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn26.Width = 75;
            // 
            // clmBrowseMaunfacture
            // 
            this.clmBrowseMaunfacture.HeaderText = "Browse";
            this.clmBrowseMaunfacture.Name = "clmBrowseMaunfacture";
            this.clmBrowseMaunfacture.Width = 75;
            // 
            // clmNewMaunfacture
            // 
            this.clmNewMaunfacture.HeaderText = "New";
            this.clmNewMaunfacture.Name = "clmNewMaunfacture";
            this.clmNewMaunfacture.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 125;
            // 
            // tabSubscriptions
            // 
            this.tabSubscriptions.Controls.Add(this.gridSubscriptions);
            this.tabSubscriptions.Location = new System.Drawing.Point(4, 22);
            this.tabSubscriptions.Name = "tabSubscriptions";
            this.tabSubscriptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabSubscriptions.Size = new System.Drawing.Size(776, 443);
            this.tabSubscriptions.TabIndex = 13;
            this.tabSubscriptions.Text = "Subscriptions";
            this.tabSubscriptions.UseVisualStyleBackColor = true;
            // 
            // gridSubscriptions
            // 
            this.gridSubscriptions.AllowUserToAddRows = false;
            this.gridSubscriptions.AllowUserToDeleteRows = false;
            this.gridSubscriptions.AllowUserToResizeColumns = false;
            this.gridSubscriptions.AllowUserToResizeRows = false;
            this.gridSubscriptions.BackgroundColor = System.Drawing.Color.White;
            this.gridSubscriptions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSubscriptions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewCheckBoxColumn36,
            this.dataGridViewCheckBoxColumn37,
            this.dataGridViewCheckBoxColumn38,
            this.dataGridViewCheckBoxColumn39,
            this.clmBrowseSubscriptions,
            this.clmNewSubscriptions,
            this.dataGridViewTextBoxColumn24});
            this.gridSubscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubscriptions.IsMenuCopyColumns = false;
            this.gridSubscriptions.IsMenuCopyTable = false;
            this.gridSubscriptions.IsMenuDelete = false;
            this.gridSubscriptions.IsMenuExport = false;
            this.gridSubscriptions.IsMenuPasteColumns = false;
            this.gridSubscriptions.IsMenuPasteTable = false;
            this.gridSubscriptions.Location = new System.Drawing.Point(3, 3);
            this.gridSubscriptions.MultiSelect = false;
            this.gridSubscriptions.Name = "gridSubscriptions";
            this.gridSubscriptions.Size = new System.Drawing.Size(770, 437);
            this.gridSubscriptions.TabIndex = 15;
            this.gridSubscriptions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridSubscriptions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Name";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Width = 200;
            // 
            // dataGridViewCheckBoxColumn36
            // 
            this.dataGridViewCheckBoxColumn36.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn36.Name = "dataGridViewCheckBoxColumn36";
            this.dataGridViewCheckBoxColumn36.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn36.Width = 75;
            // 
            // dataGridViewCheckBoxColumn37
            // 
            this.dataGridViewCheckBoxColumn37.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn37.Name = "dataGridViewCheckBoxColumn37";
            this.dataGridViewCheckBoxColumn37.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn37.Width = 75;
            // 
            // dataGridViewCheckBoxColumn38
            // 
            this.dataGridViewCheckBoxColumn38.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn38.Name = "dataGridViewCheckBoxColumn38";
            this.dataGridViewCheckBoxColumn38.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn38.Width = 75;
            // 
            // dataGridViewCheckBoxColumn39
            // 
            this.dataGridViewCheckBoxColumn39.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn39.Name = "dataGridViewCheckBoxColumn39";
            this.dataGridViewCheckBoxColumn39.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn39.Width = 75;
            // 
            // clmBrowseSubscriptions
            // 
            this.clmBrowseSubscriptions.HeaderText = "Browse";
            this.clmBrowseSubscriptions.Name = "clmBrowseSubscriptions";
            this.clmBrowseSubscriptions.Width = 75;
            // 
            // clmNewSubscriptions
            // 
            this.clmNewSubscriptions.HeaderText = "New";
            this.clmNewSubscriptions.Name = "clmNewSubscriptions";
            this.clmNewSubscriptions.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 125;
            // 
            // tabHumanResources
            // 
            this.tabHumanResources.Controls.Add(this.gridHumanResources);
            this.tabHumanResources.Location = new System.Drawing.Point(4, 22);
            this.tabHumanResources.Name = "tabHumanResources";
            this.tabHumanResources.Padding = new System.Windows.Forms.Padding(3);
            this.tabHumanResources.Size = new System.Drawing.Size(776, 443);
            this.tabHumanResources.TabIndex = 14;
            this.tabHumanResources.Text = "Human Resources";
            this.tabHumanResources.UseVisualStyleBackColor = true;
            // 
            // gridHumanResources
            // 
            this.gridHumanResources.AllowUserToAddRows = false;
            this.gridHumanResources.AllowUserToDeleteRows = false;
            this.gridHumanResources.AllowUserToResizeColumns = false;
            this.gridHumanResources.AllowUserToResizeRows = false;
            this.gridHumanResources.BackgroundColor = System.Drawing.Color.White;
            this.gridHumanResources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHumanResources.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewCheckBoxColumn40,
            this.dataGridViewCheckBoxColumn41,
            this.dataGridViewCheckBoxColumn42,
            this.dataGridViewCheckBoxColumn43,
            this.clmBrowseHR,
            this.clmNewHR,
            this.dataGridViewTextBoxColumn26});
            this.gridHumanResources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHumanResources.IsMenuCopyColumns = false;
            this.gridHumanResources.IsMenuCopyTable = false;
            this.gridHumanResources.IsMenuDelete = false;
            this.gridHumanResources.IsMenuExport = false;
            this.gridHumanResources.IsMenuPasteColumns = false;
            this.gridHumanResources.IsMenuPasteTable = false;
            this.gridHumanResources.Location = new System.Drawing.Point(3, 3);
            this.gridHumanResources.MultiSelect = false;
            this.gridHumanResources.Name = "gridHumanResources";
            this.gridHumanResources.Size = new System.Drawing.Size(770, 437);
            this.gridHumanResources.TabIndex = 15;
            this.gridHumanResources.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridHumanResources.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Name";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Width = 200;
            // 
            // dataGridViewCheckBoxColumn40
            // 
            this.dataGridViewCheckBoxColumn40.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn40.Name = "dataGridViewCheckBoxColumn40";
            this.dataGridViewCheckBoxColumn40.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn40.Width = 75;
            // 
            // dataGridViewCheckBoxColumn41
            // 
            this.dataGridViewCheckBoxColumn41.HeaderText = "Add";
            this.dataGridViewCheckBoxColumn41.Name = "dataGridViewCheckBoxColumn41";
            this.dataGridViewCheckBoxColumn41.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn41.Width = 75;
            // 
            // dataGridViewCheckBoxColumn42
            // 
            this.dataGridViewCheckBoxColumn42.HeaderText = "Modified";
            this.dataGridViewCheckBoxColumn42.Name = "dataGridViewCheckBoxColumn42";
            this.dataGridViewCheckBoxColumn42.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn42.Width = 75;
            // 
            // dataGridViewCheckBoxColumn43
            // 
            this.dataGridViewCheckBoxColumn43.HeaderText = "Delete";
            this.dataGridViewCheckBoxColumn43.Name = "dataGridViewCheckBoxColumn43";
            this.dataGridViewCheckBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn43.Width = 75;
            // 
            // clmBrowseHR
            // 
            this.clmBrowseHR.HeaderText = "Browse";
            this.clmBrowseHR.Name = "clmBrowseHR";
            this.clmBrowseHR.Width = 75;
            // 
            // clmNewHR
            // 
            this.clmNewHR.HeaderText = "New";
            this.clmNewHR.Name = "clmNewHR";
            this.clmNewHR.Visible = false;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 125;
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.gridReport);
            this.tabReport.Location = new System.Drawing.Point(4, 22);
            this.tabReport.Name = "tabReport";
            this.tabReport.Padding = new System.Windows.Forms.Padding(3);
            this.tabReport.Size = new System.Drawing.Size(776, 443);
            this.tabReport.TabIndex = 5;
            this.tabReport.Text = "Reports";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // gridReport
            // 
            this.gridReport.AllowUserToAddRows = false;
            this.gridReport.AllowUserToDeleteRows = false;
            this.gridReport.AllowUserToResizeColumns = false;
            this.gridReport.AllowUserToResizeRows = false;
            this.gridReport.BackgroundColor = System.Drawing.Color.White;
            this.gridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn4});
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.IsMenuCopyColumns = false;
            this.gridReport.IsMenuCopyTable = false;
            this.gridReport.IsMenuDelete = false;
            this.gridReport.IsMenuExport = false;
            this.gridReport.IsMenuPasteColumns = false;
            this.gridReport.IsMenuPasteTable = false;
            this.gridReport.Location = new System.Drawing.Point(3, 3);
            this.gridReport.Name = "gridReport";
            this.gridReport.Size = new System.Drawing.Size(770, 437);
            this.gridReport.TabIndex = 15;
            this.gridReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridReport.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 350;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 250;
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.gridSetting);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(776, 443);
            this.tabSetting.TabIndex = 17;
            this.tabSetting.Text = "Setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // gridSetting
            // 
            this.gridSetting.AllowUserToAddRows = false;
            this.gridSetting.AllowUserToDeleteRows = false;
            this.gridSetting.AllowUserToResizeColumns = false;
            this.gridSetting.AllowUserToResizeRows = false;
            this.gridSetting.BackgroundColor = System.Drawing.Color.White;
            this.gridSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmNameSetting,
            this.clmAllowSetting,
            this.clmAddSetting,
            this.clmModifiedSetting,
            this.clmDeleteSetting,
            this.clmBrowseSetting,
            this.clmNewSetting,
            this.clmNotesSetting});
            this.gridSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSetting.IsMenuCopyColumns = false;
            this.gridSetting.IsMenuCopyTable = false;
            this.gridSetting.IsMenuDelete = false;
            this.gridSetting.IsMenuExport = false;
            this.gridSetting.IsMenuPasteColumns = false;
            this.gridSetting.IsMenuPasteTable = false;
            this.gridSetting.Location = new System.Drawing.Point(3, 3);
            this.gridSetting.MultiSelect = false;
            this.gridSetting.Name = "gridSetting";
            this.gridSetting.Size = new System.Drawing.Size(770, 437);
            this.gridSetting.TabIndex = 15;
            // 
            // clmNameSetting
            // 
            this.clmNameSetting.HeaderText = "Name";
            this.clmNameSetting.Name = "clmNameSetting";
            this.clmNameSetting.ReadOnly = true;
            this.clmNameSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmNameSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNameSetting.Width = 250;
            // 
            // clmAllowSetting
            // 
            this.clmAllowSetting.HeaderText = "Allow";
            this.clmAllowSetting.Name = "clmAllowSetting";
            this.clmAllowSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmAddSetting
            // 
            this.clmAddSetting.HeaderText = "Add";
            this.clmAddSetting.Name = "clmAddSetting";
            this.clmAddSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmAddSetting.Visible = false;
            this.clmAddSetting.Width = 75;
            // 
            // clmModifiedSetting
            // 
            this.clmModifiedSetting.HeaderText = "Modified";
            this.clmModifiedSetting.Name = "clmModifiedSetting";
            this.clmModifiedSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmDeleteSetting
            // 
            this.clmDeleteSetting.HeaderText = "Delete";
            this.clmDeleteSetting.Name = "clmDeleteSetting";
            this.clmDeleteSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDeleteSetting.Visible = false;
            this.clmDeleteSetting.Width = 75;
            // 
            // clmBrowseSetting
            // 
            this.clmBrowseSetting.HeaderText = "Browse";
            this.clmBrowseSetting.Name = "clmBrowseSetting";
            this.clmBrowseSetting.Visible = false;
            this.clmBrowseSetting.Width = 75;
            // 
            // clmNewSetting
            // 
            this.clmNewSetting.HeaderText = "New";
            this.clmNewSetting.Name = "clmNewSetting";
            this.clmNewSetting.Visible = false;
            // 
            // clmNotesSetting
            // 
            this.clmNotesSetting.HeaderText = "Notes";
            this.clmNotesSetting.Name = "clmNotesSetting";
            this.clmNotesSetting.ReadOnly = true;
            this.clmNotesSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNotesSetting.Width = 250;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.gridBasic);
            this.tabBasic.Location = new System.Drawing.Point(4, 22);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(776, 443);
            this.tabBasic.TabIndex = 18;
            this.tabBasic.Text = "Basic";
            this.tabBasic.UseVisualStyleBackColor = true;
            // 
            // gridBasic
            // 
            this.gridBasic.AllowUserToAddRows = false;
            this.gridBasic.AllowUserToDeleteRows = false;
            this.gridBasic.AllowUserToResizeColumns = false;
            this.gridBasic.AllowUserToResizeRows = false;
            this.gridBasic.BackgroundColor = System.Drawing.Color.White;
            this.gridBasic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBasic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewImageColumn6,
            this.dataGridViewTextBoxColumn14});
            this.gridBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBasic.IsMenuCopyColumns = false;
            this.gridBasic.IsMenuCopyTable = false;
            this.gridBasic.IsMenuDelete = false;
            this.gridBasic.IsMenuExport = false;
            this.gridBasic.IsMenuPasteColumns = false;
            this.gridBasic.IsMenuPasteTable = false;
            this.gridBasic.Location = new System.Drawing.Point(3, 3);
            this.gridBasic.Name = "gridBasic";
            this.gridBasic.Size = new System.Drawing.Size(770, 437);
            this.gridBasic.TabIndex = 14;
            this.gridBasic.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBasic_CellContentClick);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Name";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 350;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "Allow";
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 250;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.gridGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(776, 443);
            this.tabGeneral.TabIndex = 6;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // gridGeneral
            // 
            this.gridGeneral.AllowUserToAddRows = false;
            this.gridGeneral.AllowUserToDeleteRows = false;
            this.gridGeneral.AllowUserToResizeColumns = false;
            this.gridGeneral.AllowUserToResizeRows = false;
            this.gridGeneral.BackgroundColor = System.Drawing.Color.White;
            this.gridGeneral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGeneral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.gridGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGeneral.IsMenuCopyColumns = false;
            this.gridGeneral.IsMenuCopyTable = false;
            this.gridGeneral.IsMenuDelete = false;
            this.gridGeneral.IsMenuExport = false;
            this.gridGeneral.IsMenuPasteColumns = false;
            this.gridGeneral.IsMenuPasteTable = false;
            this.gridGeneral.Location = new System.Drawing.Point(3, 3);
            this.gridGeneral.Name = "gridGeneral";
            this.gridGeneral.Size = new System.Drawing.Size(770, 437);
            this.gridGeneral.TabIndex = 14;
            this.gridGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridGeneral.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 350;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.gridUsers);
            this.tabUsers.Location = new System.Drawing.Point(4, 22);
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Padding = new System.Windows.Forms.Padding(3);
            this.tabUsers.Size = new System.Drawing.Size(776, 443);
            this.tabUsers.TabIndex = 12;
            this.tabUsers.Text = "Users";
            this.tabUsers.UseVisualStyleBackColor = true;
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.AllowUserToResizeColumns = false;
            this.gridUsers.AllowUserToResizeRows = false;
            this.gridUsers.BackgroundColor = System.Drawing.Color.White;
            this.gridUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewCheckBoxColumn35,
            this.dataGridViewTextBoxColumn22});
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.IsMenuCopyColumns = false;
            this.gridUsers.IsMenuCopyTable = false;
            this.gridUsers.IsMenuDelete = false;
            this.gridUsers.IsMenuExport = false;
            this.gridUsers.IsMenuPasteColumns = false;
            this.gridUsers.IsMenuPasteTable = false;
            this.gridUsers.Location = new System.Drawing.Point(3, 3);
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.Size = new System.Drawing.Size(770, 437);
            this.gridUsers.TabIndex = 16;
            this.gridUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridUsers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Name";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Width = 350;
            // 
            // dataGridViewCheckBoxColumn35
            // 
            this.dataGridViewCheckBoxColumn35.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn35.Name = "dataGridViewCheckBoxColumn35";
            this.dataGridViewCheckBoxColumn35.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Width = 250;
            // 
            // tabMaterials
            // 
            this.tabMaterials.Controls.Add(this.gridMaterials);
            this.tabMaterials.Location = new System.Drawing.Point(4, 22);
            this.tabMaterials.Name = "tabMaterials";
            this.tabMaterials.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterials.Size = new System.Drawing.Size(776, 443);
            this.tabMaterials.TabIndex = 16;
            this.tabMaterials.Text = "Materials";
            this.tabMaterials.UseVisualStyleBackColor = true;
            // 
            // gridMaterials
            // 
            this.gridMaterials.AllowUserToAddRows = false;
            this.gridMaterials.AllowUserToDeleteRows = false;
            this.gridMaterials.AllowUserToResizeColumns = false;
            this.gridMaterials.AllowUserToResizeRows = false;
            this.gridMaterials.BackgroundColor = System.Drawing.Color.White;
            this.gridMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewCheckBoxColumn44,
            this.dataGridViewTextBoxColumn28});
            this.gridMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaterials.IsMenuCopyColumns = false;
            this.gridMaterials.IsMenuCopyTable = false;
            this.gridMaterials.IsMenuDelete = false;
            this.gridMaterials.IsMenuExport = false;
            this.gridMaterials.IsMenuPasteColumns = false;
            this.gridMaterials.IsMenuPasteTable = false;
            this.gridMaterials.Location = new System.Drawing.Point(3, 3);
            this.gridMaterials.Name = "gridMaterials";
            this.gridMaterials.Size = new System.Drawing.Size(770, 437);
            this.gridMaterials.TabIndex = 15;
            this.gridMaterials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCards_KeyDown);
            this.gridMaterials.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridCards_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Price";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Width = 350;
            // 
            // dataGridViewCheckBoxColumn44
            // 
            this.dataGridViewCheckBoxColumn44.HeaderText = "Allow";
            this.dataGridViewCheckBoxColumn44.Name = "dataGridViewCheckBoxColumn44";
            this.dataGridViewCheckBoxColumn44.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Notes";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn28.Width = 250;
            // 
            // frmCardUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 613);
            this.IsEnableRefreshData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmCardUsers";
            this.Text = "Users card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.tabCustomization.ResumeLayout(false);
            this.panelCustomization.ResumeLayout(false);
            this.panelCustomization.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            this.tabCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCards)).EndInit();
            this.tabPos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPos)).EndInit();
            this.tabBills.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBills)).EndInit();
            this.tabBonds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBonds)).EndInit();
            this.tabManufacture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacture)).EndInit();
            this.tabSubscriptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubscriptions)).EndInit();
            this.tabHumanResources.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHumanResources)).EndInit();
            this.tabReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            this.tabSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSetting)).EndInit();
            this.tabBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBasic)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneral)).EndInit();
            this.tabUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            this.tabMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
