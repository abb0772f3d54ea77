using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;
using System.Drawing.Printing;
using static SolveRix.ArbClass;

namespace QuameRel
{
    public partial class FormBarcodePrinter : ArbPluginForm
    {
        /// <summary>
        /// Builds every tab; layout stays suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodePrinter));
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.panelPrintTemplate = new SolveRix.ArbPanel();
            this.butPrintTemplate = new QuasaLin.ArbDBButtonMenu();
            this.panelPrintDesign = new SolveRix.ArbPanel();
            this.butPrintDesign = new QuasaLin.ArbDBButtonPrint();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.editPrice = new QuasaLin.ArbDBTextBox();
            this.editCount = new QuasaLin.ArbDBTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabBarcode = new SolveRix.ArbTabPage();
            this.panel1 = new SolveRix.ArbPanel();
            this.pictureBarcode = new SolveRix.ArbPictureBox();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.editColor = new DorleVel.PropertyItemsEdit();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editPrinters = new DorleVel.PrintersEdit();
            this.editHeightPrinter = new SolveRix.ArbTextBox();
            this.editWidthPrinter = new SolveRix.ArbTextBox();
            this.editCompany = new QuasaLin.ArbDBTextBox();
            this.editSize = new DorleVel.PropertyItemsEdit();
            this.editTax = new QuasaLin.ArbDBTextBox();
            this.editOffer = new QuasaLin.ArbDBTextBox();
            this.editName = new QuasaLin.ArbDBTextBox();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.pickerProductionDate = new QuasaLin.ArbDBDateTimePicker();
            this.pickerExpiryDate = new QuasaLin.ArbDBDateTimePicker();
            this.compoOffer = new DorleVel.PriceFieldBox();
            this.compoPrice = new DorleVel.PriceFieldBox();
            this.editUnity = new QuasaLin.ArbDBComboBox();
            this.arbLabel5 = new SolveRix.ArbLabel();
            this.buttonEncode = new SolveRix.ArbButton();
            this.buttonSave = new SolveRix.ArbButton();
            this.checkShowCode = new SolveRix.ArbCheckBox();
            this.checkShowUnity = new SolveRix.ArbCheckBox();
            this.tabSetting = new SolveRix.ArbTabPage();
            this.barcodeDraw = new SolveRix.ArbGroupBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editData = new SolveRix.ArbTextBox();
            this.cbBarcodeAlign = new SolveRix.MiderexComboBox();
            this.cbRotateFlip = new SolveRix.MiderexComboBox();
            this.cbEncodeType = new SolveRix.MiderexComboBox();
            this.btnSave = new SolveRix.ArbButton();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnSaveXML = new SolveRix.ArbButton();
            this.btnLoadXML = new SolveRix.ArbButton();
            this.btnForeColor = new System.Windows.Forms.Button();
            this.btnEncode = new SolveRix.ArbButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtWidth = new SolveRix.ArbTextBox();
            this.txtHeight = new SolveRix.ArbTextBox();
            this.textBoxAspectRatio = new SolveRix.ArbTextBox();
            this.textBoxBarWidth = new SolveRix.ArbTextBox();
            this.label9 = new SolveRix.ArbLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.editAlternateLabel = new SolveRix.ArbTextBox();
            this.cbLabelLocation = new SolveRix.MiderexComboBox();
            this.chkGenerateLabel = new SolveRix.ArbCheckBox();
            this.lblEncodingTime = new SolveRix.ArbLabel();
            this.label2 = new SolveRix.ArbLabel();
            this.label5 = new SolveRix.ArbLabel();
            this.txtEncoded = new SolveRix.ArbTextBox();
            this.label4 = new SolveRix.ArbLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslEncodedType = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblLibraryVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblCredits = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabForms = new SolveRix.ArbTabPage();
            this.radioForms07 = new SolveRix.ArbRadioButton();
            this.pictureForms07 = new SolveRix.ArbPictureBox();
            this.radioForms06 = new SolveRix.ArbRadioButton();
            this.pictureForms06 = new SolveRix.ArbPictureBox();
            this.radioForms05 = new SolveRix.ArbRadioButton();
            this.pictureForms05 = new SolveRix.ArbPictureBox();
            this.radioForms04 = new SolveRix.ArbRadioButton();
            this.pictureForms04 = new SolveRix.ArbPictureBox();
            this.radioForms03 = new SolveRix.ArbRadioButton();
            this.pictureForms03 = new SolveRix.ArbPictureBox();
            this.editForms = new SolveRix.ArbTextBox();
            this.radioForms02 = new SolveRix.ArbRadioButton();
            this.pictureForms02 = new SolveRix.ArbPictureBox();
            this.radioForms01 = new SolveRix.ArbRadioButton();
            this.radioForms00 = new SolveRix.ArbRadioButton();
            this.pictureForms00 = new SolveRix.ArbPictureBox();
            this.pictureForms01 = new SolveRix.ArbPictureBox();
            this.tabFont = new SolveRix.ArbTabPage();
            this.editFontSizeGeneral = new QuasaLin.ArbDBTextBox();
            this.editFont = new SolveRix.MiderexFontBox();
            this.checkFontBold = new SolveRix.ArbCheckBox();
            this.tabPrintingStickers = new SolveRix.ArbTabPage();
            this.gridMaterials = new DorleVel.MaterialGrid();
            this.clmMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExpire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupOptionsCard = new SolveRix.ArbPanel();
            this.compoPriceStickers = new DorleVel.PriceFieldBox();
            this.editGroupsStickers = new DorleVel.GroupsEdit();
            this.editPartsStickers = new DorleVel.PartsEdit();
            this.editColCountStickers = new QuasaLin.ArbDBTextBox();
            this.editPrinterStickers = new DorleVel.PrintersEdit();
            this.checkUseBillPrice = new SolveRix.ArbCheckBox();
            this.checkBarcodeLogoPrinting = new SolveRix.ArbCheckBox();
            this.checkEmptyTable = new SolveRix.ArbCheckBox();
            this.butPrintStickers = new QuasaLin.ArbDBButtonPrint();
            this.butAddStickers = new QuasaLin.ArbDBButtonMenu();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pdocForm = new System.Drawing.Printing.PrintDocument();
            this.ppdForm = new System.Windows.Forms.PrintPreviewDialog();
            this.arPanel1.SuspendLayout();
            this.panelPrintTemplate.SuspendLayout();
            this.panelPrintDesign.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabBarcode.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBarcode)).BeginInit();
            this.arbPanel2.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabForms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms01)).BeginInit();
            this.tabFont.SuspendLayout();
            this.tabPrintingStickers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).BeginInit();
            this.groupOptionsCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // editBarcode
            // 
            this.editBarcode.FieldData = "Notes";
            this.editBarcode.IsLabel = true;
            this.editBarcode.Location = new System.Drawing.Point(15, 190);
            this.editBarcode.MaxLength = 255;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Size = new System.Drawing.Size(178, 20);
            this.editBarcode.TabIndex = 1;
            this.editBarcode.TitleLabel = "Barcode";
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.panelPrintTemplate);
            this.arPanel1.Controls.Add(this.panelPrintDesign);
            this.arPanel1.Controls.Add(this.arbPanel3);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 591);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(938, 50);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.arPanel1.TabIndex = 131;
            // 
            // panelPrintTemplate
            // 
            this.panelPrintTemplate.Controls.Add(this.butPrintTemplate);
            this.panelPrintTemplate.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrintTemplate.Location = new System.Drawing.Point(135, 0);
            this.panelPrintTemplate.Name = "panelPrintTemplate";
            this.panelPrintTemplate.Size = new System.Drawing.Size(133, 48);
            this.panelPrintTemplate.TabIndex = 161;
            // 
            // butPrintTemplate
            // 
            this.butPrintTemplate.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintTemplate.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintTemplate.Image = ((System.Drawing.Image)(resources.GetObject("butPrintTemplate.Image")));
            this.butPrintTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintTemplate.Location = new System.Drawing.Point(5, 6);
            this.butPrintTemplate.MenuTitle1 = "Preview";
            this.butPrintTemplate.Name = "butPrintTemplate";
            this.butPrintTemplate.Size = new System.Drawing.Size(125, 36);
            this.butPrintTemplate.TabIndex = 158;
            this.butPrintTemplate.Text = "Print";
            this.butPrintTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrintTemplate.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrintTemplate.UseVisualStyleBackColor = true;
            this.butPrintTemplate.ClickMenu += new QuasaLin.ArbDBClass.EventMenu(this.butPrintTemplate_ClickMenu);
            this.butPrintTemplate.Click += new System.EventHandler(this.butPrintTemplate_Click);
            // 
            // panelPrintDesign
            // 
            this.panelPrintDesign.Controls.Add(this.butPrintDesign);
            this.panelPrintDesign.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrintDesign.Location = new System.Drawing.Point(0, 0);
            this.panelPrintDesign.Name = "panelPrintDesign";
            this.panelPrintDesign.Size = new System.Drawing.Size(135, 48);
            this.panelPrintDesign.TabIndex = 159;
            // 
            // butPrintDesign
            // 
            this.butPrintDesign.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintDesign.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintDesign.FileName = "Barcode";
            this.butPrintDesign.FormParent = this;
            this.butPrintDesign.Image = ((System.Drawing.Image)(resources.GetObject("butPrintDesign.Image")));
            this.butPrintDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintDesign.Items = "Barcode\r\nBarcode_01\r\nBarcode_02\r\nBarcode_03\r\nBarcode_04\r\nBarcode_05\r\nBarcode_06\r\n" +
    "Barcode_07";
            this.butPrintDesign.Location = new System.Drawing.Point(5, 6);
            this.butPrintDesign.Name = "butPrintDesign";
            this.butPrintDesign.Size = new System.Drawing.Size(125, 36);
            this.butPrintDesign.TabIndex = 156;
            this.butPrintDesign.Text = "Print";
            this.butPrintDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrintDesign.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrintDesign.UseVisualStyleBackColor = true;
            this.butPrintDesign.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrintDesign_OnClickPrint);
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.buttonClose);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel3.Location = new System.Drawing.Point(831, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(105, 48);
            this.arbPanel3.TabIndex = 160;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(5, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(95, 36);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseClick);
            this.buttonClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseDown);
            // 
            // editPrice
            // 
            this.editPrice.BackColor = System.Drawing.Color.Azure;
            this.editPrice.FieldData = "Notes";
            this.editPrice.IsLabel = true;
            this.editPrice.Location = new System.Drawing.Point(15, 106);
            this.editPrice.MaxLength = 255;
            this.editPrice.Name = "editPrice";
            this.editPrice.Size = new System.Drawing.Size(178, 20);
            this.editPrice.TabIndex = 0;
            this.editPrice.TitleLabel = "Price";
            // 
            // editCount
            // 
            this.editCount.FieldData = "Notes";
            this.editCount.IsLabel = true;
            this.editCount.IsReg = true;
            this.editCount.Location = new System.Drawing.Point(15, 396);
            this.editCount.MaxLength = 255;
            this.editCount.Name = "editCount";
            this.editCount.Size = new System.Drawing.Size(178, 20);
            this.editCount.TabIndex = 146;
            this.editCount.Text = "1";
            this.editCount.TitleLabel = "Number of print";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabBarcode);
            this.tabMain.Controls.Add(this.tabSetting);
            this.tabMain.Controls.Add(this.tabForms);
            this.tabMain.Controls.Add(this.tabFont);
            this.tabMain.Controls.Add(this.tabPrintingStickers);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(938, 591);
            this.tabMain.TabIndex = 154;
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.panel1);
            this.tabBarcode.Controls.Add(this.arbPanel2);
            this.tabBarcode.Location = new System.Drawing.Point(4, 22);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode.Size = new System.Drawing.Size(930, 565);
            this.tabBarcode.TabIndex = 0;
            this.tabBarcode.Text = "Barcode";
            this.tabBarcode.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBarcode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(418, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 559);
            this.panel1.TabIndex = 191;
            // 
            // pictureBarcode
            // 
            this.pictureBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBarcode.IsChangeImage = false;
            this.pictureBarcode.Location = new System.Drawing.Point(0, 0);
            this.pictureBarcode.Name = "pictureBarcode";
            this.pictureBarcode.Size = new System.Drawing.Size(509, 559);
            this.pictureBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBarcode.TabIndex = 155;
            this.pictureBarcode.TabStop = false;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.editColor);
            this.arbPanel2.Controls.Add(this.editNotes);
            this.arbPanel2.Controls.Add(this.editCount);
            this.arbPanel2.Controls.Add(this.editPrinters);
            this.arbPanel2.Controls.Add(this.editHeightPrinter);
            this.arbPanel2.Controls.Add(this.editWidthPrinter);
            this.arbPanel2.Controls.Add(this.editCompany);
            this.arbPanel2.Controls.Add(this.editSize);
            this.arbPanel2.Controls.Add(this.editBarcode);
            this.arbPanel2.Controls.Add(this.editTax);
            this.arbPanel2.Controls.Add(this.editOffer);
            this.arbPanel2.Controls.Add(this.editPrice);
            this.arbPanel2.Controls.Add(this.editName);
            this.arbPanel2.Controls.Add(this.editMaterials);
            this.arbPanel2.Controls.Add(this.editUnity);
            this.arbPanel2.Controls.Add(this.compoPrice);
            this.arbPanel2.Controls.Add(this.compoOffer);
            this.arbPanel2.Controls.Add(this.pickerExpiryDate);
            this.arbPanel2.Controls.Add(this.pickerProductionDate);
            this.arbPanel2.Controls.Add(this.arbLabel5);
            this.arbPanel2.Controls.Add(this.buttonEncode);
            this.arbPanel2.Controls.Add(this.buttonSave);
            this.arbPanel2.Controls.Add(this.checkShowCode);
            this.arbPanel2.Controls.Add(this.checkShowUnity);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel2.Location = new System.Drawing.Point(3, 3);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(415, 559);
            this.arbPanel2.TabIndex = 192;
            // 
            // editColor
            // 
            this.editColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editColor.FieldCode = "Code";
            this.editColor.FieldGUID = "GUID";
            this.editColor.FieldLatinName = "LatinName";
            this.editColor.FieldName = "Name";
            this.editColor.FieldNumber = "Number";
            this.editColor.IsLabel = true;
            this.editColor.IsMenuGeneral = true;
            this.editColor.IsSmartInput = true;
            this.editColor.Location = new System.Drawing.Point(222, 230);
            this.editColor.MaxLength = 255;
            this.editColor.Name = "editColor";
            this.editColor.Size = new System.Drawing.Size(178, 20);
            this.editColor.TabIndex = 1012;
            this.editColor.TableName = "PropertyItems";
            this.editColor.TitleLabel = "Color properties";
            this.editColor.Where = "1=2";
            this.editColor.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editColor_OnSelectedIndexChanged);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new System.Drawing.Point(222, 271);
            this.editNotes.MaxLength = 255;
            this.editNotes.Multiline = true;
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(178, 40);
            this.editNotes.TabIndex = 169;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editPrinters
            // 
            this.editPrinters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinters.FieldCode = "Code";
            this.editPrinters.FieldData = "PrinterGUID";
            this.editPrinters.FieldGUID = "GUID";
            this.editPrinters.FieldHold = "Server";
            this.editPrinters.FieldLatinName = "LatinName";
            this.editPrinters.FieldName = "Name";
            this.editPrinters.FieldNumber = "Number";
            this.editPrinters.IsLabel = true;
            this.editPrinters.IsMenuGeneral = true;
            this.editPrinters.IsReg = true;
            this.editPrinters.Location = new System.Drawing.Point(222, 396);
            this.editPrinters.MaxLength = 255;
            this.editPrinters.Name = "editPrinters";
            this.editPrinters.Size = new System.Drawing.Size(179, 20);
            this.editPrinters.TabIndex = 144;
            this.editPrinters.TableName = "Printers";
            this.editPrinters.TitleLabel = "Printer";
            // 
            // editHeightPrinter
            // 
            this.editHeightPrinter.IsLabel = true;
            this.editHeightPrinter.IsReg = true;
            this.editHeightPrinter.Location = new System.Drawing.Point(222, 438);
            this.editHeightPrinter.MaxLength = 255;
            this.editHeightPrinter.Name = "editHeightPrinter";
            this.editHeightPrinter.Size = new System.Drawing.Size(178, 20);
            this.editHeightPrinter.TabIndex = 165;
            this.editHeightPrinter.Text = "30";
            this.editHeightPrinter.TitleLabel = "Height";
            // 
            // editWidthPrinter
            // 
            this.editWidthPrinter.IsLabel = true;
            this.editWidthPrinter.IsReg = true;
            this.editWidthPrinter.Location = new System.Drawing.Point(15, 438);
            this.editWidthPrinter.MaxLength = 255;
            this.editWidthPrinter.Name = "editWidthPrinter";
            this.editWidthPrinter.Size = new System.Drawing.Size(178, 20);
            this.editWidthPrinter.TabIndex = 164;
            this.editWidthPrinter.Text = "50";
            this.editWidthPrinter.TitleLabel = "Width";
            // 
            // editCompany
            // 
            this.editCompany.FieldData = "Notes";
            this.editCompany.IsLabel = true;
            this.editCompany.IsReg = true;
            this.editCompany.Location = new System.Drawing.Point(15, 271);
            this.editCompany.MaxLength = 255;
            this.editCompany.Multiline = true;
            this.editCompany.Name = "editCompany";
            this.editCompany.Size = new System.Drawing.Size(178, 40);
            this.editCompany.TabIndex = 171;
            this.editCompany.TitleLabel = "Company Name";
            // 
            // editSize
            // 
            this.editSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSize.FieldCode = "Code";
            this.editSize.FieldGUID = "GUID";
            this.editSize.FieldLatinName = "LatinName";
            this.editSize.FieldName = "Name";
            this.editSize.FieldNumber = "Number";
            this.editSize.IsLabel = true;
            this.editSize.IsMenuGeneral = true;
            this.editSize.IsSmartInput = true;
            this.editSize.Location = new System.Drawing.Point(15, 230);
            this.editSize.MaxLength = 255;
            this.editSize.Name = "editSize";
            this.editSize.Size = new System.Drawing.Size(178, 20);
            this.editSize.TabIndex = 1011;
            this.editSize.TableName = "PropertyItems";
            this.editSize.TitleLabel = "Size properties";
            this.editSize.Where = "1=2";
            this.editSize.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editSize_OnSelectedIndexChanged);
            // 
            // editTax
            // 
            this.editTax.FieldData = "Notes";
            this.editTax.IsLabel = true;
            this.editTax.IsReg = true;
            this.editTax.Location = new System.Drawing.Point(222, 190);
            this.editTax.MaxLength = 255;
            this.editTax.Name = "editTax";
            this.editTax.Size = new System.Drawing.Size(178, 20);
            this.editTax.TabIndex = 174;
            this.editTax.TitleLabel = "Tax";
            // 
            // editOffer
            // 
            this.editOffer.BackColor = System.Drawing.Color.White;
            this.editOffer.FieldData = "Notes";
            this.editOffer.IsLabel = true;
            this.editOffer.Location = new System.Drawing.Point(15, 148);
            this.editOffer.MaxLength = 255;
            this.editOffer.Name = "editOffer";
            this.editOffer.Size = new System.Drawing.Size(178, 20);
            this.editOffer.TabIndex = 178;
            this.editOffer.TitleLabel = "Offer";
            // 
            // editName
            // 
            this.editName.BackColor = System.Drawing.Color.Azure;
            this.editName.FieldData = "Notes";
            this.editName.IsLabel = true;
            this.editName.Location = new System.Drawing.Point(15, 64);
            this.editName.MaxLength = 255;
            this.editName.Name = "editName";
            this.editName.Size = new System.Drawing.Size(178, 20);
            this.editName.TabIndex = 159;
            this.editName.TitleLabel = "Name";
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldHold = "Barcode";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new System.Drawing.Point(15, 24);
            this.editMaterials.MaxLength = 255;
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(385, 20);
            this.editMaterials.TabIndex = 157;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            this.editMaterials.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editMaterials_OnSelectedIndexChanged);
            // 
            // pickerProductionDate
            // 
            this.pickerProductionDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerProductionDate.ColorLeave = System.Drawing.Color.White;
            this.pickerProductionDate.CustomFormat = "yyyy-MM-dd";
            this.pickerProductionDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerProductionDate.FieldData = "Date";
            this.pickerProductionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerProductionDate.IsLabel = true;
            this.pickerProductionDate.IsPeriodFiscalYear = true;
            this.pickerProductionDate.IsReg = true;
            this.pickerProductionDate.Location = new System.Drawing.Point(15, 354);
            this.pickerProductionDate.Name = "pickerProductionDate";
            this.pickerProductionDate.Size = new System.Drawing.Size(178, 20);
            this.pickerProductionDate.TabIndex = 191;
            this.pickerProductionDate.TitleLabel = "Production Date";
            this.pickerProductionDate.Value = new System.DateTime(2020, 4, 12, 13, 21, 17, 0);
            // 
            // pickerExpiryDate
            // 
            this.pickerExpiryDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerExpiryDate.ColorLeave = System.Drawing.Color.White;
            this.pickerExpiryDate.CustomFormat = "yyyy-MM-dd";
            this.pickerExpiryDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerExpiryDate.FieldData = "Date";
            this.pickerExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerExpiryDate.IsLabel = true;
            this.pickerExpiryDate.IsPeriodFiscalYear = true;
            this.pickerExpiryDate.Location = new System.Drawing.Point(222, 354);
            this.pickerExpiryDate.Name = "pickerExpiryDate";
            this.pickerExpiryDate.Size = new System.Drawing.Size(178, 20);
            this.pickerExpiryDate.TabIndex = 192;
            this.pickerExpiryDate.TitleLabel = "Expiry Date";
            // 
            // compoOffer
            // 
            this.compoOffer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.compoOffer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.compoOffer.ColorEnter = System.Drawing.Color.Azure;
            this.compoOffer.ColorLeave = System.Drawing.Color.White;
            this.compoOffer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compoOffer.FormattingEnabled = true;
            this.compoOffer.IsLabel = true;
            this.compoOffer.IsReg = true;
            this.compoOffer.Location = new System.Drawing.Point(222, 148);
            this.compoOffer.Name = "compoOffer";
            this.compoOffer.Size = new System.Drawing.Size(178, 21);
            this.compoOffer.TabIndex = 180;
            this.compoOffer.TitleLabel = "Offer";
            // 
            // compoPrice
            // 
            this.compoPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.compoPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.compoPrice.ColorEnter = System.Drawing.Color.Azure;
            this.compoPrice.ColorLeave = System.Drawing.Color.White;
            this.compoPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compoPrice.FormattingEnabled = true;
            this.compoPrice.IsLabel = true;
            this.compoPrice.IsReg = true;
            this.compoPrice.Location = new System.Drawing.Point(222, 106);
            this.compoPrice.Name = "compoPrice";
            this.compoPrice.Size = new System.Drawing.Size(178, 21);
            this.compoPrice.TabIndex = 167;
            this.compoPrice.TitleLabel = "Price";
            this.compoPrice.SelectedIndexChanged += new System.EventHandler(this.priceFieldBox_SelectedIndexChanged);
            // 
            // editUnity
            // 
            this.editUnity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnity.ColorEnter = System.Drawing.Color.Azure;
            this.editUnity.ColorLeave = System.Drawing.Color.White;
            this.editUnity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUnity.FieldData = "Type";
            this.editUnity.FormattingEnabled = true;
            this.editUnity.IsLabel = true;
            this.editUnity.Location = new System.Drawing.Point(222, 64);
            this.editUnity.Name = "editUnity";
            this.editUnity.Size = new System.Drawing.Size(178, 21);
            this.editUnity.TabIndex = 176;
            this.editUnity.TitleLabel = "Unity";
            this.editUnity.SelectedIndexChanged += new System.EventHandler(this.editUnity_SelectedIndexChanged);
            // 
            // arbLabel5
            // 
            this.arbLabel5.Location = new System.Drawing.Point(196, 441);
            this.arbLabel5.Name = "arbLabel5";
            this.arbLabel5.Size = new System.Drawing.Size(23, 13);
            this.arbLabel5.TabIndex = 166;
            this.arbLabel5.Text = "mm";
            this.arbLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonEncode
            // 
            this.buttonEncode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEncode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEncode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEncode.Location = new System.Drawing.Point(15, 507);
            this.buttonEncode.Name = "buttonEncode";
            this.buttonEncode.Size = new System.Drawing.Size(178, 46);
            this.buttonEncode.TabIndex = 154;
            this.buttonEncode.Text = "Encode";
            this.buttonEncode.UseVisualStyleBackColor = true;
            this.buttonEncode.Click += new System.EventHandler(this.buttonEncode_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSave.Location = new System.Drawing.Point(222, 507);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(178, 46);
            this.buttonSave.TabIndex = 161;
            this.buttonSave.Text = "Save As";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // checkShowCode
            // 
            this.checkShowCode.IsReg = true;
            this.checkShowCode.Location = new System.Drawing.Point(15, 318);
            this.checkShowCode.Name = "checkShowCode";
            this.checkShowCode.Size = new System.Drawing.Size(178, 17);
            this.checkShowCode.TabIndex = 189;
            this.checkShowCode.Text = "Show Code";
            this.checkShowCode.UseVisualStyleBackColor = true;
            // 
            // checkShowUnity
            // 
            this.checkShowUnity.IsReg = true;
            this.checkShowUnity.Location = new System.Drawing.Point(222, 318);
            this.checkShowUnity.Name = "checkShowUnity";
            this.checkShowUnity.Size = new System.Drawing.Size(178, 17);
            this.checkShowUnity.TabIndex = 190;
            this.checkShowUnity.Text = "Show Unity";
            this.checkShowUnity.UseVisualStyleBackColor = true;
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.barcodeDraw);
            this.tabSetting.Controls.Add(this.arbPanel1);
            this.tabSetting.Controls.Add(this.statusStrip1);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(930, 565);
            this.tabSetting.TabIndex = 1;
            this.tabSetting.Text = "Setting";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // barcodeDraw
            // 
            this.barcodeDraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.barcodeDraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeDraw.Location = new System.Drawing.Point(349, 3);
            this.barcodeDraw.Name = "barcodeDraw";
            this.barcodeDraw.Size = new System.Drawing.Size(578, 559);
            this.barcodeDraw.TabIndex = 36;
            this.barcodeDraw.TabStop = false;
            this.barcodeDraw.Text = "Barcode Image";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.cbBarcodeAlign);
            this.arbPanel1.Controls.Add(this.cbRotateFlip);
            this.arbPanel1.Controls.Add(this.cbEncodeType);
            this.arbPanel1.Controls.Add(this.editData);
            this.arbPanel1.Controls.Add(this.btnSave);
            this.arbPanel1.Controls.Add(this.btnBackColor);
            this.arbPanel1.Controls.Add(this.btnSaveXML);
            this.arbPanel1.Controls.Add(this.btnLoadXML);
            this.arbPanel1.Controls.Add(this.btnForeColor);
            this.arbPanel1.Controls.Add(this.btnEncode);
            this.arbPanel1.Controls.Add(this.groupBox4);
            this.arbPanel1.Controls.Add(this.groupBox3);
            this.arbPanel1.Controls.Add(this.lblEncodingTime);
            this.arbPanel1.Controls.Add(this.label2);
            this.arbPanel1.Controls.Add(this.label5);
            this.arbPanel1.Controls.Add(this.txtEncoded);
            this.arbPanel1.Controls.Add(this.label4);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(3, 3);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(346, 559);
            this.arbPanel1.TabIndex = 132;
            // 
            // editData
            // 
            this.editData.BackColor = System.Drawing.Color.White;
            this.editData.IsLabel = true;
            this.editData.Location = new System.Drawing.Point(5, 23);
            this.editData.MaxLength = 255;
            this.editData.Name = "editData";
            this.editData.Size = new System.Drawing.Size(328, 20);
            this.editData.TabIndex = 58;
            this.editData.Text = "038000356216";
            this.editData.TitleLabel = "Value to Encode";
            // 
            // cbBarcodeAlign
            // 
            this.cbBarcodeAlign.ColorEnter = System.Drawing.Color.Azure;
            this.cbBarcodeAlign.ColorLeave = System.Drawing.Color.White;
            this.cbBarcodeAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBarcodeAlign.FormattingEnabled = true;
            this.cbBarcodeAlign.IsLabel = true;
            this.cbBarcodeAlign.IsReg = true;
            this.cbBarcodeAlign.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.cbBarcodeAlign.Location = new System.Drawing.Point(5, 147);
            this.cbBarcodeAlign.Name = "cbBarcodeAlign";
            this.cbBarcodeAlign.Size = new System.Drawing.Size(145, 21);
            this.cbBarcodeAlign.TabIndex = 73;
            this.cbBarcodeAlign.TitleLabel = "Alignment";
            // 
            // cbRotateFlip
            // 
            this.cbRotateFlip.ColorEnter = System.Drawing.Color.Azure;
            this.cbRotateFlip.ColorLeave = System.Drawing.Color.White;
            this.cbRotateFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotateFlip.FormattingEnabled = true;
            this.cbRotateFlip.IsLabel = true;
            this.cbRotateFlip.IsReg = true;
            this.cbRotateFlip.Items.AddRange(new object[] {
            "Center",
            "Left",
            "Right"});
            this.cbRotateFlip.Location = new System.Drawing.Point(5, 105);
            this.cbRotateFlip.Name = "cbRotateFlip";
            this.cbRotateFlip.Size = new System.Drawing.Size(146, 21);
            this.cbRotateFlip.TabIndex = 75;
            this.cbRotateFlip.TitleLabel = "Rotate";
            // 
            // cbEncodeType
            // 
            this.cbEncodeType.ColorEnter = System.Drawing.Color.Azure;
            this.cbEncodeType.ColorLeave = System.Drawing.Color.White;
            this.cbEncodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncodeType.FormattingEnabled = true;
            this.cbEncodeType.IsLabel = true;
            this.cbEncodeType.IsReg = true;
            this.cbEncodeType.ItemHeight = 13;
            this.cbEncodeType.Items.AddRange(new object[] {
            "UPC-A",
            "UPC-E",
            "UPC 2 Digit Ext.",
            "UPC 5 Digit Ext.",
            "EAN-13",
            "JAN-13",
            "EAN-8",
            "ITF-14",
            "Interleaved 2 of 5",
            "Standard 2 of 5",
            "Codabar",
            "PostNet",
            "Bookland/ISBN",
            "Code 11",
            "Code 39",
            "Code 39 Extended",
            "Code 39 Mod 43",
            "Code 93",
            "Code 128",
            "Code 128-A",
            "Code 128-B",
            "Code 128-C",
            "LOGMARS",
            "MSI",
            "Telepen",
            "FIM",
            "Pharmacode"});
            this.cbEncodeType.Location = new System.Drawing.Point(5, 63);
            this.cbEncodeType.Name = "cbEncodeType";
            this.cbEncodeType.Size = new System.Drawing.Size(146, 21);
            this.cbEncodeType.TabIndex = 59;
            this.cbEncodeType.TitleLabel = "Encoding";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.btnSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(188, 503);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 46);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "Save As";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBackColor
            // 
            this.btnBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor.Location = new System.Drawing.Point(90, 192);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(58, 23);
            this.btnBackColor.TabIndex = 80;
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnSaveXML
            // 
            this.btnSaveXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveXML.ColorGradationTopForm = System.Drawing.Color.White;
            this.btnSaveXML.ColorGradationTopTo = System.Drawing.Color.White;
            this.btnSaveXML.Location = new System.Drawing.Point(251, 503);
            this.btnSaveXML.Name = "btnSaveXML";
            this.btnSaveXML.Size = new System.Drawing.Size(84, 23);
            this.btnSaveXML.TabIndex = 71;
            this.btnSaveXML.Text = "Save XML";
            this.btnSaveXML.UseVisualStyleBackColor = true;
            // 
            // btnLoadXML
            // 
            this.btnLoadXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadXML.ColorGradationTopForm = System.Drawing.Color.White;
            this.btnLoadXML.ColorGradationTopTo = System.Drawing.Color.White;
            this.btnLoadXML.Location = new System.Drawing.Point(251, 528);
            this.btnLoadXML.Name = "btnLoadXML";
            this.btnLoadXML.Size = new System.Drawing.Size(84, 23);
            this.btnLoadXML.TabIndex = 72;
            this.btnLoadXML.Text = "Load XML";
            this.btnLoadXML.UseVisualStyleBackColor = true;
            // 
            // btnForeColor
            // 
            this.btnForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeColor.Location = new System.Drawing.Point(6, 192);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(58, 23);
            this.btnForeColor.TabIndex = 79;
            this.btnForeColor.UseVisualStyleBackColor = true;
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // btnEncode
            // 
            this.btnEncode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEncode.ColorGradationTopForm = System.Drawing.Color.White;
            this.btnEncode.ColorGradationTopTo = System.Drawing.Color.White;
            this.btnEncode.Location = new System.Drawing.Point(8, 503);
            this.btnEncode.Name = "btnEncode";
            this.btnEncode.Size = new System.Drawing.Size(174, 46);
            this.btnEncode.TabIndex = 60;
            this.btnEncode.Text = "Encode";
            this.btnEncode.UseVisualStyleBackColor = true;
            this.btnEncode.Click += new System.EventHandler(this.btnEncode_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxBarWidth);
            this.groupBox4.Controls.Add(this.textBoxAspectRatio);
            this.groupBox4.Controls.Add(this.txtHeight);
            this.groupBox4.Controls.Add(this.txtWidth);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(157, 47);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(176, 98);
            this.groupBox4.TabIndex = 78;
            this.groupBox4.TabStop = false;
            // 
            // txtWidth
            // 
            this.txtWidth.IsLabel = true;
            this.txtWidth.IsReg = true;
            this.txtWidth.Location = new System.Drawing.Point(9, 25);
            this.txtWidth.MaxLength = 255;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(74, 20);
            this.txtWidth.TabIndex = 43;
            this.txtWidth.Text = "700";
            this.txtWidth.TitleLabel = "Width";
            // 
            // txtHeight
            // 
            this.txtHeight.IsLabel = true;
            this.txtHeight.IsReg = true;
            this.txtHeight.Location = new System.Drawing.Point(95, 25);
            this.txtHeight.MaxLength = 255;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(75, 20);
            this.txtHeight.TabIndex = 44;
            this.txtHeight.Text = "300";
            this.txtHeight.TitleLabel = "Height";
            // 
            // textBoxAspectRatio
            // 
            this.textBoxAspectRatio.IsLabel = true;
            this.textBoxAspectRatio.IsReg = true;
            this.textBoxAspectRatio.Location = new System.Drawing.Point(95, 72);
            this.textBoxAspectRatio.MaxLength = 255;
            this.textBoxAspectRatio.Name = "textBoxAspectRatio";
            this.textBoxAspectRatio.Size = new System.Drawing.Size(75, 20);
            this.textBoxAspectRatio.TabIndex = 55;
            this.textBoxAspectRatio.TitleLabel = "Aspect Ratio";
            // 
            // textBoxBarWidth
            // 
            this.textBoxBarWidth.IsLabel = true;
            this.textBoxBarWidth.IsReg = true;
            this.textBoxBarWidth.Location = new System.Drawing.Point(8, 72);
            this.textBoxBarWidth.MaxLength = 255;
            this.textBoxBarWidth.Name = "textBoxBarWidth";
            this.textBoxBarWidth.Size = new System.Drawing.Size(75, 20);
            this.textBoxBarWidth.TabIndex = 54;
            this.textBoxBarWidth.TitleLabel = "Bar Width";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(84, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "x";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbLabelLocation);
            this.groupBox3.Controls.Add(this.editAlternateLabel);
            this.groupBox3.Controls.Add(this.chkGenerateLabel);
            this.groupBox3.Location = new System.Drawing.Point(157, 151);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 120);
            this.groupBox3.TabIndex = 77;
            this.groupBox3.TabStop = false;
            // 
            // editAlternateLabel
            // 
            this.editAlternateLabel.IsLabel = true;
            this.editAlternateLabel.Location = new System.Drawing.Point(4, 52);
            this.editAlternateLabel.MaxLength = 255;
            this.editAlternateLabel.Name = "editAlternateLabel";
            this.editAlternateLabel.Size = new System.Drawing.Size(166, 20);
            this.editAlternateLabel.TabIndex = 54;
            this.editAlternateLabel.TitleLabel = "Alternate Label Text";
            // 
            // cbLabelLocation
            // 
            this.cbLabelLocation.ColorEnter = System.Drawing.Color.Azure;
            this.cbLabelLocation.ColorLeave = System.Drawing.Color.White;
            this.cbLabelLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLabelLocation.FormattingEnabled = true;
            this.cbLabelLocation.IsLabel = true;
            this.cbLabelLocation.Items.AddRange(new object[] {
            "BottomCenter",
            "BottomLeft",
            "BottomRight",
            "TopCenter",
            "TopLeft",
            "TopRight"});
            this.cbLabelLocation.Location = new System.Drawing.Point(6, 94);
            this.cbLabelLocation.Name = "cbLabelLocation";
            this.cbLabelLocation.Size = new System.Drawing.Size(164, 21);
            this.cbLabelLocation.TabIndex = 0;
            this.cbLabelLocation.TitleLabel = "Label Location";
            // 
            // chkGenerateLabel
            // 
            this.chkGenerateLabel.IsReg = true;
            this.chkGenerateLabel.Location = new System.Drawing.Point(6, 14);
            this.chkGenerateLabel.Name = "chkGenerateLabel";
            this.chkGenerateLabel.Size = new System.Drawing.Size(164, 17);
            this.chkGenerateLabel.TabIndex = 40;
            this.chkGenerateLabel.Text = "Generate label";
            this.chkGenerateLabel.UseVisualStyleBackColor = true;
            // 
            // lblEncodingTime
            // 
            this.lblEncodingTime.AutoSize = true;
            this.lblEncodingTime.Location = new System.Drawing.Point(87, 243);
            this.lblEncodingTime.Name = "lblEncodingTime";
            this.lblEncodingTime.Size = new System.Drawing.Size(0, 13);
            this.lblEncodingTime.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 261);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 64;
            this.label2.Text = "Encoded Value";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(89, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 69;
            this.label5.Text = "Background";
            // 
            // txtEncoded
            // 
            this.txtEncoded.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtEncoded.Location = new System.Drawing.Point(5, 277);
            this.txtEncoded.MaxLength = 255;
            this.txtEncoded.Multiline = true;
            this.txtEncoded.Name = "txtEncoded";
            this.txtEncoded.ReadOnly = true;
            this.txtEncoded.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEncoded.Size = new System.Drawing.Size(328, 220);
            this.txtEncoded.TabIndex = 62;
            this.txtEncoded.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 68;
            this.label4.Text = "Foreground";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslEncodedType,
            this.tslblLibraryVersion,
            this.tslblCredits});
            this.statusStrip1.Location = new System.Drawing.Point(3, 529);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(881, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // tsslEncodedType
            // 
            this.tsslEncodedType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslEncodedType.Name = "tsslEncodedType";
            this.tsslEncodedType.Size = new System.Drawing.Size(4, 19);
            // 
            // tslblLibraryVersion
            // 
            this.tslblLibraryVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslblLibraryVersion.Name = "tslblLibraryVersion";
            this.tslblLibraryVersion.Size = new System.Drawing.Size(727, 19);
            this.tslblLibraryVersion.Spring = true;
            this.tslblLibraryVersion.Text = "LibVersion";
            // 
            // tslblCredits
            // 
            this.tslblCredits.Name = "tslblCredits";
            this.tslblCredits.Size = new System.Drawing.Size(135, 19);
            this.tslblCredits.Text = "Written by: Sam Carter";
            this.tslblCredits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabForms
            // 
            this.tabForms.Controls.Add(this.radioForms07);
            this.tabForms.Controls.Add(this.pictureForms07);
            this.tabForms.Controls.Add(this.radioForms06);
            this.tabForms.Controls.Add(this.pictureForms06);
            this.tabForms.Controls.Add(this.radioForms05);
            this.tabForms.Controls.Add(this.pictureForms05);
            this.tabForms.Controls.Add(this.radioForms04);
            this.tabForms.Controls.Add(this.pictureForms04);
            this.tabForms.Controls.Add(this.radioForms03);
            this.tabForms.Controls.Add(this.pictureForms03);
            this.tabForms.Controls.Add(this.editForms);
            this.tabForms.Controls.Add(this.radioForms02);
            this.tabForms.Controls.Add(this.pictureForms02);
            this.tabForms.Controls.Add(this.radioForms01);
            this.tabForms.Controls.Add(this.radioForms00);
            this.tabForms.Controls.Add(this.pictureForms00);
            this.tabForms.Controls.Add(this.pictureForms01);
            this.tabForms.Location = new System.Drawing.Point(4, 22);
            this.tabForms.Name = "tabForms";
            this.tabForms.Padding = new System.Windows.Forms.Padding(3);
            this.tabForms.Size = new System.Drawing.Size(930, 565);
            this.tabForms.TabIndex = 2;
            this.tabForms.Text = "Forms";
            this.tabForms.UseVisualStyleBackColor = true;
            // 
            // radioForms07
            // 
            this.radioForms07.Location = new System.Drawing.Point(323, 545);
            this.radioForms07.Name = "radioForms07";
            this.radioForms07.Size = new System.Drawing.Size(282, 17);
            this.radioForms07.TabIndex = 189;
            this.radioForms07.Text = "Design 8";
            this.radioForms07.UseVisualStyleBackColor = true;
            this.radioForms07.CheckedChanged += new System.EventHandler(this.radioForms07_CheckedChanged);
            // 
            // pictureForms07
            // 
            this.pictureForms07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms07.IsChangeImage = false;
            this.pictureForms07.IsMenu = false;
            this.pictureForms07.Location = new System.Drawing.Point(323, 384);
            this.pictureForms07.Name = "pictureForms07";
            this.pictureForms07.Size = new System.Drawing.Size(282, 155);
            this.pictureForms07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms07.TabIndex = 188;
            this.pictureForms07.TabStop = false;
            this.pictureForms07.Click += new System.EventHandler(this.pictureForms07_Click);
            // 
            // radioForms06
            // 
            this.radioForms06.Location = new System.Drawing.Point(17, 545);
            this.radioForms06.Name = "radioForms06";
            this.radioForms06.Size = new System.Drawing.Size(282, 17);
            this.radioForms06.TabIndex = 187;
            this.radioForms06.Text = "Design 7";
            this.radioForms06.UseVisualStyleBackColor = true;
            this.radioForms06.CheckedChanged += new System.EventHandler(this.radioForms06_CheckedChanged);
            // 
            // pictureForms06
            // 
            this.pictureForms06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms06.IsChangeImage = false;
            this.pictureForms06.IsMenu = false;
            this.pictureForms06.Location = new System.Drawing.Point(17, 384);
            this.pictureForms06.Name = "pictureForms06";
            this.pictureForms06.Size = new System.Drawing.Size(282, 155);
            this.pictureForms06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms06.TabIndex = 186;
            this.pictureForms06.TabStop = false;
            this.pictureForms06.Click += new System.EventHandler(this.pictureForms06_Click);
            // 
            // radioForms05
            // 
            this.radioForms05.Location = new System.Drawing.Point(630, 361);
            this.radioForms05.Name = "radioForms05";
            this.radioForms05.Size = new System.Drawing.Size(282, 17);
            this.radioForms05.TabIndex = 185;
            this.radioForms05.Text = "Design 6";
            this.radioForms05.UseVisualStyleBackColor = true;
            this.radioForms05.CheckedChanged += new System.EventHandler(this.radioForms05_CheckedChanged);
            // 
            // pictureForms05
            // 
            this.pictureForms05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms05.IsChangeImage = false;
            this.pictureForms05.IsMenu = false;
            this.pictureForms05.Location = new System.Drawing.Point(630, 200);
            this.pictureForms05.Name = "pictureForms05";
            this.pictureForms05.Size = new System.Drawing.Size(282, 155);
            this.pictureForms05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms05.TabIndex = 184;
            this.pictureForms05.TabStop = false;
            this.pictureForms05.Click += new System.EventHandler(this.pictureForms05_Click);
            // 
            // radioForms04
            // 
            this.radioForms04.Location = new System.Drawing.Point(323, 361);
            this.radioForms04.Name = "radioForms04";
            this.radioForms04.Size = new System.Drawing.Size(282, 17);
            this.radioForms04.TabIndex = 183;
            this.radioForms04.Text = "Design 5";
            this.radioForms04.UseVisualStyleBackColor = true;
            this.radioForms04.CheckedChanged += new System.EventHandler(this.radioForms04_CheckedChanged);
            // 
            // pictureForms04
            // 
            this.pictureForms04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms04.IsChangeImage = false;
            this.pictureForms04.IsMenu = false;
            this.pictureForms04.Location = new System.Drawing.Point(323, 200);
            this.pictureForms04.Name = "pictureForms04";
            this.pictureForms04.Size = new System.Drawing.Size(282, 155);
            this.pictureForms04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms04.TabIndex = 182;
            this.pictureForms04.TabStop = false;
            this.pictureForms04.Click += new System.EventHandler(this.pictureForms04_Click);
            // 
            // radioForms03
            // 
            this.radioForms03.Location = new System.Drawing.Point(15, 361);
            this.radioForms03.Name = "radioForms03";
            this.radioForms03.Size = new System.Drawing.Size(284, 17);
            this.radioForms03.TabIndex = 181;
            this.radioForms03.Text = "Design 4";
            this.radioForms03.UseVisualStyleBackColor = true;
            this.radioForms03.CheckedChanged += new System.EventHandler(this.radioForms03_CheckedChanged);
            // 
            // pictureForms03
            // 
            this.pictureForms03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms03.IsChangeImage = false;
            this.pictureForms03.IsMenu = false;
            this.pictureForms03.Location = new System.Drawing.Point(17, 200);
            this.pictureForms03.Name = "pictureForms03";
            this.pictureForms03.Size = new System.Drawing.Size(282, 155);
            this.pictureForms03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms03.TabIndex = 180;
            this.pictureForms03.TabStop = false;
            this.pictureForms03.Click += new System.EventHandler(this.pictureForms03_Click);
            // 
            // editForms
            // 
            this.editForms.IsReg = true;
            this.editForms.Location = new System.Drawing.Point(906, 268);
            this.editForms.MaxLength = 255;
            this.editForms.Name = "editForms";
            this.editForms.Size = new System.Drawing.Size(50, 20);
            this.editForms.TabIndex = 179;
            this.editForms.Text = "0";
            this.editForms.Visible = false;
            // 
            // radioForms02
            // 
            this.radioForms02.Location = new System.Drawing.Point(630, 174);
            this.radioForms02.Name = "radioForms02";
            this.radioForms02.Size = new System.Drawing.Size(282, 17);
            this.radioForms02.TabIndex = 178;
            this.radioForms02.Text = "Design 3";
            this.radioForms02.UseVisualStyleBackColor = true;
            this.radioForms02.CheckedChanged += new System.EventHandler(this.radioForms02_CheckedChanged);
            // 
            // pictureForms02
            // 
            this.pictureForms02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms02.IsChangeImage = false;
            this.pictureForms02.IsMenu = false;
            this.pictureForms02.Location = new System.Drawing.Point(630, 13);
            this.pictureForms02.Name = "pictureForms02";
            this.pictureForms02.Size = new System.Drawing.Size(282, 155);
            this.pictureForms02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms02.TabIndex = 177;
            this.pictureForms02.TabStop = false;
            this.pictureForms02.Click += new System.EventHandler(this.pictureForms02_Click);
            // 
            // radioForms01
            // 
            this.radioForms01.Location = new System.Drawing.Point(323, 174);
            this.radioForms01.Name = "radioForms01";
            this.radioForms01.Size = new System.Drawing.Size(282, 17);
            this.radioForms01.TabIndex = 176;
            this.radioForms01.Text = "Design 2";
            this.radioForms01.UseVisualStyleBackColor = true;
            this.radioForms01.CheckedChanged += new System.EventHandler(this.radioForms01_CheckedChanged);
            // 
            // radioForms00
            // 
            this.radioForms00.Checked = true;
            this.radioForms00.Location = new System.Drawing.Point(17, 174);
            this.radioForms00.Name = "radioForms00";
            this.radioForms00.Size = new System.Drawing.Size(282, 17);
            this.radioForms00.TabIndex = 175;
            this.radioForms00.TabStop = true;
            this.radioForms00.Text = "Design 1";
            this.radioForms00.UseVisualStyleBackColor = true;
            this.radioForms00.CheckedChanged += new System.EventHandler(this.radioForms00_CheckedChanged);
            // 
            // pictureForms00
            // 
            this.pictureForms00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms00.IsChangeImage = false;
            this.pictureForms00.IsMenu = false;
            this.pictureForms00.Location = new System.Drawing.Point(17, 13);
            this.pictureForms00.Name = "pictureForms00";
            this.pictureForms00.Size = new System.Drawing.Size(282, 155);
            this.pictureForms00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms00.TabIndex = 157;
            this.pictureForms00.TabStop = false;
            this.pictureForms00.Click += new System.EventHandler(this.pictureForms00_Click);
            // 
            // pictureForms01
            // 
            this.pictureForms01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureForms01.IsChangeImage = false;
            this.pictureForms01.IsMenu = false;
            this.pictureForms01.Location = new System.Drawing.Point(323, 13);
            this.pictureForms01.Name = "pictureForms01";
            this.pictureForms01.Size = new System.Drawing.Size(282, 155);
            this.pictureForms01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureForms01.TabIndex = 156;
            this.pictureForms01.TabStop = false;
            this.pictureForms01.Click += new System.EventHandler(this.pictureForms01_Click);
            // 
            // tabFont
            // 
            this.tabFont.Controls.Add(this.editFont);
            this.tabFont.Controls.Add(this.editFontSizeGeneral);
            this.tabFont.Controls.Add(this.checkFontBold);
            this.tabFont.Location = new System.Drawing.Point(4, 22);
            this.tabFont.Name = "tabFont";
            this.tabFont.Padding = new System.Windows.Forms.Padding(3);
            this.tabFont.Size = new System.Drawing.Size(930, 565);
            this.tabFont.TabIndex = 3;
            this.tabFont.Text = "Font";
            this.tabFont.UseVisualStyleBackColor = true;
            // 
            // editFontSizeGeneral
            // 
            this.editFontSizeGeneral.BackColor = System.Drawing.Color.White;
            this.editFontSizeGeneral.FieldData = "Notes";
            this.editFontSizeGeneral.IsLabel = true;
            this.editFontSizeGeneral.IsReg = true;
            this.editFontSizeGeneral.Location = new System.Drawing.Point(34, 46);
            this.editFontSizeGeneral.MaxLength = 255;
            this.editFontSizeGeneral.Name = "editFontSizeGeneral";
            this.editFontSizeGeneral.Size = new System.Drawing.Size(376, 20);
            this.editFontSizeGeneral.TabIndex = 184;
            this.editFontSizeGeneral.Text = "8";
            this.editFontSizeGeneral.TitleLabel = "Size Font";
            // 
            // editFont
            // 
            this.editFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editFont.BackColor = System.Drawing.Color.Azure;
            this.editFont.ColorEnter = System.Drawing.Color.Azure;
            this.editFont.ColorLeave = System.Drawing.Color.White;
            this.editFont.IsLabel = true;
            this.editFont.IsReg = true;
            this.editFont.Location = new System.Drawing.Point(34, 96);
            this.editFont.Name = "editFont";
            this.editFont.Size = new System.Drawing.Size(376, 21);
            this.editFont.TabIndex = 189;
            this.editFont.TitleLabel = "Font";
            // 
            // checkFontBold
            // 
            this.checkFontBold.IsReg = true;
            this.checkFontBold.Location = new System.Drawing.Point(34, 124);
            this.checkFontBold.Name = "checkFontBold";
            this.checkFontBold.Size = new System.Drawing.Size(376, 24);
            this.checkFontBold.TabIndex = 188;
            this.checkFontBold.Text = "Bold Font";
            this.checkFontBold.UseVisualStyleBackColor = true;
            // 
            // tabPrintingStickers
            // 
            this.tabPrintingStickers.Controls.Add(this.gridMaterials);
            this.tabPrintingStickers.Controls.Add(this.groupOptionsCard);
            this.tabPrintingStickers.Location = new System.Drawing.Point(4, 22);
            this.tabPrintingStickers.Name = "tabPrintingStickers";
            this.tabPrintingStickers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrintingStickers.Size = new System.Drawing.Size(930, 565);
            this.tabPrintingStickers.TabIndex = 4;
            this.tabPrintingStickers.Text = "Printing stickers";
            this.tabPrintingStickers.UseVisualStyleBackColor = true;
            // 
            // gridMaterials
            // 
            this.gridMaterials.AllowUserToDeleteRows = false;
            this.gridMaterials.BackgroundColor = System.Drawing.Color.White;
            this.gridMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMaterials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMaterial,
            this.clmUnity,
            this.clmQty,
            this.clmPrice,
            this.clmExpire,
            this.clmNotes,
            this.clmPrint});
            this.gridMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaterials.Location = new System.Drawing.Point(229, 3);
            this.gridMaterials.Name = "gridMaterials";
            this.gridMaterials.RowHeadersWidth = 25;
            this.gridMaterials.Size = new System.Drawing.Size(698, 559);
            this.gridMaterials.TabIndex = 118;
            this.gridMaterials.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridMaterials_OnGetGUID);
            this.gridMaterials.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridMaterials_OnColSize);
            this.gridMaterials.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAssembled_CellEndEdit);
            // 
            // clmMaterial
            // 
            this.clmMaterial.HeaderText = "Material";
            this.clmMaterial.Name = "clmMaterial";
            this.clmMaterial.Width = 150;
            // 
            // clmUnity
            // 
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            // 
            // clmQty
            // 
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            // 
            // clmExpire
            // 
            this.clmExpire.HeaderText = "Expiry Date";
            this.clmExpire.Name = "clmExpire";
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            // 
            // clmPrint
            // 
            this.clmPrint.HeaderText = "Print";
            this.clmPrint.Name = "clmPrint";
            this.clmPrint.Width = 50;
            // 
            // groupOptionsCard
            // 
            this.groupOptionsCard.Controls.Add(this.compoPriceStickers);
            this.groupOptionsCard.Controls.Add(this.editPrinterStickers);
            this.groupOptionsCard.Controls.Add(this.editColCountStickers);
            this.groupOptionsCard.Controls.Add(this.editPartsStickers);
            this.groupOptionsCard.Controls.Add(this.editGroupsStickers);
            this.groupOptionsCard.Controls.Add(this.checkUseBillPrice);
            this.groupOptionsCard.Controls.Add(this.checkBarcodeLogoPrinting);
            this.groupOptionsCard.Controls.Add(this.checkEmptyTable);
            this.groupOptionsCard.Controls.Add(this.butPrintStickers);
            this.groupOptionsCard.Controls.Add(this.butAddStickers);
            this.groupOptionsCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupOptionsCard.Location = new System.Drawing.Point(3, 3);
            this.groupOptionsCard.Name = "groupOptionsCard";
            this.groupOptionsCard.Size = new System.Drawing.Size(226, 559);
            this.groupOptionsCard.TabIndex = 119;
            this.groupOptionsCard.Text = "Options";
            // 
            // compoPriceStickers
            // 
            this.compoPriceStickers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.compoPriceStickers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.compoPriceStickers.ColorEnter = System.Drawing.Color.Azure;
            this.compoPriceStickers.ColorLeave = System.Drawing.Color.White;
            this.compoPriceStickers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.compoPriceStickers.FormattingEnabled = true;
            this.compoPriceStickers.IsLabel = true;
            this.compoPriceStickers.IsReg = true;
            this.compoPriceStickers.Location = new System.Drawing.Point(26, 288);
            this.compoPriceStickers.Name = "compoPriceStickers";
            this.compoPriceStickers.Size = new System.Drawing.Size(178, 21);
            this.compoPriceStickers.TabIndex = 191;
            this.compoPriceStickers.TitleLabel = "Price";
            // 
            // editGroupsStickers
            // 
            this.editGroupsStickers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroupsStickers.FieldCode = "Code";
            this.editGroupsStickers.FieldData = "ParentGUID";
            this.editGroupsStickers.FieldGUID = "GUID";
            this.editGroupsStickers.FieldLatinName = "LatinName";
            this.editGroupsStickers.FieldName = "Name";
            this.editGroupsStickers.FieldNumber = "Number";
            this.editGroupsStickers.IsLabel = true;
            this.editGroupsStickers.IsMenuGeneral = true;
            this.editGroupsStickers.Location = new System.Drawing.Point(26, 42);
            this.editGroupsStickers.MaxLength = 255;
            this.editGroupsStickers.Name = "editGroupsStickers";
            this.editGroupsStickers.Size = new System.Drawing.Size(180, 20);
            this.editGroupsStickers.TabIndex = 108;
            this.editGroupsStickers.TableName = "Groups";
            this.editGroupsStickers.TitleLabel = "Group";
            // 
            // editPartsStickers
            // 
            this.editPartsStickers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPartsStickers.FieldCode = "Code";
            this.editPartsStickers.FieldData = "PartGUID";
            this.editPartsStickers.FieldGUID = "GUID";
            this.editPartsStickers.FieldLatinName = "LatinName";
            this.editPartsStickers.FieldName = "Name";
            this.editPartsStickers.FieldNumber = "Number";
            this.editPartsStickers.IsLabel = true;
            this.editPartsStickers.IsMenuGeneral = true;
            this.editPartsStickers.IsSaveDefault = true;
            this.editPartsStickers.IsSmartInput = true;
            this.editPartsStickers.Location = new System.Drawing.Point(26, 95);
            this.editPartsStickers.MaxLength = 255;
            this.editPartsStickers.Name = "editPartsStickers";
            this.editPartsStickers.Size = new System.Drawing.Size(180, 20);
            this.editPartsStickers.TabIndex = 109;
            this.editPartsStickers.TableName = "Parts";
            this.editPartsStickers.TitleLabel = "Part";
            // 
            // editColCountStickers
            // 
            this.editColCountStickers.FieldData = "Notes";
            this.editColCountStickers.IsLabel = true;
            this.editColCountStickers.IsReg = true;
            this.editColCountStickers.Location = new System.Drawing.Point(26, 336);
            this.editColCountStickers.MaxLength = 255;
            this.editColCountStickers.Name = "editColCountStickers";
            this.editColCountStickers.Size = new System.Drawing.Size(180, 20);
            this.editColCountStickers.TabIndex = 159;
            this.editColCountStickers.Text = "4";
            this.editColCountStickers.TitleLabel = "Column Count";
            // 
            // editPrinterStickers
            // 
            this.editPrinterStickers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterStickers.FieldCode = "Code";
            this.editPrinterStickers.FieldData = "PrinterGUID";
            this.editPrinterStickers.FieldGUID = "GUID";
            this.editPrinterStickers.FieldHold = "Server";
            this.editPrinterStickers.FieldLatinName = "LatinName";
            this.editPrinterStickers.FieldName = "Name";
            this.editPrinterStickers.FieldNumber = "Number";
            this.editPrinterStickers.IsLabel = true;
            this.editPrinterStickers.IsMenuGeneral = true;
            this.editPrinterStickers.IsReg = true;
            this.editPrinterStickers.Location = new System.Drawing.Point(26, 386);
            this.editPrinterStickers.MaxLength = 255;
            this.editPrinterStickers.Name = "editPrinterStickers";
            this.editPrinterStickers.Size = new System.Drawing.Size(180, 20);
            this.editPrinterStickers.TabIndex = 158;
            this.editPrinterStickers.TableName = "Printers";
            this.editPrinterStickers.TitleLabel = "Printer";
            // 
            // checkUseBillPrice
            // 
            this.checkUseBillPrice.IsReg = true;
            this.checkUseBillPrice.Location = new System.Drawing.Point(26, 437);
            this.checkUseBillPrice.Name = "checkUseBillPrice";
            this.checkUseBillPrice.Size = new System.Drawing.Size(180, 24);
            this.checkUseBillPrice.TabIndex = 193;
            this.checkUseBillPrice.Text = "Use billing prices";
            this.checkUseBillPrice.UseVisualStyleBackColor = true;
            // 
            // checkBarcodeLogoPrinting
            // 
            this.checkBarcodeLogoPrinting.IsReg = true;
            this.checkBarcodeLogoPrinting.Location = new System.Drawing.Point(26, 412);
            this.checkBarcodeLogoPrinting.Name = "checkBarcodeLogoPrinting";
            this.checkBarcodeLogoPrinting.Size = new System.Drawing.Size(180, 24);
            this.checkBarcodeLogoPrinting.TabIndex = 192;
            this.checkBarcodeLogoPrinting.Text = "Barcode logo printing";
            this.checkBarcodeLogoPrinting.UseVisualStyleBackColor = true;
            // 
            // checkEmptyTable
            // 
            this.checkEmptyTable.Checked = true;
            this.checkEmptyTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkEmptyTable.IsReg = true;
            this.checkEmptyTable.Location = new System.Drawing.Point(26, 121);
            this.checkEmptyTable.Name = "checkEmptyTable";
            this.checkEmptyTable.Size = new System.Drawing.Size(180, 31);
            this.checkEmptyTable.TabIndex = 190;
            this.checkEmptyTable.Text = "Empty table";
            this.checkEmptyTable.UseVisualStyleBackColor = true;
            // 
            // butPrintStickers
            // 
            this.butPrintStickers.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintStickers.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintStickers.FileName = "PrintingStickers";
            this.butPrintStickers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrintStickers.Items = "PrintingStickers\r\nPrintingStickers_02\r\nPrintingStickers_03\r\nPrintingStickers_04";
            this.butPrintStickers.Location = new System.Drawing.Point(26, 467);
            this.butPrintStickers.Name = "butPrintStickers";
            this.butPrintStickers.Size = new System.Drawing.Size(180, 28);
            this.butPrintStickers.TabIndex = 157;
            this.butPrintStickers.Text = "Print stickers";
            this.butPrintStickers.UseVisualStyleBackColor = true;
            this.butPrintStickers.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butAddMat_OnClickPrint);
            // 
            // butAddStickers
            // 
            this.butAddStickers.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAddStickers.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAddStickers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddStickers.Location = new System.Drawing.Point(26, 158);
            this.butAddStickers.MenuTitle1 = "Delete";
            this.butAddStickers.Name = "butAddStickers";
            this.butAddStickers.Size = new System.Drawing.Size(180, 28);
            this.butAddStickers.TabIndex = 110;
            this.butAddStickers.Text = "Add";
            this.butAddStickers.UseVisualStyleBackColor = true;
            this.butAddStickers.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pdocForm
            // 
            this.pdocForm.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdocForm_PrintPage);
            // 
            // ppdForm
            // 
            this.ppdForm.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.ppdForm.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.ppdForm.ClientSize = new System.Drawing.Size(400, 300);
            this.ppdForm.Document = this.pdocForm;
            this.ppdForm.Enabled = true;
            this.ppdForm.Icon = ((System.Drawing.Icon)(resources.GetObject("ppdForm.Icon")));
            this.ppdForm.Name = "ppdForm";
            this.ppdForm.Visible = false;
            // 
            // FormBarcodePrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(938, 641);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.arPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Margin = new System.Windows.Forms.Padding(3, 17, 3, 17);
            this.Name = "FormBarcodePrinter";
            this.Text = "Barcode Printer";
            this.Shown += new System.EventHandler(this.FormMergeTable_Shown);
            this.Resize += new System.EventHandler(this.FormBarcodePrinter_Resize);
            this.arPanel1.ResumeLayout(false);
            this.panelPrintTemplate.ResumeLayout(false);
            this.panelPrintDesign.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabBarcode.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBarcode)).EndInit();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel2.PerformLayout();
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabForms.ResumeLayout(false);
            this.tabForms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureForms01)).EndInit();
            this.tabFont.ResumeLayout(false);
            this.tabFont.PerformLayout();
            this.tabPrintingStickers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterials)).EndInit();
            this.groupOptionsCard.ResumeLayout(false);
            this.groupOptionsCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
