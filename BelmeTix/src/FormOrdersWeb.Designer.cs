namespace BelmeTix
{
    partial class FormOrdersWeb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOrdersWeb));
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editPayment = new DorleVel.PaymentBox();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.butSave = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.workerImport = new System.ComponentModel.BackgroundWorker();
            this.editBillGUID = new QuasaLin.ArbDBTextBox();
            this.labelAddress = new SolveRix.ArbLabel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.butOrder = new QuasaLin.ArbDBButtonPrint();
            this.editNotesState = new QuasaLin.ArbDBButtonTextBox();
            this.editTables = new DorleVel.TablesEdit();
            this.pickerTime = new QuasaLin.ArbDBDateTimePicker();
            this.editTypeBill = new DorleVel.TypeBillBox();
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
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editPrinter
            // 
            this.editPrinter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editPrinter.Qry = null;
            // 
            // editWebGUID
            // 
            this.editWebGUID.Location = new System.Drawing.Point(443, 6);
            this.editWebGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editWebGUID.Qry = null;
            // 
            // editExportGUID
            // 
            this.editExportGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editExportGUID.Qry = null;
            // 
            // editCloseType
            // 
            this.editCloseType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCloseType.Qry = null;
            // 
            // editNumberDay
            // 
            this.editNumberDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNumberDay.Qry = null;
            // 
            // checkIsExport
            // 
            this.checkIsExport.BackColor = System.Drawing.Color.Transparent;
            this.checkIsExport.Location = new System.Drawing.Point(348, 14);
            this.checkIsExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsExport.Qry = null;
            this.checkIsExport.UseVisualStyleBackColor = false;
            // 
            // buttonLock
            // 
            this.buttonLock.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonLock.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonLock.ForeColor = System.Drawing.Color.Black;
            this.buttonLock.Location = new System.Drawing.Point(104, 5);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLock.Size = new System.Drawing.Size(40, 40);
            this.buttonLock.Visible = false;
            // 
            // editUserCreateGUID
            // 
            this.editUserCreateGUID.Location = new System.Drawing.Point(359, 9);
            this.editUserCreateGUID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editUserCreateGUID.Qry = null;
            // 
            // editAddressID
            // 
            this.editAddressID.Location = new System.Drawing.Point(439, 12);
            this.editAddressID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.Location = new System.Drawing.Point(222, 0);
            this.panelPrintBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrintBottom.Size = new System.Drawing.Size(0, 62);
            this.panelPrintBottom.Visible = false;
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.Text = "Save*";
            // 
            // buttonGridBills
            // 
            this.buttonGridBills.Location = new System.Drawing.Point(9, 4);
            this.buttonGridBills.Size = new System.Drawing.Size(40, 40);
            // 
            // editReferenceGUID
            // 
            this.editReferenceGUID.Qry = null;
            // 
            // panelQuickPrint
            // 
            this.panelQuickPrint.Location = new System.Drawing.Point(200, 0);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(-1000, 5);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonAdd.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(58, 5);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonDelete.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(53, 4);
            this.buttonFirst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonFirst.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Location = new System.Drawing.Point(450, 3);
            this.buttonGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGrid.Size = new System.Drawing.Size(40, 40);
            this.buttonGrid.Visible = false;
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(293, 4);
            this.buttonLast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonLast.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonModified
            // 
            this.buttonModified.Location = new System.Drawing.Point(-1000, 5);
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
            this.buttonNext.Location = new System.Drawing.Point(250, 4);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonNext.Size = new System.Drawing.Size(40, 40);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Location = new System.Drawing.Point(97, 4);
            this.buttonPrior.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPrior.Size = new System.Drawing.Size(40, 40);
            // 
            // panelCenter
            // 
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Size = new System.Drawing.Size(754, 395);
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelGrid.Size = new System.Drawing.Size(754, 395);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.editNotes);
            this.panelRight2.Controls.Add(this.editCustomers);
            this.panelRight2.Controls.Add(this.editNotesState);
            this.panelRight2.Controls.Add(this.pickerDate);
            this.panelRight2.Controls.Add(this.pickerTime);
            this.panelRight2.Controls.Add(this.editTables);
            this.panelRight2.Controls.Add(this.editPayment);
            this.panelRight2.Controls.Add(this.editTypeBill);
            this.panelRight2.Controls.Add(this.labelAddress);
            this.panelRight2.IsMenu = true;
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.RegName = "penel_right_pos_base3";
            this.panelRight2.Size = new System.Drawing.Size(754, 150);
            // 
            // editTaxValue
            // 
            this.editTaxValue.Qry = null;
            // 
            // editBottomTax
            // 
            this.editBottomTax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTax.Size = new System.Drawing.Size(87, 26);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(-17850, 18);
            this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editDiscCelsius.Qry = null;
            // 
            // editDiscValue
            // 
            this.editDiscValue.Qry = null;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(218, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomRight.RegName = "panelBottomRightposWeb";
            this.panelBottomRight.Size = new System.Drawing.Size(536, 62);
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(-17842, 13);
            this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editExtraCelsius.Qry = null;
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(-17850, 6);
            this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editTaxCelsius.Qry = null;
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTotalNet.Qry = null;
            this.editBottomTotalNet.Size = new System.Drawing.Size(87, 26);
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomFirstPaymentCash.Qry = null;
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(70, 26);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomExtra.Size = new System.Drawing.Size(87, 26);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomDisc.Size = new System.Drawing.Size(87, 26);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomTotal.Qry = null;
            this.editBottomTotal.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.Location = new System.Drawing.Point(0, 444);
            this.panelBottomMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomMain.Size = new System.Drawing.Size(754, 62);
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTop.Size = new System.Drawing.Size(754, 49);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTopRight.Size = new System.Drawing.Size(200, 49);
            // 
            // editNumber
            // 
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editNumber.Location = new System.Drawing.Point(140, 7);
            this.editNumber.Size = new System.Drawing.Size(104, 33);
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Location = new System.Drawing.Point(414, 0);
            this.panelTopLeftMain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Location = new System.Drawing.Point(1175, 0);
            this.panelBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotalNet.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editBottomTotalNet, 0);
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(825, 0);
            this.panelBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(85, 62);
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.editBottomFirstPaymentCash, 0);
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTax.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTax.Controls.SetChildIndex(this.editBottomTax, 0);
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtra.Size = new System.Drawing.Size(95, 62);
            this.panelBottomExtra.Controls.SetChildIndex(this.editBottomExtra, 0);
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDisc.Size = new System.Drawing.Size(95, 62);
            this.panelBottomDisc.Controls.SetChildIndex(this.editBottomDisc, 0);
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomTotal.Size = new System.Drawing.Size(85, 62);
            this.panelBottomTotal.Controls.SetChildIndex(this.editBottomTotal, 0);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.arbPanel1);
            this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomCenter2.Size = new System.Drawing.Size(218, 62);
            this.panelBottomCenter2.Controls.SetChildIndex(this.editExtraValue, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.arbPanel1, 0);
            this.panelBottomCenter2.Controls.SetChildIndex(this.panelPrintBottom, 0);
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Location = new System.Drawing.Point(1270, 0);
            this.panelBottomPaid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomPaid.Size = new System.Drawing.Size(85, 62);
            this.panelBottomPaid.Controls.SetChildIndex(this.editBottomPaid, 0);
            // 
            // editBottomPaid
            // 
            this.editBottomPaid.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomPaid.Qry = null;
            this.editBottomPaid.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomVAT.Size = new System.Drawing.Size(85, 62);
            this.panelBottomVAT.Controls.SetChildIndex(this.editBottomVAT, 0);
            // 
            // editBottomVAT
            // 
            this.editBottomVAT.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomVAT.Size = new System.Drawing.Size(70, 26);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 383);
            this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomGrid.Size = new System.Drawing.Size(754, 12);
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomDiscTable.Size = new System.Drawing.Size(95, 62);
            this.panelBottomDiscTable.Controls.SetChildIndex(this.editBottomDiscTable, 0);
            // 
            // editBottomDiscTable
            // 
            this.editBottomDiscTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomDiscTable.Size = new System.Drawing.Size(87, 26);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(-6577, 15);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editDeviceSave.Qry = null;
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(910, 0);
            this.panelBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(85, 62);
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.editBottomFirstPaymentBank, 0);
            // 
            // editBottomFirstPaymentBank
            // 
            this.editBottomFirstPaymentBank.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomFirstPaymentBank.Qry = null;
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(70, 26);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editTotalMatsBottom.Qry = null;
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.Location = new System.Drawing.Point(342, 7);
            this.buttonSecurity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSecurity.Size = new System.Drawing.Size(40, 40);
            this.buttonSecurity.Visible = false;
            // 
            // panelBottomExtraTable
            // 
            this.panelBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomExtraTable.Size = new System.Drawing.Size(95, 62);
            this.panelBottomExtraTable.Controls.SetChildIndex(this.editBottomExtraTable, 0);
            // 
            // editBottomExtraTable
            // 
            this.editBottomExtraTable.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomExtraTable.Size = new System.Drawing.Size(87, 26);
            // 
            // editExtraValue
            // 
            this.editExtraValue.Qry = null;
            // 
            // editPatterns
            // 
            this.editPatterns.Location = new System.Drawing.Point(-20736, 15);
            this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.editPatterns.Qry = null;
            // 
            // editPersons
            // 
            this.editPersons.Qry = null;
            // 
            // editQtyItems
            // 
            this.editQtyItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editQtyItems.Qry = null;
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(95, 62);
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.editBottomTotalFinal, 0);
            // 
            // editBottomTotalFinal
            // 
            this.editBottomTotalFinal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomTotalFinal.Qry = null;
            this.editBottomTotalFinal.Size = new System.Drawing.Size(87, 26);
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Size = new System.Drawing.Size(85, 62);
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(995, 0);
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(95, 62);
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.editBottomFirstPaymentPoints, 0);
            // 
            // editBottomFirstPaymentPoints
            // 
            this.editBottomFirstPaymentPoints.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.editBottomFirstPaymentPoints.Qry = null;
            this.editBottomFirstPaymentPoints.Size = new System.Drawing.Size(87, 26);
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(1090, 0);
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(85, 62);
            this.panelBottomCurrencyTotal.Controls.SetChildIndex(this.editBottomCurrencyTotal, 0);
            // 
            // qry
            // 
            this.qry.ButtonGrid = null;
            this.qry.FieldSearchTotal = "";
            this.qry.IsOpen = false;
            this.qry.TableName = "OrdersWeb";
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(25, 107);
            this.editNotes.MaxLength = 255;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(335, 20);
            this.editNotes.TabIndex = 105;
            this.editNotes.TitleLabel = "Notes";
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
            this.pickerDate.Location = new System.Drawing.Point(25, 65);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(167, 20);
            this.pickerDate.TabIndex = 102;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsSaveDefault = true;
            this.editPayment.Location = new System.Drawing.Point(385, 26);
            this.editPayment.Name = "editPayment";
            this.editPayment.Qry = this.qry;
            this.editPayment.Size = new System.Drawing.Size(167, 21);
            this.editPayment.TabIndex = 101;
            this.editPayment.TitleLabel = "Payment";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustomerGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "DefPrice";
            this.editCustomers.FieldHold2 = "Address";
            this.editCustomers.FieldHold3 = "Address2";
            this.editCustomers.FieldHoldDouble = "DefExtra";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 26);
            this.editCustomers.MaxLength = 255;
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Qry = this.qry;
            this.editCustomers.Size = new System.Drawing.Size(335, 20);
            this.editCustomers.TabIndex = 100;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(79, 6);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(65, 48);
            this.butSave.TabIndex = 130;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "Pos";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsPosPrinting = true;
            this.butPrint.Location = new System.Drawing.Point(9, 6);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(64, 48);
            this.butPrint.TabIndex = 129;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            this.butPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.butPrint_MouseDown);
            // 
            // workerImport
            // 
            this.workerImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerReport_DoWork);
            this.workerImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerReport_RunWorkerCompleted);
            // 
            // editBillGUID
            // 
            this.editBillGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBillGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBillGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillGUID.FieldData = "BillGUID";
            this.editBillGUID.Location = new System.Drawing.Point(178, 42);
            this.editBillGUID.MaxLength = 255;
            this.editBillGUID.Name = "editBillGUID";
            this.editBillGUID.Qry = this.qry;
            this.editBillGUID.Size = new System.Drawing.Size(36, 20);
            this.editBillGUID.TabIndex = 131;
            this.editBillGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editBillGUID.Visible = false;
            // 
            // labelAddress
            // 
            this.labelAddress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelAddress.Location = new System.Drawing.Point(0, 137);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(754, 13);
            this.labelAddress.TabIndex = 135;
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editBillGUID);
            this.arbPanel1.Controls.Add(this.butOrder);
            this.arbPanel1.Controls.Add(this.butPrint);
            this.arbPanel1.Controls.Add(this.butSave);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(222, 62);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 153;
            // 
            // butOrder
            // 
            this.butOrder.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOrder.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOrder.FileName = "Order";
            this.butOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butOrder.IsPosPrinting = true;
            this.butOrder.Location = new System.Drawing.Point(150, 6);
            this.butOrder.Name = "butOrder";
            this.butOrder.Size = new System.Drawing.Size(64, 48);
            this.butOrder.TabIndex = 132;
            this.butOrder.Text = "Print orders";
            this.butOrder.UseVisualStyleBackColor = true;
            this.butOrder.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butOrder_OnClickPrint);
            // 
            // editNotesState
            // 
            this.editNotesState.FieldData = "Notes";
            this.editNotesState.IsLabel = true;
            this.editNotesState.Location = new System.Drawing.Point(385, 107);
            this.editNotesState.MaxLength = 255;
            this.editNotesState.Name = "editNotesState";
            this.editNotesState.Size = new System.Drawing.Size(341, 20);
            this.editNotesState.TabIndex = 106;
            this.editNotesState.TitleLabel = "Order status";
            this.editNotesState.OnClickButton += new System.EventHandler(this.editNotesState_OnClickButton);
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.EditType = QuasaLin.ArbDBClass.TEditType.etList;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "TableGUID";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.IsShowCode = false;
            this.editTables.IsStyleColor = false;
            this.editTables.Location = new System.Drawing.Point(385, 65);
            this.editTables.MaxLength = 255;
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord, Name";
            this.editTables.Qry = this.qry;
            this.editTables.Size = new System.Drawing.Size(341, 20);
            this.editTables.TabIndex = 104;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            this.editTables.Where = "IsView = 1";
            this.editTables.TextChanged += new System.EventHandler(this.editTables_TextChanged);
            // 
            // pickerTime
            // 
            this.pickerTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerTime.ColorLeave = System.Drawing.Color.White;
            this.pickerTime.CustomFormat = "HH:mm";
            this.pickerTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerTime.FieldData = "DateTime";
            this.pickerTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerTime.IsLabel = true;
            this.pickerTime.Location = new System.Drawing.Point(198, 65);
            this.pickerTime.Name = "pickerTime";
            this.pickerTime.Qry = this.qry;
            this.pickerTime.Size = new System.Drawing.Size(162, 20);
            this.pickerTime.TabIndex = 103;
            this.pickerTime.TitleLabel = "Time";
            this.pickerTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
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
            this.editTypeBill.Location = new System.Drawing.Point(559, 26);
            this.editTypeBill.Name = "editTypeBill";
            this.editTypeBill.Qry = this.qry;
            this.editTypeBill.Size = new System.Drawing.Size(167, 21);
            this.editTypeBill.TabIndex = 136;
            this.editTypeBill.TitleLabel = "Type bill";
            // 
            // FormOrdersWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 506);
            this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
            this.Name = "FormOrdersWeb";
            this.Text = "Record web bills";
            this.Load += new System.EventHandler(this.FormResturant_Load);
            this.Shown += new System.EventHandler(this.FormResturant_Shown);
            this.Resize += new System.EventHandler(this.FormResturant_Resize);
            this.panelPrintBottom.ResumeLayout(false);
            this.panelQuickPrint.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelRight2.PerformLayout();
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
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
