namespace BelmeTix
{
    public partial class FormTouchBase : FormPosBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTouchBase));
            this.editNotes = new DorleVel.ListOptionsEdit();
            this.pickerDeliveryDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editTypeBill = new DorleVel.TypeBillBox();
            this.editStateBill = new DorleVel.StateBillBox();
            this.editPayType = new DorleVel.PaymentBox();
            this.editHosts = new DorleVel.CatalogEdit();
            this.textNumberDay = new SolveRix.ArbLabel();
            this.textNumber = new SolveRix.ArbLabel();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.buttonMaterials = new QuasaLin.ArbDBGroupButton();
            this.buttonGroups = new QuasaLin.ArbDBGroupButton();
            this.panelButtonSmartMain = new SolveRix.ArbPanel();
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.panelCallLog = new SolveRix.ArbPanel();
            this.pictureCallLog = new SolveRix.ArbPictureButton();
            this.panelReturn = new SolveRix.ArbPanel();
            this.pictureReturn = new SolveRix.ArbPictureButton();
            this.menuDelivery = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPrintOnce = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintTwice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintThree = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDesignDelivery = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDesignTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSMS = new SolveRix.ArbPanel();
            this.pictureSMS = new SolveRix.ArbPictureButton();
            this.panelPersons = new SolveRix.ArbPanel();
            this.picturePersons = new SolveRix.ArbPictureButton();
            this.panelPosSync = new SolveRix.ArbPanel();
            this.picturePosSync = new SolveRix.ArbPictureButton();
            this.panelPosGroup = new SolveRix.ArbPanel();
            this.picturePosGroup = new SolveRix.ArbPictureButton();
            this.panelSearch = new SolveRix.ArbPanel();
            this.pictureSearch = new SolveRix.ArbPictureButton();
            this.panelWarehouse = new SolveRix.ArbPanel();
            this.pictureWarehouse = new SolveRix.ArbPictureButton();
            this.panelAddress = new SolveRix.ArbPanel();
            this.pictureAddress = new SolveRix.ArbPictureButton();
            this.panelOpenDrawer = new SolveRix.ArbPanel();
            this.pictureOpenDrawer = new SolveRix.ArbPictureButton();
            this.panelNotes = new SolveRix.ArbPanel();
            this.pictureNotes = new SolveRix.ArbPictureButton();
            this.panelDelivery = new SolveRix.ArbPanel();
            this.pictureDelivery = new SolveRix.ArbPictureButton();
            this.panelGift = new SolveRix.ArbPanel();
            this.pictureGift = new SolveRix.ArbPictureButton();
            this.panelPosDelete = new SolveRix.ArbPanel();
            this.imagePosDelete = new SolveRix.ArbPictureButton();
            this.panelDelete = new SolveRix.ArbPanel();
            this.pictureDelete = new SolveRix.ArbPictureButton();
            this.panelMergeTable = new SolveRix.ArbPanel();
            this.pictureMergeTable = new SolveRix.ArbPictureButton();
            this.panelMinus = new SolveRix.ArbPanel();
            this.pictureMinus = new SolveRix.ArbPictureButton();
            this.panelAdd = new SolveRix.ArbPanel();
            this.pictureAdd = new SolveRix.ArbPictureButton();
            this.panelWeight = new SolveRix.ArbPanel();
            this.pictureWeight = new SolveRix.ArbPictureButton();
            this.panelSerachDetails = new SolveRix.ArbPanel();
            this.pictureSerachDetails = new SolveRix.ArbPictureButton();
            this.panelTimer = new SolveRix.ArbPanel();
            this.textTimer = new SolveRix.ArbLabel();
            this.labelBalance = new SolveRix.ArbLabel();
            this.editTables = new DorleVel.TablesEdit();
            this.panelRightMat = new SolveRix.ArbPanel();
            this.panelBarcode = new SolveRix.ArbPanel();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.textBarcode = new SolveRix.ArbLabel();
            this.panelWeb = new SolveRix.ArbPanel();
            this.panelWebBill = new SolveRix.ArbPanel();
            this.butWebCustomers = new SolveRix.ArbButton();
            this.butWebBills = new SolveRix.ArbButton();
            this.panelOrderStatus = new SolveRix.ArbPanel();
            this.buttonOrderStatus = new SolveRix.ArbButton();
            this.editEditor = new DorleVel.EditorEdit();
            this.labelAddress = new SolveRix.ArbLabel();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.timerWeb1 = new System.Windows.Forms.Timer(this.components);
            this.panelDetailQuick = new SolveRix.ArbPanel();
            this.buttonNotes = new QuasaLin.ArbDBGroupButton();
            this.panelWithNoteMain = new SolveRix.ArbPanel();
            this.buttonWithoutNote = new SolveRix.ArbButton();
            this.buttonWithNote = new SolveRix.ArbButton();
            this.workerSync = new System.ComponentModel.BackgroundWorker();
            this.panelRightBalance = new SolveRix.ArbPanel();
            this.panelRightNumber = new SolveRix.ArbPanel();
            this.panelRightCustomers = new SolveRix.ArbPanel();
            this.panelRightHost = new SolveRix.ArbPanel();
            this.panelRightPayment = new SolveRix.ArbPanel();
            this.panelRightDate = new SolveRix.ArbPanel();
            this.panelRightNotes = new SolveRix.ArbPanel();
            this.panelRightAddress = new SolveRix.ArbPanel();
            this.panelRightDefinitionCust = new SolveRix.ArbPanel();
            this.editCustName = new QuasaLin.ArbDBTextBox();
            this.editCustPhone = new QuasaLin.ArbDBTextBox();
            this.panelNumberRegester = new SolveRix.ArbPanel();
            this.editNumberRegester = new QuasaLin.ArbDBButtonTextBox();
            this.panelGroupMaster = new SolveRix.ArbPanel();
            this.buttonGroupMaster = new QuasaLin.ArbDBGroupButton();
            this.panelPrintBottom.SuspendLayout();
            this.panelQuickPrint.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomMain.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelTopLeftMain.SuspendLayout();
            this.panelBottomTotalNet.SuspendLayout();
            this.panelBottomFirstPaymentCash.SuspendLayout();
            this.panelBottomTax.SuspendLayout();
            this.panelBottomExtra.SuspendLayout();
            this.panelBottomDisc.SuspendLayout();
            this.panelBottomTotal.SuspendLayout();
            this.panelBottomCenter2.SuspendLayout();
            this.panelBottomPaid.SuspendLayout();
            this.panelBottomVAT.SuspendLayout();
            this.panelBottomDiscTable.SuspendLayout();
            this.panelBottomFirstPaymentBank.SuspendLayout();
            this.panelBottomExtraTable.SuspendLayout();
            this.panelBottomTotalFinal.SuspendLayout();
            this.panelBottomFirstPaymentPoints.SuspendLayout();
            this.panelBottomCurrencyTotal.SuspendLayout();
            this.panelButtonSmartMain.SuspendLayout();
            this.panelButtonSmart.SuspendLayout();
            this.panelCallLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCallLog)).BeginInit();
            this.panelReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureReturn)).BeginInit();
            this.menuDelivery.SuspendLayout();
            this.panelSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSMS)).BeginInit();
            this.panelPersons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePersons)).BeginInit();
            this.panelPosSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePosSync)).BeginInit();
            this.panelPosGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePosGroup)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).BeginInit();
            this.panelWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarehouse)).BeginInit();
            this.panelAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddress)).BeginInit();
            this.panelOpenDrawer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpenDrawer)).BeginInit();
            this.panelNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNotes)).BeginInit();
            this.panelDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelivery)).BeginInit();
            this.panelGift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGift)).BeginInit();
            this.panelPosDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePosDelete)).BeginInit();
            this.panelDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelete)).BeginInit();
            this.panelMergeTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMergeTable)).BeginInit();
            this.panelMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMinus)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).BeginInit();
            this.panelWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeight)).BeginInit();
            this.panelSerachDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSerachDetails)).BeginInit();
            this.panelTimer.SuspendLayout();
            this.panelRightMat.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.panelWeb.SuspendLayout();
            this.panelWebBill.SuspendLayout();
            this.panelOrderStatus.SuspendLayout();
            this.panelDetailQuick.SuspendLayout();
            this.panelWithNoteMain.SuspendLayout();
            this.panelRightBalance.SuspendLayout();
            this.panelRightNumber.SuspendLayout();
            this.panelRightCustomers.SuspendLayout();
            this.panelRightHost.SuspendLayout();
            this.panelRightPayment.SuspendLayout();
            this.panelRightDate.SuspendLayout();
            this.panelRightNotes.SuspendLayout();
            this.panelRightAddress.SuspendLayout();
            this.panelRightDefinitionCust.SuspendLayout();
            this.panelNumberRegester.SuspendLayout();
            this.panelGroupMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // editPrinter
            // 
            this.editPrinter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editWebGUID
            // 
            this.editWebGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editExportGUID
            // 
            this.editExportGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editExportGUID.Location = new System.Drawing.Point(365, 12);
            this.editExportGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editCloseType
            // 
            this.editCloseType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editNumberDay
            // 
            this.editNumberDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // checkIsExport
            // 
            this.checkIsExport.BackColor = System.Drawing.Color.Transparent;
            this.checkIsExport.Location = new System.Drawing.Point(546, 4);
            this.checkIsExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsExport.UseVisualStyleBackColor = false;
            // 
            // buttonLock
            // 
            this.buttonLock.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonLock.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonLock.ForeColor = System.Drawing.Color.Black;
            this.buttonLock.Location = new System.Drawing.Point(198, 5);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLock.Size = new System.Drawing.Size(40, 40);
            // 
            // editUserCreateGUID
            // 
            this.editUserCreateGUID.Location = new System.Drawing.Point(586, 26);
            this.editUserCreateGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editAddressID
            // 
            this.editAddressID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrintBottom.Size = new System.Drawing.Size(297, 58);
            this.panelPrintBottom.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // butPrintBottom
            // 
            this.butPrintBottom.Location = new System.Drawing.Point(8, 4);
            this.butPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butPrintBottom.Size = new System.Drawing.Size(90, 50);
            this.butPrintBottom.Text = "Print*";
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.Location = new System.Drawing.Point(103, 4);
            this.butSaveBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butSaveBottom.Size = new System.Drawing.Size(90, 50);
            // 
            // buttonGridBills
            // 
            this.buttonGridBills.Location = new System.Drawing.Point(49, 4);
            this.buttonGridBills.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGridBills.Size = new System.Drawing.Size(40, 40);
            this.buttonGridBills.TypeImage = SolveRix.ArbClass.TypeImage.None;
            // 
            // butOrderBottom
            // 
            this.butOrderBottom.Location = new System.Drawing.Point(200, 4);
            this.butOrderBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOrderBottom.Size = new System.Drawing.Size(90, 50);
            this.butOrderBottom.TypeImage = SolveRix.ArbClass.TypeImage.None;
            // 
            // editReferenceGUID
            // 
            this.editReferenceGUID.Location = new System.Drawing.Point(3639, 14);
            this.editReferenceGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonQuickPrint
            // 
            this.buttonQuickPrint.Location = new System.Drawing.Point(11, 6);
            this.buttonQuickPrint.Size = new System.Drawing.Size(40, 40);
            this.buttonQuickPrint.TypeImage = SolveRix.ArbClass.TypeImage.None;
            // 
            // panelQuickPrint
            // 
            this.panelQuickPrint.Location = new System.Drawing.Point(248, 0);
            this.panelQuickPrint.Size = new System.Drawing.Size(63, 50);
            this.panelQuickPrint.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelQuickPrint.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(58, 5);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonAdd.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(152, 5);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonDelete.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(137, 4);
            this.buttonFirst.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonFirst.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Location = new System.Drawing.Point(93, 4);
            this.buttonGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonGrid.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(376, 4);
            this.buttonLast.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonLast.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonModified
            // 
            this.buttonModified.Location = new System.Drawing.Point(105, 5);
            this.buttonModified.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonModified.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(12, 5);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNew.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(332, 4);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonNext.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Location = new System.Drawing.Point(181, 4);
            this.buttonPrior.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPrior.Size = new System.Drawing.Size(40, 40);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelRightMat);
            this.panelCenter.Controls.Add(this.panelButtonSmartMain);
            this.panelCenter.Controls.Add(this.panelGroupMaster);
            this.panelCenter.Controls.Add(this.panelDetailQuick);
            this.panelCenter.Location = new System.Drawing.Point(0, 50);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Size = new System.Drawing.Size(1078, 574);
            this.panelCenter.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelCenter.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelCenter.Controls.SetChildIndex(this.panelGrid, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelDetailQuick, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelGroupMaster, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelButtonSmartMain, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelRightMat, 0);
            // 
            // panelGrid
            // 
            this.panelGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelGrid.Location = new System.Drawing.Point(735, 0);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelGrid.Size = new System.Drawing.Size(343, 574);
            this.panelGrid.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelRightAddress);
            this.panelRight2.Controls.Add(this.panelNumberRegester);
            this.panelRight2.Controls.Add(this.panelRightNotes);
            this.panelRight2.Controls.Add(this.panelRightDate);
            this.panelRight2.Controls.Add(this.panelRightPayment);
            this.panelRight2.Controls.Add(this.panelRightHost);
            this.panelRight2.Controls.Add(this.panelRightCustomers);
            this.panelRight2.Controls.Add(this.panelRightDefinitionCust);
            this.panelRight2.Controls.Add(this.panelRightNumber);
            this.panelRight2.Controls.Add(this.panelRightBalance);
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelRight2.IsMenu = true;
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.RegName = "penel_right_pos_base";
            this.panelRight2.Size = new System.Drawing.Size(341, 425);
            this.panelRight2.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRight2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // editBottomTax
            // 
            this.editBottomTax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTax.Size = new System.Drawing.Size(95, 26);

            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(30739, 18);
            this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);

            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(297, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomRight.Size = new System.Drawing.Size(777, 58);
            this.panelBottomRight.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(30739, 13);
            this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(30739, 6);
            this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTotalNet.Size = new System.Drawing.Size(80, 26);
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomFirstPaymentCash.Location = new System.Drawing.Point(7, 23);
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(80, 26);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomExtra.Size = new System.Drawing.Size(95, 26);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomDisc.Size = new System.Drawing.Size(95, 26);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTotal.Size = new System.Drawing.Size(84, 26);
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBottomMain.Location = new System.Drawing.Point(0, 624);
            this.panelBottomMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomMain.Size = new System.Drawing.Size(1078, 62);
            this.panelBottomMain.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTop.Size = new System.Drawing.Size(1078, 50);
            this.panelTop.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelTopRight
            // 
            this.panelTopRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopRight.Size = new System.Drawing.Size(248, 50);
            this.panelTopRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // editNumber
            // 
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editNumber.Location = new System.Drawing.Point(227, 7);
            this.editNumber.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editNumber.Size = new System.Drawing.Size(99, 33);
            this.editNumber.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Location = new System.Drawing.Point(655, 0);
            this.panelTopLeftMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopLeftMain.Size = new System.Drawing.Size(423, 50);
            this.panelTopLeftMain.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Location = new System.Drawing.Point(1245, 0);
            this.panelBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalNet.Size = new System.Drawing.Size(95, 58);
            this.panelBottomTotalNet.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editBottomTotalNet, 0);
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(885, 0);
            this.panelBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(95, 58);
            this.panelBottomFirstPaymentCash.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.editBottomFirstPaymentCash, 0);
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Location = new System.Drawing.Point(685, 0);
            this.panelBottomTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTax.Size = new System.Drawing.Size(105, 58);
            this.panelBottomTax.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomTax.Controls.SetChildIndex(this.editBottomTax, 0);
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Location = new System.Drawing.Point(580, 0);
            this.panelBottomExtra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtra.Size = new System.Drawing.Size(105, 58);
            this.panelBottomExtra.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomExtra.Controls.SetChildIndex(this.editBottomExtra, 0);
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Location = new System.Drawing.Point(475, 0);
            this.panelBottomDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDisc.Size = new System.Drawing.Size(105, 58);
            this.panelBottomDisc.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomDisc.Controls.SetChildIndex(this.editBottomDisc, 0);
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Location = new System.Drawing.Point(380, 0);
            this.panelBottomTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotal.Size = new System.Drawing.Size(95, 58);
            this.panelBottomTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomTotal.Controls.SetChildIndex(this.editBottomTotal, 0);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomCenter2.Size = new System.Drawing.Size(297, 58);
            this.panelBottomCenter2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Location = new System.Drawing.Point(1340, 0);
            this.panelBottomPaid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomPaid.Size = new System.Drawing.Size(85, 58);
            this.panelBottomPaid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomPaid.Controls.SetChildIndex(this.editBottomPaid, 0);
            this.editBottomPaid.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomPaid.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Location = new System.Drawing.Point(295, 0);
            this.panelBottomVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomVAT.Size = new System.Drawing.Size(85, 58);
            this.panelBottomVAT.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomVAT.Controls.SetChildIndex(this.editBottomVAT, 0);
            this.editBottomVAT.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomVAT.Size = new System.Drawing.Size(74, 26);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 560);
            this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomGrid.Size = new System.Drawing.Size(341, 12);
            this.panelBottomGrid.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDiscTable.Size = new System.Drawing.Size(105, 58);
            this.panelBottomDiscTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomDiscTable.Controls.SetChildIndex(this.editBottomDiscTable, 0);
            this.editBottomDiscTable.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomDiscTable.Size = new System.Drawing.Size(95, 26);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(30740, 15);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(980, 0);
            this.panelBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(95, 58);
            this.panelBottomFirstPaymentBank.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.editBottomFirstPaymentBank, 0);
            this.editBottomFirstPaymentBank.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentBank.Location = new System.Drawing.Point(7, 23);
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(80, 26);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.Location = new System.Drawing.Point(5, 4);
            this.buttonSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSecurity.Size = new System.Drawing.Size(40, 40);
            this.buttonSecurity.TypeImage = SolveRix.ArbClass.TypeImage.None;
            // 
            // panelBottomExtraTable
            // 
            this.panelBottomExtraTable.Location = new System.Drawing.Point(190, 0);
            this.panelBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtraTable.Size = new System.Drawing.Size(105, 58);
            this.panelBottomExtraTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomExtraTable.Controls.SetChildIndex(this.editBottomExtraTable, 0);
            this.editBottomExtraTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtraTable.Size = new System.Drawing.Size(95, 26);
            // 
            // editPatterns
            // 
            this.editPatterns.Location = new System.Drawing.Point(30740, 15);
            this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editQtyItems
            // 
            this.editQtyItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Location = new System.Drawing.Point(790, 0);
            this.panelBottomTotalFinal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(95, 58);
            this.panelBottomTotalFinal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.editBottomTotalFinal, 0);
            this.editBottomTotalFinal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalFinal.Size = new System.Drawing.Size(80, 26);
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomHide.Size = new System.Drawing.Size(85, 58);
            this.panelBottomHide.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(1075, 0);
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(85, 58);
            this.panelBottomFirstPaymentPoints.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.editBottomFirstPaymentPoints, 0);
            this.editBottomFirstPaymentPoints.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomFirstPaymentPoints.Size = new System.Drawing.Size(95, 26);
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(1160, 0);
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(85, 58);
            this.panelBottomCurrencyTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottomCurrencyTotal.Controls.SetChildIndex(this.editBottomCurrencyTotal, 0);
            this.editBottomCurrencyTotal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomCurrencyTotal.Size = new System.Drawing.Size(70, 26);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrintBottom;
            this.qry.IsOpen = false;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventBeforeClickSave += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeClickSave);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editNotes
            // 
            this.editNotes.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editNotes.FieldData = "Notes";
            this.editNotes.FormParent = this;
            this.editNotes.IsLabel = true;
            this.editNotes.IsShowMemo = false;
            this.editNotes.ListOptions = DorleVel.ArbPluginClass.ListOptions.NotesPos;
            this.editNotes.Location = new System.Drawing.Point(20, 20);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(147, 23);
            this.editNotes.TabIndex = 8;
            this.editNotes.TitleLabel = "Notes";
            this.editNotes.OnClickButton += new System.EventHandler(this.editNotes_OnClickButton);
            // 
            // pickerDeliveryDate
            // 
            this.pickerDeliveryDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDeliveryDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDeliveryDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDeliveryDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDeliveryDate.FieldData = "DeliveryDate";
            this.pickerDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDeliveryDate.IsLabel = true;
            this.pickerDeliveryDate.Location = new System.Drawing.Point(180, 20);
            this.pickerDeliveryDate.Name = "pickerDeliveryDate";
            this.pickerDeliveryDate.Qry = this.qry;
            this.pickerDeliveryDate.Size = new System.Drawing.Size(147, 23);
            this.pickerDeliveryDate.TabIndex = 7;
            this.pickerDeliveryDate.TitleLabel = "Delivery date";
            this.pickerDeliveryDate.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(20, 20);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(147, 23);
            this.pickerDate.TabIndex = 6;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editTypeBill
            // 
            this.editTypeBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeBill.ColorEnter = System.Drawing.Color.Azure;
            this.editTypeBill.ColorLeave = System.Drawing.Color.White;
            this.editTypeBill.DefaultValue = 0;
            this.editTypeBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypeBill.FieldData = "TypeBill";
            this.editTypeBill.FormattingEnabled = true;
            this.editTypeBill.IsLabel = true;
            this.editTypeBill.Location = new System.Drawing.Point(180, 20);
            this.editTypeBill.Name = "editTypeBill";
            this.editTypeBill.Qry = this.qry;
            this.editTypeBill.Size = new System.Drawing.Size(147, 24);
            this.editTypeBill.TabIndex = 4;
            this.editTypeBill.TitleLabel = "Type bill";
            this.editTypeBill.SelectedIndexChanged += new System.EventHandler(this.editTypeBill_SelectedIndexChanged);
            // 
            // editStateBill
            // 
            this.editStateBill.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStateBill.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editStateBill.ColorEnter = System.Drawing.Color.Azure;
            this.editStateBill.ColorLeave = System.Drawing.Color.White;
            this.editStateBill.DefaultValue = 0;
            this.editStateBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editStateBill.FieldData = "StateBill";
            this.editStateBill.FormattingEnabled = true;
            this.editStateBill.IsEnableNull = false;
            this.editStateBill.IsLabel = true;
            this.editStateBill.Location = new System.Drawing.Point(20, 20);
            this.editStateBill.Name = "editStateBill";
            this.editStateBill.Qry = this.qry;
            this.editStateBill.Size = new System.Drawing.Size(147, 24);
            this.editStateBill.TabIndex = 3;
            this.editStateBill.TitleLabel = "State bill";
            // 
            // editPayType
            // 
            this.editPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayType.ColorEnter = System.Drawing.Color.Azure;
            this.editPayType.ColorLeave = System.Drawing.Color.White;
            this.editPayType.DefaultValue = 0;
            this.editPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayType.FieldData = "PayType";
            this.editPayType.FormattingEnabled = true;
            this.editPayType.IsEnableNull = false;
            this.editPayType.IsLabel = true;
            this.editPayType.Location = new System.Drawing.Point(20, 20);
            this.editPayType.Name = "editPayType";
            this.editPayType.Qry = this.qry;
            this.editPayType.Size = new System.Drawing.Size(147, 24);
            this.editPayType.TabIndex = 5;
            this.editPayType.TitleLabel = "Payment";
            // 
            // editHosts
            // 
            this.editHosts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editHosts.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editHosts.FieldCode = "Code";
            this.editHosts.FieldData = "HostGUID";
            this.editHosts.FieldGUID = "GUID";
            this.editHosts.FieldLatinName = "LatinName";
            this.editHosts.FieldName = "Name";
            this.editHosts.FieldNotes = "Phone";
            this.editHosts.FieldNumber = "Number";
            this.editHosts.FieldSearch = "Phone";
            this.editHosts.IsLabel = true;
            this.editHosts.IsMenuGeneral = true;
            this.editHosts.IsShowCode = false;
            this.editHosts.IsUseBuffersSerach = true;
            this.editHosts.Location = new System.Drawing.Point(180, 21);
            this.editHosts.MaxLength = 255;
            this.editHosts.Name = "editHosts";
            this.editHosts.Qry = this.qry;
            this.editHosts.Size = new System.Drawing.Size(147, 23);
            this.editHosts.TabIndex = 2;
            this.editHosts.TableName = "Hosts";
            this.editHosts.TitleLabel = "Waiter";
            this.editHosts.Where = "IsView = 1";
            this.editHosts.OnEvenSearchWhere += new QuasaLin.ArbDBClass.EvenSearchWhere(this.editHosts_OnEvenSearchWhere);
            this.editHosts.OnClickButton += new System.EventHandler(this.editHosts_OnClickButton);
            // 
            // textNumberDay
            // 
            this.textNumberDay.Location = new System.Drawing.Point(20, 2);
            this.textNumberDay.Name = "textNumberDay";
            this.textNumberDay.Size = new System.Drawing.Size(148, 16);
            this.textNumberDay.TabIndex = 114;
            this.textNumberDay.Text = "Number Day";
            // 
            // textNumber
            // 
            this.textNumber.Location = new System.Drawing.Point(180, 2);
            this.textNumber.Name = "textNumber";
            this.textNumber.Size = new System.Drawing.Size(144, 16);
            this.textNumber.TabIndex = 113;
            this.textNumber.Text = "Number";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.CustomerType = DorleVel.ArbPluginClass.CustType.Customer;
            this.editCustomers.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "DefPrice";
            this.editCustomers.FieldHold2 = "Address";
            this.editCustomers.FieldHold3 = "Address2";
            this.editCustomers.FieldHold4 = "AccountGUID";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldHoldDouble2 = "DefExtra";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNotes = "Phone";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.FieldSearch3 = "Barcode";
            this.editCustomers.IsEnableNull = false;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsUseBuffersSerach = true;
            this.editCustomers.Location = new System.Drawing.Point(180, 20);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Qry = this.qry;
            this.editCustomers.Size = new System.Drawing.Size(147, 23);
            this.editCustomers.TabIndex = 0;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1 and IsViewPos = 1";
            this.editCustomers.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCustomers_OnSelectedIndexChanged);
            // 
            // buttonMaterials
            // 
            this.buttonMaterials.BackColor = System.Drawing.Color.White;
            this.buttonMaterials.ColCount = 4;
            this.buttonMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMaterials.FieldCode = "Code";
            this.buttonMaterials.FieldColor = "Color";
            this.buttonMaterials.FieldGUID = "GUID";
            this.buttonMaterials.FieldHold = "PriceGUID";
            this.buttonMaterials.FieldName = "Name";
            this.buttonMaterials.FormParent = this;
            this.buttonMaterials.IsMenu = true;
            this.buttonMaterials.IsShowCode = false;
            this.buttonMaterials.IsSync = false;
            this.buttonMaterials.IsTranslate = false;
            this.buttonMaterials.Location = new System.Drawing.Point(0, 46);
            this.buttonMaterials.MaxButton = 1000;
            this.buttonMaterials.Name = "buttonMaterials";
            this.buttonMaterials.OrderBy = "Ord";
            this.buttonMaterials.ProcedureName = "proPosMaterials";
            this.buttonMaterials.RecordCount = 0D;
            this.buttonMaterials.RegName = "penel_materials_pos_base";
            this.buttonMaterials.RoundPrice = 0D;
            this.buttonMaterials.RowCount = 3;
            this.buttonMaterials.Size = new System.Drawing.Size(432, 366);
            this.buttonMaterials.TabIndex = 38;
            this.buttonMaterials.OnEventAfterExecuteSQL += new QuasaLin.ArbDBClass.EventButtonCount(this.buttonMaterials_OnEventAfterExecuteSQL);
            this.buttonMaterials.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonMaterials_OnEventDBButton);
            this.buttonMaterials.OnEventDBButtonDouble += new QuasaLin.ArbDBClass.EventDBButton(this.buttonMaterials_OnEventDBButtonDouble);
            // 
            // buttonGroups
            // 
            this.buttonGroups.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonGroups.ColCount = 4;
            this.buttonGroups.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonGroups.FieldCode = "Code";
            this.buttonGroups.FieldColor = "Color";
            this.buttonGroups.FieldGUID = "GUID";
            this.buttonGroups.FieldName = "Name";
            this.buttonGroups.IsMenu = true;
            this.buttonGroups.IsShowCode = false;
            this.buttonGroups.IsShowNext = false;
            this.buttonGroups.Location = new System.Drawing.Point(0, 412);
            this.buttonGroups.MaxButton = 100;
            this.buttonGroups.Name = "buttonGroups";
            this.buttonGroups.OrderBy = "Ord";
            this.buttonGroups.ProcedureName = "proPosGroups";
            this.buttonGroups.RecordCount = 0D;
            this.buttonGroups.RegName = "penel_group_pos_base";
            this.buttonGroups.RoundPrice = 0D;
            this.buttonGroups.RowCount = 1;
            this.buttonGroups.Size = new System.Drawing.Size(432, 125);
            this.buttonGroups.TabIndex = 39;
            this.buttonGroups.TableName = "Groups";
            this.buttonGroups.Where = "IsView = 1";
            this.buttonGroups.OnEventAfterExecuteFull += new QuasaLin.ArbDBClass.EventButtonGUID(this.buttonGroups_OnEventAfterExecuteFull);
            this.buttonGroups.OnEventAfterExecuteSQL += new QuasaLin.ArbDBClass.EventButtonCount(this.buttonGroups_OnEventAfterExecuteSQL);
            this.buttonGroups.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonGroups_OnEventDBButton);
            this.buttonGroups.OnEventChangeStyle += new SolveRix.ArbClass.EventChangeStyle(this.buttonGroups_OnEventChangeStyle);
            // 
            // panelButtonSmartMain
            // 
            this.panelButtonSmartMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtonSmartMain.Controls.Add(this.panelButtonSmart);
            this.panelButtonSmartMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtonSmartMain.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmartMain.Name = "panelButtonSmartMain";
            this.panelButtonSmartMain.Size = new System.Drawing.Size(64, 574);
            this.panelButtonSmartMain.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButtonSmartMain.TabIndex = 110;
            this.panelButtonSmartMain.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.panelCallLog);
            this.panelButtonSmart.Controls.Add(this.panelReturn);
            this.panelButtonSmart.Controls.Add(this.panelSMS);
            this.panelButtonSmart.Controls.Add(this.panelPersons);
            this.panelButtonSmart.Controls.Add(this.panelPosSync);
            this.panelButtonSmart.Controls.Add(this.panelPosGroup);
            this.panelButtonSmart.Controls.Add(this.panelSearch);
            this.panelButtonSmart.Controls.Add(this.panelWarehouse);
            this.panelButtonSmart.Controls.Add(this.panelAddress);
            this.panelButtonSmart.Controls.Add(this.panelOpenDrawer);
            this.panelButtonSmart.Controls.Add(this.panelNotes);
            this.panelButtonSmart.Controls.Add(this.panelDelivery);
            this.panelButtonSmart.Controls.Add(this.panelGift);
            this.panelButtonSmart.Controls.Add(this.panelPosDelete);
            this.panelButtonSmart.Controls.Add(this.panelDelete);
            this.panelButtonSmart.Controls.Add(this.panelMergeTable);
            this.panelButtonSmart.Controls.Add(this.panelMinus);
            this.panelButtonSmart.Controls.Add(this.panelAdd);
            this.panelButtonSmart.Controls.Add(this.panelWeight);
            this.panelButtonSmart.Controls.Add(this.panelSerachDetails);
            this.panelButtonSmart.Controls.Add(this.panelTimer);
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.RegName = "pos_panel_button_smart";
            this.panelButtonSmart.Size = new System.Drawing.Size(64, 796);
            this.panelButtonSmart.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelButtonSmart.TabIndex = 111;
            this.panelButtonSmart.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelCallLog
            // 
            this.panelCallLog.Controls.Add(this.pictureCallLog);
            this.panelCallLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCallLog.Location = new System.Drawing.Point(0, 1147);
            this.panelCallLog.Name = "panelCallLog";
            this.panelCallLog.Size = new System.Drawing.Size(64, 60);
            this.panelCallLog.TabIndex = 176;
            this.panelCallLog.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureCallLog
            // 
            this.pictureCallLog.ErrorImage = null;
            this.pictureCallLog.Image = global::BelmeTix.Properties.Resources.arb_db_pos_call_log;
            this.pictureCallLog.Location = new System.Drawing.Point(6, 5);
            this.pictureCallLog.Name = "pictureCallLog";
            this.pictureCallLog.Size = new System.Drawing.Size(50, 50);
            this.pictureCallLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureCallLog.TabIndex = 7;
            this.pictureCallLog.TabStop = false;
            this.pictureCallLog.Click += new System.EventHandler(this.pictureCallLog_Click);
            // 
            // panelReturn
            // 
            this.panelReturn.Controls.Add(this.pictureReturn);
            this.panelReturn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReturn.Location = new System.Drawing.Point(0, 1087);
            this.panelReturn.Name = "panelReturn";
            this.panelReturn.Size = new System.Drawing.Size(64, 60);
            this.panelReturn.TabIndex = 174;
            this.panelReturn.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureReturn
            // 
            this.pictureReturn.ContextMenuStrip = this.menuDelivery;
            this.pictureReturn.ErrorImage = null;
            this.pictureReturn.Image = global::BelmeTix.Properties.Resources.arb_db_pos_return;
            this.pictureReturn.Location = new System.Drawing.Point(6, 4);
            this.pictureReturn.Name = "pictureReturn";
            this.pictureReturn.Size = new System.Drawing.Size(50, 50);
            this.pictureReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureReturn.TabIndex = 4;
            this.pictureReturn.TabStop = false;
            this.pictureReturn.Click += new System.EventHandler(this.pictureReturn_Click);
            // 
            // menuDelivery
            // 
            this.menuDelivery.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuDelivery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrintOnce,
            this.menuPrintTwice,
            this.menuPrintThree,
            this.menuDesignDelivery,
            this.menuDesignTemplates});
            this.menuDelivery.Name = "menuDelivery";
            this.menuDelivery.Size = new System.Drawing.Size(206, 114);
            // 
            // menuPrintOnce
            // 
            this.menuPrintOnce.Name = "menuPrintOnce";
            this.menuPrintOnce.Size = new System.Drawing.Size(205, 22);
            this.menuPrintOnce.Text = "Print once";
            this.menuPrintOnce.Click += new System.EventHandler(this.menuPrintOnce_Click);
            // 
            // menuPrintTwice
            // 
            this.menuPrintTwice.Name = "menuPrintTwice";
            this.menuPrintTwice.Size = new System.Drawing.Size(205, 22);
            this.menuPrintTwice.Text = "Print twice";
            this.menuPrintTwice.Click += new System.EventHandler(this.menuPrintTwice_Click);
            // 
            // menuPrintThree
            // 
            this.menuPrintThree.Name = "menuPrintThree";
            this.menuPrintThree.Size = new System.Drawing.Size(205, 22);
            this.menuPrintThree.Text = "Print three times";
            this.menuPrintThree.Click += new System.EventHandler(this.menuPrintThree_Click);
            // 
            // menuDesignDelivery
            // 
            this.menuDesignDelivery.Name = "menuDesignDelivery";
            this.menuDesignDelivery.Size = new System.Drawing.Size(205, 22);
            this.menuDesignDelivery.Text = "Design";
            this.menuDesignDelivery.Click += new System.EventHandler(this.menuDesignDelivery_Click);
            // 
            // menuDesignTemplates
            // 
            this.menuDesignTemplates.Name = "menuDesignTemplates";
            this.menuDesignTemplates.Size = new System.Drawing.Size(205, 22);
            this.menuDesignTemplates.Text = "Default design templates";
            this.menuDesignTemplates.Click += new System.EventHandler(this.menuDesignTemplates_Click);
            // 
            // panelSMS
            // 
            this.panelSMS.Controls.Add(this.pictureSMS);
            this.panelSMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSMS.Location = new System.Drawing.Point(0, 1027);
            this.panelSMS.Name = "panelSMS";
            this.panelSMS.Size = new System.Drawing.Size(64, 60);
            this.panelSMS.TabIndex = 171;
            this.panelSMS.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureSMS
            // 
            this.pictureSMS.ErrorImage = null;
            this.pictureSMS.Location = new System.Drawing.Point(6, 5);
            this.pictureSMS.Name = "pictureSMS";
            this.pictureSMS.Size = new System.Drawing.Size(50, 50);
            this.pictureSMS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSMS.TabIndex = 7;
            this.pictureSMS.TabStop = false;
            this.pictureSMS.Click += new System.EventHandler(this.pictureSMS_Click);
            // 
            // panelPersons
            // 
            this.panelPersons.Controls.Add(this.picturePersons);
            this.panelPersons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPersons.Location = new System.Drawing.Point(0, 967);
            this.panelPersons.Name = "panelPersons";
            this.panelPersons.Size = new System.Drawing.Size(64, 60);
            this.panelPersons.TabIndex = 172;
            this.panelPersons.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // picturePersons
            // 
            this.picturePersons.ContextMenuStrip = this.menuDelivery;
            this.picturePersons.ErrorImage = null;
            this.picturePersons.Location = new System.Drawing.Point(6, 4);
            this.picturePersons.Name = "picturePersons";
            this.picturePersons.Size = new System.Drawing.Size(50, 50);
            this.picturePersons.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturePersons.TabIndex = 4;
            this.picturePersons.TabStop = false;
            this.picturePersons.Click += new System.EventHandler(this.picturePersons_Click);
            // 
            // panelPosSync
            // 
            this.panelPosSync.Controls.Add(this.picturePosSync);
            this.panelPosSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPosSync.Location = new System.Drawing.Point(0, 909);
            this.panelPosSync.Name = "panelPosSync";
            this.panelPosSync.Size = new System.Drawing.Size(64, 58);
            this.panelPosSync.TabIndex = 168;
            this.panelPosSync.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // picturePosSync
            // 
            this.picturePosSync.ErrorImage = null;
            this.picturePosSync.Location = new System.Drawing.Point(6, 5);
            this.picturePosSync.Name = "picturePosSync";
            this.picturePosSync.Size = new System.Drawing.Size(50, 50);
            this.picturePosSync.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturePosSync.TabIndex = 7;
            this.picturePosSync.TabStop = false;
            this.picturePosSync.Click += new System.EventHandler(this.picturePosSync_Click);
            // 
            // panelPosGroup
            // 
            this.panelPosGroup.Controls.Add(this.picturePosGroup);
            this.panelPosGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPosGroup.Location = new System.Drawing.Point(0, 851);
            this.panelPosGroup.Name = "panelPosGroup";
            this.panelPosGroup.Size = new System.Drawing.Size(64, 58);
            this.panelPosGroup.TabIndex = 169;
            this.panelPosGroup.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // picturePosGroup
            // 
            this.picturePosGroup.ErrorImage = null;
            this.picturePosGroup.Location = new System.Drawing.Point(6, 3);
            this.picturePosGroup.Name = "picturePosGroup";
            this.picturePosGroup.Size = new System.Drawing.Size(50, 50);
            this.picturePosGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturePosGroup.TabIndex = 7;
            this.picturePosGroup.TabStop = false;
            this.picturePosGroup.Click += new System.EventHandler(this.picturePosGroup_Click);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.pictureSearch);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 793);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(64, 58);
            this.panelSearch.TabIndex = 167;
            this.panelSearch.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureSearch
            // 
            this.pictureSearch.ErrorImage = null;
            this.pictureSearch.Location = new System.Drawing.Point(6, 5);
            this.pictureSearch.Name = "pictureSearch";
            this.pictureSearch.Size = new System.Drawing.Size(50, 50);
            this.pictureSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSearch.TabIndex = 7;
            this.pictureSearch.TabStop = false;
            this.pictureSearch.Click += new System.EventHandler(this.pictureSearch_Click);
            // 
            // panelWarehouse
            // 
            this.panelWarehouse.Controls.Add(this.pictureWarehouse);
            this.panelWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWarehouse.Location = new System.Drawing.Point(0, 733);
            this.panelWarehouse.Name = "panelWarehouse";
            this.panelWarehouse.Size = new System.Drawing.Size(64, 60);
            this.panelWarehouse.TabIndex = 175;
            this.panelWarehouse.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureWarehouse
            // 
            this.pictureWarehouse.ContextMenuStrip = this.menuDelivery;
            this.pictureWarehouse.ErrorImage = null;
            this.pictureWarehouse.Image = global::BelmeTix.Properties.Resources.arb_db_pos_warehouse;
            this.pictureWarehouse.Location = new System.Drawing.Point(6, 4);
            this.pictureWarehouse.Name = "pictureWarehouse";
            this.pictureWarehouse.Size = new System.Drawing.Size(50, 50);
            this.pictureWarehouse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureWarehouse.TabIndex = 4;
            this.pictureWarehouse.TabStop = false;
            this.pictureWarehouse.Click += new System.EventHandler(this.pictureWarehouse_Click);
            // 
            // panelAddress
            // 
            this.panelAddress.Controls.Add(this.pictureAddress);
            this.panelAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAddress.Location = new System.Drawing.Point(0, 675);
            this.panelAddress.Name = "panelAddress";
            this.panelAddress.Size = new System.Drawing.Size(64, 58);
            this.panelAddress.TabIndex = 166;
            this.panelAddress.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureAddress
            // 
            this.pictureAddress.ErrorImage = null;
            this.pictureAddress.Image = global::BelmeTix.Properties.Resources.arb_db_pos_address;
            this.pictureAddress.Location = new System.Drawing.Point(6, 5);
            this.pictureAddress.Name = "pictureAddress";
            this.pictureAddress.Size = new System.Drawing.Size(50, 50);
            this.pictureAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureAddress.TabIndex = 7;
            this.pictureAddress.TabStop = false;
            this.pictureAddress.Click += new System.EventHandler(this.pictureAddress_Click);
            // 
            // panelOpenDrawer
            // 
            this.panelOpenDrawer.Controls.Add(this.pictureOpenDrawer);
            this.panelOpenDrawer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpenDrawer.Location = new System.Drawing.Point(0, 615);
            this.panelOpenDrawer.Name = "panelOpenDrawer";
            this.panelOpenDrawer.Size = new System.Drawing.Size(64, 60);
            this.panelOpenDrawer.TabIndex = 165;
            this.panelOpenDrawer.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureOpenDrawer
            // 
            this.pictureOpenDrawer.ErrorImage = null;
            this.pictureOpenDrawer.Image = global::BelmeTix.Properties.Resources.arb_db_open_drawer;
            this.pictureOpenDrawer.Location = new System.Drawing.Point(6, 5);
            this.pictureOpenDrawer.Name = "pictureOpenDrawer";
            this.pictureOpenDrawer.Size = new System.Drawing.Size(50, 50);
            this.pictureOpenDrawer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureOpenDrawer.TabIndex = 6;
            this.pictureOpenDrawer.TabStop = false;
            this.pictureOpenDrawer.Click += new System.EventHandler(this.pictureOpen_Click);
            // 
            // panelNotes
            // 
            this.panelNotes.Controls.Add(this.pictureNotes);
            this.panelNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNotes.Location = new System.Drawing.Point(0, 555);
            this.panelNotes.Name = "panelNotes";
            this.panelNotes.Size = new System.Drawing.Size(64, 60);
            this.panelNotes.TabIndex = 164;
            this.panelNotes.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureNotes
            // 
            this.pictureNotes.ErrorImage = null;
            this.pictureNotes.Image = global::BelmeTix.Properties.Resources.arb_db_pos_notes;
            this.pictureNotes.Location = new System.Drawing.Point(6, 7);
            this.pictureNotes.Name = "pictureNotes";
            this.pictureNotes.Size = new System.Drawing.Size(50, 50);
            this.pictureNotes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureNotes.TabIndex = 5;
            this.pictureNotes.TabStop = false;
            this.pictureNotes.Click += new System.EventHandler(this.pictureNotes_Click);
            // 
            // panelDelivery
            // 
            this.panelDelivery.Controls.Add(this.pictureDelivery);
            this.panelDelivery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDelivery.Location = new System.Drawing.Point(0, 495);
            this.panelDelivery.Name = "panelDelivery";
            this.panelDelivery.Size = new System.Drawing.Size(64, 60);
            this.panelDelivery.TabIndex = 163;
            this.panelDelivery.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureDelivery
            // 
            this.pictureDelivery.ContextMenuStrip = this.menuDelivery;
            this.pictureDelivery.ErrorImage = null;
            this.pictureDelivery.Image = global::BelmeTix.Properties.Resources.arb_db_pos_delivery;
            this.pictureDelivery.Location = new System.Drawing.Point(6, 4);
            this.pictureDelivery.Name = "pictureDelivery";
            this.pictureDelivery.Size = new System.Drawing.Size(50, 50);
            this.pictureDelivery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureDelivery.TabIndex = 4;
            this.pictureDelivery.TabStop = false;
            this.pictureDelivery.Click += new System.EventHandler(this.pictureDelivery_Click);
            this.pictureDelivery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureDelivery_MouseDown);
            // 
            // panelGift
            // 
            this.panelGift.Controls.Add(this.pictureGift);
            this.panelGift.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGift.Location = new System.Drawing.Point(0, 435);
            this.panelGift.Name = "panelGift";
            this.panelGift.Size = new System.Drawing.Size(64, 60);
            this.panelGift.TabIndex = 162;
            this.panelGift.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureGift
            // 
            this.pictureGift.ErrorImage = null;
            this.pictureGift.Image = global::BelmeTix.Properties.Resources.arb_db_pos_gift;
            this.pictureGift.Location = new System.Drawing.Point(7, 4);
            this.pictureGift.Name = "pictureGift";
            this.pictureGift.Size = new System.Drawing.Size(50, 50);
            this.pictureGift.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureGift.TabIndex = 3;
            this.pictureGift.TabStop = false;
            this.pictureGift.Click += new System.EventHandler(this.pictureGift_Click);
            // 
            // panelPosDelete
            // 
            this.panelPosDelete.Controls.Add(this.imagePosDelete);
            this.panelPosDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPosDelete.Location = new System.Drawing.Point(0, 375);
            this.panelPosDelete.Name = "panelPosDelete";
            this.panelPosDelete.Size = new System.Drawing.Size(64, 60);
            this.panelPosDelete.TabIndex = 161;
            this.panelPosDelete.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // imagePosDelete
            // 
            this.imagePosDelete.ErrorImage = null;
            this.imagePosDelete.Location = new System.Drawing.Point(7, 7);
            this.imagePosDelete.Name = "imagePosDelete";
            this.imagePosDelete.Size = new System.Drawing.Size(50, 50);
            this.imagePosDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imagePosDelete.TabIndex = 2;
            this.imagePosDelete.TabStop = false;
            this.imagePosDelete.Click += new System.EventHandler(this.pictureCancel_Click);
            // 
            // panelDelete
            // 
            this.panelDelete.Controls.Add(this.pictureDelete);
            this.panelDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDelete.Location = new System.Drawing.Point(0, 315);
            this.panelDelete.Name = "panelDelete";
            this.panelDelete.Size = new System.Drawing.Size(64, 60);
            this.panelDelete.TabIndex = 160;
            this.panelDelete.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureDelete
            // 
            this.pictureDelete.ErrorImage = null;
            this.pictureDelete.Image = global::BelmeTix.Properties.Resources.arb_db_pos_delete;
            this.pictureDelete.Location = new System.Drawing.Point(7, 6);
            this.pictureDelete.Name = "pictureDelete";
            this.pictureDelete.Size = new System.Drawing.Size(50, 50);
            this.pictureDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureDelete.TabIndex = 1;
            this.pictureDelete.TabStop = false;
            this.pictureDelete.Click += new System.EventHandler(this.pictureDelete_Click);
            // 
            // panelMergeTable
            // 
            this.panelMergeTable.Controls.Add(this.pictureMergeTable);
            this.panelMergeTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMergeTable.Location = new System.Drawing.Point(0, 255);
            this.panelMergeTable.Name = "panelMergeTable";
            this.panelMergeTable.Size = new System.Drawing.Size(64, 60);
            this.panelMergeTable.TabIndex = 159;
            this.panelMergeTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureMergeTable
            // 
            this.pictureMergeTable.ErrorImage = null;
            this.pictureMergeTable.Image = global::BelmeTix.Properties.Resources.arb_db_pos_merge;
            this.pictureMergeTable.Location = new System.Drawing.Point(6, 4);
            this.pictureMergeTable.Name = "pictureMergeTable";
            this.pictureMergeTable.Size = new System.Drawing.Size(50, 50);
            this.pictureMergeTable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMergeTable.TabIndex = 0;
            this.pictureMergeTable.TabStop = false;
            this.pictureMergeTable.Click += new System.EventHandler(this.pictureMergeTable_Click);
            // 
            // panelMinus
            // 
            this.panelMinus.Controls.Add(this.pictureMinus);
            this.panelMinus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMinus.Location = new System.Drawing.Point(0, 195);
            this.panelMinus.Name = "panelMinus";
            this.panelMinus.Size = new System.Drawing.Size(64, 60);
            this.panelMinus.TabIndex = 158;
            this.panelMinus.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureMinus
            // 
            this.pictureMinus.ErrorImage = null;
            this.pictureMinus.Image = global::BelmeTix.Properties.Resources.arb_db_pos_minus;
            this.pictureMinus.Location = new System.Drawing.Point(6, 5);
            this.pictureMinus.Name = "pictureMinus";
            this.pictureMinus.Size = new System.Drawing.Size(50, 50);
            this.pictureMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMinus.TabIndex = 8;
            this.pictureMinus.TabStop = false;
            this.pictureMinus.Click += new System.EventHandler(this.pictureMinus_Click);
            // 
            // panelAdd
            // 
            this.panelAdd.Controls.Add(this.pictureAdd);
            this.panelAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdd.Location = new System.Drawing.Point(0, 135);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(64, 60);
            this.panelAdd.TabIndex = 156;
            this.panelAdd.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureAdd
            // 
            this.pictureAdd.ErrorImage = null;
            this.pictureAdd.Image = global::BelmeTix.Properties.Resources.arb_db_pos_add;
            this.pictureAdd.Location = new System.Drawing.Point(6, 5);
            this.pictureAdd.Name = "pictureAdd";
            this.pictureAdd.Size = new System.Drawing.Size(50, 50);
            this.pictureAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureAdd.TabIndex = 7;
            this.pictureAdd.TabStop = false;
            this.pictureAdd.Click += new System.EventHandler(this.pictureAdd_Click);
            // 
            // panelWeight
            // 
            this.panelWeight.Controls.Add(this.pictureWeight);
            this.panelWeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWeight.Location = new System.Drawing.Point(0, 75);
            this.panelWeight.Name = "panelWeight";
            this.panelWeight.Size = new System.Drawing.Size(64, 60);
            this.panelWeight.TabIndex = 170;
            this.panelWeight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureWeight
            // 
            this.pictureWeight.ErrorImage = null;
            this.pictureWeight.Image = global::BelmeTix.Properties.Resources.arb_db_pos_balance;
            this.pictureWeight.Location = new System.Drawing.Point(6, 5);
            this.pictureWeight.Name = "pictureWeight";
            this.pictureWeight.Size = new System.Drawing.Size(50, 50);
            this.pictureWeight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureWeight.TabIndex = 7;
            this.pictureWeight.TabStop = false;
            this.pictureWeight.Click += new System.EventHandler(this.pictureBalance_Click);
            // 
            // panelSerachDetails
            // 
            this.panelSerachDetails.Controls.Add(this.pictureSerachDetails);
            this.panelSerachDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSerachDetails.Location = new System.Drawing.Point(0, 15);
            this.panelSerachDetails.Name = "panelSerachDetails";
            this.panelSerachDetails.Size = new System.Drawing.Size(64, 60);
            this.panelSerachDetails.TabIndex = 173;
            this.panelSerachDetails.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // pictureSerachDetails
            // 
            this.pictureSerachDetails.ErrorImage = null;
            this.pictureSerachDetails.Image = global::BelmeTix.Properties.Resources.serach_details;
            this.pictureSerachDetails.Location = new System.Drawing.Point(6, 5);
            this.pictureSerachDetails.Name = "pictureSerachDetails";
            this.pictureSerachDetails.Size = new System.Drawing.Size(50, 50);
            this.pictureSerachDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSerachDetails.TabIndex = 7;
            this.pictureSerachDetails.TabStop = false;
            this.pictureSerachDetails.Click += new System.EventHandler(this.pictureSerachDetails_Click);
            // 
            // panelTimer
            // 
            this.panelTimer.Controls.Add(this.textTimer);
            this.panelTimer.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTimer.Location = new System.Drawing.Point(0, 0);
            this.panelTimer.Name = "panelTimer";
            this.panelTimer.Size = new System.Drawing.Size(64, 15);
            this.panelTimer.TabIndex = 155;
            this.panelTimer.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textTimer
            // 
            this.textTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTimer.Location = new System.Drawing.Point(0, 0);
            this.textTimer.Name = "textTimer";
            this.textTimer.Size = new System.Drawing.Size(64, 15);
            this.textTimer.TabIndex = 116;
            this.textTimer.Text = "00:00";
            this.textTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBalance
            // 
            this.labelBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBalance.Location = new System.Drawing.Point(0, 0);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(341, 20);
            this.labelBalance.TabIndex = 129;
            this.labelBalance.Text = "Balance";
            this.labelBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "TableGUID";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldHold = "IsMaterialOpen";
            this.editTables.FieldHoldDouble = "MinimumOrder";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.IsShowCode = false;
            this.editTables.IsStyleColor = false;
            this.editTables.IsUseBuffersSerach = true;
            this.editTables.Location = new System.Drawing.Point(20, 20);
            this.editTables.MaxLength = 255;
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord, Name";
            this.editTables.Qry = this.qry;
            this.editTables.Size = new System.Drawing.Size(147, 23);
            this.editTables.TabIndex = 1;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            this.editTables.Where = "IsView = 1";
            this.editTables.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editTables_OnSelectedIndexChanged);
            this.editTables.OnSelectedIndexColorGroup += new QuasaLin.ArbDBClass.EventSelectedIndexColorGroup(this.editTables_OnSelectedIndexColor);
            // 
            // panelRightMat
            // 
            this.panelRightMat.Controls.Add(this.buttonMaterials);
            this.panelRightMat.Controls.Add(this.buttonGroups);
            this.panelRightMat.Controls.Add(this.panelBarcode);
            this.panelRightMat.Controls.Add(this.panelWeb);
            this.panelRightMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightMat.Location = new System.Drawing.Point(64, 0);
            this.panelRightMat.Name = "panelRightMat";
            this.panelRightMat.Size = new System.Drawing.Size(432, 574);
            this.panelRightMat.TabIndex = 111;
            // 
            // panelBarcode
            // 
            this.panelBarcode.Controls.Add(this.editBarcode);
            this.panelBarcode.Controls.Add(this.textBarcode);
            this.panelBarcode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBarcode.Location = new System.Drawing.Point(0, 537);
            this.panelBarcode.Name = "panelBarcode";
            this.panelBarcode.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelBarcode.Size = new System.Drawing.Size(432, 37);
            this.panelBarcode.TabIndex = 40;
            // 
            // editBarcode
            // 
            this.editBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBarcode.Location = new System.Drawing.Point(64, 3);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(365, 31);
            this.editBarcode.TabIndex = 150;
            this.editBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBarcode_KeyDown);
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // textBarcode
            // 
            this.textBarcode.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBarcode.Location = new System.Drawing.Point(3, 3);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Size = new System.Drawing.Size(61, 31);
            this.textBarcode.TabIndex = 151;
            this.textBarcode.Text = "Barcode";
            this.textBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelWeb
            // 
            this.panelWeb.Controls.Add(this.panelWebBill);
            this.panelWeb.Controls.Add(this.panelOrderStatus);
            this.panelWeb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWeb.Location = new System.Drawing.Point(0, 0);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.Size = new System.Drawing.Size(432, 46);
            this.panelWeb.TabIndex = 41;
            // 
            // panelWebBill
            // 
            this.panelWebBill.Controls.Add(this.butWebCustomers);
            this.panelWebBill.Controls.Add(this.butWebBills);
            this.panelWebBill.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelWebBill.Location = new System.Drawing.Point(0, 0);
            this.panelWebBill.Name = "panelWebBill";
            this.panelWebBill.Size = new System.Drawing.Size(271, 46);
            this.panelWebBill.TabIndex = 153;
            // 
            // butWebCustomers
            // 
            this.butWebCustomers.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWebCustomers.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWebCustomers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butWebCustomers.Location = new System.Drawing.Point(138, 8);
            this.butWebCustomers.Name = "butWebCustomers";
            this.butWebCustomers.Size = new System.Drawing.Size(125, 32);
            this.butWebCustomers.TabIndex = 134;
            this.butWebCustomers.Text = "Web customers record";
            this.butWebCustomers.UseVisualStyleBackColor = true;
            // 
            // butWebBills
            // 
            this.butWebBills.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWebBills.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWebBills.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butWebBills.Location = new System.Drawing.Point(7, 8);
            this.butWebBills.Name = "butWebBills";
            this.butWebBills.Size = new System.Drawing.Size(125, 32);
            this.butWebBills.TabIndex = 133;
            this.butWebBills.Text = "Record web bills";
            this.butWebBills.UseVisualStyleBackColor = true;
            // 
            // panelOrderStatus
            // 
            this.panelOrderStatus.Controls.Add(this.buttonOrderStatus);
            this.panelOrderStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOrderStatus.Location = new System.Drawing.Point(293, 0);
            this.panelOrderStatus.Name = "panelOrderStatus";
            this.panelOrderStatus.Size = new System.Drawing.Size(139, 46);
            this.panelOrderStatus.TabIndex = 154;
            // 
            // buttonOrderStatus
            // 
            this.buttonOrderStatus.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOrderStatus.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOrderStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOrderStatus.Location = new System.Drawing.Point(13, 8);
            this.buttonOrderStatus.Name = "buttonOrderStatus";
            this.buttonOrderStatus.Size = new System.Drawing.Size(117, 32);
            this.buttonOrderStatus.TabIndex = 132;
            this.buttonOrderStatus.Text = "Order status";
            this.buttonOrderStatus.UseVisualStyleBackColor = true;
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "EditorGUID";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsEnableNull = false;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.IsUseBuffersSerach = true;
            this.editEditor.Location = new System.Drawing.Point(180, 20);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(144, 23);
            this.editEditor.TabIndex = 9;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // labelAddress
            // 
            this.labelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddress.Location = new System.Drawing.Point(0, 0);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(341, 20);
            this.labelAddress.TabIndex = 134;
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // panelDetailQuick
            // 
            this.panelDetailQuick.Controls.Add(this.buttonNotes);
            this.panelDetailQuick.Controls.Add(this.panelWithNoteMain);
            this.panelDetailQuick.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDetailQuick.Location = new System.Drawing.Point(604, 0);
            this.panelDetailQuick.Name = "panelDetailQuick";
            this.panelDetailQuick.Size = new System.Drawing.Size(131, 574);
            this.panelDetailQuick.TabIndex = 112;
            // 
            // buttonNotes
            // 
            this.buttonNotes.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonNotes.ColCount = 4;
            this.buttonNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNotes.FieldCode = "Code";
            this.buttonNotes.FieldColor = "Color";
            this.buttonNotes.FieldGUID = "GUID";
            this.buttonNotes.FieldHold = "Price";
            this.buttonNotes.FieldName = "Name";
            this.buttonNotes.IsMenu = true;
            this.buttonNotes.IsShowCode = false;
            this.buttonNotes.IsShowNext = false;
            this.buttonNotes.Location = new System.Drawing.Point(0, 36);
            this.buttonNotes.MaxButton = 100;
            this.buttonNotes.Name = "buttonNotes";
            this.buttonNotes.OrderBy = "Ord";
            this.buttonNotes.RecordCount = 0D;
            this.buttonNotes.RegName = "penel_notes_pos_base";
            this.buttonNotes.RoundPrice = 0D;
            this.buttonNotes.RowCount = 1;
            this.buttonNotes.Size = new System.Drawing.Size(131, 538);
            this.buttonNotes.TabIndex = 40;
            this.buttonNotes.TableName = "Notes";
            this.buttonNotes.Where = "IsView = 1";
            this.buttonNotes.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonNotes_OnEventDBButton);
            // 
            // panelWithNoteMain
            // 
            this.panelWithNoteMain.Controls.Add(this.buttonWithoutNote);
            this.panelWithNoteMain.Controls.Add(this.buttonWithNote);
            this.panelWithNoteMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWithNoteMain.Location = new System.Drawing.Point(0, 0);
            this.panelWithNoteMain.Name = "panelWithNoteMain";
            this.panelWithNoteMain.Size = new System.Drawing.Size(131, 36);
            this.panelWithNoteMain.TabIndex = 41;
            // 
            // buttonWithoutNote
            // 
            this.buttonWithoutNote.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonWithoutNote.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonWithoutNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWithoutNote.Location = new System.Drawing.Point(72, 2);
            this.buttonWithoutNote.Name = "buttonWithoutNote";
            this.buttonWithoutNote.Size = new System.Drawing.Size(56, 32);
            this.buttonWithoutNote.TabIndex = 134;
            this.buttonWithoutNote.Text = "without";
            this.buttonWithoutNote.UseVisualStyleBackColor = true;
            this.buttonWithoutNote.Click += new System.EventHandler(this.buttonWithoutNote_Click);
            // 
            // buttonWithNote
            // 
            this.buttonWithNote.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonWithNote.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonWithNote.Enabled = false;
            this.buttonWithNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWithNote.Location = new System.Drawing.Point(4, 2);
            this.buttonWithNote.Name = "buttonWithNote";
            this.buttonWithNote.Size = new System.Drawing.Size(59, 32);
            this.buttonWithNote.TabIndex = 133;
            this.buttonWithNote.Text = "With";
            this.buttonWithNote.UseVisualStyleBackColor = true;
            this.buttonWithNote.Click += new System.EventHandler(this.buttonWithNote_Click);
            // 
            // workerSync
            // 
            this.workerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerSync_DoWork);
            this.workerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSync_RunWorkerCompleted);
            // 
            // panelRightBalance
            // 
            this.panelRightBalance.Controls.Add(this.labelBalance);
            this.panelRightBalance.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightBalance.Location = new System.Drawing.Point(0, 0);
            this.panelRightBalance.Name = "panelRightBalance";
            this.panelRightBalance.Size = new System.Drawing.Size(341, 20);
            this.panelRightBalance.TabIndex = 135;
            this.panelRightBalance.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightNumber
            // 
            this.panelRightNumber.Controls.Add(this.textNumberDay);
            this.panelRightNumber.Controls.Add(this.textNumber);
            this.panelRightNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightNumber.Location = new System.Drawing.Point(0, 20);
            this.panelRightNumber.Name = "panelRightNumber";
            this.panelRightNumber.Size = new System.Drawing.Size(341, 20);
            this.panelRightNumber.TabIndex = 136;
            this.panelRightNumber.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightCustomers
            // 
            this.panelRightCustomers.Controls.Add(this.editTables);
            this.panelRightCustomers.Controls.Add(this.editCustomers);
            this.panelRightCustomers.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightCustomers.Location = new System.Drawing.Point(0, 90);
            this.panelRightCustomers.Name = "panelRightCustomers";
            this.panelRightCustomers.Size = new System.Drawing.Size(341, 50);
            this.panelRightCustomers.TabIndex = 137;
            this.panelRightCustomers.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightHost
            // 
            this.panelRightHost.Controls.Add(this.editHosts);
            this.panelRightHost.Controls.Add(this.editStateBill);
            this.panelRightHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightHost.Location = new System.Drawing.Point(0, 140);
            this.panelRightHost.Name = "panelRightHost";
            this.panelRightHost.Size = new System.Drawing.Size(341, 50);
            this.panelRightHost.TabIndex = 138;
            this.panelRightHost.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightPayment
            // 
            this.panelRightPayment.Controls.Add(this.editPayType);
            this.panelRightPayment.Controls.Add(this.editTypeBill);
            this.panelRightPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightPayment.Location = new System.Drawing.Point(0, 190);
            this.panelRightPayment.Name = "panelRightPayment";
            this.panelRightPayment.Size = new System.Drawing.Size(341, 50);
            this.panelRightPayment.TabIndex = 139;
            this.panelRightPayment.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightDate
            // 
            this.panelRightDate.Controls.Add(this.pickerDate);
            this.panelRightDate.Controls.Add(this.pickerDeliveryDate);
            this.panelRightDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightDate.Location = new System.Drawing.Point(0, 240);
            this.panelRightDate.Name = "panelRightDate";
            this.panelRightDate.Size = new System.Drawing.Size(341, 50);
            this.panelRightDate.TabIndex = 140;
            this.panelRightDate.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightNotes
            // 
            this.panelRightNotes.Controls.Add(this.editEditor);
            this.panelRightNotes.Controls.Add(this.editNotes);
            this.panelRightNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightNotes.Location = new System.Drawing.Point(0, 290);
            this.panelRightNotes.Name = "panelRightNotes";
            this.panelRightNotes.Size = new System.Drawing.Size(341, 50);
            this.panelRightNotes.TabIndex = 141;
            this.panelRightNotes.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightAddress
            // 
            this.panelRightAddress.Controls.Add(this.labelAddress);
            this.panelRightAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightAddress.Location = new System.Drawing.Point(0, 390);
            this.panelRightAddress.Name = "panelRightAddress";
            this.panelRightAddress.Size = new System.Drawing.Size(341, 20);
            this.panelRightAddress.TabIndex = 142;
            this.panelRightAddress.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelRightDefinitionCust
            // 
            this.panelRightDefinitionCust.Controls.Add(this.editCustName);
            this.panelRightDefinitionCust.Controls.Add(this.editCustPhone);
            this.panelRightDefinitionCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightDefinitionCust.Location = new System.Drawing.Point(0, 40);
            this.panelRightDefinitionCust.Name = "panelRightDefinitionCust";
            this.panelRightDefinitionCust.Size = new System.Drawing.Size(341, 50);
            this.panelRightDefinitionCust.TabIndex = 143;
            this.panelRightDefinitionCust.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // editCustName
            // 
            this.editCustName.FieldData = "CustName";
            this.editCustName.IsLabel = true;
            this.editCustName.Location = new System.Drawing.Point(20, 21);
            this.editCustName.MaxLength = 25;
            this.editCustName.Name = "editCustName";
            this.editCustName.Qry = this.qry;
            this.editCustName.Size = new System.Drawing.Size(147, 23);
            this.editCustName.TabIndex = 3;
            this.editCustName.TitleLabel = "Customer";
            // 
            // editCustPhone
            // 
            this.editCustPhone.FieldData = "CustPhone";
            this.editCustPhone.IsLabel = true;
            this.editCustPhone.Location = new System.Drawing.Point(180, 21);
            this.editCustPhone.MaxLength = 25;
            this.editCustPhone.Name = "editCustPhone";
            this.editCustPhone.Qry = this.qry;
            this.editCustPhone.Size = new System.Drawing.Size(147, 23);
            this.editCustPhone.TabIndex = 4;
            this.editCustPhone.TitleLabel = "Phone";
            // 
            // panelNumberRegester
            // 
            this.panelNumberRegester.Controls.Add(this.editNumberRegester);
            this.panelNumberRegester.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNumberRegester.Location = new System.Drawing.Point(0, 340);
            this.panelNumberRegester.Name = "panelNumberRegester";
            this.panelNumberRegester.Size = new System.Drawing.Size(341, 50);
            this.panelNumberRegester.TabIndex = 144;
            this.panelNumberRegester.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.FieldData = "NumberRegester";
            this.editNumberRegester.IsLabel = true;
            this.editNumberRegester.Location = new System.Drawing.Point(20, 20);
            this.editNumberRegester.MaxLength = 255;
            this.editNumberRegester.Name = "editNumberRegester";
            this.editNumberRegester.Qry = this.qry;
            this.editNumberRegester.Size = new System.Drawing.Size(307, 23);
            this.editNumberRegester.TabIndex = 207;
            this.editNumberRegester.TitleLabel = "Reference number";
            this.editNumberRegester.OnClickButton += new System.EventHandler(this.editNumberRegester_OnClickButton);
            // 
            // panelGroupMaster
            // 
            this.panelGroupMaster.Controls.Add(this.buttonGroupMaster);
            this.panelGroupMaster.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelGroupMaster.Location = new System.Drawing.Point(496, 0);
            this.panelGroupMaster.Name = "panelGroupMaster";
            this.panelGroupMaster.Size = new System.Drawing.Size(108, 574);
            this.panelGroupMaster.TabIndex = 114;
            this.panelGroupMaster.Visible = false;
            // 
            // buttonGroupMaster
            // 
            this.buttonGroupMaster.BackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonGroupMaster.ColCount = 1;
            this.buttonGroupMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonGroupMaster.FieldCode = "Code";
            this.buttonGroupMaster.FieldColor = "Color";
            this.buttonGroupMaster.FieldGUID = "GUID";
            this.buttonGroupMaster.FieldName = "Name";
            this.buttonGroupMaster.IsMenu = true;
            this.buttonGroupMaster.IsShowCode = false;
            this.buttonGroupMaster.IsShowNext = false;
            this.buttonGroupMaster.Location = new System.Drawing.Point(0, 0);
            this.buttonGroupMaster.MaxButton = 100;
            this.buttonGroupMaster.Name = "buttonGroupMaster";
            this.buttonGroupMaster.OrderBy = "Ord";
            this.buttonGroupMaster.RecordCount = 0D;
            this.buttonGroupMaster.RegName = "penel_group_pos_mater";
            this.buttonGroupMaster.RoundPrice = 0D;
            this.buttonGroupMaster.RowCount = 5;
            this.buttonGroupMaster.Size = new System.Drawing.Size(108, 574);
            this.buttonGroupMaster.TabIndex = 40;
            this.buttonGroupMaster.TableName = "Groups";
            this.buttonGroupMaster.Where = "IsView = 1";
            this.buttonGroupMaster.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonGroupMaster_OnEventDBButton);
            // 
            // FormTouchBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 686);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
            this.Name = "FormTouchBase";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormTouchBase_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormResturant_Shown);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelBottomMain, 0);
            this.Controls.SetChildIndex(this.panelCenter, 0);
            this.panelPrintBottom.ResumeLayout(false);
            this.panelQuickPrint.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomMain.ResumeLayout(false);
            this.panelBottomMain.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopRight.ResumeLayout(false);
            this.panelTopRight.PerformLayout();
            this.panelTopLeftMain.ResumeLayout(false);
            this.panelTopLeftMain.PerformLayout();
            this.panelBottomTotalNet.ResumeLayout(false);
            this.panelBottomTotalNet.PerformLayout();
            this.panelBottomFirstPaymentCash.ResumeLayout(false);
            this.panelBottomFirstPaymentCash.PerformLayout();
            this.panelBottomTax.ResumeLayout(false);
            this.panelBottomTax.PerformLayout();
            this.panelBottomExtra.ResumeLayout(false);
            this.panelBottomExtra.PerformLayout();
            this.panelBottomDisc.ResumeLayout(false);
            this.panelBottomDisc.PerformLayout();
            this.panelBottomTotal.ResumeLayout(false);
            this.panelBottomTotal.PerformLayout();
            this.panelBottomCenter2.ResumeLayout(false);
            this.panelBottomCenter2.PerformLayout();
            this.panelBottomPaid.ResumeLayout(false);
            this.panelBottomPaid.PerformLayout();
            this.panelBottomVAT.ResumeLayout(false);
            this.panelBottomVAT.PerformLayout();
            this.panelBottomDiscTable.ResumeLayout(false);
            this.panelBottomDiscTable.PerformLayout();
            this.panelBottomFirstPaymentBank.ResumeLayout(false);
            this.panelBottomFirstPaymentBank.PerformLayout();
            this.panelBottomExtraTable.ResumeLayout(false);
            this.panelBottomExtraTable.PerformLayout();
            this.panelBottomTotalFinal.ResumeLayout(false);
            this.panelBottomTotalFinal.PerformLayout();
            this.panelBottomFirstPaymentPoints.ResumeLayout(false);
            this.panelBottomFirstPaymentPoints.PerformLayout();
            this.panelBottomCurrencyTotal.ResumeLayout(false);
            this.panelBottomCurrencyTotal.PerformLayout();
            this.panelButtonSmartMain.ResumeLayout(false);
            this.panelButtonSmart.ResumeLayout(false);
            this.panelCallLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCallLog)).EndInit();
            this.panelReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureReturn)).EndInit();
            this.menuDelivery.ResumeLayout(false);
            this.panelSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSMS)).EndInit();
            this.panelPersons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePersons)).EndInit();
            this.panelPosSync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePosSync)).EndInit();
            this.panelPosGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePosGroup)).EndInit();
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).EndInit();
            this.panelWarehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarehouse)).EndInit();
            this.panelAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddress)).EndInit();
            this.panelOpenDrawer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpenDrawer)).EndInit();
            this.panelNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNotes)).EndInit();
            this.panelDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelivery)).EndInit();
            this.panelGift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGift)).EndInit();
            this.panelPosDelete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagePosDelete)).EndInit();
            this.panelDelete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelete)).EndInit();
            this.panelMergeTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMergeTable)).EndInit();
            this.panelMinus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMinus)).EndInit();
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).EndInit();
            this.panelWeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeight)).EndInit();
            this.panelSerachDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSerachDetails)).EndInit();
            this.panelTimer.ResumeLayout(false);
            this.panelRightMat.ResumeLayout(false);
            this.panelBarcode.ResumeLayout(false);
            this.panelBarcode.PerformLayout();
            this.panelWeb.ResumeLayout(false);
            this.panelWebBill.ResumeLayout(false);
            this.panelOrderStatus.ResumeLayout(false);
            this.panelDetailQuick.ResumeLayout(false);
            this.panelWithNoteMain.ResumeLayout(false);
            this.panelRightBalance.ResumeLayout(false);
            this.panelRightNumber.ResumeLayout(false);
            this.panelRightCustomers.ResumeLayout(false);
            this.panelRightCustomers.PerformLayout();
            this.panelRightHost.ResumeLayout(false);
            this.panelRightHost.PerformLayout();
            this.panelRightPayment.ResumeLayout(false);
            this.panelRightDate.ResumeLayout(false);
            this.panelRightNotes.ResumeLayout(false);
            this.panelRightNotes.PerformLayout();
            this.panelRightAddress.ResumeLayout(false);
            this.panelRightDefinitionCust.ResumeLayout(false);
            this.panelRightDefinitionCust.PerformLayout();
            this.panelNumberRegester.ResumeLayout(false);
            this.panelNumberRegester.PerformLayout();
            this.panelGroupMaster.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
