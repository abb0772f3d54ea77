using QuasaLin;
using DorleVel;
using BelmeTix.Properties;
using System;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;

namespace BelmeTix
{
    public partial class FormPosSimple : BelmeTix.FormPosBase
    {
        /// <summary>
        /// Builds the simplified layout on top of controls inherited from FormPosBase.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelCalculator = new SolveRix.ArbPanel();
            buttonNumQty = new SolveRix.ArbButton();
            buttonNumSearch = new SolveRix.ArbButton();
            buttonNum00 = new SolveRix.ArbButton();
            editBarcode = new QuasaLin.ArbDBTextBox();
            buttonNum0 = new SolveRix.ArbButton();
            buttonNumClear = new SolveRix.ArbButton();
            buttonNum7 = new SolveRix.ArbButton();
            buttonNum8 = new SolveRix.ArbButton();
            buttonNum9 = new SolveRix.ArbButton();
            buttonNum4 = new SolveRix.ArbButton();
            buttonNum5 = new SolveRix.ArbButton();
            buttonNum6 = new SolveRix.ArbButton();
            buttonNum1 = new SolveRix.ArbButton();
            buttonNum2 = new SolveRix.ArbButton();
            buttonNum3 = new SolveRix.ArbButton();
            buttonNumDel = new SolveRix.ArbButton();
            panelSimpleTotal = new SolveRix.ArbPanel();
            panelBoxMat = new SolveRix.ArbPanel();
            pictureBoxMat = new SolveRix.ArbPictureBox();
            panelTotal00 = new SolveRix.ArbPanel();
            panelTotal01 = new SolveRix.ArbPanel();
            panelTotal02 = new SolveRix.ArbPanel();
            panelTotal03 = new SolveRix.ArbPanel();
            panelTotal04 = new SolveRix.ArbPanel();
            panelTotal05 = new SolveRix.ArbPanel();
            textBottomExtraTable = new SolveRix.ArbLabel();
            textBottomTotal = new SolveRix.ArbLabel();
            textBottomExtra = new SolveRix.ArbLabel();
            textBottomTotalFinal = new SolveRix.ArbLabel();
            textBottomFirstPaymentBank = new SolveRix.ArbLabel();
            textBottomPaid = new SolveRix.ArbLabel();
            textBottomDiscTable = new SolveRix.ArbLabel();
            textBottomVAT = new SolveRix.ArbLabel();
            textBottomDisc = new SolveRix.ArbLabel();
            textBottomTax = new SolveRix.ArbLabel();
            textBottomFirstPaymentCash = new SolveRix.ArbLabel();
            textBottomTotalNet = new SolveRix.ArbLabel();
            panelRightBalance = new SolveRix.ArbPanel();
            labelBalance = new SolveRix.ArbLabel();
            panelSimpleRight2 = new SolveRix.ArbPanel();
            panelRightAddress = new SolveRix.ArbPanel();
            labelAddress = new SolveRix.ArbLabel();
            panelNumberRegester = new SolveRix.ArbPanel();
            editNumberRegester = new QuasaLin.ArbDBButtonTextBox();
            panelRightNotes = new SolveRix.ArbPanel();
            editEditor = new DorleVel.EditorEdit();
            editNotes = new DorleVel.ListOptionsEdit();
            panelRightDate = new SolveRix.ArbPanel();
            pickerDate = new QuasaLin.ArbDBDateTimePicker();
            pickerDeliveryDate = new QuasaLin.ArbDBDateTimePicker();
            panelRightPayment = new SolveRix.ArbPanel();
            editTypeBill = new DorleVel.TypeBillBox();
            editPayType = new DorleVel.PaymentBox();
            panelRightCustomers = new SolveRix.ArbPanel();
            editStateBill = new DorleVel.StateBillBox();
            editCustomers = new DorleVel.CustomersEdit();
            panelRightDefinitionCust = new SolveRix.ArbPanel();
            editCustPhone = new QuasaLin.ArbDBTextBox();
            editCustName = new QuasaLin.ArbDBTextBox();
            panelRightNumber = new SolveRix.ArbPanel();
            textNumberDay = new SolveRix.ArbLabel();
            textNumber = new SolveRix.ArbLabel();
            panelSimpleRightMain = new SolveRix.ArbPanel();
            panelSimpleBottom = new SolveRix.ArbPanel();
            panelButtonTop = new SolveRix.ArbPanel();
            butDetailedSearch = new SolveRix.ArbButton();
            butHoldBill = new SolveRix.ArbButton();
            butOutstandingBills = new SolveRix.ArbButton();
            buttonAddCustomer = new SolveRix.ArbButton();
            butDeleteRow = new SolveRix.ArbButton();
            butCashDrawer = new SolveRix.ArbButton();
            butBalance = new SolveRix.ArbButton();
            butTouchScreen = new SolveRix.ArbButton();
            butReturn = new SolveRix.ArbButton();
            butSearch = new SolveRix.ArbButton();
            panelSimpleImages = new SolveRix.ArbPanel();
            buttonFutures = new QuasaLin.ArbDBButtonPrint();
            buttonCash = new QuasaLin.ArbDBButtonPrint();
            buttonBank = new QuasaLin.ArbDBButtonPrint();
            buttonCreditCard = new QuasaLin.ArbDBButtonPrint();
            buttonPaypal = new QuasaLin.ArbDBButtonPrint();
            buttonGiftCard = new QuasaLin.ArbDBButtonPrint();
            editHostGUID = new QuasaLin.ArbDBTextBox();
            editTableGUID = new QuasaLin.ArbDBTextBox();
            panelWebBill = new SolveRix.ArbPanel();
            butWebCustomers = new SolveRix.ArbButton();
            butWebBills = new SolveRix.ArbButton();
            panelOrderStatus = new SolveRix.ArbPanel();
            buttonOrderStatus = new SolveRix.ArbButton();
            textBottomFirstPaymentPoint = new SolveRix.ArbLabel();
            buttonWeightMain = new QuasaLin.ArbDBGroupButton();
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
            this.panelBottomGrid.SuspendLayout();
            this.panelBottomDiscTable.SuspendLayout();
            this.panelBottomFirstPaymentBank.SuspendLayout();
            this.panelBottomExtraTable.SuspendLayout();
            this.panelBottomTotalFinal.SuspendLayout();
            this.panelBottomFirstPaymentPoints.SuspendLayout();
            this.panelBottomCurrencyTotal.SuspendLayout();
            this.panelCalculator.SuspendLayout();
            this.panelSimpleTotal.SuspendLayout();
            this.panelBoxMat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMat)).BeginInit();
            this.panelTotal00.SuspendLayout();
            this.panelTotal01.SuspendLayout();
            this.panelTotal02.SuspendLayout();
            this.panelTotal03.SuspendLayout();
            this.panelTotal04.SuspendLayout();
            this.panelTotal05.SuspendLayout();
            this.panelRightBalance.SuspendLayout();
            this.panelSimpleRight2.SuspendLayout();
            this.panelRightAddress.SuspendLayout();
            this.panelNumberRegester.SuspendLayout();
            this.panelRightNotes.SuspendLayout();
            this.panelRightDate.SuspendLayout();
            this.panelRightPayment.SuspendLayout();
            this.panelRightCustomers.SuspendLayout();
            this.panelRightDefinitionCust.SuspendLayout();
            this.panelRightNumber.SuspendLayout();
            this.panelSimpleRightMain.SuspendLayout();
            this.panelSimpleBottom.SuspendLayout();
            this.panelButtonTop.SuspendLayout();
            this.panelSimpleImages.SuspendLayout();
            this.panelWebBill.SuspendLayout();
            this.panelOrderStatus.SuspendLayout();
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
            // buttonLock
            // 
            this.buttonLock.Location = new System.Drawing.Point(193, 5);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLock.Size = new System.Drawing.Size(40, 40);
            // 
            // editUserCreateGUID
            // 
            this.editUserCreateGUID.Location = new System.Drawing.Point(385, 16);
            this.editUserCreateGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editAddressID
            // 
            this.editAddressID.Location = new System.Drawing.Point(436, 13);
            this.editAddressID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panelPrintBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrintBottom.Size = new System.Drawing.Size(202, 10);
            this.panelPrintBottom.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // butPrintBottom
            // 
            this.butPrintBottom.FileName = "Pos_sales";
            this.butPrintBottom.Image = global::BelmeTix.Properties.Resources.print_64;
            this.butPrintBottom.Location = new System.Drawing.Point(227, 171);
            this.butPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butPrintBottom.Size = new System.Drawing.Size(100, 73);
            this.butPrintBottom.TabIndex = 8;
            this.butPrintBottom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butPrintBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.butPrintBottom.TipText = "Print";
            this.butPrintBottom.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.Image = global::BelmeTix.Properties.Resources.save_64;
            this.butSaveBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butSaveBottom.Location = new System.Drawing.Point(117, 170);
            this.butSaveBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butSaveBottom.Size = new System.Drawing.Size(100, 73);
            this.butSaveBottom.TabIndex = 7;
            this.butSaveBottom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butSaveBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.butSaveBottom.TipText = "Save";
            this.butSaveBottom.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            // 
            // buttonGridBills
            // 
            this.buttonGridBills.Location = new System.Drawing.Point(49, 6);
            this.buttonGridBills.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGridBills.Size = new System.Drawing.Size(40, 40);
            // 
            // butOrderBottom
            // 
            this.butOrderBottom.Image = global::BelmeTix.Properties.Resources.print_64;
            this.butOrderBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.butOrderBottom.Location = new System.Drawing.Point(11, 171);
            this.butOrderBottom.Size = new System.Drawing.Size(100, 73);
            this.butOrderBottom.TabIndex = 6;
            this.butOrderBottom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butOrderBottom.TipText = "Print orders";
            // 
            // buttonQuickPrint
            // 
            this.buttonQuickPrint.Location = new System.Drawing.Point(17, 5);
            this.buttonQuickPrint.Size = new System.Drawing.Size(40, 40);
            // 
            // panelQuickPrint
            // 
            this.panelQuickPrint.Location = new System.Drawing.Point(243, 0);
            this.panelQuickPrint.Size = new System.Drawing.Size(63, 49);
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
            this.buttonFirst.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFirst.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Location = new System.Drawing.Point(93, 6);
            this.buttonGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonGrid.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(374, 5);
            this.buttonLast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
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
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Location = new System.Drawing.Point(181, 6);
            this.buttonPrior.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrior.Size = new System.Drawing.Size(40, 40);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelSimpleRightMain);
            this.panelCenter.Controls.Add(this.buttonWeightMain);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Size = new System.Drawing.Size(1058, 552);
            this.panelCenter.Controls.SetChildIndex(this.buttonWeightMain, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelSimpleRightMain, 0);
            this.panelCenter.Controls.SetChildIndex(this.panelGrid, 0);
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(141, 0);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelGrid.Size = new System.Drawing.Size(583, 552);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelWebBill);
            this.panelRight2.Controls.Add(this.panelOrderStatus);
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.Size = new System.Drawing.Size(583, 46);
            this.panelRight2.Visible = false;
            // 
            // editBottomTax
            // 
            this.editBottomTax.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTax.IsLabel = false;
            this.editBottomTax.Location = new System.Drawing.Point(81, 11);
            this.editBottomTax.Size = new System.Drawing.Size(129, 26);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(9336, 18);
            this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(208, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomRight.Size = new System.Drawing.Size(850, 10);
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(9344, 13);
            this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(9336, 6);
            this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalNet.IsLabel = false;
            this.editBottomTotalNet.Location = new System.Drawing.Point(81, 11);
            this.editBottomTotalNet.Size = new System.Drawing.Size(129, 26);
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentCash.IsLabel = false;
            this.editBottomFirstPaymentCash.Location = new System.Drawing.Point(81, 11);
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(129, 26);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtra.IsLabel = false;
            this.editBottomExtra.Location = new System.Drawing.Point(81, 11);
            this.editBottomExtra.Size = new System.Drawing.Size(129, 26);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomDisc.IsLabel = false;
            this.editBottomDisc.Location = new System.Drawing.Point(81, 11);
            this.editBottomDisc.Size = new System.Drawing.Size(129, 26);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotal.IsLabel = false;
            this.editBottomTotal.Location = new System.Drawing.Point(81, 11);
            this.editBottomTotal.Size = new System.Drawing.Size(129, 26);
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.Location = new System.Drawing.Point(0, 601);
            this.panelBottomMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomMain.Size = new System.Drawing.Size(1058, 10);
            this.panelBottomMain.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTop.Size = new System.Drawing.Size(1058, 49);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopRight.Size = new System.Drawing.Size(243, 49);
            // 
            // editNumber
            // 
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.editNumber.Location = new System.Drawing.Point(226, 9);
            this.editNumber.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editNumber.Size = new System.Drawing.Size(100, 33);
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Location = new System.Drawing.Point(638, 0);
            this.panelTopLeftMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopLeftMain.Size = new System.Drawing.Size(420, 49);
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Controls.Add(this.textBottomTotalNet);
            this.panelBottomTotalNet.Location = new System.Drawing.Point(0, 0);
            this.panelBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalNet.Size = new System.Drawing.Size(225, 44);
            this.panelBottomTotalNet.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.textBottomTotalNet, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editBottomTotalNet, 0);
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Controls.Add(this.textBottomFirstPaymentCash);
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(0, 0);
            this.panelBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(225, 44);
            this.panelBottomFirstPaymentCash.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.textBottomFirstPaymentCash, 0);
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.editBottomFirstPaymentCash, 0);
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Controls.Add(this.textBottomTax);
            this.panelBottomTax.Location = new System.Drawing.Point(0, 0);
            this.panelBottomTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTax.Size = new System.Drawing.Size(225, 44);
            this.panelBottomTax.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomTax.Controls.SetChildIndex(this.textBottomTax, 0);
            this.panelBottomTax.Controls.SetChildIndex(this.editBottomTax, 0);
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Controls.Add(this.textBottomExtra);
            this.panelBottomExtra.Location = new System.Drawing.Point(225, 0);
            this.panelBottomExtra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtra.Size = new System.Drawing.Size(225, 44);
            this.panelBottomExtra.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomExtra.Controls.SetChildIndex(this.textBottomExtra, 0);
            this.panelBottomExtra.Controls.SetChildIndex(this.editBottomExtra, 0);
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Controls.Add(this.textBottomDisc);
            this.panelBottomDisc.Location = new System.Drawing.Point(0, 0);
            this.panelBottomDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDisc.Size = new System.Drawing.Size(225, 44);
            this.panelBottomDisc.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomDisc.Controls.SetChildIndex(this.textBottomDisc, 0);
            this.panelBottomDisc.Controls.SetChildIndex(this.editBottomDisc, 0);
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Controls.Add(this.textBottomTotal);
            this.panelBottomTotal.Location = new System.Drawing.Point(225, 0);
            this.panelBottomTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotal.Size = new System.Drawing.Size(225, 44);
            this.panelBottomTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomTotal.Controls.SetChildIndex(this.textBottomTotal, 0);
            this.panelBottomTotal.Controls.SetChildIndex(this.editBottomTotal, 0);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.editHostGUID);
            this.panelBottomCenter2.Controls.Add(this.editTableGUID);
            this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomCenter2.Size = new System.Drawing.Size(208, 10);
            this.panelBottomCenter2.Controls.SetChildIndex(this.panelPrintBottom, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editExtraValue, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editTableGUID, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editHostGUID, 0);
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Controls.Add(this.textBottomPaid);
            this.panelBottomPaid.Location = new System.Drawing.Point(225, 0);
            this.panelBottomPaid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomPaid.Size = new System.Drawing.Size(225, 44);
            this.panelBottomPaid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomPaid.Controls.SetChildIndex(this.textBottomPaid, 0);
            this.panelBottomPaid.Controls.SetChildIndex(this.editBottomPaid, 0);
            // 
            // editBottomPaid
            // 
            this.editBottomPaid.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomPaid.IsLabel = false;
            this.editBottomPaid.Location = new System.Drawing.Point(81, 11);
            this.editBottomPaid.Size = new System.Drawing.Size(129, 26);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Controls.Add(this.textBottomVAT);
            this.panelBottomVAT.Location = new System.Drawing.Point(0, 0);
            this.panelBottomVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomVAT.Size = new System.Drawing.Size(225, 44);
            this.panelBottomVAT.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomVAT.Controls.SetChildIndex(this.textBottomVAT, 0);
            this.panelBottomVAT.Controls.SetChildIndex(this.editBottomVAT, 0);
            // 
            // editBottomVAT
            // 
            this.editBottomVAT.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomVAT.IsLabel = false;
            this.editBottomVAT.Location = new System.Drawing.Point(81, 11);
            this.editBottomVAT.Size = new System.Drawing.Size(129, 26);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Controls.Add(this.panelSimpleTotal);
            this.panelBottomGrid.Controls.Add(this.panelCalculator);
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 278);
            this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomGrid.Size = new System.Drawing.Size(583, 274);
            this.panelBottomGrid.Visible = true;
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Controls.Add(this.textBottomDiscTable);
            this.panelBottomDiscTable.Location = new System.Drawing.Point(0, 0);
            this.panelBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDiscTable.Size = new System.Drawing.Size(225, 44);
            this.panelBottomDiscTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomDiscTable.Controls.SetChildIndex(this.textBottomDiscTable, 0);
            this.panelBottomDiscTable.Controls.SetChildIndex(this.editBottomDiscTable, 0);
            // 
            // editBottomDiscTable
            // 
            this.editBottomDiscTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomDiscTable.IsLabel = false;
            this.editBottomDiscTable.Location = new System.Drawing.Point(81, 11);
            this.editBottomDiscTable.Size = new System.Drawing.Size(129, 26);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(9851, 15);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Controls.Add(this.textBottomFirstPaymentBank);
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(225, 0);
            this.panelBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(225, 44);
            this.panelBottomFirstPaymentBank.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.textBottomFirstPaymentBank, 0);
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.editBottomFirstPaymentBank, 0);
            // 
            // editBottomFirstPaymentBank
            // 
            this.editBottomFirstPaymentBank.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentBank.IsLabel = false;
            this.editBottomFirstPaymentBank.Location = new System.Drawing.Point(81, 11);
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(129, 26);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.Location = new System.Drawing.Point(204, 7);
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
            this.panelBottomExtraTable.Controls.Add(this.textBottomExtraTable);
            this.panelBottomExtraTable.Location = new System.Drawing.Point(225, 0);
            this.panelBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtraTable.Size = new System.Drawing.Size(225, 44);
            this.panelBottomExtraTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomExtraTable.Controls.SetChildIndex(this.textBottomExtraTable, 0);
            this.panelBottomExtraTable.Controls.SetChildIndex(this.editBottomExtraTable, 0);
            // 
            // editBottomExtraTable
            // 
            this.editBottomExtraTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtraTable.IsLabel = false;
            this.editBottomExtraTable.Location = new System.Drawing.Point(81, 11);
            this.editBottomExtraTable.Size = new System.Drawing.Size(129, 26);
            // 
            // editPatterns
            // 
            this.editPatterns.Location = new System.Drawing.Point(5150, 15);
            this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editQtyItems
            // 
            this.editQtyItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Controls.Add(this.textBottomTotalFinal);
            this.panelBottomTotalFinal.Location = new System.Drawing.Point(225, 0);
            this.panelBottomTotalFinal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(225, 44);
            this.panelBottomTotalFinal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.textBottomTotalFinal, 0);
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.editBottomTotalFinal, 0);
            // 
            // editBottomTotalFinal
            // 
            this.editBottomTotalFinal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalFinal.IsLabel = false;
            this.editBottomTotalFinal.Location = new System.Drawing.Point(81, 11);
            this.editBottomTotalFinal.Size = new System.Drawing.Size(129, 26);
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomHide.Size = new System.Drawing.Size(85, 10);
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Controls.Add(this.textBottomFirstPaymentPoint);
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(450, 0);
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(225, 44);
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.textBottomFirstPaymentPoint, 0);
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.editBottomFirstPaymentPoints, 0);
            // 
            // editBottomFirstPaymentPoints
            // 
            this.editBottomFirstPaymentPoints.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentPoints.Location = new System.Drawing.Point(81, 11);
            this.editBottomFirstPaymentPoints.Size = new System.Drawing.Size(129, 26);
            this.editBottomFirstPaymentPoints.TitleLabel = "";
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(85, 0);
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(85, 10);
            this.panelBottomCurrencyTotal.Controls.SetChildIndex(this.editBottomCurrencyTotal, 0);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrintBottom;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventBeforeClickSave += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeClickSave);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // panelCalculator
            // 
            this.panelCalculator.Controls.Add(this.buttonNumQty);
            this.panelCalculator.Controls.Add(this.buttonNumSearch);
            this.panelCalculator.Controls.Add(this.buttonNum00);
            this.panelCalculator.Controls.Add(this.editBarcode);
            this.panelCalculator.Controls.Add(this.buttonNum0);
            this.panelCalculator.Controls.Add(this.buttonNumClear);
            this.panelCalculator.Controls.Add(this.buttonNum7);
            this.panelCalculator.Controls.Add(this.buttonNum8);
            this.panelCalculator.Controls.Add(this.buttonNum9);
            this.panelCalculator.Controls.Add(this.buttonNum4);
            this.panelCalculator.Controls.Add(this.buttonNum5);
            this.panelCalculator.Controls.Add(this.buttonNum6);
            this.panelCalculator.Controls.Add(this.buttonNum1);
            this.panelCalculator.Controls.Add(this.buttonNum2);
            this.panelCalculator.Controls.Add(this.buttonNum3);
            this.panelCalculator.Controls.Add(this.buttonNumDel);
            this.panelCalculator.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCalculator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelCalculator.IsTranslate = false;
            this.panelCalculator.Location = new System.Drawing.Point(314, 0);
            this.panelCalculator.Name = "panelCalculator";
            this.panelCalculator.Size = new System.Drawing.Size(269, 274);
            this.panelCalculator.TabIndex = 20;
            // 
            // buttonNumQty
            // 
            this.buttonNumQty.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumQty.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumQty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumQty.Location = new System.Drawing.Point(12, 163);
            this.buttonNumQty.Name = "buttonNumQty";
            this.buttonNumQty.Size = new System.Drawing.Size(55, 50);
            this.buttonNumQty.TabIndex = 14;
            this.buttonNumQty.Text = "Qty";
            this.buttonNumQty.UseVisualStyleBackColor = true;
            this.buttonNumQty.Click += new System.EventHandler(this.buttonNumQty_Click);
            // 
            // buttonNumSearch
            // 
            this.buttonNumSearch.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumSearch.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumSearch.Location = new System.Drawing.Point(12, 219);
            this.buttonNumSearch.Name = "buttonNumSearch";
            this.buttonNumSearch.Size = new System.Drawing.Size(118, 50);
            this.buttonNumSearch.TabIndex = 15;
            this.buttonNumSearch.Text = "Search";
            this.buttonNumSearch.UseVisualStyleBackColor = true;
            this.buttonNumSearch.Click += new System.EventHandler(this.buttonNumSearch_Click);
            // 
            // buttonNum00
            // 
            this.buttonNum00.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum00.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum00.Location = new System.Drawing.Point(201, 219);
            this.buttonNum00.Name = "buttonNum00";
            this.buttonNum00.Size = new System.Drawing.Size(55, 50);
            this.buttonNum00.TabIndex = 11;
            this.buttonNum00.Text = "00";
            this.buttonNum00.UseVisualStyleBackColor = true;
            this.buttonNum00.Click += new System.EventHandler(this.buttonNum00_Click);
            // 
            // editBarcode
            // 
            this.editBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.editBarcode.Location = new System.Drawing.Point(12, 11);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(244, 33);
            this.editBarcode.TabIndex = 0;
            this.editBarcode.WatermarkText = "Barcode";
            this.editBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editBarcode_KeyDown);
            this.editBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editBarcode_KeyPress);
            // 
            // buttonNum0
            // 
            this.buttonNum0.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum0.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum0.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum0.Location = new System.Drawing.Point(138, 219);
            this.buttonNum0.Name = "buttonNum0";
            this.buttonNum0.Size = new System.Drawing.Size(55, 50);
            this.buttonNum0.TabIndex = 10;
            this.buttonNum0.Text = "0";
            this.buttonNum0.UseVisualStyleBackColor = true;
            this.buttonNum0.Click += new System.EventHandler(this.buttonNum0_Click);
            // 
            // buttonNumClear
            // 
            this.buttonNumClear.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumClear.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumClear.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumClear.Location = new System.Drawing.Point(12, 107);
            this.buttonNumClear.Name = "buttonNumClear";
            this.buttonNumClear.Size = new System.Drawing.Size(55, 50);
            this.buttonNumClear.TabIndex = 13;
            this.buttonNumClear.Text = "Clear";
            this.buttonNumClear.UseVisualStyleBackColor = true;
            this.buttonNumClear.Click += new System.EventHandler(this.buttonNumClear_Click);
            // 
            // buttonNum7
            // 
            this.buttonNum7.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum7.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum7.Location = new System.Drawing.Point(201, 163);
            this.buttonNum7.Name = "buttonNum7";
            this.buttonNum7.Size = new System.Drawing.Size(55, 50);
            this.buttonNum7.TabIndex = 7;
            this.buttonNum7.Text = "7";
            this.buttonNum7.UseVisualStyleBackColor = true;
            this.buttonNum7.Click += new System.EventHandler(this.buttonNum7_Click);
            // 
            // buttonNum8
            // 
            this.buttonNum8.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum8.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum8.Location = new System.Drawing.Point(138, 163);
            this.buttonNum8.Name = "buttonNum8";
            this.buttonNum8.Size = new System.Drawing.Size(55, 50);
            this.buttonNum8.TabIndex = 8;
            this.buttonNum8.Text = "8";
            this.buttonNum8.UseVisualStyleBackColor = true;
            this.buttonNum8.Click += new System.EventHandler(this.buttonNum8_Click);
            // 
            // buttonNum9
            // 
            this.buttonNum9.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum9.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum9.Location = new System.Drawing.Point(75, 163);
            this.buttonNum9.Name = "buttonNum9";
            this.buttonNum9.Size = new System.Drawing.Size(55, 50);
            this.buttonNum9.TabIndex = 9;
            this.buttonNum9.Text = "9";
            this.buttonNum9.UseVisualStyleBackColor = true;
            this.buttonNum9.Click += new System.EventHandler(this.buttonNum9_Click);
            // 
            // buttonNum4
            // 
            this.buttonNum4.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum4.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum4.Location = new System.Drawing.Point(201, 107);
            this.buttonNum4.Name = "buttonNum4";
            this.buttonNum4.Size = new System.Drawing.Size(55, 50);
            this.buttonNum4.TabIndex = 4;
            this.buttonNum4.Text = "4";
            this.buttonNum4.UseVisualStyleBackColor = true;
            this.buttonNum4.Click += new System.EventHandler(this.buttonNum4_Click);
            // 
            // buttonNum5
            // 
            this.buttonNum5.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum5.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum5.Location = new System.Drawing.Point(138, 107);
            this.buttonNum5.Name = "buttonNum5";
            this.buttonNum5.Size = new System.Drawing.Size(55, 50);
            this.buttonNum5.TabIndex = 5;
            this.buttonNum5.Text = "5";
            this.buttonNum5.UseVisualStyleBackColor = true;
            this.buttonNum5.Click += new System.EventHandler(this.buttonNum5_Click);
            // 
            // buttonNum6
            // 
            this.buttonNum6.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum6.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum6.Location = new System.Drawing.Point(75, 107);
            this.buttonNum6.Name = "buttonNum6";
            this.buttonNum6.Size = new System.Drawing.Size(55, 50);
            this.buttonNum6.TabIndex = 6;
            this.buttonNum6.Text = "6";
            this.buttonNum6.UseVisualStyleBackColor = true;
            this.buttonNum6.Click += new System.EventHandler(this.buttonNum6_Click);
            // 
            // buttonNum1
            // 
            this.buttonNum1.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum1.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum1.Location = new System.Drawing.Point(201, 51);
            this.buttonNum1.Name = "buttonNum1";
            this.buttonNum1.Size = new System.Drawing.Size(55, 50);
            this.buttonNum1.TabIndex = 1;
            this.buttonNum1.Text = "1";
            this.buttonNum1.UseVisualStyleBackColor = true;
            this.buttonNum1.Click += new System.EventHandler(this.buttonNum1_Click);
            // 
            // buttonNum2
            // 
            this.buttonNum2.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum2.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum2.Location = new System.Drawing.Point(138, 51);
            this.buttonNum2.Name = "buttonNum2";
            this.buttonNum2.Size = new System.Drawing.Size(55, 50);
            this.buttonNum2.TabIndex = 2;
            this.buttonNum2.Text = "2";
            this.buttonNum2.UseVisualStyleBackColor = true;
            this.buttonNum2.Click += new System.EventHandler(this.buttonNum2_Click);
            // 
            // buttonNum3
            // 
            this.buttonNum3.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNum3.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNum3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNum3.Location = new System.Drawing.Point(75, 51);
            this.buttonNum3.Name = "buttonNum3";
            this.buttonNum3.Size = new System.Drawing.Size(55, 50);
            this.buttonNum3.TabIndex = 3;
            this.buttonNum3.Text = "3";
            this.buttonNum3.UseVisualStyleBackColor = true;
            this.buttonNum3.Click += new System.EventHandler(this.buttonNum3_Click);
            // 
            // buttonNumDel
            // 
            this.buttonNumDel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNumDel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNumDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNumDel.Location = new System.Drawing.Point(12, 51);
            this.buttonNumDel.Name = "buttonNumDel";
            this.buttonNumDel.Size = new System.Drawing.Size(55, 50);
            this.buttonNumDel.TabIndex = 12;
            this.buttonNumDel.Text = "Delete";
            this.buttonNumDel.UseVisualStyleBackColor = true;
            this.buttonNumDel.Click += new System.EventHandler(this.buttonNumDel_Click);
            // 
            // panelSimpleTotal
            // 
            this.panelSimpleTotal.Controls.Add(this.panelBoxMat);
            this.panelSimpleTotal.Controls.Add(this.panelTotal00);
            this.panelSimpleTotal.Controls.Add(this.panelTotal01);
            this.panelSimpleTotal.Controls.Add(this.panelTotal02);
            this.panelSimpleTotal.Controls.Add(this.panelTotal03);
            this.panelSimpleTotal.Controls.Add(this.panelTotal04);
            this.panelSimpleTotal.Controls.Add(this.panelTotal05);
            this.panelSimpleTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSimpleTotal.IsMenu = true;
            this.panelSimpleTotal.Location = new System.Drawing.Point(0, 0);
            this.panelSimpleTotal.Name = "panelSimpleTotal";
            this.panelSimpleTotal.RegName = "panelSimpleTotalPOS";
            this.panelSimpleTotal.Size = new System.Drawing.Size(314, 274);
            this.panelSimpleTotal.TabIndex = 21;
            this.panelSimpleTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelBoxMat
            // 
            this.panelBoxMat.Controls.Add(this.pictureBoxMat);
            this.panelBoxMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBoxMat.Location = new System.Drawing.Point(0, 0);
            this.panelBoxMat.Name = "panelBoxMat";
            this.panelBoxMat.Size = new System.Drawing.Size(314, 10);
            this.panelBoxMat.TabIndex = 149;
            // 
            // pictureBoxMat
            // 
            this.pictureBoxMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMat.IsChangeImage = false;
            this.pictureBoxMat.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMat.Name = "pictureBoxMat";
            this.pictureBoxMat.Size = new System.Drawing.Size(314, 10);
            this.pictureBoxMat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMat.TabIndex = 1;
            this.pictureBoxMat.TabStop = false;
            // 
            // panelTotal00
            // 
            this.panelTotal00.Controls.Add(this.panelBottomExtraTable);
            this.panelTotal00.Controls.Add(this.panelBottomDiscTable);
            this.panelTotal00.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal00.Location = new System.Drawing.Point(0, 10);
            this.panelTotal00.Name = "panelTotal00";
            this.panelTotal00.Size = new System.Drawing.Size(314, 44);
            this.panelTotal00.TabIndex = 20;
            // 
            // panelTotal01
            // 
            this.panelTotal01.Controls.Add(this.panelBottomTotal);
            this.panelTotal01.Controls.Add(this.panelBottomVAT);
            this.panelTotal01.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal01.Location = new System.Drawing.Point(0, 54);
            this.panelTotal01.Name = "panelTotal01";
            this.panelTotal01.Size = new System.Drawing.Size(314, 44);
            this.panelTotal01.TabIndex = 21;
            this.panelTotal01.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelTotal02
            // 
            this.panelTotal02.Controls.Add(this.panelBottomExtra);
            this.panelTotal02.Controls.Add(this.panelBottomDisc);
            this.panelTotal02.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal02.Location = new System.Drawing.Point(0, 98);
            this.panelTotal02.Name = "panelTotal02";
            this.panelTotal02.Size = new System.Drawing.Size(314, 44);
            this.panelTotal02.TabIndex = 22;
            this.panelTotal02.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelTotal03
            // 
            this.panelTotal03.Controls.Add(this.panelBottomTotalFinal);
            this.panelTotal03.Controls.Add(this.panelBottomTax);
            this.panelTotal03.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal03.Location = new System.Drawing.Point(0, 142);
            this.panelTotal03.Name = "panelTotal03";
            this.panelTotal03.Size = new System.Drawing.Size(314, 44);
            this.panelTotal03.TabIndex = 23;
            this.panelTotal03.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelTotal04
            // 
            this.panelTotal04.Controls.Add(this.panelBottomFirstPaymentPoints);
            this.panelTotal04.Controls.Add(this.panelBottomFirstPaymentBank);
            this.panelTotal04.Controls.Add(this.panelBottomFirstPaymentCash);
            this.panelTotal04.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal04.Location = new System.Drawing.Point(0, 186);
            this.panelTotal04.Name = "panelTotal04";
            this.panelTotal04.Size = new System.Drawing.Size(314, 44);
            this.panelTotal04.TabIndex = 24;
            this.panelTotal04.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // panelTotal05
            // 
            this.panelTotal05.Controls.Add(this.panelBottomPaid);
            this.panelTotal05.Controls.Add(this.panelBottomTotalNet);
            this.panelTotal05.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotal05.Location = new System.Drawing.Point(0, 230);
            this.panelTotal05.Name = "panelTotal05";
            this.panelTotal05.Size = new System.Drawing.Size(314, 44);
            this.panelTotal05.TabIndex = 25;
            this.panelTotal05.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // textBottomExtraTable
            // 
            this.textBottomExtraTable.Location = new System.Drawing.Point(5, 17);
            this.textBottomExtraTable.Name = "textBottomExtraTable";
            this.textBottomExtraTable.Size = new System.Drawing.Size(70, 16);
            this.textBottomExtraTable.TabIndex = 4006;
            this.textBottomExtraTable.Text = "Items Extra";
            // 
            // textBottomTotal
            // 
            this.textBottomTotal.Location = new System.Drawing.Point(5, 17);
            this.textBottomTotal.Name = "textBottomTotal";
            this.textBottomTotal.Size = new System.Drawing.Size(70, 16);
            this.textBottomTotal.TabIndex = 4007;
            this.textBottomTotal.Text = "Total";
            // 
            // textBottomExtra
            // 
            this.textBottomExtra.Location = new System.Drawing.Point(5, 17);
            this.textBottomExtra.Name = "textBottomExtra";
            this.textBottomExtra.Size = new System.Drawing.Size(70, 16);
            this.textBottomExtra.TabIndex = 4008;
            this.textBottomExtra.Text = "Extra";
            // 
            // textBottomTotalFinal
            // 
            this.textBottomTotalFinal.Location = new System.Drawing.Point(5, 17);
            this.textBottomTotalFinal.Name = "textBottomTotalFinal";
            this.textBottomTotalFinal.Size = new System.Drawing.Size(70, 16);
            this.textBottomTotalFinal.TabIndex = 4015;
            this.textBottomTotalFinal.Text = "Net";
            // 
            // textBottomFirstPaymentBank
            // 
            this.textBottomFirstPaymentBank.Location = new System.Drawing.Point(5, 17);
            this.textBottomFirstPaymentBank.Name = "textBottomFirstPaymentBank";
            this.textBottomFirstPaymentBank.Size = new System.Drawing.Size(70, 16);
            this.textBottomFirstPaymentBank.TabIndex = 4016;
            this.textBottomFirstPaymentBank.Text = "Bank payment";
            // 
            // textBottomPaid
            // 
            this.textBottomPaid.Location = new System.Drawing.Point(5, 17);
            this.textBottomPaid.Name = "textBottomPaid";
            this.textBottomPaid.Size = new System.Drawing.Size(70, 16);
            this.textBottomPaid.TabIndex = 4017;
            this.textBottomPaid.Text = "Paid";
            // 
            // textBottomDiscTable
            // 
            this.textBottomDiscTable.Location = new System.Drawing.Point(5, 17);
            this.textBottomDiscTable.Name = "textBottomDiscTable";
            this.textBottomDiscTable.Size = new System.Drawing.Size(70, 16);
            this.textBottomDiscTable.TabIndex = 4018;
            this.textBottomDiscTable.Text = "Items Disc";
            // 
            // textBottomVAT
            // 
            this.textBottomVAT.Location = new System.Drawing.Point(5, 17);
            this.textBottomVAT.Name = "textBottomVAT";
            this.textBottomVAT.Size = new System.Drawing.Size(70, 16);
            this.textBottomVAT.TabIndex = 4019;
            this.textBottomVAT.Text = "VAT";
            // 
            // textBottomDisc
            // 
            this.textBottomDisc.Location = new System.Drawing.Point(5, 17);
            this.textBottomDisc.Name = "textBottomDisc";
            this.textBottomDisc.Size = new System.Drawing.Size(70, 16);
            this.textBottomDisc.TabIndex = 4020;
            this.textBottomDisc.Text = "Disc";
            // 
            // textBottomTax
            // 
            this.textBottomTax.Location = new System.Drawing.Point(5, 17);
            this.textBottomTax.Name = "textBottomTax";
            this.textBottomTax.Size = new System.Drawing.Size(70, 16);
            this.textBottomTax.TabIndex = 4021;
            this.textBottomTax.Text = "Tax";
            // 
            // textBottomFirstPaymentCash
            // 
            this.textBottomFirstPaymentCash.Location = new System.Drawing.Point(5, 17);
            this.textBottomFirstPaymentCash.Name = "textBottomFirstPaymentCash";
            this.textBottomFirstPaymentCash.Size = new System.Drawing.Size(70, 16);
            this.textBottomFirstPaymentCash.TabIndex = 4022;
            this.textBottomFirstPaymentCash.Text = "Cash payment";
            // 
            // textBottomTotalNet
            // 
            this.textBottomTotalNet.Location = new System.Drawing.Point(5, 17);
            this.textBottomTotalNet.Name = "textBottomTotalNet";
            this.textBottomTotalNet.Size = new System.Drawing.Size(70, 16);
            this.textBottomTotalNet.TabIndex = 4023;
            this.textBottomTotalNet.Text = "Final";
            // 
            // panelRightBalance
            // 
            this.panelRightBalance.Controls.Add(this.labelBalance);
            this.panelRightBalance.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightBalance.Location = new System.Drawing.Point(0, 0);
            this.panelRightBalance.Name = "panelRightBalance";
            this.panelRightBalance.Size = new System.Drawing.Size(334, 20);
            this.panelRightBalance.TabIndex = 136;
            this.panelRightBalance.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // labelBalance
            // 
            this.labelBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBalance.Location = new System.Drawing.Point(0, 0);
            this.labelBalance.Name = "labelBalance";
            this.labelBalance.Size = new System.Drawing.Size(334, 20);
            this.labelBalance.TabIndex = 129;
            this.labelBalance.Text = "Balance";
            this.labelBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelSimpleRight2
            // 
            this.panelSimpleRight2.Controls.Add(this.panelRightAddress);
            this.panelSimpleRight2.Controls.Add(this.panelNumberRegester);
            this.panelSimpleRight2.Controls.Add(this.panelRightNotes);
            this.panelSimpleRight2.Controls.Add(this.panelRightDate);
            this.panelSimpleRight2.Controls.Add(this.panelRightPayment);
            this.panelSimpleRight2.Controls.Add(this.panelRightCustomers);
            this.panelSimpleRight2.Controls.Add(this.panelRightDefinitionCust);
            this.panelSimpleRight2.Controls.Add(this.panelRightNumber);
            this.panelSimpleRight2.Controls.Add(this.panelRightBalance);
            this.panelSimpleRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSimpleRight2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.panelSimpleRight2.Location = new System.Drawing.Point(0, 0);
            this.panelSimpleRight2.Name = "panelSimpleRight2";
            this.panelSimpleRight2.Size = new System.Drawing.Size(334, 220);
            this.panelSimpleRight2.TabIndex = 19;
            // 
            // panelRightAddress
            // 
            this.panelRightAddress.Controls.Add(this.labelAddress);
            this.panelRightAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightAddress.Location = new System.Drawing.Point(0, 340);
            this.panelRightAddress.Name = "panelRightAddress";
            this.panelRightAddress.Size = new System.Drawing.Size(334, 20);
            this.panelRightAddress.TabIndex = 151;
            this.panelRightAddress.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // labelAddress
            // 
            this.labelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddress.Location = new System.Drawing.Point(0, 0);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(334, 20);
            this.labelAddress.TabIndex = 134;
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelNumberRegester
            // 
            this.panelNumberRegester.Controls.Add(this.editNumberRegester);
            this.panelNumberRegester.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNumberRegester.Location = new System.Drawing.Point(0, 290);
            this.panelNumberRegester.Name = "panelNumberRegester";
            this.panelNumberRegester.Size = new System.Drawing.Size(334, 50);
            this.panelNumberRegester.TabIndex = 150;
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
            // panelRightNotes
            // 
            this.panelRightNotes.Controls.Add(this.editEditor);
            this.panelRightNotes.Controls.Add(this.editNotes);
            this.panelRightNotes.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightNotes.Location = new System.Drawing.Point(0, 240);
            this.panelRightNotes.Name = "panelRightNotes";
            this.panelRightNotes.Size = new System.Drawing.Size(334, 50);
            this.panelRightNotes.TabIndex = 149;
            this.panelRightNotes.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            this.editEditor.Location = new System.Drawing.Point(180, 20);
            this.editEditor.MaxLength = 255;
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(144, 23);
            this.editEditor.TabIndex = 9;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            // 
            // editNotes
            // 
            this.editNotes.EditType = QuasaLin.ArbDBClass.TEditType.etBox;
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.IsShowMemo = false;
            this.editNotes.ListOptions = DorleVel.ArbPluginClass.ListOptions.NotesPos;
            this.editNotes.Location = new System.Drawing.Point(20, 20);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(147, 23);
            this.editNotes.TabIndex = 0;
            this.editNotes.TitleLabel = "Notes";
            // 
            // panelRightDate
            // 
            this.panelRightDate.Controls.Add(this.pickerDeliveryDate);
            this.panelRightDate.Controls.Add(this.pickerDate);
            this.panelRightDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightDate.Location = new System.Drawing.Point(0, 190);
            this.panelRightDate.Name = "panelRightDate";
            this.panelRightDate.Size = new System.Drawing.Size(334, 50);
            this.panelRightDate.TabIndex = 148;
            this.panelRightDate.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            this.pickerDeliveryDate.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.DateTime;
            // 
            // panelRightPayment
            // 
            this.panelRightPayment.Controls.Add(this.editPayType);
            this.panelRightPayment.Controls.Add(this.editTypeBill);
            this.panelRightPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightPayment.Location = new System.Drawing.Point(0, 140);
            this.panelRightPayment.Name = "panelRightPayment";
            this.panelRightPayment.Size = new System.Drawing.Size(334, 50);
            this.panelRightPayment.TabIndex = 147;
            this.panelRightPayment.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            // panelRightCustomers
            // 
            this.panelRightCustomers.Controls.Add(this.editStateBill);
            this.panelRightCustomers.Controls.Add(this.editCustomers);
            this.panelRightCustomers.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightCustomers.Location = new System.Drawing.Point(0, 90);
            this.panelRightCustomers.Name = "panelRightCustomers";
            this.panelRightCustomers.Size = new System.Drawing.Size(334, 50);
            this.panelRightCustomers.TabIndex = 145;
            this.panelRightCustomers.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            this.editStateBill.Location = new System.Drawing.Point(20, 19);
            this.editStateBill.Name = "editStateBill";
            this.editStateBill.Qry = this.qry;
            this.editStateBill.Size = new System.Drawing.Size(147, 24);
            this.editStateBill.TabIndex = 3;
            this.editStateBill.TitleLabel = "State bill";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.CustomerType = ArbPluginClass.CustType.Customer;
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
            // panelRightDefinitionCust
            // 
            this.panelRightDefinitionCust.Controls.Add(this.editCustPhone);
            this.panelRightDefinitionCust.Controls.Add(this.editCustName);
            this.panelRightDefinitionCust.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightDefinitionCust.Location = new System.Drawing.Point(0, 40);
            this.panelRightDefinitionCust.Name = "panelRightDefinitionCust";
            this.panelRightDefinitionCust.Size = new System.Drawing.Size(334, 50);
            this.panelRightDefinitionCust.TabIndex = 144;
            this.panelRightDefinitionCust.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            // panelRightNumber
            // 
            this.panelRightNumber.Controls.Add(this.textNumberDay);
            this.panelRightNumber.Controls.Add(this.textNumber);
            this.panelRightNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightNumber.Location = new System.Drawing.Point(0, 20);
            this.panelRightNumber.Name = "panelRightNumber";
            this.panelRightNumber.Size = new System.Drawing.Size(334, 20);
            this.panelRightNumber.TabIndex = 137;
            this.panelRightNumber.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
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
            // panelSimpleRightMain
            // 
            this.panelSimpleRightMain.Controls.Add(this.panelSimpleBottom);
            this.panelSimpleRightMain.Controls.Add(this.panelSimpleRight2);
            this.panelSimpleRightMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSimpleRightMain.Location = new System.Drawing.Point(724, 0);
            this.panelSimpleRightMain.Name = "panelSimpleRightMain";
            this.panelSimpleRightMain.Size = new System.Drawing.Size(334, 552);
            this.panelSimpleRightMain.TabIndex = 155;
            // 
            // panelSimpleBottom
            // 
            this.panelSimpleBottom.Controls.Add(this.panelButtonTop);
            this.panelSimpleBottom.Controls.Add(this.panelSimpleImages);
            this.panelSimpleBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSimpleBottom.Location = new System.Drawing.Point(0, 220);
            this.panelSimpleBottom.Name = "panelSimpleBottom";
            this.panelSimpleBottom.Size = new System.Drawing.Size(334, 332);
            this.panelSimpleBottom.TabIndex = 20;
            // 
            // panelButtonTop
            // 
            this.panelButtonTop.Controls.Add(this.butDetailedSearch);
            this.panelButtonTop.Controls.Add(this.butHoldBill);
            this.panelButtonTop.Controls.Add(this.butOutstandingBills);
            this.panelButtonTop.Controls.Add(this.buttonAddCustomer);
            this.panelButtonTop.Controls.Add(this.butDeleteRow);
            this.panelButtonTop.Controls.Add(this.butCashDrawer);
            this.panelButtonTop.Controls.Add(this.butBalance);
            this.panelButtonTop.Controls.Add(this.butTouchScreen);
            this.panelButtonTop.Controls.Add(this.butReturn);
            this.panelButtonTop.Controls.Add(this.butSearch);
            this.panelButtonTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelButtonTop.Location = new System.Drawing.Point(0, 0);
            this.panelButtonTop.Name = "panelButtonTop";
            this.panelButtonTop.Size = new System.Drawing.Size(334, 162);
            this.panelButtonTop.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelButtonTop.TabIndex = 147;
            // 
            // butDetailedSearch
            // 
            this.butDetailedSearch.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDetailedSearch.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDetailedSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDetailedSearch.Location = new System.Drawing.Point(225, 111);
            this.butDetailedSearch.Name = "butDetailedSearch";
            this.butDetailedSearch.Size = new System.Drawing.Size(100, 40);
            this.butDetailedSearch.TabIndex = 8;
            this.butDetailedSearch.Text = "Detailed search";
            this.butDetailedSearch.UseVisualStyleBackColor = true;
            this.butDetailedSearch.Click += new System.EventHandler(this.butDetailedSearch_Click);
            // 
            // butHoldBill
            // 
            this.butHoldBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.butHoldBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.butHoldBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butHoldBill.Location = new System.Drawing.Point(115, 111);
            this.butHoldBill.Name = "butHoldBill";
            this.butHoldBill.Size = new System.Drawing.Size(100, 40);
            this.butHoldBill.TabIndex = 7;
            this.butHoldBill.Text = "Hold bill";
            this.butHoldBill.UseVisualStyleBackColor = true;
            this.butHoldBill.Click += new System.EventHandler(this.butHoldBill_Click);
            // 
            // butOutstandingBills
            // 
            this.butOutstandingBills.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOutstandingBills.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOutstandingBills.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butOutstandingBills.Location = new System.Drawing.Point(9, 111);
            this.butOutstandingBills.Name = "butOutstandingBills";
            this.butOutstandingBills.Size = new System.Drawing.Size(100, 40);
            this.butOutstandingBills.TabIndex = 6;
            this.butOutstandingBills.Text = "Outstanding";
            this.butOutstandingBills.UseVisualStyleBackColor = true;
            this.butOutstandingBills.Click += new System.EventHandler(this.butOutstandingBills_Click);
            // 
            // buttonAddCustomer
            // 
            this.buttonAddCustomer.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAddCustomer.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAddCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddCustomer.Location = new System.Drawing.Point(9, 157);
            this.buttonAddCustomer.Name = "buttonAddCustomer";
            this.buttonAddCustomer.Size = new System.Drawing.Size(100, 40);
            this.buttonAddCustomer.TabIndex = 9;
            this.buttonAddCustomer.Text = "Add Customer";
            this.buttonAddCustomer.UseVisualStyleBackColor = true;
            this.buttonAddCustomer.Click += new System.EventHandler(this.buttonAddCustomer_Click);
            // 
            // butDeleteRow
            // 
            this.butDeleteRow.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDeleteRow.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDeleteRow.Location = new System.Drawing.Point(225, 63);
            this.butDeleteRow.Name = "butDeleteRow";
            this.butDeleteRow.Size = new System.Drawing.Size(100, 40);
            this.butDeleteRow.TabIndex = 5;
            this.butDeleteRow.Text = "Delete Row";
            this.butDeleteRow.UseVisualStyleBackColor = true;
            this.butDeleteRow.Click += new System.EventHandler(this.butDeleteRow_Click);
            // 
            // butCashDrawer
            // 
            this.butCashDrawer.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCashDrawer.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCashDrawer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCashDrawer.Location = new System.Drawing.Point(115, 13);
            this.butCashDrawer.Name = "butCashDrawer";
            this.butCashDrawer.Size = new System.Drawing.Size(100, 40);
            this.butCashDrawer.TabIndex = 1;
            this.butCashDrawer.Text = "Cash Drawer";
            this.butCashDrawer.UseVisualStyleBackColor = true;
            this.butCashDrawer.Click += new System.EventHandler(this.butOpenStairs_Click);
            // 
            // butBalance
            // 
            this.butBalance.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBalance.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butBalance.Location = new System.Drawing.Point(115, 62);
            this.butBalance.Name = "butBalance";
            this.butBalance.Size = new System.Drawing.Size(100, 40);
            this.butBalance.TabIndex = 4;
            this.butBalance.Text = "Balance";
            this.butBalance.UseVisualStyleBackColor = true;
            this.butBalance.Click += new System.EventHandler(this.butWarehouse_Click);
            // 
            // butTouchScreen
            // 
            this.butTouchScreen.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTouchScreen.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTouchScreen.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butTouchScreen.Location = new System.Drawing.Point(9, 13);
            this.butTouchScreen.Name = "butTouchScreen";
            this.butTouchScreen.Size = new System.Drawing.Size(100, 40);
            this.butTouchScreen.TabIndex = 0;
            this.butTouchScreen.Text = "Weight materials";
            this.butTouchScreen.UseVisualStyleBackColor = true;
            this.butTouchScreen.Click += new System.EventHandler(this.butTouchScreen_Click);
            // 
            // butReturn
            // 
            this.butReturn.ColorGradationTopForm = System.Drawing.Color.White;
            this.butReturn.ColorGradationTopTo = System.Drawing.Color.White;
            this.butReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butReturn.Location = new System.Drawing.Point(225, 13);
            this.butReturn.Name = "butReturn";
            this.butReturn.Size = new System.Drawing.Size(100, 40);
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
            this.butSearch.Location = new System.Drawing.Point(9, 62);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(100, 40);
            this.butSearch.TabIndex = 3;
            this.butSearch.Text = "Search";
            this.butSearch.UseVisualStyleBackColor = true;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // panelSimpleImages
            // 
            this.panelSimpleImages.Controls.Add(this.butSaveBottom);
            this.panelSimpleImages.Controls.Add(this.butPrintBottom);
            this.panelSimpleImages.Controls.Add(this.buttonFutures);
            this.panelSimpleImages.Controls.Add(this.butOrderBottom);
            this.panelSimpleImages.Controls.Add(this.buttonCash);
            this.panelSimpleImages.Controls.Add(this.buttonBank);
            this.panelSimpleImages.Controls.Add(this.buttonCreditCard);
            this.panelSimpleImages.Controls.Add(this.buttonPaypal);
            this.panelSimpleImages.Controls.Add(this.buttonGiftCard);
            this.panelSimpleImages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSimpleImages.Location = new System.Drawing.Point(0, 162);
            this.panelSimpleImages.Name = "panelSimpleImages";
            this.panelSimpleImages.Size = new System.Drawing.Size(334, 170);
            this.panelSimpleImages.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelSimpleImages.TabIndex = 145;
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonGiftCard, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonPaypal, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonCreditCard, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonBank, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonCash, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.butOrderBottom, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.buttonFutures, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.butPrintBottom, 0);
            this.panelSimpleImages.Controls.SetChildIndex(this.butSaveBottom, 0);
            // 
            // buttonFutures
            // 
            this.buttonFutures.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFutures.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFutures.Image = global::BelmeTix.Properties.Resources.futures;
            this.buttonFutures.IsPosPrinting = true;
            this.buttonFutures.Location = new System.Drawing.Point(227, 90);
            this.buttonFutures.Name = "buttonFutures";
            this.buttonFutures.Size = new System.Drawing.Size(100, 73);
            this.buttonFutures.TabIndex = 5;
            this.buttonFutures.Text = "Futures";
            this.buttonFutures.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFutures.TipText = "Futures";
            this.buttonFutures.UseVisualStyleBackColor = true;
            this.buttonFutures.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonFutures_OnClickPrint);
            // 
            // buttonCash
            // 
            this.buttonCash.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCash.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCash.Image = global::BelmeTix.Properties.Resources.cash;
            this.buttonCash.IsPosPrinting = true;
            this.buttonCash.Location = new System.Drawing.Point(11, 6);
            this.buttonCash.Name = "buttonCash";
            this.buttonCash.Size = new System.Drawing.Size(100, 73);
            this.buttonCash.TabIndex = 0;
            this.buttonCash.Text = "Cash";
            this.buttonCash.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCash.TipText = "Cash";
            this.buttonCash.UseVisualStyleBackColor = true;
            this.buttonCash.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonCash_OnClickPrint);
            // 
            // buttonBank
            // 
            this.buttonBank.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBank.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBank.Image = global::BelmeTix.Properties.Resources.bank;
            this.buttonBank.IsPosPrinting = true;
            this.buttonBank.Location = new System.Drawing.Point(117, 6);
            this.buttonBank.Name = "buttonBank";
            this.buttonBank.Size = new System.Drawing.Size(100, 73);
            this.buttonBank.TabIndex = 1;
            this.buttonBank.Text = "Bank";
            this.buttonBank.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonBank.TipText = "Bank";
            this.buttonBank.UseVisualStyleBackColor = true;
            this.buttonBank.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonBank_OnClickPrint);
            // 
            // buttonCreditCard
            // 
            this.buttonCreditCard.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCreditCard.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCreditCard.Image = global::BelmeTix.Properties.Resources.credit_card;
            this.buttonCreditCard.IsPosPrinting = true;
            this.buttonCreditCard.Location = new System.Drawing.Point(227, 6);
            this.buttonCreditCard.Name = "buttonCreditCard";
            this.buttonCreditCard.Size = new System.Drawing.Size(100, 73);
            this.buttonCreditCard.TabIndex = 2;
            this.buttonCreditCard.Text = "Credit card";
            this.buttonCreditCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCreditCard.TipText = "Credit card";
            this.buttonCreditCard.UseVisualStyleBackColor = true;
            this.buttonCreditCard.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonCreditCard_OnClickPrint);
            // 
            // buttonPaypal
            // 
            this.buttonPaypal.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPaypal.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPaypal.Image = global::BelmeTix.Properties.Resources.paypal_64;
            this.buttonPaypal.IsPosPrinting = true;
            this.buttonPaypal.Location = new System.Drawing.Point(117, 88);
            this.buttonPaypal.Name = "buttonPaypal";
            this.buttonPaypal.Size = new System.Drawing.Size(100, 73);
            this.buttonPaypal.TabIndex = 4;
            this.buttonPaypal.Text = "Paypal";
            this.buttonPaypal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPaypal.TipText = "Paypal";
            this.buttonPaypal.UseVisualStyleBackColor = true;
            this.buttonPaypal.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonPaypal_OnClickPrint);
            // 
            // buttonGiftCard
            // 
            this.buttonGiftCard.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGiftCard.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGiftCard.Image = global::BelmeTix.Properties.Resources.giftcard_64;
            this.buttonGiftCard.Location = new System.Drawing.Point(11, 89);
            this.buttonGiftCard.Name = "buttonGiftCard";
            this.buttonGiftCard.Size = new System.Drawing.Size(100, 73);
            this.buttonGiftCard.TabIndex = 3;
            this.buttonGiftCard.Text = "Gift card";
            this.buttonGiftCard.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonGiftCard.TipText = "Gift card";
            this.buttonGiftCard.UseVisualStyleBackColor = true;
            this.buttonGiftCard.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonGiftCard_OnClickPrint);
            // 
            // editHostGUID
            // 
            this.editHostGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editHostGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editHostGUID.FieldData = "HostGUID";
            this.editHostGUID.Location = new System.Drawing.Point(107, 15);
            this.editHostGUID.MaxLength = 255;
            this.editHostGUID.Name = "editHostGUID";
            this.editHostGUID.Qry = this.qry;
            this.editHostGUID.Size = new System.Drawing.Size(25, 20);
            this.editHostGUID.TabIndex = 117;
            this.editHostGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editHostGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editHostGUID.Visible = false;
            // 
            // editTableGUID
            // 
            this.editTableGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editTableGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editTableGUID.FieldData = "TableGUID";
            this.editTableGUID.Location = new System.Drawing.Point(76, 15);
            this.editTableGUID.MaxLength = 255;
            this.editTableGUID.Name = "editTableGUID";
            this.editTableGUID.Qry = this.qry;
            this.editTableGUID.Size = new System.Drawing.Size(25, 20);
            this.editTableGUID.TabIndex = 116;
            this.editTableGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editTableGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editTableGUID.Visible = false;
            // 
            // panelWebBill
            // 
            this.panelWebBill.Controls.Add(this.butWebCustomers);
            this.panelWebBill.Controls.Add(this.butWebBills);
            this.panelWebBill.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelWebBill.Location = new System.Drawing.Point(0, 0);
            this.panelWebBill.Name = "panelWebBill";
            this.panelWebBill.Size = new System.Drawing.Size(271, 46);
            this.panelWebBill.TabIndex = 155;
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
            this.butWebBills.Click += new System.EventHandler(this.butWebBills_Click);
            // 
            // panelOrderStatus
            // 
            this.panelOrderStatus.Controls.Add(this.buttonOrderStatus);
            this.panelOrderStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelOrderStatus.Location = new System.Drawing.Point(444, 0);
            this.panelOrderStatus.Name = "panelOrderStatus";
            this.panelOrderStatus.Size = new System.Drawing.Size(139, 46);
            this.panelOrderStatus.TabIndex = 156;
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
            // textBottomFirstPaymentPoint
            // 
            this.textBottomFirstPaymentPoint.Location = new System.Drawing.Point(5, 17);
            this.textBottomFirstPaymentPoint.Name = "textBottomFirstPaymentPoint";
            this.textBottomFirstPaymentPoint.Size = new System.Drawing.Size(70, 16);
            this.textBottomFirstPaymentPoint.TabIndex = 4023;
            this.textBottomFirstPaymentPoint.Text = "Points";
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
            this.buttonWeightMain.Location = new System.Drawing.Point(0, 0);
            this.buttonWeightMain.MaxButton = 1000;
            this.buttonWeightMain.Name = "buttonWeightMain";
            this.buttonWeightMain.OrderBy = "Ord";
            this.buttonWeightMain.ProcedureName = "proPosMaterials";
            this.buttonWeightMain.RecordCount = 0D;
            this.buttonWeightMain.RegName = "penel_materials_pos_base";
            this.buttonWeightMain.RoundPrice = 0D;
            this.buttonWeightMain.RowCount = 3;
            this.buttonWeightMain.Size = new System.Drawing.Size(141, 552);
            this.buttonWeightMain.TabIndex = 156;
            this.buttonWeightMain.Visible = false;
            this.buttonWeightMain.OnEventAfterExecuteSQL += new QuasaLin.ArbDBClass.EventButtonCount(this.buttonMaterials_OnEventAfterExecuteSQL);
            this.buttonWeightMain.OnEventDBButton += new QuasaLin.ArbDBClass.EventDBButton(this.buttonMaterials_OnEventDBButton);
            // 
            // FormPosSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 611);
            this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
            this.Name = "FormPosSimple";
            this.Text = "FormPosSimple";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormPosSimple_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormPosSimple_Shown);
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
            this.panelBottomGrid.ResumeLayout(false);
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
            this.panelCalculator.ResumeLayout(false);
            this.panelCalculator.PerformLayout();
            this.panelSimpleTotal.ResumeLayout(false);
            this.panelBoxMat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMat)).EndInit();
            this.panelTotal00.ResumeLayout(false);
            this.panelTotal01.ResumeLayout(false);
            this.panelTotal02.ResumeLayout(false);
            this.panelTotal03.ResumeLayout(false);
            this.panelTotal04.ResumeLayout(false);
            this.panelTotal05.ResumeLayout(false);
            this.panelRightBalance.ResumeLayout(false);
            this.panelSimpleRight2.ResumeLayout(false);
            this.panelRightAddress.ResumeLayout(false);
            this.panelNumberRegester.ResumeLayout(false);
            this.panelNumberRegester.PerformLayout();
            this.panelRightNotes.ResumeLayout(false);
            this.panelRightNotes.PerformLayout();
            this.panelRightDate.ResumeLayout(false);
            this.panelRightPayment.ResumeLayout(false);
            this.panelRightCustomers.ResumeLayout(false);
            this.panelRightCustomers.PerformLayout();
            this.panelRightDefinitionCust.ResumeLayout(false);
            this.panelRightDefinitionCust.PerformLayout();
            this.panelRightNumber.ResumeLayout(false);
            this.panelSimpleRightMain.ResumeLayout(false);
            this.panelSimpleBottom.ResumeLayout(false);
            this.panelButtonTop.ResumeLayout(false);
            this.panelSimpleImages.ResumeLayout(false);
            this.panelWebBill.ResumeLayout(false);
            this.panelOrderStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
