namespace GalleVik
{
    partial class frmEntryBonds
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntryBonds));
            this.butSave = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.buttonEntryBonds = new QuasaLin.ArbDBButtonMenu();
            this.panelPrintBottom = new SolveRix.ArbPanel();
            this.groupPrintBottom = new SolveRix.ArbGroupBox();
            this.buttonPost = new QuasaLin.ArbDBButtonMenu();
            this.checkIsEntryStart = new QuasaLin.ArbDBCheckBox();
            this.editNotes = new DorleVel.ListOptionsEdit();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.groupDateTop = new SolveRix.ArbGroupBox();
            this.groupNotesTop = new SolveRix.ArbGroupBox();
            this.checkIsPosted = new QuasaLin.ArbDBCheckBox();
            this.editPrinter = new QuasaLin.ArbDBTextBox();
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
            this.panelPrintBottom.SuspendLayout();
            this.groupPrintBottom.SuspendLayout();
            this.groupDateTop.SuspendLayout();
            this.groupNotesTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonModified.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            // 
            // panelCenter
            // 
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCenter.Size = new System.Drawing.Size(690, 415);
            this.panelCenter.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelCenter.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelGrid
            // 
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelGrid.Size = new System.Drawing.Size(690, 415);
            this.panelGrid.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelRight2
            // 
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRight2.Size = new System.Drawing.Size(690, 103);
            this.panelRight2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelRight2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelPrintBottom);
            this.panelBottom.Location = new System.Drawing.Point(0, 464);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottom.Size = new System.Drawing.Size(690, 50);
            this.panelBottom.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottom.Controls.SetChildIndex(this.panelBottomRight, 0);
            this.panelBottom.Controls.SetChildIndex(this.panelPrintBottom, 0);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(383, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottomRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // editCreditTotal
            // 
            this.editCreditTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCreditTotal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // editDebitTotal
            // 
            this.editDebitTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editDebitTotal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.checkIsPosted);
            this.panelTop.Controls.Add(this.editPrinter);
            this.panelTop.Controls.Add(this.checkIsEntryStart);
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTop.Size = new System.Drawing.Size(690, 49);
            this.panelTop.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelTop.Controls.SetChildIndex(this.panelTopLeftMain333, 0);
            this.panelTop.Controls.SetChildIndex(this.checkIsEntryStart, 0);
            this.panelTop.Controls.SetChildIndex(this.groupInfoTop, 0);
            this.panelTop.Controls.SetChildIndex(this.editPrinter, 0);
            this.panelTop.Controls.SetChildIndex(this.checkIsPosted, 0);
            // 
            // panelTopLeftMain333
            // 
            this.panelTopLeftMain333.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.groupNotesTop);
            this.panelBondTitle.Controls.Add(this.groupDateTop);
            this.panelBondTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBondTitle.Size = new System.Drawing.Size(575, 103);
            this.panelBondTitle.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelBondTitle.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // editVAT
            // 
            this.editVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editVAT.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupInfoTop.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupInfoTop.Size = new System.Drawing.Size(235, 49);
            this.groupInfoTop.Enter += new System.EventHandler(this.groupInfoTop_Enter);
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
            this.qry.FieldSearchTotal = "Total2";
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.NameTitle = "Source";
            this.qry.TableName = "EntryBonds";
            this.qry.ViewSearch = "viewSearchEntry";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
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
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(85, 32);
            this.butSave.TabIndex = 5002;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "EntryBonds";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsDialogWaiting = true;
            this.butPrint.Items = "EntryBonds_a4\r\nEntryBonds_a4_02\r\nEntryBonds_ar_a4\r\nEntryBonds_ar_a4_02\r\nEntryBonds\r\nEntryBonds_ar";
            this.butPrint.Location = new System.Drawing.Point(7, 11);
            this.butPrint.Name = "butPrint";
            this.butPrint.PanelTitle = this.panelTop;
            this.butPrint.PanelTotal = this.panelBottom;
            this.butPrint.ParentForm = this;
            this.butPrint.Size = new System.Drawing.Size(85, 32);
            this.butPrint.TabIndex = 5001;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // buttonEntryBonds
            // 
            this.buttonEntryBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEntryBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEntryBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEntryBonds.Location = new System.Drawing.Point(188, 11);
            this.buttonEntryBonds.MenuTitle1 = "Cancel merge";
            this.buttonEntryBonds.Name = "buttonEntryBonds";
            this.buttonEntryBonds.Size = new System.Drawing.Size(85, 32);
            this.buttonEntryBonds.TabIndex = 5003;
            this.buttonEntryBonds.Text = "Source";
            this.buttonEntryBonds.UseVisualStyleBackColor = true;
            this.buttonEntryBonds.ClickMenu += new QuasaLin.ArbDBClass.EventMenu(this.buttonEntryBonds_ClickMenu);
            this.buttonEntryBonds.Click += new System.EventHandler(this.buttonEntryBonds_Click);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.BackColor = System.Drawing.Color.White;
            this.panelPrintBottom.Controls.Add(this.groupPrintBottom);
            this.panelPrintBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrintBottom.Location = new System.Drawing.Point(0, 0);
            this.panelPrintBottom.Name = "panelPrintBottom";
            this.panelPrintBottom.Size = new System.Drawing.Size(378, 50);
            this.panelPrintBottom.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelPrintBottom.TabIndex = 5000;
            // 
            // groupPrintBottom
            // 
            this.groupPrintBottom.Controls.Add(this.buttonPost);
            this.groupPrintBottom.Controls.Add(this.butSave);
            this.groupPrintBottom.Controls.Add(this.butPrint);
            this.groupPrintBottom.Controls.Add(this.buttonEntryBonds);
            this.groupPrintBottom.Location = new System.Drawing.Point(5, -2);
            this.groupPrintBottom.Name = "groupPrintBottom";
            this.groupPrintBottom.Size = new System.Drawing.Size(369, 48);
            this.groupPrintBottom.TabIndex = 5005;
            this.groupPrintBottom.TabStop = false;
            // 
            // buttonPost
            // 
            this.buttonPost.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPost.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPost.Location = new System.Drawing.Point(277, 11);
            this.buttonPost.Name = "buttonPost";
            this.buttonPost.Size = new System.Drawing.Size(85, 32);
            this.buttonPost.TabIndex = 5004;
            this.buttonPost.Text = "Post";
            this.buttonPost.UseVisualStyleBackColor = true;
            this.buttonPost.Click += new System.EventHandler(this.buttonPost_Click);
            // 
            // checkIsEntryStart
            // 
            this.checkIsEntryStart.FieldData = "IsEntryStart";
            this.checkIsEntryStart.Location = new System.Drawing.Point(331, 15);
            this.checkIsEntryStart.Name = "checkIsEntryStart";
            this.checkIsEntryStart.Qry = this.qry;
            this.checkIsEntryStart.Size = new System.Drawing.Size(91, 17);
            this.checkIsEntryStart.TabIndex = 201;
            this.checkIsEntryStart.Text = "IsEntryStart";
            this.checkIsEntryStart.UseVisualStyleBackColor = true;
            this.checkIsEntryStart.Visible = false;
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
            this.editNotes.Size = new System.Drawing.Size(250, 20);
            this.editNotes.TabIndex = 211;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(11, 62);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(250, 20);
            this.editCurrencyVal.TabIndex = 3;
            this.editCurrencyVal.Text = "0";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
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
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IndexRead = 1;
            this.editCurrency.IsEnableNull = false;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(11, 61);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(250, 21);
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
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(10, 23);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(250, 20);
            this.pickerDate.TabIndex = 2;
            this.pickerDate.TitleLabel = "Date";
            // 
            // groupDateTop
            // 
            this.groupDateTop.Controls.Add(this.editCurrency);
            this.groupDateTop.Controls.Add(this.pickerDate);
            this.groupDateTop.Location = new System.Drawing.Point(11, 3);
            this.groupDateTop.Name = "groupDateTop";
            this.groupDateTop.Size = new System.Drawing.Size(270, 93);
            this.groupDateTop.TabIndex = 213;
            this.groupDateTop.TabStop = false;
            // 
            // groupNotesTop
            // 
            this.groupNotesTop.Controls.Add(this.editCurrencyVal);
            this.groupNotesTop.Controls.Add(this.editNotes);
            this.groupNotesTop.Location = new System.Drawing.Point(295, 3);
            this.groupNotesTop.Name = "groupNotesTop";
            this.groupNotesTop.Size = new System.Drawing.Size(270, 93);
            this.groupNotesTop.TabIndex = 214;
            this.groupNotesTop.TabStop = false;
            // 
            // checkIsPosted
            // 
            this.checkIsPosted.Checked = true;
            this.checkIsPosted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsPosted.DefaultValue = true;
            this.checkIsPosted.FieldData = "IsPosted";
            this.checkIsPosted.IsSaveDefault = true;
            this.checkIsPosted.Location = new System.Drawing.Point(280, 16);
            this.checkIsPosted.Name = "checkIsPosted";
            this.checkIsPosted.Qry = this.qry;
            this.checkIsPosted.Size = new System.Drawing.Size(120, 17);
            this.checkIsPosted.TabIndex = 4014;
            this.checkIsPosted.Text = "IsPosted";
            this.checkIsPosted.UseVisualStyleBackColor = true;
            this.checkIsPosted.Visible = false;
            // 
            // editPrinter
            // 
            this.editPrinter.DefaultValue = "0";
            this.editPrinter.FieldData = "Printer";
            this.editPrinter.Location = new System.Drawing.Point(329, 14);
            this.editPrinter.Name = "editPrinter";
            this.editPrinter.Qry = this.qry;
            this.editPrinter.Size = new System.Drawing.Size(33, 20);
            this.editPrinter.TabIndex = 4016;
            this.editPrinter.Text = "0";
            this.editPrinter.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editPrinter.Visible = false;
            // 
            // frmEntryBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 514);
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmEntryBonds";
            this.Text = "Entry Bonds";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormEntryBonds_OnReloadSize);
            this.Shown += new System.EventHandler(this.FormEntryBonds_Shown);
            this.Resize += new System.EventHandler(this.FormEntryBonds_Resize);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelBondTitle.ResumeLayout(false);
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.groupTotalBottom.ResumeLayout(false);
            this.groupTotalBottom.PerformLayout();
            this.panelPrintBottom.ResumeLayout(false);
            this.groupPrintBottom.ResumeLayout(false);
            this.groupDateTop.ResumeLayout(false);
            this.groupNotesTop.ResumeLayout(false);
            this.groupNotesTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private SolveRix.ArbButton butSave;
        private QuasaLin.ArbDBButtonPrint butPrint;
        private QuasaLin.ArbDBButtonMenu buttonEntryBonds;
        public SolveRix.ArbPanel panelPrintBottom;
        public QuasaLin.ArbDBCheckBox checkIsEntryStart;
        public DorleVel.ListOptionsEdit editNotes;
        public QuasaLin.ArbDBTextBox editCurrencyVal;
        public DorleVel.CurrencyBox editCurrency;
        public QuasaLin.ArbDBDateTimePicker pickerDate;
        private SolveRix.ArbGroupBox groupDateTop;
        private SolveRix.ArbGroupBox groupNotesTop;
        private SolveRix.ArbGroupBox groupPrintBottom;
        public QuasaLin.ArbDBCheckBox checkIsPosted;
        private QuasaLin.ArbDBButtonMenu buttonPost;
        public QuasaLin.ArbDBTextBox editPrinter;
    }
}
