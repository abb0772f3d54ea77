namespace BelmeTix
{
    partial class FormPosSalse
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPosSalse));
            this.panelCal = new SolveRix.ArbPanel();
            this.textDateTime = new SolveRix.ArbLabel();
            this.textNumber = new SolveRix.ArbLabel();
            this.editCalculator = new QuasaLin.ArbDBTextBox();
            this.textShowQry = new SolveRix.ArbLabel();
            this.textShowPrice = new SolveRix.ArbLabel();
            this.paneBoxMat = new SolveRix.ArbPanel();
            this.pictureBoxMat = new SolveRix.ArbPictureBox();
            this.buttonNumRRR = new SolveRix.ArbButton();
            this.buttonNum0 = new SolveRix.ArbButton();
            this.buttonNumClear = new SolveRix.ArbButton();
            this.buttonNum7 = new SolveRix.ArbButton();
            this.buttonNum8 = new SolveRix.ArbButton();
            this.buttonNum9 = new SolveRix.ArbButton();
            this.buttonNumDot = new SolveRix.ArbButton();
            this.buttonNum4 = new SolveRix.ArbButton();
            this.buttonNum5 = new SolveRix.ArbButton();
            this.buttonNum6 = new SolveRix.ArbButton();
            this.buttonNumNext = new SolveRix.ArbButton();
            this.buttonNum1 = new SolveRix.ArbButton();
            this.buttonNum2 = new SolveRix.ArbButton();
            this.buttonNum3 = new SolveRix.ArbButton();
            this.buttonNumDel = new SolveRix.ArbButton();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.butTouchScreen = new SolveRix.ArbButton();
            this.butCashDrawer = new SolveRix.ArbButton();
            this.butReturn = new SolveRix.ArbButton();
            this.butSearch = new SolveRix.ArbButton();
            this.butOutstandingBills = new SolveRix.ArbButton();
            this.butHoldBill = new SolveRix.ArbButton();
            this.editTypeBill = new QuasaLin.ArbDBTextBox();
            this.editStateBill = new QuasaLin.ArbDBTextBox();
            this.editTableGUID = new QuasaLin.ArbDBTextBox();
            this.editHostGUID = new QuasaLin.ArbDBTextBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerDeliveryDate = new QuasaLin.ArbDBDateTimePicker();
            this.panelBarocde55 = new SolveRix.ArbPanel();
            this.textTimer = new SolveRix.ArbLabel();
            this.panelBarocde = new SolveRix.ArbPanel();
            this.panelNumberRegester = new SolveRix.ArbPanel();
            this.editNumberRegester = new QuasaLin.ArbDBButtonTextBox();
            this.panelEditor = new SolveRix.ArbPanel();
            this.editEditor = new DorleVel.EditorEdit();
            this.panelCustomer = new SolveRix.ArbPanel();
            this.editNotes = new QuasaLin.ArbDBButtonTextBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editPayType = new DorleVel.PaymentBox();
            this.textPayment2 = new SolveRix.ArbLabel();
            this.panelButtonTop = new SolveRix.ArbPanel();
            this.butWarehouse = new SolveRix.ArbButton();
            this.butDetailedSearch = new SolveRix.ArbButton();
            this.butDeleteRow = new SolveRix.ArbButton();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.buttonWeightMain = new QuasaLin.ArbDBGroupButton();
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
            this.panelCal.SuspendLayout();
            this.paneBoxMat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMat)).BeginInit();
            this.panelBarocde55.SuspendLayout();
            this.panelBarocde.SuspendLayout();
            this.panelNumberRegester.SuspendLayout();
            this.panelEditor.SuspendLayout();
            this.panelCustomer.SuspendLayout();
            this.panelButtonTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // editPrinter
            // 
            this.editPrinter.Location = new System.Drawing.Point(339, 10);
            this.editPrinter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editWebGUID
            // 
            this.editWebGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editWebGUID.Location = new System.Drawing.Point(417, 9);
            this.editWebGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editExportGUID
            // 
            this.editExportGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editExportGUID.Location = new System.Drawing.Point(378, 9);
            this.editExportGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editCloseType
            // 
            this.editCloseType.Location = new System.Drawing.Point(456, 9);
            this.editCloseType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editNumberDay
            // 
            this.editNumberDay.Location = new System.Drawing.Point(501, 9);
            this.editNumberDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // checkIsExport
            // 
            this.checkIsExport.BackColor = System.Drawing.Color.Transparent;
            this.checkIsExport.Location = new System.Drawing.Point(274, 9);
            this.checkIsExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsExport.UseVisualStyleBackColor = false;
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.Location = new System.Drawing.Point(540, 6);
            this.pickerDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonLock
            // 
            this.buttonLock.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonLock.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonLock.ForeColor = System.Drawing.Color.Black;
            this.buttonLock.Location = new System.Drawing.Point(193, 5);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLock.Size = new System.Drawing.Size(40, 40);
            // 
            // editUserCreateGUID
            // 
            this.editUserCreateGUID.Location = new System.Drawing.Point(592, 26);
            this.editUserCreateGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editAddressID
            // 
            this.editAddressID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrintBottom.Size = new System.Drawing.Size(299, 62);
            // 
            // butPrintBottom
            // 
            this.butPrintBottom.FileName = "Pos_sales";
            this.butPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butPrintBottom.Size = new System.Drawing.Size(90, 50);
            this.butPrintBottom.Text = "Print*";
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butSaveBottom.Size = new System.Drawing.Size(90, 50);
            this.butSaveBottom.Text = "Save*";
            // 
            // buttonGridBills
            // 
            this.buttonGridBills.Location = new System.Drawing.Point(49, 6);
            this.buttonGridBills.Size = new System.Drawing.Size(40, 40);
            // 
            // butOrderBottom
            // 
            this.butOrderBottom.Size = new System.Drawing.Size(90, 50);
            // 
            // editReferenceGUID
            // 
            this.editReferenceGUID.Location = new System.Drawing.Point(2632, 14);
            // 
            // buttonQuickPrint
            // 
            this.buttonQuickPrint.Location = new System.Drawing.Point(17, 5);
            this.buttonQuickPrint.Size = new System.Drawing.Size(40, 40);
            // 
            // panelQuickPrint
            // 
            this.panelQuickPrint.Location = new System.Drawing.Point(243, 0);
            this.panelQuickPrint.Size = new System.Drawing.Size(63, 50);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(55, 5);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonAdd.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(147, 5);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonDelete.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(137, 6);
            this.buttonFirst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonFirst.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Location = new System.Drawing.Point(93, 6);
            this.buttonGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGrid.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(374, 5);
            this.buttonLast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLast.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonModified
            // 
            this.buttonModified.Location = new System.Drawing.Point(101, 5);
            this.buttonModified.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonModified.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(10, 5);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNew.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(330, 5);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonNext.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Location = new System.Drawing.Point(181, 6);
            this.buttonPrior.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPrior.Size = new System.Drawing.Size(40, 40);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.buttonWeightMain);
            this.panelCenter.Controls.Add(this.panelCal);
            this.panelCenter.Location = new System.Drawing.Point(0, 50);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Size = new System.Drawing.Size(1054, 483);
            this.panelCenter.Controls.SetChildIndex(this.panelCal, 0);
            this.panelCenter.Controls.SetChildIndex(this.buttonWeightMain, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelGrid, 0);
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(410, 0);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelGrid.Size = new System.Drawing.Size(644, 483);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelButtonTop);
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.Size = new System.Drawing.Size(644, 62);
            this.panelRight2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRight2_Paint);
            // 
            // editBottomTax
            // 
            this.editBottomTax.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTax.Location = new System.Drawing.Point(5, 25);
            this.editBottomTax.Size = new System.Drawing.Size(95, 26);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(20997, 18);
            this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(299, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomRight.Size = new System.Drawing.Size(755, 62);
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(21004, 13);
            this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(20997, 6);
            this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalNet.Location = new System.Drawing.Point(7, 25);
            this.editBottomTotalNet.Size = new System.Drawing.Size(80, 26);
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentCash.Location = new System.Drawing.Point(7, 25);
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(85, 26);
            this.editBottomFirstPaymentCash.Click += new System.EventHandler(this.editFirstPayment_Click_1);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtra.Location = new System.Drawing.Point(5, 25);
            this.editBottomExtra.Size = new System.Drawing.Size(95, 26);
            this.editBottomExtra.Click += new System.EventHandler(this.editExtra_Click);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomDisc.Location = new System.Drawing.Point(5, 25);
            this.editBottomDisc.Size = new System.Drawing.Size(95, 26);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotal.Location = new System.Drawing.Point(8, 25);
            this.editBottomTotal.Size = new System.Drawing.Size(85, 26);
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.Controls.Add(this.pickerDeliveryDate);
            this.panelBottomMain.Controls.Add(this.pickerDate);
            this.panelBottomMain.Controls.Add(this.editHostGUID);
            this.panelBottomMain.Controls.Add(this.editTableGUID);
            this.panelBottomMain.Controls.Add(this.panelBottomCenter2);
            this.panelBottomMain.Controls.Add(this.panelBottomRight);
            this.panelBottomMain.Controls.Add(this.editTaxValue);
            this.panelBottomMain.Controls.Add(this.editTaxCelsius);
            this.panelBottomMain.Controls.Add(this.editDiscCelsius);
            this.panelBottomMain.Controls.Add(this.editDiscValue);
            this.panelBottomMain.Controls.Add(this.editExtraCelsius);
            this.panelBottomMain.Location = new System.Drawing.Point(0, 586);
            this.panelBottomMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomMain.Size = new System.Drawing.Size(1054, 62);
            this.panelBottomMain.Controls.SetChildIndex(this.panelBottomCenter2, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.panelBottomRight, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editTaxValue, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editTaxCelsius, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editDiscCelsius, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editDiscValue, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editExtraCelsius, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editTableGUID, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.editHostGUID, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.pickerDate, 0);
            this.panelBottomMain.Controls.SetChildIndex(this.pickerDeliveryDate, 0);
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTop.Size = new System.Drawing.Size(1054, 50);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopRight.Size = new System.Drawing.Size(243, 50);
            // 
            // editNumber
            // 
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editNumber.Location = new System.Drawing.Point(226, 9);
            this.editNumber.Size = new System.Drawing.Size(100, 33);
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Location = new System.Drawing.Point(634, 0);
            this.panelTopLeftMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopLeftMain.Size = new System.Drawing.Size(420, 50);
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Location = new System.Drawing.Point(1245, 0);
            this.panelBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalNet.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editBottomTotalNet, 0);
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(885, 0);
            this.panelBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(95, 62);
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.editBottomFirstPaymentCash, 0);
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Location = new System.Drawing.Point(685, 0);
            this.panelBottomTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTax.Size = new System.Drawing.Size(105, 62);
            this.panelBottomTax.Controls.SetChildIndex(this.editBottomTax, 0);
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Location = new System.Drawing.Point(580, 0);
            this.panelBottomExtra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtra.Size = new System.Drawing.Size(105, 62);
            this.panelBottomExtra.Controls.SetChildIndex(this.editBottomExtra, 0);
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Location = new System.Drawing.Point(475, 0);
            this.panelBottomDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDisc.Size = new System.Drawing.Size(105, 62);
            this.panelBottomDisc.Controls.SetChildIndex(this.editBottomDisc, 0);
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Location = new System.Drawing.Point(380, 0);
            this.panelBottomTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotal.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTotal.Controls.SetChildIndex(this.editBottomTotal, 0);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.editTypeBill);
            this.panelBottomCenter2.Controls.Add(this.editStateBill);
            this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomCenter2.Size = new System.Drawing.Size(299, 62);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editExtraValue, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editStateBill, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editTypeBill, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.panelPrintBottom, 0);
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Location = new System.Drawing.Point(1340, 0);
            this.panelBottomPaid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomPaid.Size = new System.Drawing.Size(85, 62);
            this.panelBottomPaid.Controls.SetChildIndex(this.editBottomPaid, 0);
            // 
            // editBottomPaid
            // 
            this.editBottomPaid.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomPaid.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Location = new System.Drawing.Point(295, 0);
            this.panelBottomVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomVAT.Size = new System.Drawing.Size(85, 62);
            this.panelBottomVAT.Controls.SetChildIndex(this.editBottomVAT, 0);
            // 
            // editBottomVAT
            // 
            this.editBottomVAT.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomVAT.Location = new System.Drawing.Point(8, 25);
            this.editBottomVAT.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 471);
            this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomGrid.Size = new System.Drawing.Size(644, 12);
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDiscTable.Size = new System.Drawing.Size(105, 62);
            this.panelBottomDiscTable.Controls.SetChildIndex(this.editBottomDiscTable, 0);
            // 
            // editBottomDiscTable
            // 
            this.editBottomDiscTable.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomDiscTable.Location = new System.Drawing.Point(5, 25);
            this.editBottomDiscTable.Size = new System.Drawing.Size(95, 26);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(21511, 15);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(980, 0);
            this.panelBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(95, 62);
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.editBottomFirstPaymentBank, 0);
            // 
            // editBottomFirstPaymentBank
            // 
            this.editBottomFirstPaymentBank.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentBank.Location = new System.Drawing.Point(7, 25);
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(85, 26);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.Location = new System.Drawing.Point(5, 6);
            this.buttonSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSecurity.Size = new System.Drawing.Size(40, 40);
            // 
            // panelBottomExtraTable
            // 
            this.panelBottomExtraTable.Location = new System.Drawing.Point(190, 0);
            this.panelBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtraTable.Size = new System.Drawing.Size(105, 62);
            this.panelBottomExtraTable.Controls.SetChildIndex(this.editBottomExtraTable, 0);
            // 
            // editBottomExtraTable
            // 
            this.editBottomExtraTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtraTable.Location = new System.Drawing.Point(5, 25);
            this.editBottomExtraTable.Size = new System.Drawing.Size(95, 26);
            // 
            // editPatterns
            // 
            this.editPatterns.Location = new System.Drawing.Point(32767, 15);
            this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Location = new System.Drawing.Point(790, 0);
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.editBottomTotalFinal, 0);
            // 
            // editBottomTotalFinal
            // 
            this.editBottomTotalFinal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalFinal.Location = new System.Drawing.Point(7, 25);
            this.editBottomTotalFinal.Size = new System.Drawing.Size(80, 26);
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Size = new System.Drawing.Size(85, 62);
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(1075, 0);
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(85, 62);
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.editBottomFirstPaymentPoints, 0);
            // 
            // editBottomFirstPaymentPoints
            // 
            this.editBottomFirstPaymentPoints.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentPoints.Location = new System.Drawing.Point(5, 25);
            this.editBottomFirstPaymentPoints.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(1160, 0);
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(85, 62);
            this.panelBottomCurrencyTotal.Controls.SetChildIndex(this.editBottomCurrencyTotal, 0);
            // 
            // editBottomCurrencyTotal
            // 
            this.editBottomCurrencyTotal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomCurrencyTotal.Size = new System.Drawing.Size(70, 26);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrintBottom;
            this.qry.IsOpen = false;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventBeforeClickSave += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeClickSave);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventGetRowBefore += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRowBefore);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventKey += new QuasaLin.ArbDBClass.EventKey(this.qry_OnEventKey);
            // 
            // panelCal
            // 
            this.panelCal.Controls.Add(this.textDateTime);
            this.panelCal.Controls.Add(this.textNumber);
            this.panelCal.Controls.Add(this.editCalculator);
            this.panelCal.Controls.Add(this.textShowQry);
            this.panelCal.Controls.Add(this.textShowPrice);
            this.panelCal.Controls.Add(this.paneBoxMat);
            this.panelCal.Controls.Add(this.buttonNumRRR);
            this.panelCal.Controls.Add(this.buttonNum0);
            this.panelCal.Controls.Add(this.buttonNumClear);
            this.panelCal.Controls.Add(this.buttonNum7);
            this.panelCal.Controls.Add(this.buttonNum8);
            this.panelCal.Controls.Add(this.buttonNum9);
            this.panelCal.Controls.Add(this.buttonNumDot);
            this.panelCal.Controls.Add(this.buttonNum4);
            this.panelCal.Controls.Add(this.buttonNum5);
            this.panelCal.Controls.Add(this.buttonNum6);
            this.panelCal.Controls.Add(this.buttonNumNext);
            this.panelCal.Controls.Add(this.buttonNum1);
            this.panelCal.Controls.Add(this.buttonNum2);
            this.panelCal.Controls.Add(this.buttonNum3);
            this.panelCal.Controls.Add(this.buttonNumDel);
            this.panelCal.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCal.IsTranslate = false;
            this.panelCal.Location = new System.Drawing.Point(0, 0);
            this.panelCal.Name = "panelCal";
            this.panelCal.Size = new System.Drawing.Size(269, 483);
            this.panelCal.TabIndex = 19;
            // 
            // textDateTime
            // 
            this.textDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDateTime.Location = new System.Drawing.Point(12, 10);
            this.textDateTime.Name = "textDateTime";
            this.textDateTime.Size = new System.Drawing.Size(118, 13);
            this.textDateTime.TabIndex = 151;
            this.textDateTime.Text = "DateTime";
            // 
            // textNumber
            // 
            this.textNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumber.Location = new System.Drawing.Point(138, 10);
            this.textNumber.Name = "textNumber";
            this.textNumber.Size = new System.Drawing.Size(118, 13);
            this.textNumber.TabIndex = 150;
            this.textNumber.Text = "Number";
            // 
            // editCalculator
            // 
            this.editCalculator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editCalculator.FieldData = "Notes";
            this.editCalculator.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editCalculator.Location = new System.Drawing.Point(12, 26);
            this.editCalculator.MaxLength = 255;
            this.editCalculator.Name = "editCalculator";
            this.editCalculator.Size = new System.Drawing.Size(244, 33);
            this.editCalculator.TabIndex = 1;
            // 
            // textShowQry
            // 
            this.textShowQry.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textShowQry.ForeColor = System.Drawing.Color.Green;
            this.textShowQry.Location = new System.Drawing.Point(149, 459);
            this.textShowQry.Name = "textShowQry";
            this.textShowQry.Size = new System.Drawing.Size(103, 18);
            this.textShowQry.TabIndex = 148;
            this.textShowQry.Text = "000";
            this.textShowQry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textShowPrice
            // 
            this.textShowPrice.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textShowPrice.ForeColor = System.Drawing.Color.Blue;
            this.textShowPrice.Location = new System.Drawing.Point(16, 459);
            this.textShowPrice.Name = "textShowPrice";
            this.textShowPrice.Size = new System.Drawing.Size(103, 18);
            this.textShowPrice.TabIndex = 149;
            this.textShowPrice.Text = "000";
            this.textShowPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paneBoxMat
            // 
            this.paneBoxMat.Controls.Add(this.pictureBoxMat);
            this.paneBoxMat.Location = new System.Drawing.Point(15, 315);
            this.paneBoxMat.Name = "paneBoxMat";
            this.paneBoxMat.Size = new System.Drawing.Size(239, 143);
            this.paneBoxMat.TabIndex = 148;
            // 
            // pictureBoxMat
            // 
            this.pictureBoxMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMat.IsChangeImage = false;
            this.pictureBoxMat.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMat.Name = "pictureBoxMat";
            this.pictureBoxMat.Size = new System.Drawing.Size(239, 143);
            this.pictureBoxMat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMat.TabIndex = 1;
            this.pictureBoxMat.TabStop = false;
            // 
            // buttonNumRRR
            // 
            this.buttonNumRRR.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumRRR.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumRRR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumRRR.Location = new System.Drawing.Point(201, 249);
            this.buttonNumRRR.Name = "buttonNumRRR";
            this.buttonNumRRR.Size = new System.Drawing.Size(55, 55);
            this.buttonNumRRR.TabIndex = 145;
            this.buttonNumRRR.Text = "-";
            this.buttonNumRRR.UseVisualStyleBackColor = true;
            this.buttonNumRRR.Click += new System.EventHandler(this.buttonNumRRR_Click);
            // 
            // buttonNum0
            // 
            this.buttonNum0.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum0.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum0.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum0.Location = new System.Drawing.Point(138, 249);
            this.buttonNum0.Name = "buttonNum0";
            this.buttonNum0.Size = new System.Drawing.Size(55, 55);
            this.buttonNum0.TabIndex = 144;
            this.buttonNum0.Text = "0";
            this.buttonNum0.UseVisualStyleBackColor = true;
            this.buttonNum0.Click += new System.EventHandler(this.buttonNum0_Click);
            // 
            // buttonNumClear
            // 
            this.buttonNumClear.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumClear.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumClear.Location = new System.Drawing.Point(12, 249);
            this.buttonNumClear.Name = "buttonNumClear";
            this.buttonNumClear.Size = new System.Drawing.Size(118, 55);
            this.buttonNumClear.TabIndex = 142;
            this.buttonNumClear.Text = "Clear";
            this.buttonNumClear.UseVisualStyleBackColor = true;
            this.buttonNumClear.Click += new System.EventHandler(this.buttonNumClear_Click);
            // 
            // buttonNum7
            // 
            this.buttonNum7.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum7.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum7.Location = new System.Drawing.Point(201, 188);
            this.buttonNum7.Name = "buttonNum7";
            this.buttonNum7.Size = new System.Drawing.Size(55, 55);
            this.buttonNum7.TabIndex = 141;
            this.buttonNum7.Text = "7";
            this.buttonNum7.UseVisualStyleBackColor = true;
            this.buttonNum7.Click += new System.EventHandler(this.buttonNum7_Click);
            // 
            // buttonNum8
            // 
            this.buttonNum8.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum8.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum8.Location = new System.Drawing.Point(138, 188);
            this.buttonNum8.Name = "buttonNum8";
            this.buttonNum8.Size = new System.Drawing.Size(55, 55);
            this.buttonNum8.TabIndex = 140;
            this.buttonNum8.Text = "8";
            this.buttonNum8.UseVisualStyleBackColor = true;
            this.buttonNum8.Click += new System.EventHandler(this.buttonNum8_Click);
            // 
            // buttonNum9
            // 
            this.buttonNum9.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum9.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum9.Location = new System.Drawing.Point(75, 188);
            this.buttonNum9.Name = "buttonNum9";
            this.buttonNum9.Size = new System.Drawing.Size(55, 55);
            this.buttonNum9.TabIndex = 139;
            this.buttonNum9.Text = "9";
            this.buttonNum9.UseVisualStyleBackColor = true;
            this.buttonNum9.Click += new System.EventHandler(this.buttonNum9_Click);
            // 
            // buttonNumDot
            // 
            this.buttonNumDot.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumDot.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumDot.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumDot.Location = new System.Drawing.Point(12, 188);
            this.buttonNumDot.Name = "buttonNumDot";
            this.buttonNumDot.Size = new System.Drawing.Size(55, 55);
            this.buttonNumDot.TabIndex = 138;
            this.buttonNumDot.Text = ".";
            this.buttonNumDot.UseVisualStyleBackColor = true;
            this.buttonNumDot.Click += new System.EventHandler(this.buttonNumDot_Click);
            // 
            // buttonNum4
            // 
            this.buttonNum4.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum4.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum4.Location = new System.Drawing.Point(201, 127);
            this.buttonNum4.Name = "buttonNum4";
            this.buttonNum4.Size = new System.Drawing.Size(55, 55);
            this.buttonNum4.TabIndex = 137;
            this.buttonNum4.Text = "4";
            this.buttonNum4.UseVisualStyleBackColor = true;
            this.buttonNum4.Click += new System.EventHandler(this.buttonNum4_Click);
            // 
            // buttonNum5
            // 
            this.buttonNum5.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum5.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum5.Location = new System.Drawing.Point(138, 127);
            this.buttonNum5.Name = "buttonNum5";
            this.buttonNum5.Size = new System.Drawing.Size(55, 55);
            this.buttonNum5.TabIndex = 136;
            this.buttonNum5.Text = "5";
            this.buttonNum5.UseVisualStyleBackColor = true;
            this.buttonNum5.Click += new System.EventHandler(this.arbButton5_Click);
            // 
            // buttonNum6
            // 
            this.buttonNum6.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum6.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum6.Location = new System.Drawing.Point(75, 127);
            this.buttonNum6.Name = "buttonNum6";
            this.buttonNum6.Size = new System.Drawing.Size(55, 55);
            this.buttonNum6.TabIndex = 135;
            this.buttonNum6.Text = "6";
            this.buttonNum6.UseVisualStyleBackColor = true;
            this.buttonNum6.Click += new System.EventHandler(this.buttonNum6_Click);
            // 
            // buttonNumNext
            // 
            this.buttonNumNext.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumNext.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumNext.Location = new System.Drawing.Point(12, 127);
            this.buttonNumNext.Name = "buttonNumNext";
            this.buttonNumNext.Size = new System.Drawing.Size(55, 55);
            this.buttonNumNext.TabIndex = 134;
            this.buttonNumNext.Text = "Next";
            this.buttonNumNext.UseVisualStyleBackColor = true;
            this.buttonNumNext.Click += new System.EventHandler(this.buttonNumNext_Click);
            // 
            // buttonNum1
            // 
            this.buttonNum1.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum1.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum1.Location = new System.Drawing.Point(201, 66);
            this.buttonNum1.Name = "buttonNum1";
            this.buttonNum1.Size = new System.Drawing.Size(55, 55);
            this.buttonNum1.TabIndex = 133;
            this.buttonNum1.Text = "1";
            this.buttonNum1.UseVisualStyleBackColor = true;
            this.buttonNum1.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum2
            // 
            this.buttonNum2.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum2.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum2.Location = new System.Drawing.Point(138, 66);
            this.buttonNum2.Name = "buttonNum2";
            this.buttonNum2.Size = new System.Drawing.Size(55, 55);
            this.buttonNum2.TabIndex = 132;
            this.buttonNum2.Text = "2";
            this.buttonNum2.UseVisualStyleBackColor = true;
            this.buttonNum2.Click += new System.EventHandler(this.buttonNum2_Click);
            // 
            // buttonNum3
            // 
            this.buttonNum3.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum3.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum3.Location = new System.Drawing.Point(75, 66);
            this.buttonNum3.Name = "buttonNum3";
            this.buttonNum3.Size = new System.Drawing.Size(55, 55);
            this.buttonNum3.TabIndex = 131;
            this.buttonNum3.Text = "3";
            this.buttonNum3.UseVisualStyleBackColor = true;
            this.buttonNum3.Click += new System.EventHandler(this.buttonNum3_Click);
            // 
            // buttonNumDel
            // 
            this.buttonNumDel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumDel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumDel.Location = new System.Drawing.Point(12, 66);
            this.buttonNumDel.Name = "buttonNumDel";
            this.buttonNumDel.Size = new System.Drawing.Size(55, 55);
            this.buttonNumDel.TabIndex = 130;
            this.buttonNumDel.Text = "Delete";
            this.buttonNumDel.UseVisualStyleBackColor = true;
            this.buttonNumDel.Click += new System.EventHandler(this.buttonNumDel_Click);
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBarcode.IsLabel = true;
            this.editBarcode.Location = new System.Drawing.Point(15, 17);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(244, 31);
            this.editBarcode.TabIndex = 146;
            this.editBarcode.TitleLabel = "Barcode";
            this.editBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBarcode_KeyDown);
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // butTouchScreen
            // 
            this.butTouchScreen.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTouchScreen.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTouchScreen.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butTouchScreen.Location = new System.Drawing.Point(9, 10);
            this.butTouchScreen.Name = "butTouchScreen";
            this.butTouchScreen.Size = new System.Drawing.Size(80, 39);
            this.butTouchScreen.TabIndex = 0;
            this.butTouchScreen.Text = "Weight materials";
            this.butTouchScreen.UseVisualStyleBackColor = true;
            this.butTouchScreen.Click += new System.EventHandler(this.butTouchScreen_Click);
            // 
            // butCashDrawer
            // 
            this.butCashDrawer.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCashDrawer.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCashDrawer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCashDrawer.Location = new System.Drawing.Point(94, 10);
            this.butCashDrawer.Name = "butCashDrawer";
            this.butCashDrawer.Size = new System.Drawing.Size(80, 39);
            this.butCashDrawer.TabIndex = 1;
            this.butCashDrawer.Text = "Cash Drawer";
            this.butCashDrawer.UseVisualStyleBackColor = true;
            this.butCashDrawer.Click += new System.EventHandler(this.butOpenStairs_Click);
            // 
            // butReturn
            // 
            this.butReturn.ColorGradationTopForm = System.Drawing.Color.White;
            this.butReturn.ColorGradationTopTo = System.Drawing.Color.White;
            this.butReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butReturn.Location = new System.Drawing.Point(180, 10);
            this.butReturn.Name = "butReturn";
            this.butReturn.Size = new System.Drawing.Size(80, 39);
            this.butReturn.TabIndex = 2;
            this.butReturn.Text = "Sales Return";
            this.butReturn.UseVisualStyleBackColor = true;
            this.butReturn.Click += new System.EventHandler(this.butReturn_Click);
            // 
            // butSearch
            // 
            this.butSearch.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSearch.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSearch.Location = new System.Drawing.Point(266, 10);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(80, 39);
            this.butSearch.TabIndex = 3;
            this.butSearch.Text = "Search";
            this.butSearch.UseVisualStyleBackColor = true;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butOutstandingBills
            // 
            this.butOutstandingBills.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOutstandingBills.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOutstandingBills.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butOutstandingBills.Location = new System.Drawing.Point(439, 10);
            this.butOutstandingBills.Name = "butOutstandingBills";
            this.butOutstandingBills.Size = new System.Drawing.Size(80, 39);
            this.butOutstandingBills.TabIndex = 5;
            this.butOutstandingBills.Text = "Outstanding";
            this.butOutstandingBills.UseVisualStyleBackColor = true;
            this.butOutstandingBills.Click += new System.EventHandler(this.butOutstandingBills_Click);
            // 
            // butHoldBill
            // 
            this.butHoldBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.butHoldBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.butHoldBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butHoldBill.Location = new System.Drawing.Point(525, 10);
            this.butHoldBill.Name = "butHoldBill";
            this.butHoldBill.Size = new System.Drawing.Size(80, 39);
            this.butHoldBill.TabIndex = 6;
            this.butHoldBill.Text = "Hold bill";
            this.butHoldBill.UseVisualStyleBackColor = true;
            this.butHoldBill.Click += new System.EventHandler(this.butHoldBill_Click);
            // 
            // editTypeBill
            // 
            this.editTypeBill.DefaultValue = "0";
            this.editTypeBill.FieldData = "TypeBill";
            this.editTypeBill.Location = new System.Drawing.Point(378, 31);
            this.editTypeBill.MaxLength = 255;
            this.editTypeBill.Name = "editTypeBill";
            this.editTypeBill.Qry = this.qry;
            this.editTypeBill.Size = new System.Drawing.Size(34, 20);
            this.editTypeBill.TabIndex = 110;
            this.editTypeBill.Text = "0";
            this.editTypeBill.TitleLabel = "الترتيب";
            this.editTypeBill.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editTypeBill.Visible = false;
            // 
            // editStateBill
            // 
            this.editStateBill.DefaultValue = "0";
            this.editStateBill.FieldData = "StateBill";
            this.editStateBill.Location = new System.Drawing.Point(318, 8);
            this.editStateBill.MaxLength = 255;
            this.editStateBill.Name = "editStateBill";
            this.editStateBill.Qry = this.qry;
            this.editStateBill.Size = new System.Drawing.Size(25, 20);
            this.editStateBill.TabIndex = 113;
            this.editStateBill.Text = "0";
            this.editStateBill.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editStateBill.Visible = false;
            // 
            // editTableGUID
            // 
            this.editTableGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editTableGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editTableGUID.FieldData = "TableGUID";
            this.editTableGUID.Location = new System.Drawing.Point(113, 27);
            this.editTableGUID.MaxLength = 255;
            this.editTableGUID.Name = "editTableGUID";
            this.editTableGUID.Qry = this.qry;
            this.editTableGUID.Size = new System.Drawing.Size(25, 20);
            this.editTableGUID.TabIndex = 114;
            this.editTableGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editTableGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editTableGUID.Visible = false;
            // 
            // editHostGUID
            // 
            this.editHostGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editHostGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editHostGUID.FieldData = "HostGUID";
            this.editHostGUID.Location = new System.Drawing.Point(144, 27);
            this.editHostGUID.MaxLength = 255;
            this.editHostGUID.Name = "editHostGUID";
            this.editHostGUID.Qry = this.qry;
            this.editHostGUID.Size = new System.Drawing.Size(25, 20);
            this.editHostGUID.TabIndex = 115;
            this.editHostGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editHostGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editHostGUID.Visible = false;
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(175, 27);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(46, 20);
            this.pickerDate.TabIndex = 127;
            this.pickerDate.Visible = false;
            // 
            // pickerDeliveryDate
            // 
            this.pickerDeliveryDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDeliveryDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDeliveryDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.pickerDeliveryDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDeliveryDate.FieldData = "DeliveryDate";
            this.pickerDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerDeliveryDate.Location = new System.Drawing.Point(233, 27);
            this.pickerDeliveryDate.Name = "pickerDeliveryDate";
            this.pickerDeliveryDate.Qry = this.qry;
            this.pickerDeliveryDate.Size = new System.Drawing.Size(46, 20);
            this.pickerDeliveryDate.TabIndex = 128;
            this.pickerDeliveryDate.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.DateTime;
            this.pickerDeliveryDate.Visible = false;
            // 
            // panelBarocde55
            // 
            this.panelBarocde55.Controls.Add(this.textTimer);
            this.panelBarocde55.Controls.Add(this.panelBarocde);
            this.panelBarocde55.Controls.Add(this.panelNumberRegester);
            this.panelBarocde55.Controls.Add(this.panelEditor);
            this.panelBarocde55.Controls.Add(this.panelCustomer);
            this.panelBarocde55.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBarocde55.Location = new System.Drawing.Point(0, 533);
            this.panelBarocde55.Name = "panelBarocde55";
            this.panelBarocde55.Size = new System.Drawing.Size(1054, 53);
            this.panelBarocde55.TabIndex = 18;
            this.panelBarocde55.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // textTimer
            // 
            this.textTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textTimer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTimer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textTimer.Location = new System.Drawing.Point(269, 0);
            this.textTimer.Name = "textTimer";
            this.textTimer.Size = new System.Drawing.Size(0, 53);
            this.textTimer.TabIndex = 153;
            this.textTimer.Text = "00:00";
            this.textTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBarocde
            // 
            this.panelBarocde.BackColor = System.Drawing.Color.White;
            this.panelBarocde.Controls.Add(this.editBarcode);
            this.panelBarocde.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBarocde.Location = new System.Drawing.Point(0, 0);
            this.panelBarocde.Name = "panelBarocde";
            this.panelBarocde.Size = new System.Drawing.Size(269, 53);
            this.panelBarocde.TabIndex = 148;
            // 
            // panelNumberRegester
            // 
            this.panelNumberRegester.BackColor = System.Drawing.Color.White;
            this.panelNumberRegester.Controls.Add(this.editNumberRegester);
            this.panelNumberRegester.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelNumberRegester.Location = new System.Drawing.Point(228, 0);
            this.panelNumberRegester.Name = "panelNumberRegester";
            this.panelNumberRegester.Size = new System.Drawing.Size(166, 53);
            this.panelNumberRegester.TabIndex = 154;
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.FieldData = "NumberRegester";
            this.editNumberRegester.IsLabel = true;
            this.editNumberRegester.Location = new System.Drawing.Point(10, 22);
            this.editNumberRegester.MaxLength = 255;
            this.editNumberRegester.Name = "editNumberRegester";
            this.editNumberRegester.Qry = this.qry;
            this.editNumberRegester.Size = new System.Drawing.Size(144, 20);
            this.editNumberRegester.TabIndex = 208;
            this.editNumberRegester.TitleLabel = "Reference number";
            this.editNumberRegester.OnClickButton += new System.EventHandler(this.editNumberRegester_OnClickButton);
            // 
            // panelEditor
            // 
            this.panelEditor.BackColor = System.Drawing.Color.White;
            this.panelEditor.Controls.Add(this.editEditor);
            this.panelEditor.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEditor.Location = new System.Drawing.Point(394, 0);
            this.panelEditor.Name = "panelEditor";
            this.panelEditor.Size = new System.Drawing.Size(166, 53);
            this.panelEditor.TabIndex = 152;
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
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.IsUseBuffersSerach = true;
            this.editEditor.Location = new System.Drawing.Point(10, 22);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(144, 20);
            this.editEditor.TabIndex = 150;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // panelCustomer
            // 
            this.panelCustomer.BackColor = System.Drawing.Color.White;
            this.panelCustomer.Controls.Add(this.editNotes);
            this.panelCustomer.Controls.Add(this.editCustomers);
            this.panelCustomer.Controls.Add(this.editPayType);
            this.panelCustomer.Controls.Add(this.textPayment2);
            this.panelCustomer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCustomer.IsMenu = true;
            this.panelCustomer.Location = new System.Drawing.Point(560, 0);
            this.panelCustomer.Name = "panelCustomer";
            this.panelCustomer.RegName = "penel_right_pos_base2";
            this.panelCustomer.Size = new System.Drawing.Size(494, 53);
            this.panelCustomer.TabIndex = 149;
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(336, 22);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(147, 20);
            this.editNotes.TabIndex = 141;
            this.editNotes.TitleLabel = "Notes";
            this.editNotes.OnClickButton += new System.EventHandler(this.editNotes_OnClickButton);
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "DefPrice";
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
            this.editCustomers.Location = new System.Drawing.Point(10, 22);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Qry = this.qry;
            this.editCustomers.Size = new System.Drawing.Size(147, 20);
            this.editCustomers.TabIndex = 136;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1 and IsViewPos = 1";
            this.editCustomers.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboCustomers_OnSelectedIndexChanged);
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
            this.editPayType.Location = new System.Drawing.Point(174, 21);
            this.editPayType.Name = "editPayType";
            this.editPayType.Qry = this.qry;
            this.editPayType.Size = new System.Drawing.Size(147, 21);
            this.editPayType.TabIndex = 138;
            this.editPayType.SelectedIndexChanged += new System.EventHandler(this.comboPayment_SelectedIndexChanged);
            // 
            // textPayment2
            // 
            this.textPayment2.Location = new System.Drawing.Point(175, 5);
            this.textPayment2.Name = "textPayment2";
            this.textPayment2.Size = new System.Drawing.Size(146, 13);
            this.textPayment2.TabIndex = 139;
            this.textPayment2.Text = "Payment";
            // 
            // panelButtonTop
            // 
            this.panelButtonTop.BackColor = System.Drawing.Color.White;
            this.panelButtonTop.Controls.Add(this.butWarehouse);
            this.panelButtonTop.Controls.Add(this.butDetailedSearch);
            this.panelButtonTop.Controls.Add(this.butDeleteRow);
            this.panelButtonTop.Controls.Add(this.butHoldBill);
            this.panelButtonTop.Controls.Add(this.butOutstandingBills);
            this.panelButtonTop.Controls.Add(this.butReturn);
            this.panelButtonTop.Controls.Add(this.butTouchScreen);
            this.panelButtonTop.Controls.Add(this.butSearch);
            this.panelButtonTop.Controls.Add(this.butCashDrawer);
            this.panelButtonTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtonTop.Location = new System.Drawing.Point(0, 0);
            this.panelButtonTop.Name = "panelButtonTop";
            this.panelButtonTop.Size = new System.Drawing.Size(644, 62);
            this.panelButtonTop.TabIndex = 154;
            // 
            // butWarehouse
            // 
            this.butWarehouse.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWarehouse.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWarehouse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butWarehouse.Location = new System.Drawing.Point(696, 10);
            this.butWarehouse.Name = "butWarehouse";
            this.butWarehouse.Size = new System.Drawing.Size(80, 39);
            this.butWarehouse.TabIndex = 8;
            this.butWarehouse.Text = "Balance";
            this.butWarehouse.UseVisualStyleBackColor = true;
            this.butWarehouse.Click += new System.EventHandler(this.butWarehouse_Click);
            // 
            // butDetailedSearch
            // 
            this.butDetailedSearch.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDetailedSearch.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDetailedSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDetailedSearch.Location = new System.Drawing.Point(610, 10);
            this.butDetailedSearch.Name = "butDetailedSearch";
            this.butDetailedSearch.Size = new System.Drawing.Size(80, 39);
            this.butDetailedSearch.TabIndex = 7;
            this.butDetailedSearch.Text = "Detailed search";
            this.butDetailedSearch.UseVisualStyleBackColor = true;
            this.butDetailedSearch.Click += new System.EventHandler(this.butDetailedSearch_Click);
            // 
            // butDeleteRow
            // 
            this.butDeleteRow.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDeleteRow.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDeleteRow.Location = new System.Drawing.Point(354, 10);
            this.butDeleteRow.Name = "butDeleteRow";
            this.butDeleteRow.Size = new System.Drawing.Size(80, 39);
            this.butDeleteRow.TabIndex = 4;
            this.butDeleteRow.Text = "Delete Row";
            this.butDeleteRow.UseVisualStyleBackColor = true;
            this.butDeleteRow.Click += new System.EventHandler(this.butDeleteRow_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // buttonWeightMain
            // 
            this.buttonWeightMain.BackColor = System.Drawing.Color.White;
            this.buttonWeightMain.ColCount = 1;
            this.buttonWeightMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonWeightMain.FieldCode = "Code";
            this.buttonWeightMain.FieldColor = "Color";
            this.buttonWeightMain.FieldGUID = "GUID";
            this.buttonWeightMain.FieldHold = "PriceGUID";
            this.buttonWeightMain.FieldName = "Name";
            this.buttonWeightMain.IsMenu = true;
            this.buttonWeightMain.IsShowCode = false;
            this.buttonWeightMain.IsShowNext = false;
            this.buttonWeightMain.IsSync = false;
            this.buttonWeightMain.IsTranslate = false;
            this.buttonWeightMain.Location = new System.Drawing.Point(269, 0);
            this.buttonWeightMain.MaxButton = 1000;
            this.buttonWeightMain.Name = "buttonWeightMain";
            this.buttonWeightMain.OrderBy = "Ord";
            this.buttonWeightMain.ProcedureName = "proPosMaterials";
            this.buttonWeightMain.RecordCount = 0D;
            this.buttonWeightMain.RegName = "penel_materials_pos_base";
            this.buttonWeightMain.RoundPrice = 0D;
            this.buttonWeightMain.RowCount = 3;
            this.buttonWeightMain.Size = new System.Drawing.Size(141, 483);
            this.buttonWeightMain.TabIndex = 157;
            this.buttonWeightMain.Visible = false;
            this.buttonWeightMain.OnEventAfterExecuteSQL += new QuasaLin.ArbDBClass.EventButtonCount(this.buttonWeightMain_OnEventAfterExecuteSQL);
            this.buttonWeightMain.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonWeightMain_OnEventDBButton);
            // 
            // FormPosSalse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 648);
            this.Controls.Add(this.panelBarocde55);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
            this.Name = "FormPosSalse";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormPosSalse_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormSalse_Shown);
            this.Controls.SetChildIndex(this.panelBottomMain, 0);
            this.Controls.SetChildIndex(this.panelBarocde55, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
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
            this.panelCal.ResumeLayout(false);
            this.panelCal.PerformLayout();
            this.paneBoxMat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMat)).EndInit();
            this.panelBarocde55.ResumeLayout(false);
            this.panelBarocde.ResumeLayout(false);
            this.panelBarocde.PerformLayout();
            this.panelNumberRegester.ResumeLayout(false);
            this.panelNumberRegester.PerformLayout();
            this.panelEditor.ResumeLayout(false);
            this.panelEditor.PerformLayout();
            this.panelCustomer.ResumeLayout(false);
            this.panelCustomer.PerformLayout();
            this.panelButtonTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private SolveRix.ArbPanel panelCal;
        private SolveRix.ArbButton butTouchScreen;
        private SolveRix.ArbButton butCashDrawer;
        private SolveRix.ArbButton butReturn;
        private SolveRix.ArbButton butOutstandingBills;
        private SolveRix.ArbButton butSearch;
        private SolveRix.ArbButton butHoldBill;
        public QuasaLin.ArbDBTextBox editCalculator;
        private SolveRix.ArbButton buttonNumRRR;
        private SolveRix.ArbButton buttonNum0;
        private SolveRix.ArbButton buttonNumClear;
        private SolveRix.ArbButton buttonNum7;
        private SolveRix.ArbButton buttonNum8;
        private SolveRix.ArbButton buttonNum9;
        private SolveRix.ArbButton buttonNumDot;
        private SolveRix.ArbButton buttonNum4;
        private SolveRix.ArbButton buttonNum5;
        private SolveRix.ArbButton buttonNum6;
        private SolveRix.ArbButton buttonNumNext;
        private SolveRix.ArbButton buttonNum1;
        private SolveRix.ArbButton buttonNum2;
        private SolveRix.ArbButton buttonNum3;
        private SolveRix.ArbButton buttonNumDel;
        public QuasaLin.ArbDBTextBox editTypeBill;
        public QuasaLin.ArbDBTextBox editStateBill;
        public QuasaLin.ArbDBTextBox editHostGUID;
        public QuasaLin.ArbDBTextBox editTableGUID;
        private QuasaLin.ArbDBDateTimePicker pickerDate;
        private QuasaLin.ArbDBDateTimePicker pickerDeliveryDate;
        public QuasaLin.ArbDBTextBox editBarcode;
        public SolveRix.ArbPanel paneBoxMat;
        private SolveRix.ArbPictureBox pictureBoxMat;
        private SolveRix.ArbPanel panelBarocde55;
        private DorleVel.PaymentBox editPayType;
        public SolveRix.ArbLabel textPayment2;
        private DorleVel.CustomersEdit editCustomers;
        public SolveRix.ArbPanel panelCustomer;
        public SolveRix.ArbPanel panelBarocde;
        public SolveRix.ArbPanel panelButtonTop;
        private SolveRix.ArbButton butDeleteRow;
        public DorleVel.EditorEdit editEditor;
        public SolveRix.ArbPanel panelEditor;
        private System.Windows.Forms.Timer timerClock;
        public SolveRix.ArbLabel textTimer;
        public SolveRix.ArbLabel textShowPrice;
        public SolveRix.ArbLabel textShowQry;
        public QuasaLin.ArbDBButtonTextBox editNotes;
        public SolveRix.ArbLabel textNumber;
        public SolveRix.ArbLabel textDateTime;
        public SolveRix.ArbPanel panelNumberRegester;
        private QuasaLin.ArbDBButtonTextBox editNumberRegester;
        private SolveRix.ArbButton butDetailedSearch;
        public QuasaLin.ArbDBGroupButton buttonWeightMain;
        private SolveRix.ArbButton butWarehouse;
    }
}
