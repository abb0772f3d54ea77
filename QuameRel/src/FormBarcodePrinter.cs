/*
 * Drives a Windows Forms plugin window that builds barcode images for products and prepares label
 * and sticker printing. A single BarcodeLib encoder is configured from the settings controls and
 * redrawn on request. Picking a material sets off a chain: its name and the size and colour
 * filters are read, its units are loaded with their price, offer and barcode, and choosing a unit
 * fills the prices and composes the barcode text. loadForm prepares the pickers and combo boxes
 * before the Shown handler applies values a caller placed in the public product fields or in
 * GuidValue. Failures are logged with a code instead of being rethrown.
 */
using BarcodeLib;
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace QuameRel
{
    public partial class FormBarcodePrinter : ArbPluginForm
    {
        /// <summary>
        /// Fixed column positions named after the grid columns clmMaterial through clmPrint;
        /// anything that reads cells by these numbers depends on the columns keeping that order.
        /// </summary>
        private const int IndexColName   = 0;
        private const int IndexColUnity  = 1;
        private const int IndexColQty    = 2;
        private const int IndexColPrice  = 3;
        private const int IndexColExpire = 4;
        private const int IndexColNotes  = 5;
        private const int IndexColPrint  = 6;

        /// <summary>
        /// Set by a caller before the form is shown. A non-empty productBarcode makes the Shown
        /// handler copy these values into the edit boxes, and makes the close button return
        /// DialogResult.Cancel instead of calling Close.
        /// </summary>
        public string productBarcode = "";
        public double productPrice   = 0;
        public double productOffer   = 0;
        public double productQty     = 0;
        public string productName    = "";

        /// <summary>
        /// Filled in loadForm with the database's default currency code.
        /// </summary>
        string currencyCodeDef = "";
        /// <summary>
        /// When true, reloadBarcode shows encoding errors in a dialog; the error is logged either
        /// way.
        /// </summary>
        bool isViewMesError    = true;
        /// <summary>
        /// One encoder instance reused for every encode, so alignment, label, bar width and colours
        /// set on it carry over from one call to the next.
        /// </summary>
        Barcode barcodeEncoder = new Barcode();
        /// <summary>
        /// Starts true and is set to false as the last step of the Shown handler, after the initial
        /// values have been applied.
        /// </summary>
        bool isCheckBarcodeNull = true;

        int leftBarcode = 0;
        double widthMain  = 0;
        double heightMain = 0;
        Font fontGeneral;
        Font fontDate;
        Font fontPrice;
        Font fontStrikeout;
        double taxHold = 0;
        string priceHold = "";
        string offerHold = "";
        string barcodeHold = "";
        string nameHold = "";
        string companyHold = "";
        string notesHold = "";
        string productionDateHold = "";
        string expiryDateHold = "";
        string sizeHold = "";
        string colorHold = "";
        /// <summary>
        /// Holds the most recent image from reloadBarcode, which is also shown as the background of
        /// barcodeDraw.
        /// </summary>
        System.Drawing.Bitmap barcodeBitmap;
        int indexForms = 0;

        private System.ComponentModel.IContainer components = null;

        private ArbPanel arPanel1;
        private ArbButton buttonClose;
        public ArbDBTextBox editPrice;
        public ArbDBTextBox editCount;
        private System.Windows.Forms.TabControl tabMain;
        private ArbTabPage tabBarcode;
        private ArbTabPage tabSetting;
        private System.Windows.Forms.GroupBox groupBox4;
        private ArbTextBox textBoxAspectRatio;
        private ArbTextBox textBoxBarWidth;
        private ArbTextBox txtWidth;
        private ArbTextBox txtHeight;
        private ArbLabel label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private ArbTextBox editAlternateLabel;
        private ArbCheckBox chkGenerateLabel;
        private MiderexComboBox cbLabelLocation;
        private MiderexComboBox cbRotateFlip;
        private ArbTextBox txtEncoded;
        private ArbLabel label5;
        private MiderexComboBox cbBarcodeAlign;
        private ArbLabel label2;
        private ArbLabel lblEncodingTime;
        private MiderexComboBox cbEncodeType;
        private ArbTextBox editData;
        private ArbGroupBox barcodeDraw;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslEncodedType;
        private System.Windows.Forms.ToolStripStatusLabel tslblLibraryVersion;
        private System.Windows.Forms.ToolStripStatusLabel tslblCredits;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Button btnForeColor;
        private ArbButton buttonEncode;
        private ArbPictureBox pictureBarcode;
        private ArbDBButtonPrint butPrintDesign;
        private MaterialsEdit editMaterials;
        public ArbDBTextBox editName;
        private ArbPanel arbPanel1;
        private ArbButton btnSave;
        private ArbButton btnSaveXML;
        private ArbButton btnLoadXML;
        private ArbButton btnEncode;
        private ArbButton buttonSave;
        private ArbTextBox editWidthPrinter;
        private ArbTextBox editHeightPrinter;
        private PrintersEdit editPrinters;
        private ArbLabel arbLabel5;
        private PriceFieldBox compoPrice;
        private System.Drawing.Printing.PrintDocument pdocForm;
        private System.Windows.Forms.PrintPreviewDialog ppdForm;
        private ArbDBButtonMenu butPrintTemplate;
        public ArbDBTextBox editNotes;
        public ArbDBTextBox editCompany;
        public ArbDBTextBox editTax;
        public ArbDBComboBox editUnity;
        private ArbDBTextBox editBarcode;
        private ArbTabPage tabForms;
        private ArbPictureBox pictureForms01;
        private ArbRadioButton radioForms01;
        private ArbRadioButton radioForms00;
        private ArbPictureBox pictureForms00;
        private ArbRadioButton radioForms02;
        private ArbPictureBox pictureForms02;
        private ArbTextBox editForms;
        private ArbTabPage tabFont;
        public ArbDBTextBox editFontSizeGeneral;
        private ArbCheckBox checkFontBold;
        private PriceFieldBox compoOffer;
        public ArbDBTextBox editOffer;
        private ArbRadioButton radioForms03;
        private ArbPictureBox pictureForms03;
        private ArbLabel label4;
        private ArbCheckBox checkShowCode;
        private ArbRadioButton radioForms04;
        private ArbPictureBox pictureForms04;
        private ArbCheckBox checkShowUnity;
        private ArbTabPage tabPrintingStickers;
        public MaterialGrid gridMaterials;
        private ArbPanel groupOptionsCard;
        public PartsEdit editPartsStickers;
        private GroupsEdit editGroupsStickers;
        private ArbDBButtonMenu butAddStickers;
        private ArbDBButtonPrint butPrintStickers;
        private PrintersEdit editPrinterStickers;
        public ArbDBTextBox editColCountStickers;
        private ArbCheckBox checkEmptyTable;
        private PriceFieldBox compoPriceStickers;
        private ArbCheckBox checkBarcodeLogoPrinting;
        private ArbPanel panel1;
        private ArbPanel arbPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExpire;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmPrint;
        private ArbDBDateTimePicker pickerExpiryDate;
        private ArbDBDateTimePicker pickerProductionDate;
        private ArbRadioButton radioForms05;
        private ArbPictureBox pictureForms05;
        private ArbCheckBox checkUseBillPrice;
        public PropertyItemsEdit editSize;
        private ArbRadioButton radioForms06;
        private ArbPictureBox pictureForms06;
        private ArbRadioButton radioForms07;
        private ArbPictureBox pictureForms07;
        public MiderexFontBox editFont;
        public PropertyItemsEdit editColor;
        private ArbPanel panelPrintDesign;
        private ArbPanel arbPanel3;
        private ArbPanel panelPrintTemplate;

        public FormBarcodePrinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs startBarcode, then the base loading, then fills every picker from the connection
        /// con. Everything after base.loadForm is inside one try block, so an exception logs
        /// QuameRel684 and skips the remaining steps while the form stays open.
        /// </summary>
        protected override void loadForm()
        {
            this.startBarcode();
            base.loadForm();
            try
            {
                // Each picker loads its list from the database connection here, before any of them
                // is given a selected value below.
                this.editMaterials.execute(con);
                this.editPrinters .execute(con);
                
                this.editGroupsStickers.execute(con);
                this.editPartsStickers .execute(con);
                this.editPrinterStickers.execute(con);

                this.editFont.execute();

                // Both printer pickers start on the default bills printer from the plugin
                // settings.
                editPrinters.GuidValue        = ArbPluginSetting.printerBillsDef;
                editPrinterStickers.GuidValue = ArbPluginSetting.printerBillsDef;

                // Each price box is executed first and then given a fixed number; reloadMatInfo
                // and reloadUnity later turn these numbers into price column names through
                // getPriceField.
                compoPrice.execute(false);
                compoPrice.setNumber(6);

                editSize.execute(con);
                editColor.execute(con);

                compoPriceStickers.execute(false);
                compoPriceStickers.setNumber(6);
                
                compoOffer.execute(false);
                compoOffer.setNumber(7);

                butPrintTemplate.CreateMenu();

                this.editBarcode.RightToLeft = RightToLeft.No;
                this.currencyCodeDef = ArbGlobal.infoDB.CurrencyDefCode;
                this.gridMaterials.IndexMenuMat = 0;
                // Ties the grid's saved layout to this registry key, so column settings persist
                // between sessions.
                this.gridMaterials.startRegistry("barcode_printer_barcode");

                pickerProductionDate.StartDate();
                pickerExpiryDate.Now();

                // Loads one preview image for each of the eight label layouts 00 to 07, which
                // match the radio buttons chosen in the Shown handler from editForms.
                this.pictureForms00.openImage(ArbFiles.PathView + "Barcode.jpg");
                this.pictureForms01.openImage(ArbFiles.PathView + "Barcode_01.jpg");
                this.pictureForms02.openImage(ArbFiles.PathView + "Barcode_02.jpg");
                this.pictureForms03.openImage(ArbFiles.PathView + "Barcode_03.jpg");
                this.pictureForms04.openImage(ArbFiles.PathView + "Barcode_04.jpg");
                this.pictureForms05.openImage(ArbFiles.PathView + "Barcode_05.jpg");
                this.pictureForms06.openImage(ArbFiles.PathView + "Barcode_06.jpg");
                this.pictureForms07.openImage(ArbFiles.PathView + "Barcode_07.jpg");
                
                // With the newer print path, the design button is enabled and the font and layout
                // tabs are removed, because those tabs only feed the older template print.
                // Otherwise the design panel is hidden and the template panel is kept.
                if (!ArbDBSetting.isCrystalPrint_Old)
                {
                    this.butPrintDesign.Enabled = true;
                    this.tabMain.TabPages.Remove(this.tabFont);
                    this.tabMain.TabPages.Remove(this.tabForms);

                    this.panelPrintTemplate.setVisible(false);
                    this.butPrintTemplate.Text = this.getLang("Template Print");
                }
                else
                {
                    this.panelPrintDesign.setVisible(false);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel684", ex);
            }
        }

        /// <summary>
        /// When the form was opened for a given product barcode, setting DialogResult closes a
        /// modal form and tells the caller it was cancelled; otherwise the form simply closes.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (!this.productBarcode.Equals(""))
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else this.Close();
        }

        /// <summary>
        /// Applies the caller's input after the form is visible. Steps run in order inside one try,
        /// so an exception logs QuameRel684 and also skips the later radio selection, grid resize
        /// and flag reset.
        /// </summary>
        private void FormMergeTable_Shown(object sender, EventArgs e)
        {
            try
            {
                // The all-zero GUID means no identifier was passed, and nothing is preselected.
                if (!this.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // If the GUID matches a row in Materials it is selected in the material
                    // picker. Any other GUID is passed to addMaterialStickers as its fifth
                    // argument, with -1 and three empty GUIDs, and the stickers tab is opened.
                    if (conSync().getCount("Materials", "GUID = " + ArbDBConvert.quotedGuid(this.GuidValue)) > 0)
                        this.editMaterials.GuidValue = this.GuidValue;
                    else
                    {
                        addMaterialStickers(-1,
                            "00000000-0000-0000-0000-000000000000",
                            "00000000-0000-0000-0000-000000000000",
                            "00000000-0000-0000-0000-000000000000",
                            this.GuidValue,
                            true,
                            0);
                        this.tabMain.SelectedTab = this.tabPrintingStickers;
                    }
                }
                
                // A quantity of zero or less keeps whatever count the box already holds.
                if (this.productQty > 0)
                        this.editCount.Text = this.productQty.ToString();

                // Prices go through ArbFormat.price before display, and reloadEncode runs only
                // after the barcode text is in place.
                if (!this.productBarcode.Equals(""))
                {
                    this.editName.Text    = this.productName;
                    this.editPrice.Text   = ArbFormat.price(this.productPrice);
                    this.editOffer.Text   = ArbFormat.price(this.productOffer);
                    this.editBarcode.Text = this.productBarcode;
                    this.reloadEncode();
                }

                // Maps the stored layout number to its radio button; 1 to 7 pick the matching
                // button, and 0, a negative value or anything above 7 falls back to radioForms00.
                if (editForms.getInt() == 7)
                    this.radioForms07.Checked = true;
                else if (editForms.getInt() == 6)
                        this.radioForms06.Checked = true;
                else if (editForms.getInt() == 5)
                    this.radioForms05.Checked = true;
                else if (editForms.getInt() == 4)
                    this.radioForms04.Checked = true;
                else if (editForms.getInt() == 3)
                    this.radioForms03.Checked = true;
                else if (editForms.getInt() == 2)
                    this.radioForms02.Checked = true;
                else if (editForms.getInt() == 1)
                    this.radioForms01.Checked = true;
                else
                    this.radioForms00.Checked = true;
                
                this.gridMaterials.resizeGrid();
                // Cleared only after every value above has been set, so handlers that run during
                // this setup still see the flag as true.
                this.isCheckBarcodeNull = false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel684", ex);
            }
        }

        /// <summary>
        /// Logs the parsed bar width (or "null" when the box is empty or not an integer) and both
        /// colour buttons, then redraws the barcode; the true or false from reloadBarcode is
        /// ignored here.
        /// </summary>
        private void btnEncode_Click(object sender, EventArgs e)
        {
            int parsedBarWidth;
            int? barWidth = (int.TryParse(textBoxBarWidth.Text.Trim(), out parsedBarWidth) ? (int?)parsedBarWidth : (int?)null);
            if (!barWidth.HasValue)
                ArbGlobal.addMes("null");
            else ArbGlobal.addMes(barWidth.ToString());

            ArbGlobal.addMes(btnForeColor.BackColor.ToString());
            ArbGlobal.addMes(btnBackColor.BackColor.ToString());

            this.reloadBarcode();
        }

        /// <summary>
        /// Gives the barcode settings their starting selections; loadForm calls it before
        /// base.loadForm.
        /// </summary>
        private void startBarcode()
        {
            // Fixed starting positions in the encoding type, alignment and label location lists.
            cbEncodeType.SelectedIndex = 19;
            cbBarcodeAlign.SelectedIndex = 0;
            cbLabelLocation.SelectedIndex = 0;
            // RotateFlipType has several names that share one value, so the default entry is found
            // by searching for the name RotateNoneFlipNone rather than by its value or a fixed
            // index.
            cbRotateFlip.DataSource = Enum.GetNames(typeof(RotateFlipType));

            int index = 0;
            foreach (Object item in this.cbRotateFlip.Items)
            {
                if (item.ToString().Trim().ToLower() == "rotatenoneflipnone")
                    break;
                index++;
            }
            this.cbRotateFlip.SelectedIndex = index;

            tslblLibraryVersion.Text = "Barcode Library Version: " + Barcode.Version.ToString();
            // The colour buttons take the encoder's default colours, because reloadBarcode reads
            // the colours from the buttons' BackColor and not from the encoder.
            btnBackColor.BackColor = barcodeEncoder.BackColor;
            btnForeColor.BackColor = barcodeEncoder.ForeColor;
        }

        /// <summary>
        /// Builds the encoder settings from the controls and draws the result into barcodeDraw.
        /// Returns true only when the type text is known and Encode finishes; an unknown type, a
        /// bad number or an encoding error returns false.
        /// </summary>
        private bool reloadBarcode()
        {
            bool result = false;
            errorProvider1.Clear();

            // Centre is the default, and the switch below also falls back to it for any text other
            // than left or right.
            barcodeEncoder.Alignment = AlignmentPositions.CENTER;

            switch (cbBarcodeAlign.SelectedItem.ToString().Trim().ToLower())
            {
                case "left":
                    barcodeEncoder.Alignment = AlignmentPositions.LEFT;
                    break;
                case "right":
                    barcodeEncoder.Alignment = AlignmentPositions.RIGHT;
                    break;
                default:
                    barcodeEncoder.Alignment = AlignmentPositions.CENTER;
                    break;
            }
            
            TYPE type = TYPE.UNSPECIFIED;
            // Matches the exact display text of the selected type, with spaces and case as
            // written. Unmatched text shows a message and leaves the type UNSPECIFIED, which skips
            // encoding below.
            switch (cbEncodeType.SelectedItem.ToString().Trim())
            {
                case "UPC-A":
                    type = TYPE.UPCA;
                    break;
                case "UPC-E":
                    type = TYPE.UPCE;
                    break;
                case "UPC 2 Digit Ext.":
                    type = TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                    break;
                case "UPC 5 Digit Ext.":
                    type = TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                    break;
                case "EAN-13":
                    type = TYPE.EAN13;
                    break;
                case "JAN-13":
                    type = TYPE.JAN13;
                    break;
                case "EAN-8":
                    type = TYPE.EAN8;
                    break;
                case "ITF-14":
                    type = TYPE.ITF14;
                    break;
                case "Codabar":
                    type = TYPE.Codabar;
                    break;
                case "PostNet":
                    type = TYPE.PostNet;
                    break;
                case "Bookland/ISBN":
                    type = TYPE.BOOKLAND;
                    break;
                case "Code 11":
                    type = TYPE.CODE11;
                    break;
                case "Code 39":
                    type = TYPE.CODE39;
                    break;
                case "Code 39 Extended":
                    type = TYPE.CODE39Extended;
                    break;
                case "Code 39 Mod 43":
                    type = TYPE.CODE39_Mod43;
                    break;
                case "Code 93":
                    type = TYPE.CODE93;
                    break;
                case "LOGMARS":
                    type = TYPE.LOGMARS;
                    break;
                case "MSI":
                    type = TYPE.MSI_Mod10;
                    break;
                case "Interleaved 2 of 5":
                    type = TYPE.Interleaved2of5;
                    break;
                case "Standard 2 of 5":
                    type = TYPE.Standard2of5;
                    break;
                case "Code 128":
                    type = TYPE.CODE128;
                    break;
                case "Code 128-A":
                    type = TYPE.CODE128A;
                    break;
                case "Code 128-B":
                    type = TYPE.CODE128B;
                    break;
                case "Code 128-C":
                    type = TYPE.CODE128C;
                    break;
                case "Telepen":
                    type = TYPE.TELEPEN;
                    break;
                case "FIM":
                    type = TYPE.FIM;
                    break;
                case "Pharmacode":
                    type = TYPE.PHARMACODE;
                    break;
                default:
                    MessageBox.Show("Please specify the encoding type.");
                    break;
            }

            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text; the outer catch turns that
                // into a shown and logged error that returns false. Both sizes are parsed even
                // when the type is UNSPECIFIED.
                int barHeight = Convert.ToInt32(this.txtWidth.Text.Trim());
                int barWidth  = Convert.ToInt32(this.txtHeight.Text.Trim());

                if (type != TYPE.UNSPECIFIED)
                {
                    try
                    {
                        // An empty box sends null, so the library uses the size values instead of
                        // a fixed bar width. Text that is not a number is rethrown with a prefix
                        // that names the field in the error message.
                        barcodeEncoder.BarWidth = (textBoxBarWidth.Text.Trim().Length >= 1 ? (int?)Convert.ToInt32(textBoxBarWidth.Text.Trim()) : (int?)null);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Unable to parse BarWidth: " + ex.Message, ex);
                    }

                    try
                    {
                        barcodeEncoder.AspectRatio = (textBoxAspectRatio.Text.Trim().Length >= 1 ? (double?)Convert.ToDouble(textBoxAspectRatio.Text.Trim()) : (double?)null);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Unable to parse AspectRatio: " + ex.Message, ex);
                    }

                    barcodeEncoder.IncludeLabel = chkGenerateLabel.Checked;
                    barcodeEncoder.RotateFlipType = (System.Drawing.RotateFlipType)Enum.Parse(typeof(RotateFlipType), this.cbRotateFlip.SelectedItem.ToString(), true);

                    // The check ignores surrounding spaces, but the text assigned is not trimmed.
                    // When the alternate label is blank, the label shows the data text.
                    if (!String.IsNullOrEmpty(editAlternateLabel.Text.Trim()))
                        barcodeEncoder.AlternateLabel = editAlternateLabel.Text;
                    else barcodeEncoder.AlternateLabel = editData.Text;

                    switch (this.cbLabelLocation.SelectedItem.ToString().Trim().ToUpper())
                    {
                        case "BOTTOMLEFT":
                            barcodeEncoder.LabelPosition = LabelPositions.BOTTOMLEFT;
                            break;
                        case "BOTTOMRIGHT":
                            barcodeEncoder.LabelPosition = LabelPositions.BOTTOMRIGHT;
                            break;
                        case "TOPCENTER":
                            barcodeEncoder.LabelPosition = LabelPositions.TOPCENTER;
                            break;
                        case "TOPLEFT":
                            barcodeEncoder.LabelPosition = LabelPositions.TOPLEFT;
                            break;
                        case "TOPRIGHT":
                            barcodeEncoder.LabelPosition = LabelPositions.TOPRIGHT;
                            break;
                        // Any text not listed, including BOTTOMCENTER, places the label at the
                        // bottom centre.
                        default: //BOTTOMCENTER
                            barcodeEncoder.LabelPosition = LabelPositions.BOTTOMCENTER;
                            break;
                    }

                    // The data is trimmed before encoding, and the colours come from the two
                    // colour buttons.
                    barcodeBitmap = barcodeEncoder.Encode(type, editData.Text.Trim(), btnForeColor.BackColor, btnBackColor.BackColor, barHeight, barWidth);
                    barcodeDraw.BackgroundImage = barcodeBitmap;
                    result = true;

                    // Encoding time is shown as whole milliseconds rounded away from zero, so 12.5
                    // displays as (13ms), where the default banker's rounding would give 12.
                    this.lblEncodingTime.Text = "(" + Math.Round(barcodeEncoder.EncodingTime, 0, MidpointRounding.AwayFromZero).ToString() + "ms)";
                    txtEncoded.Text = barcodeEncoder.EncodedValue;

                    tsslEncodedType.Text = "Encoding Type: " + barcodeEncoder.EncodedType.ToString();

                    // When a bar width or aspect ratio was supplied, the library works out the
                    // final size itself, so the computed Width and Height are written back into
                    // the size boxes and the next encode starts from them.
                    if (barcodeEncoder.BarWidth != null)
                        this.txtWidth.Text = barcodeEncoder.Width.ToString();

                    if (barcodeEncoder.AspectRatio != null)
                        this.txtHeight.Text = barcodeEncoder.Height.ToString();
                }
                this.barcodeDraw.Location = new Point(this.barcodeDraw.Location.X + (this.barcodeDraw.Width / 2) - (this.barcodeDraw.Width / 2), this.barcodeDraw.Location.Y + (this.barcodeDraw.Height / 2) - (this.barcodeDraw.Height / 2));
                return result;
            }
            catch (Exception ex)
            {
                // Errors are always logged as QuameRel693; the dialog appears only when
                // isViewMesError is set.
                if (this.isViewMesError)
                    this.showError(ex.Message);
                ArbGlobal.addError("QuameRel693", ex, false);
                return false;
            }
        }

        /// <summary>
        /// Changes the encoder and the button together. A cancelled dialog leaves both as they
        /// were, and the button colour is the one reloadBarcode passes to Encode.
        /// </summary>
        private void btnForeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog clrDlg = new ColorDialog())
            {
                clrDlg.AnyColor = true;
                if (clrDlg.ShowDialog() == DialogResult.OK)
                {
                    barcodeEncoder.ForeColor = clrDlg.Color;
                    btnForeColor.BackColor = clrDlg.Color;
                }
            }
        }

        /// <summary>
        /// Same pattern as the foreground colour, for the background.
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog clrDlg = new ColorDialog())
            {
                clrDlg.AnyColor = true;
                if (clrDlg.ShowDialog() == DialogResult.OK)
                {
                    barcodeEncoder.BackColor = clrDlg.Color;
                    btnBackColor.BackColor = clrDlg.Color;
                }
            }
        }

        #region Methods Material
        private void editMaterials_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            this.reloadMatInfo();
        }

        /// <summary>
        /// Refreshes the fields that come from the selected material. It stops early when no price
        /// field is chosen (getNumber returns -1) or when the material GUID is all zeros, and logs
        /// QuameRel686 on failure.
        /// </summary>
        private void reloadMatInfo()
        {
            try
            {
                if (this.compoPrice.getNumber() == -1) return;
                string guidMat = editMaterials.GuidValue;
                if (guidMat.Equals("00000000-0000-0000-0000-000000000000")) return;

                string field = ArbPluginGlobal.getPriceField(this.compoPrice.getNumber());

                this.editName.Text = this.editMaterials.getNameValue();

                // Limits the size and colour pickers to property items whose parent is the group
                // set on this material's SizeGUID or ColorGUID.
                this.editSize.Where = "ParentGUID in (select SizeGUID from Materials where GUID = " +
                    ArbDBConvert.quotedGuid(guidMat) + ")";
                
                this.editColor.Where = "ParentGUID in (select ColorGUID from Materials where GUID = " +
                    ArbDBConvert.quotedGuid(guidMat) + ")";

                // Units are loaded after the size and colour filters are set, because choosing a
                // unit rebuilds the barcode from the unit plus the size and colour codes.
                reloadUnity(guidMat);

                checkBarcodeNull();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }

        /// <summary>
        /// Fills the unit combo with one DBRow per unit of the material. The list is cleared first,
        /// so a failed query leaves it empty, and the material's DefUnit is selected at the end.
        /// </summary>
        private void reloadUnity(string guidMat)
        {
            try
            {
                editUnity.Items.Clear();
                int defUnit = 0;

                // Each price kind is stored in five columns: the base field name for the first
                // unit and the same name with 2 to 5 appended for the others. All ten are aliased
                // to Price, Offer and their numbered forms.
                string fieldOffer = ArbPluginGlobal.getPriceField(this.compoOffer.getNumber());
                string fieldPrice = ArbPluginGlobal.getPriceField(this.compoPrice.getNumber());

                string strSQL = " select DefUnit, Barcode, Barcode2, Barcode3, Barcode4, Barcode5, Unity, Unit2, Unit3, Unit4, Unit5, ";
                strSQL += fieldOffer + " as Offer, " + fieldOffer + "2 as Offer2, " + fieldOffer + "3 as Offer3, " + fieldOffer + "4 as Offer4, " + fieldOffer + "5 as Offer5, ";
                strSQL += fieldPrice + " as Price, " + fieldPrice + "2 as Price2, " + fieldPrice + "3 as Price3, " + fieldPrice + "4 as Price4, " + fieldPrice + "5 as Price5 ";
                strSQL += " from Materials where GUID = " + ArbDBConvert.quotedGuid(guidMat) + " ";

                ArbDbCursor cursorMaterial = con.rawQuery(strSQL);
                cursorMaterial.moveToFirst();

                // When no row matches the GUID, nothing is added and defUnit stays 0.
                if (!cursorMaterial.isAfterLast())
                {
                    defUnit = cursorMaterial.getInt("DefUnit");
                    ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                    
                    // The first unit is always listed, under a translated "First unit" when it has
                    // no name. Each row keeps its price in Hold, its barcode in Hold2 and its
                    // offer in Hold3.
                    if (!cursorMaterial.getStr("Unity").Equals(""))
                        row.NameValue = cursorMaterial.getStr("Unity");
                    else row.NameValue = getLang("First unit");
                    
                    row.NameShow  = row.NameValue;
                    row.Number    = 0;
                    row.Hold      = cursorMaterial.getStr("Price");
                    row.Hold2     = cursorMaterial.getStr("Barcode");
                    row.Hold3     = cursorMaterial.getStr("Offer");
                    editUnity.Items.Add(row);

                    // Units 2 to 5 are added only when their name is not empty, and Number keeps
                    // the column position, leaving gaps. For example, Unity "Piece", empty Unit2
                    // and Unit3 "Box" give two entries numbered 0 and 2.
                    if (!cursorMaterial.getStr("Unit2").Equals(""))
                    {
                        row = new ArbDBClass.DBRow();
                        row.NameValue = cursorMaterial.getStr("Unit2");
                        row.NameShow  = row.NameValue;
                        row.Number    = 1;
                        row.Hold      = cursorMaterial.getStr("Price2");
                        row.Hold2     = cursorMaterial.getStr("Barcode2");
                        row.Hold3     = cursorMaterial.getStr("Offer2");
                        editUnity.Items.Add(row);
                    }

                    if (!cursorMaterial.getStr("Unit3").Equals(""))
                    {
                        row = new ArbDBClass.DBRow();
                        row.NameValue = cursorMaterial.getStr("Unit3");
                        row.NameShow  = row.NameValue;
                        row.Number    = 2;
                        row.Hold      = cursorMaterial.getStr("Price3");
                        row.Hold2     = cursorMaterial.getStr("Barcode3");
                        row.Hold3     = cursorMaterial.getStr("Offer3");
                        editUnity.Items.Add(row);
                    }

                    if (!cursorMaterial.getStr("Unit4").Equals(""))
                    {
                        row = new ArbDBClass.DBRow();
                        row.NameValue = cursorMaterial.getStr("Unit4");
                        row.NameShow  = row.NameValue;
                        row.Number    = 3;
                        row.Hold      = cursorMaterial.getStr("Price4");
                        row.Hold2     = cursorMaterial.getStr("Barcode4");
                        row.Hold3     = cursorMaterial.getStr("Offer4");
                        editUnity.Items.Add(row);
                    }

                    if (!cursorMaterial.getStr("Unit5").Equals(""))
                    {
                        row = new ArbDBClass.DBRow();
                        row.NameValue = cursorMaterial.getStr("Unit5");
                        row.NameShow  = row.NameValue;
                        row.Number    = 4;
                        row.Hold      = cursorMaterial.getStr("Price5");
                        row.Hold2     = cursorMaterial.getStr("Barcode5");
                        row.Hold3     = cursorMaterial.getStr("Offer5");
                        editUnity.Items.Add(row);
                    }
                }

                // Passes the material's DefUnit to setNumber, which is compared with each row's
                // Number and not with its list position.
                editUnity.setNumber(defUnit);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }

        /// <summary>
        /// Shows the chosen unit's price and offer, formatted as prices, then rebuilds the barcode
        /// text; errors are logged as QuameRel686.
        /// </summary>
        private void editUnity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.editPrice.Text = ArbFormat.price(editUnity.getHold());
                this.editOffer.Text = ArbFormat.price(editUnity.getHold3());
                this.reloadBarcodeEdit();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }

        /// <summary>
        /// Composes the barcode by joining the unit's barcode with the size code and then the
        /// colour code. For example, unit barcode 123, size code 4 and no colour code give 1234.
        /// checkBarcodeNull then runs on the result.
        /// </summary>
        private void reloadBarcodeEdit()
        {
            try
            {
                string barcode = editUnity.getHold2();
                barcode += editSize.getCode();
                barcode += editColor.getCode();
                
                this.editBarcode.Text = barcode;
                checkBarcodeNull();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }
        #endregion Methods Material
    }
}
