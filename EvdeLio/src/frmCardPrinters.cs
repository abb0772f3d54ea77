/*
 * A printer settings card that edits one printer row and can print a test receipt on the chosen
 * printer. The company combo decides where the model list comes from. Company 0 lists the printers
 * installed on this computer, and every other company lists a fixed array of brand models. When
 * the company is 0, the Server field and the model combo mirror each other: Server is copied from
 * the model before validation, and the model is restored from Server after a row loads. After each
 * successful save, the printer plugin reloads its settings.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static QuasaLin.ArbDBClass;

namespace EvdeLio
{
    /// <summary>
    /// Every data control here gets its Qry set to the same query and a FieldData column name
    /// (Company, Model, Server, IsOpenDrawer, IsBuzzer, Size, Footer, Contact), so the controls
    /// read and write columns of the current row.
    /// </summary>
    public class frmCardPrinters : ArbPluginFormCard
    {
        /// <summary>
        /// Holds DBRow items whose Number runs 0 to 4; the handlers read the selected Number
        /// through getNumber.
        /// </summary>
        private ArbDBComboBox editCompany;
        /// <summary>
        /// Its item list is replaced whenever the company changes, so the same index can name a
        /// different model after a switch.
        /// </summary>
        private ArbDBComboBox editModel;
        /// <summary>
        /// For company 0 this field ends up holding the system printer name copied from the model
        /// combo.
        /// </summary>
        private ArbDBTextBox editServer;
        /// <summary>
        /// Hidden in the layout but still bound to IsOpenDrawer, with a default of true.
        /// </summary>
        public ArbDBCheckBox checkIsOpenDrawer;
        public ArbDBCheckBox checkIsBuzzer;
        private ArbButton butPrint;
        /// <summary>
        /// Size, Footer and Contact are hidden numeric fields; only Size and Contact set a
        /// DefaultValue ("2" and "0").
        /// </summary>
        private ArbDBTextBox editSize;
        private ArbDBTextBox textFooter;
        private ArbDBTextBox editContact;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCardPrinters()
        {
            // Creates the controls, binds them to qry and subscribes the query and control
            // handlers; none of the fields above are usable before this runs.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            // Both lists are filled before the query opens so the loaded row can select a value
            // from them.
            fullCompany();
            FullModel();

            openQry("card_printers");
        }

        /// <summary>
        /// The Number values 0 to 4 are what the handlers test; 0 must stay "General" because both
        /// the Server copy and the installed-printer list depend on it.
        /// </summary>
        private void fullCompany()
        {
            // NameValue keeps the untranslated key, and NameShow is its translated text from
            // getLang. The rows are added in Number order, so each Number equals its list index.
            DBRow row = new DBRow();
            row.NameValue = "General";
            row.NameShow = getLang(row.NameValue);
            row.Number = 0;
            editCompany.Items.Add(row);

            row = new DBRow();
            row.NameValue = "Android";
            row.NameShow = getLang(row.NameValue);
            row.Number = 1;
            editCompany.Items.Add(row);

            row = new DBRow();
            row.NameValue = "Epsom";
            row.NameShow = getLang(row.NameValue);
            row.Number = 2;
            editCompany.Items.Add(row);

            row = new DBRow();
            row.NameValue = "Bixolon";
            row.NameShow = getLang(row.NameValue);
            row.Number = 3;
            editCompany.Items.Add(row);

            row = new DBRow();
            row.NameValue = "Sunmi";
            row.NameShow = getLang(row.NameValue);
            row.Number = 4;
            editCompany.Items.Add(row);
        }

        /// <summary>
        /// Rebuilds the model list from the fixed brand list; each Number is the position in the
        /// array, so inserting or reordering entries shifts the numbers of every later model.
        /// </summary>
        private void FullModel()
        {
            try
            {
                // The selection index is read before clearing, since clearing the items resets it.
                int indexSelected = editModel.getSelectedIndex();
                editModel.setItemsClear();

                // The first 59 entries are ESC models (Numbers 0 to 58), so "Bixolon SPP-R210
                // (Fast)" gets Number 59 and "Epson TM-m10 Series (Fast)" gets 86; the list has
                // 104 entries, numbered 0 to 103.
                String[] model = { "ESC E801", "ESC E802 (Fast)", "ESC TP801", "ESC TP805", "ESC TP806", "ESC HTP80A",
                    "ESC HTP80B", "ESC HTP80C", "ESC PPTII-A", "ESC HTP58A", "ESC PPTII-B", "ESC HTP58B", "ESC PPT2-UR", "ESC PPTD3", "ESC MPT-II",
                    "ESC MPT-III", "ESC HMP80A", "ESC MPS3", "ESC MPD2", "ESC MPT-E2", "ESC MLP2", "ESC MPT8", "ESC LPQ58", "ESC LPQ80",
                    "ESC LP106A", "ESC LP106B", "ESC PT541", "ESC PT562", "ESC PT721", "ESC POS80A", "ESC POS80B", "ESC POS80C", "ESC POS58A",
                    "ESC POS58B", "ESC M-1", "ESC M-2", "ESC M-3", "ESC M-4", "ESC M-5", "ESC M-6", "ESC M-8", "ESC L-2", "ESC L-3", "ESC DT-210", "ESC DT-230",
                    "ESC SMP-R381", "ESC SMP-R385", "ESC SMP-R386", "ESC SM-L200", "ESC MPRINT LP58", "ESC MPRINT LP80", "ESC MPRINT G58", "ESC MPRINT G80", "ESC TM-58", "ESC TM-80",
                    "ESC TM-90", "ESC DP-24", "ESC DP-34", "ESC SGPR-300",
                    "Bixolon SPP-R210 (Fast)", "Bixolon SPP-R215", "Bixolon SPP-R220", "Bixolon SPP-R200II", "Bixolon SPP-R200III", "Bixolon SPP-R300", "Bixolon SPP-R310", "Bixolon SPP-R318",
                    "Bixolon SPP-R400", "Bixolon SPP-R410", "Bixolon SPP-R418", "Bixolon SRP-350III", "Bixolon SRP-352III", "Bixolon SRP-330II", "Bixolon SRP-332II", "Bixolon SRP-350plusIII",
                    "Bixolon SRP-352plusIII", "Bixolon SRP-380", "Bixolon SRP-382", "Bixolon SRP-S300", "Bixolon SRP-Q300", "Bixolon SRP-Q302", "Bixolon SRP-F310II", "Bixolon SRP-F312II",
                    "Bixolon SRP-F313", "Bixolon STP-103III", "Bixolon SRP-275III",
                    "Epson TM-m10 Series (Fast)", "Epson TM-m30 Series", "Epson TM-P20 Series", "Epson TM-P60 Series", "Epson TM-P60II Series", "Epson TM-P80 Series",
	                "Epson TM-T20 Series", "Epson TM-T70 Series", "Epson TM-T81 Series", "Epson TM-T82 Series", "Epson TM-T83 Series", "Epson TM-T88 Series",
                    "Epson TM-T90 Series", "Epson TM-T90KP Series", "Epson TM-U220 Series", "Epson TM-U330 Series", "Epson TM-L90 Series", "Epson TM-H6000 Series"
                    };

                // Model names are shown untranslated, unlike the company names.
                for (int i = 0; i < model.Length; i++)
                {
                    DBRow row = new DBRow();
                    row.NameValue = model[i];
                    row.NameShow = row.NameValue;
                    row.Number = i;
                    editModel.addItems(row);
                }

                // An index out of range for the fixed list, including -1, falls back to the first
                // model.
                if (indexSelected >= 0 && indexSelected < model.Length)
                    editModel.setSelectedIndex(indexSelected);
                else
                    editModel.setSelectedIndex(0);
            }
            catch (Exception ex)
            {
                // An exception is logged rather than rethrown; if it happens after the clear, the
                // combo keeps whatever items were added so far.
                ArbGlobal.addError("EvdeLio700", ex);
            }
        }

        /// <summary>
        /// Rebuilds the model list from installed Windows printers, numbering them from 0 in
        /// enumeration order, and keeps the previous selection index when it is still in range.
        /// </summary>
        public void FullModelPC()
        {
            try
            {
                int indexSelected = editModel.getSelectedIndex();
                editModel.setItemsClear();

                // Starting at -1 makes the first printer Number 0 after the increment.
                int i = -1;
                // The loop walks the printer names installed on this machine; with none installed
                // the combo stays empty.
                foreach (String str in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    i++;
                    DBRow row = new DBRow();
                    row.NameValue = str;
                    row.NameShow = str;
                    row.Number = i;
                    editModel.addItems(row);
                }

                // A previous index of -1 passes this check and is passed on unchanged; an index
                // past the new list end keeps the combo at its cleared state.
                if (indexSelected < editModel.Items.Count)
                    editModel.setSelectedIndex(indexSelected);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio702", ex);
            }
        }

        /// <summary>
        /// When the company is "General" (Number 0), the model combo lists installed printers, so
        /// its text is copied into the Server field before validation; this makes Server hold the
        /// system printer name for general printers.
        /// </summary>
        void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // This runs in the check-fields event, before the row is validated and saved, so the
            // copied Server value is the one stored.
            if (editCompany.getNumber() == 0)
                editServer.setText(editModel.getText());
        }

        void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {     
        }

        /// <summary>
        /// Number 0 ("General") rebuilds the model list from printers installed on this computer;
        /// every other company uses the fixed brand model list.
        /// </summary>
        private void comboCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both rebuild methods try to keep the previous index. For example, index 5 in the
                // installed-printer list selects the sixth brand model after switching companies,
                // not a model of the same name.
                if (editCompany.getNumber() == 0)
                    FullModelPC();
                else
                    FullModel();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio702", ex);
            }
        }

        /// <summary>
        /// Prints a test receipt to the chosen model using the first sale with Number below 10;
        /// when no such sale exists, the first invoice with Number below 10 is used instead.
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // For company 0 this is a system printer name; for other companies it is the
                // selected brand model string.
                String printerName = editModel.getText();

                // Sales are tried before invoices; the condition picks a row whose Number is below
                // 10.
                String uidExport = con.getValueGuid("Pos", "GUID", "Number < 10");
                // The lookup returns an empty Guid string when no row matches, which moves on to
                // the next source.
                if (!uidExport.Equals(Guid.Empty.ToString()))
                {
                    // The options ask for one copy, with no preview, no email and no message.
                    PrintOption printOption = new PrintOption();
                    printOption.printerName = printerName;
                    printOption.isPreview = false;
                    printOption.isLatin = false;
                    printOption.isSendEmail = false;
                    printOption.isMes = false;
                    printOption.countPrint = 1;
                    // The A4 choice follows the default for its document type, so a sale and an
                    // invoice may print in different layouts.
                    printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Pos;
                    printOption.isThread = false;
                    // The remaining positional flags are passed as fixed values for the test
                    // print.
                    ArbPluginPrinter.printPOSNew(this, con, uidExport, printOption, false, false, 0, false, false, true, false);
                }
                else
                {
                    // The invoice lookup runs only when the sales lookup returned the empty Guid
                    // string.
                    uidExport = con.getValueGuid("Bills", "GUID", "Number < 10");
                    if (!uidExport.Equals(Guid.Empty.ToString()))
                    {
                        // This invoice branch sets the same options as the sales branch; only the
                        // A4 default and the print call differ.
                        PrintOption printOption = new PrintOption();
                        printOption.printerName = printerName;
                        printOption.isPreview = false;
                        printOption.isLatin = false;
                        printOption.isSendEmail = false;
                        printOption.isMes = false;
                        printOption.countPrint = 1;
                        printOption.isPrintA4 = ArbDBSetting.isDefPrintA4Bill;
                        printOption.isThread = false;
                        ArbPluginPrinter.printBillNew(this, con, uidExport, printOption, false, false);
                    }
                    else
                    {
                        // Reached only when neither sales nor invoices have a row with Number
                        // below 10.
                        showMes("There must be at least an invoice for the test");
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup or print failures are logged under their own error code, and the form
                // stays open.
                ArbGlobal.addError("EvdeLio703", ex);
            }
        }

        /// <summary>
        /// After a row loads for a "General" printer, the model combo is set to the stored Server text
        /// so the saved printer shows even if the list was rebuilt by the company change.
        /// </summary>
        void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The text comparison skips the assignment when the model already shows the stored
            // Server value. For other companies, the model loads from its own bound column
            // unchanged.
            if (editCompany.getNumber() == 0 && editModel.getText() != editServer.getText())
                editModel.setText(editServer.getText());
        }

        /// <summary>
        /// Saved printer settings are cached by the printer plugin, so they are reloaded after
        /// every successful save; without this the old printer would still be used.
        /// </summary>
        void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            ArbPluginPrinter.restartSettingPrinter();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null after InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Points qry at the Printers table and subscribes four query events: before-check,
        /// after-save, get-row and after-get-row. It also hooks the company change and the Test
        /// button click. Layout is suspended around the changes and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editCompany = new QuasaLin.ArbDBComboBox();
            this.editModel = new QuasaLin.ArbDBComboBox();
            this.editServer = new QuasaLin.ArbDBTextBox();
            this.checkIsBuzzer = new QuasaLin.ArbDBCheckBox();
            this.checkIsOpenDrawer = new QuasaLin.ArbDBCheckBox();
            this.butPrint = new SolveRix.ArbButton();
            this.textFooter = new QuasaLin.ArbDBTextBox();
            this.editSize = new QuasaLin.ArbDBTextBox();
            this.editContact = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(17, 26);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editServer);
            this.panelCardInput.Controls.Add(this.editModel);
            this.panelCardInput.Controls.Add(this.editCompany);
            this.panelCardInput.Controls.Add(this.editContact);
            this.panelCardInput.Controls.Add(this.textFooter);
            this.panelCardInput.Controls.Add(this.editSize);
            this.panelCardInput.Controls.Add(this.butPrint);
            this.panelCardInput.Controls.Add(this.checkIsOpenDrawer);
            this.panelCardInput.Controls.Add(this.checkIsBuzzer);
            this.panelCardInput.Size = new System.Drawing.Size(532, 284);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsBuzzer, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsOpenDrawer, 0);
            this.panelCardInput.Controls.SetChildIndex(this.butPrint, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editSize, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textFooter, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editContact, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCompany, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editModel, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editServer, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(17, 178);
            this.editNotes.TabIndex = 5;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(17, 259);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(17, 228);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 7;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(279, 78);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(17, 78);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(253, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Printers";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransactionSuccess += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransactionSuccess);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editCompany
            // 
            this.editCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCompany.ColorEnter = System.Drawing.Color.Azure;
            this.editCompany.ColorLeave = System.Drawing.Color.White;
            this.editCompany.DefaultValue = 0;
            this.editCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCompany.FieldData = "Company";
            this.editCompany.ForeColor = System.Drawing.Color.Black;
            this.editCompany.FormattingEnabled = true;
            this.editCompany.IsLabel = true;

            this.editCompany.Location = new System.Drawing.Point(17, 128);
            this.editCompany.Name = "editCompany";
            this.editCompany.Qry = this.qry;
            this.editCompany.Size = new System.Drawing.Size(244, 21);
            this.editCompany.TabIndex = 3;
            this.editCompany.TitleLabel = "Company";
            this.editCompany.SelectedIndexChanged += new System.EventHandler(this.comboCompany_SelectedIndexChanged);
            // 
            // editModel
            // 
            this.editModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editModel.ColorEnter = System.Drawing.Color.Azure;
            this.editModel.ColorLeave = System.Drawing.Color.White;
            this.editModel.DefaultValue = 0;
            this.editModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editModel.FieldData = "Model";
            this.editModel.FormattingEnabled = true;
            this.editModel.IsLabel = true;
            this.editModel.IsSmartInput = true;

            this.editModel.Location = new System.Drawing.Point(279, 128);
            this.editModel.Name = "editModel";
            this.editModel.Qry = this.qry;
            this.editModel.Size = new System.Drawing.Size(244, 21);
            this.editModel.TabIndex = 4;
            this.editModel.TitleLabel = "Model";
            // 
            // editServer
            // 
            this.editServer.FieldData = "Server";
            this.editServer.IsLabel = true;
            this.editServer.IsSmartInput = true;
            this.editServer.Location = new System.Drawing.Point(279, 178);
            this.editServer.Name = "editServer";
            this.editServer.Qry = this.qry;
            this.editServer.Size = new System.Drawing.Size(244, 20);
            this.editServer.TabIndex = 6;
            this.editServer.TitleLabel = "Server";
            // 
            // checkIsBuzzer
            // 
            this.checkIsBuzzer.FieldData = "IsBuzzer";
            this.checkIsBuzzer.Location = new System.Drawing.Point(444, 225);
            this.checkIsBuzzer.Name = "checkIsBuzzer";
            this.checkIsBuzzer.Qry = this.qry;
            this.checkIsBuzzer.Size = new System.Drawing.Size(88, 17);
            this.checkIsBuzzer.TabIndex = 12;
            this.checkIsBuzzer.Text = "The alarm to sound after printing";
            this.checkIsBuzzer.UseVisualStyleBackColor = true;
            this.checkIsBuzzer.Visible = false;
            // 
            // checkIsOpenDrawer
            // 
            this.checkIsOpenDrawer.Checked = true;
            this.checkIsOpenDrawer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsOpenDrawer.DefaultValue = true;
            this.checkIsOpenDrawer.FieldData = "IsOpenDrawer";
            this.checkIsOpenDrawer.Location = new System.Drawing.Point(444, 222);
            this.checkIsOpenDrawer.Name = "checkIsOpenDrawer";
            this.checkIsOpenDrawer.Qry = this.qry;
            this.checkIsOpenDrawer.Size = new System.Drawing.Size(88, 17);
            this.checkIsOpenDrawer.TabIndex = 11;
            this.checkIsOpenDrawer.Text = "After open drawer print";
            this.checkIsOpenDrawer.UseVisualStyleBackColor = true;
            this.checkIsOpenDrawer.Visible = false;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(279, 228);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(244, 30);
            this.butPrint.TabIndex = 9;
            this.butPrint.Text = "Test";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // textFooter
            // 
            this.textFooter.FieldData = "Footer";
            this.textFooter.Location = new System.Drawing.Point(453, 223);
            this.textFooter.Name = "textFooter";
            this.textFooter.Qry = this.qry;
            this.textFooter.Size = new System.Drawing.Size(63, 20);
            this.textFooter.TabIndex = 7;
            this.textFooter.Text = "0";
            this.textFooter.TitleLabel = "Print margins";
            this.textFooter.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.textFooter.Visible = false;
            // 
            // editSize
            // 
            this.editSize.DefaultValue = "2";
            this.editSize.FieldData = "Size";
            this.editSize.Location = new System.Drawing.Point(453, 222);
            this.editSize.Name = "editSize";
            this.editSize.Qry = this.qry;
            this.editSize.Size = new System.Drawing.Size(70, 20);
            this.editSize.TabIndex = 1008;
            this.editSize.Text = "0";
            this.editSize.TitleLabel = "Size paper";
            this.editSize.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editSize.Visible = false;
            // 
            // editContact
            // 
            this.editContact.DefaultValue = "0";
            this.editContact.FieldData = "Contact";
            this.editContact.Location = new System.Drawing.Point(437, 245);
            this.editContact.Name = "editContact";
            this.editContact.Qry = this.qry;
            this.editContact.Size = new System.Drawing.Size(63, 20);
            this.editContact.TabIndex = 1009;
            this.editContact.Text = "0";
            this.editContact.TitleLabel = "Print margins";
            this.editContact.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editContact.Visible = false;
            // 
            // frmCardPrinters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 329);
            this.Name = "frmCardPrinters";
            this.RegVersion = 4;
            this.Text = "Printers card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
