namespace GalleVik {
    partial class FormBonds {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DorleVel.ListOptionsEdit editNotes;
        public QuasaLin.ArbDBTextBox editCurrencyVal;
        public DorleVel.CurrencyBox editCurrency;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        public QuasaLin.ArbDBTextBox textPatterns;
        public QuasaLin.ArbDBTextBox editEntryGUID;
        private SolveRix.ArbButton buttonEntryBonds;
        private DorleVel.AccountsEdit editAccounts;
        private QuasaLin.ArbDBButtonMenu butSave;
        private QuasaLin.ArbDBButtonPrint butPrint;
        public SolveRix.ArbPanel panelTotalLeft33;
        public DorleVel.EditorEdit editEditor;
        public QuasaLin.ArbDBTextBox editNumberRegester;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBonds));
            this.butSave = new QuasaLin.ArbDBButtonMenu();
            this.buttonEntryBonds = new SolveRix.ArbButton();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editNotes = new DorleVel.ListOptionsEdit();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.textPatterns = new QuasaLin.ArbDBTextBox();
            this.editEntryGUID = new QuasaLin.ArbDBTextBox();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.panelTotalLeft33 = new SolveRix.ArbPanel();
            this.groupButtonTop = new SolveRix.ArbGroupBox();
            this.buttonMore = new QuasaLin.MiderexDBButton();
            this.menuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editEditor = new DorleVel.EditorEdit();
            this.editNumberRegester = new QuasaLin.ArbDBTextBox();
            this.groupAccountTop = new SolveRix.ArbGroupBox();
            this.groupNotesTop = new SolveRix.ArbGroupBox();
            this.editPrinter = new QuasaLin.ArbDBTextBox();
            this.panelAccountInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).BeginInit();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.groupInfoTop.SuspendLayout();
            this.groupTotalBottom.SuspendLayout();
            this.panelTotalLeft33.SuspendLayout();
            this.groupButtonTop.SuspendLayout();
            this.groupAccountTop.SuspendLayout();
            this.groupNotesTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAccountInformation
            // 
            this.panelAccountInformation.Location = new System.Drawing.Point(620, 0);
            this.panelAccountInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelAccountInformation.Size = new System.Drawing.Size(145, 103);
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonModified.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            // 
            // panelCenter
            // 
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Size = new System.Drawing.Size(779, 406);
            // 
            // panelGrid
            // 
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelGrid.Size = new System.Drawing.Size(779, 406);
            // 
            // panelRight2
            // 
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelRight2.Size = new System.Drawing.Size(779, 103);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelTotalLeft33);
            this.panelBottom.Location = new System.Drawing.Point(0, 455);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottom.Size = new System.Drawing.Size(779, 50);
            this.panelBottom.Controls.SetChildIndex(this.panelBottomRight, 0);
            this.panelBottom.Controls.SetChildIndex(this.panelTotalLeft33, 0);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(472, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelTop.Size = new System.Drawing.Size(779, 49);
            // 
            // panelTopLeftMain333
            // 
            this.panelTopLeftMain333.Controls.Add(this.textPatterns);
            this.panelTopLeftMain333.Controls.Add(this.editEntryGUID);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.editEntryGUID, 0);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.textPatterns, 0);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.buttonModified, 0);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.buttonNew, 0);
            this.panelTopLeftMain333.Controls.SetChildIndex(this.buttonDelete, 0);
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.groupAccountTop);
            this.panelBondTitle.Controls.Add(this.groupNotesTop);
            this.panelBondTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBondTitle.Size = new System.Drawing.Size(765, 103);
            this.panelBondTitle.Controls.SetChildIndex(this.groupNotesTop, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.panelAccountInformation, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.groupAccountTop, 0);
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Controls.Add(this.editPrinter);
            this.groupInfoTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupInfoTop.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupInfoTop.Size = new System.Drawing.Size(324, 49);
            this.groupInfoTop.Controls.SetChildIndex(this.editPrinter, 0);
            this.groupInfoTop.Controls.SetChildIndex(this.pickerDateTime, 0);
            // 
            // groupTotalBottom
            // 
            this.groupTotalBottom.Controls.SetChildIndex(this.editVAT, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editDebitTotal, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editCreditTotal, 0);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrint;
            this.qry.ButtonSave = this.butSave;
            this.qry.FieldSearch = "NumberRegester";
            this.qry.FieldSearchGUID = "GUID";
            this.qry.IsOpen = true;
            this.qry.ViewSearch = "viewSearchBonds";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventDeleteNotFinal += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventDeleteNotFinal);
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(97, 11);
            this.butSave.MenuTitle1 = "Save without modifying the user";
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(85, 32);
            this.butSave.TabIndex = 5002;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.ClickMenu += new QuasaLin.ArbDBClass.EventMenu(this.butSave_ClickMenu);
            // 
            // buttonEntryBonds
            // 
            this.buttonEntryBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEntryBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEntryBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEntryBonds.Location = new System.Drawing.Point(279, 11);
            this.buttonEntryBonds.Name = "buttonEntryBonds";
            this.buttonEntryBonds.Size = new System.Drawing.Size(85, 32);
            this.buttonEntryBonds.TabIndex = 5003;
            this.buttonEntryBonds.Text = "Source";
            this.buttonEntryBonds.UseVisualStyleBackColor = true;
            this.buttonEntryBonds.Click += new System.EventHandler(this.buttonEntryBonds_Click);
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "AccountGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldHold2 = "UseCurrencyID";
            this.editAccounts.FieldHold3 = "UseTieID";
            this.editAccounts.FieldHold4 = "IsUseTieDef";
            this.editAccounts.FieldHoldDouble = "CurrencyVal";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.FormParent = this;
            this.editAccounts.IsEnableNull = false;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsUseBuffersSerach = true;
            this.editAccounts.Location = new System.Drawing.Point(11, 24);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Qry = this.qry;
            this.editAccounts.Size = new System.Drawing.Size(280, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccount_OnSelectedIndexChanged);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.FormParent = this;
            this.editNotes.IsLabel = true;
            this.editNotes.ListOptions = DorleVel.ArbPluginClass.ListOptions.NotesBonds;
            this.editNotes.Location = new System.Drawing.Point(11, 24);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(130, 20);
            this.editNotes.TabIndex = 213;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(11, 64);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(130, 20);
            this.editCurrencyVal.TabIndex = 3;
            this.editCurrencyVal.Text = "0";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editCurrencyVal.TextChanged += new System.EventHandler(this.editCurrencyVal_TextChanged);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHold2 = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsEnableNull = false;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(161, 63);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(130, 21);
            this.editCurrency.TabIndex = 4;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.editCurrency_SelectedIndexChanged);
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerDate.IndexRead = 1;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(11, 66);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(130, 20);
            this.pickerDate.TabIndex = 2;
            this.pickerDate.TitleLabel = "Date";
            // 
            // textPatterns
            // 
            this.textPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textPatterns.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textPatterns.FieldData = "BondsPatternsGUID";
            this.textPatterns.Location = new System.Drawing.Point(114, 12);
            this.textPatterns.Name = "textPatterns";
            this.textPatterns.Qry = this.qry;
            this.textPatterns.Size = new System.Drawing.Size(58, 20);
            this.textPatterns.TabIndex = 105;
            this.textPatterns.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.textPatterns.Visible = false;
            // 
            // editEntryGUID
            // 
            this.editEntryGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editEntryGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editEntryGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editEntryGUID.FieldData = "EntryGUID";
            this.editEntryGUID.Location = new System.Drawing.Point(117, 29);
            this.editEntryGUID.Name = "editEntryGUID";
            this.editEntryGUID.Qry = this.qry;
            this.editEntryGUID.Size = new System.Drawing.Size(58, 20);
            this.editEntryGUID.TabIndex = 104;
            this.editEntryGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editEntryGUID.Visible = false;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "Bond";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.ItemsType00 = "Bond_a4\r\nBond_ar_a4\r\nBond_a4_02\r\nBond_ar_a4_02\r\nBond\r\nBond_ar";
            this.butPrint.ItemsType01 = "BondSmart_a4\r\nBondSmart_ar_a4\r\nBondSmart\r\nBondSmart_ar";
            this.butPrint.Location = new System.Drawing.Point(7, 11);
            this.butPrint.Name = "butPrint";
            this.butPrint.Qry = this.qry;
            this.butPrint.Size = new System.Drawing.Size(85, 32);
            this.butPrint.TabIndex = 5001;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            this.butPrint.OnClickBeforeLoad += new QuasaLin.ArbDBClass.EventMenu(this.butPrint_OnClickBeforeLoad);
            // 
            // panelTotalLeft33
            // 
            this.panelTotalLeft33.BackColor = System.Drawing.Color.White;
            this.panelTotalLeft33.Controls.Add(this.groupButtonTop);
            this.panelTotalLeft33.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTotalLeft33.Location = new System.Drawing.Point(0, 0);
            this.panelTotalLeft33.Name = "panelTotalLeft33";
            this.panelTotalLeft33.Size = new System.Drawing.Size(377, 50);
            this.panelTotalLeft33.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.panelTotalLeft33.TabIndex = 5000;
            // 
            // groupButtonTop
            // 
            this.groupButtonTop.Controls.Add(this.butPrint);
            this.groupButtonTop.Controls.Add(this.buttonEntryBonds);
            this.groupButtonTop.Controls.Add(this.butSave);
            this.groupButtonTop.Controls.Add(this.buttonMore);
            this.groupButtonTop.Location = new System.Drawing.Point(5, -2);
            this.groupButtonTop.Name = "groupButtonTop";
            this.groupButtonTop.Size = new System.Drawing.Size(370, 48);
            this.groupButtonTop.TabIndex = 5007;
            this.groupButtonTop.TabStop = false;
            // 
            // buttonMore
            // 
            this.buttonMore.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMore.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMore.ContextMenuStrip = this.menuMore;
            this.buttonMore.Image = ((System.Drawing.Image)(resources.GetObject("buttonMore.Image")));
            this.buttonMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMore.Location = new System.Drawing.Point(188, 11);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(85, 32);
            this.buttonMore.TabIndex = 5006;
            this.buttonMore.Text = "Options";
            this.buttonMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMore.TypeImage = SolveRix.ArbClass.TypeImage.ArrowMenu;
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMore_MouseDown);
            // 
            // menuMore
            // 
            this.menuMore.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuMore.Name = "menuMore";
            this.menuMore.Size = new System.Drawing.Size(61, 4);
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
            this.editEditor.Location = new System.Drawing.Point(161, 66);
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(130, 20);
            this.editEditor.TabIndex = 5;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Bond Editor";
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.FieldData = "NumberRegester";
            this.editNumberRegester.IsLabel = true;
            this.editNumberRegester.Location = new System.Drawing.Point(161, 24);
            this.editNumberRegester.Name = "editNumberRegester";
            this.editNumberRegester.Qry = this.qry;
            this.editNumberRegester.Size = new System.Drawing.Size(130, 20);
            this.editNumberRegester.TabIndex = 208;
            this.editNumberRegester.TitleLabel = "Reference number";
            // 
            // groupAccountTop
            // 
            this.groupAccountTop.Controls.Add(this.editAccounts);
            this.groupAccountTop.Controls.Add(this.editCurrencyVal);
            this.groupAccountTop.Controls.Add(this.editCurrency);
            this.groupAccountTop.Location = new System.Drawing.Point(8, 3);
            this.groupAccountTop.Name = "groupAccountTop";
            this.groupAccountTop.Size = new System.Drawing.Size(300, 93);
            this.groupAccountTop.TabIndex = 212;
            this.groupAccountTop.TabStop = false;
            // 
            // groupNotesTop
            // 
            this.groupNotesTop.Controls.Add(this.pickerDate);
            this.groupNotesTop.Controls.Add(this.editNumberRegester);
            this.groupNotesTop.Controls.Add(this.editNotes);
            this.groupNotesTop.Controls.Add(this.editEditor);
            this.groupNotesTop.Location = new System.Drawing.Point(314, 3);
            this.groupNotesTop.Name = "groupNotesTop";
            this.groupNotesTop.Size = new System.Drawing.Size(300, 93);
            this.groupNotesTop.TabIndex = 214;
            this.groupNotesTop.TabStop = false;
            // 
            // editPrinter
            // 
            this.editPrinter.DefaultValue = "0";
            this.editPrinter.FieldData = "Printer";
            this.editPrinter.Location = new System.Drawing.Point(285, 3);
            this.editPrinter.Name = "editPrinter";
            this.editPrinter.Qry = this.qry;
            this.editPrinter.Size = new System.Drawing.Size(33, 20);
            this.editPrinter.TabIndex = 4015;
            this.editPrinter.Text = "0";
            this.editPrinter.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editPrinter.Visible = false;
            // 
            // FormBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 505);
            this.Margin = new System.Windows.Forms.Padding(3, 32, 3, 32);
            this.Name = "FormBonds";
            this.Text = "Entry Bonds";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormBonds_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormEntryBonds_Shown);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelCenter, 0);
            this.panelAccountInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).EndInit();
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelTopLeftMain333.PerformLayout();
            this.panelBondTitle.ResumeLayout(false);
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.groupTotalBottom.ResumeLayout(false);
            this.groupTotalBottom.PerformLayout();
            this.panelTotalLeft33.ResumeLayout(false);
            this.groupButtonTop.ResumeLayout(false);
            this.groupAccountTop.ResumeLayout(false);
            this.groupAccountTop.PerformLayout();
            this.groupNotesTop.ResumeLayout(false);
            this.groupNotesTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private QuasaLin.MiderexDBButton buttonMore;
        private System.Windows.Forms.ContextMenuStrip menuMore;
        private SolveRix.ArbGroupBox groupAccountTop;
        private SolveRix.ArbGroupBox groupNotesTop;
        private SolveRix.ArbGroupBox groupButtonTop;
        public QuasaLin.ArbDBTextBox editPrinter;
    }
}
