namespace GalleVik
{
    partial class frmAssembleOperation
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
            this.butSave = new SolveRix.ArbButton();
            this.butPrint = new SolveRix.ArbButton();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.editBillInGUID = new QuasaLin.ArbDBTextBox();
            this.editBillOutGUID = new QuasaLin.ArbDBTextBox();
            this.buttonInBill = new SolveRix.ArbButton();
            this.buttonOutBill = new SolveRix.ArbButton();
            this.panelBottomPrint = new SolveRix.ArbPanel();
            this.groupBottomPrint = new SolveRix.ArbGroupBox();
            this.panel1 = new SolveRix.ArbPanel();
            this.textQtyTotal = new SolveRix.ArbLabel();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelBottomCenter2.SuspendLayout();
            this.panelBottomPrint.SuspendLayout();
            this.groupBottomPrint.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.panelCenter.Size = new System.Drawing.Size(808, 310);
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Size = new System.Drawing.Size(808, 310);
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panel1);
            this.panelRight2.Size = new System.Drawing.Size(808, 57);
            // 
            // editTaxVal
            // 
            this.editTaxVal.Qry = null;
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(-14681, 5);
            this.editDiscCelsius.Qry = null;
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(-14895, 5);
            this.editExtraCelsius.Qry = null;
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(-14741, 0);
            this.editTaxCelsius.Qry = null;
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 359);
            this.panelBottom.Size = new System.Drawing.Size(808, 145);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editBillOutGUID);
            this.panelTop.Controls.Add(this.editBillInGUID);
            this.panelTop.Size = new System.Drawing.Size(808, 49);
            this.panelTop.Controls.SetChildIndex(this.editDiscVal, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillInGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.editBillOutGUID, 0);
            this.panelTop.Controls.SetChildIndex(this.panelTopRight, 0);
            this.panelTop.Controls.SetChildIndex(this.editTaxVal, 0);
            this.panelTop.Controls.SetChildIndex(this.panelInfoTop, 0);
            this.panelTop.Controls.SetChildIndex(this.editPatterns, 0);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Controls.Add(this.textQtyTotal);
            this.panelTopRight.Controls.SetChildIndex(this.buttonModified, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonNew, 0);
            this.panelTopRight.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelTopRight.Controls.SetChildIndex(this.textQtyTotal, 0);
            // 
            // editPatterns
            // 
            this.editPatterns.FieldData = "AssemblePatternsGUID";
            this.editPatterns.Location = new System.Drawing.Point(-24669, 12);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Controls.Add(this.panelBottomPrint);
            this.panelBottomCenter2.Size = new System.Drawing.Size(154, 145);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 298);
            this.panelBottomGrid.Size = new System.Drawing.Size(808, 12);
            this.panelBottomGrid.Visible = false;
            // 
            // editTotalFinalBottom
            // 
            this.editTotalFinalBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalFinalBottom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.editTotalFinalBottom.ForeColor = System.Drawing.Color.Maroon;
            this.editTotalFinalBottom.Qry = null;
            // 
            // editFirstPaymentCash
            // 
            this.editFirstPaymentCash.Qry = null;
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalMatsBottom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editTotalMatsBottom.ForeColor = System.Drawing.Color.DarkBlue;
            this.editTotalMatsBottom.Qry = null;
            // 
            // editPaidBottom
            // 
            this.editPaidBottom.Qry = null;
            // 
            // editFirstPaymentBank
            // 
            this.editFirstPaymentBank.Qry = null;
            // 
            // editTotalQtyBottom
            // 
            this.editTotalQtyBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalQtyBottom.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editTotalQtyBottom.ForeColor = System.Drawing.Color.DarkGreen;
            // 
            // panelInfoTop
            // 
            this.panelInfoTop.Size = new System.Drawing.Size(339, 49);
            // 
            // editNumberTop
            // 
            this.editNumberTop.Size = new System.Drawing.Size(80, 20);
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.Location = new System.Drawing.Point(251, 18);
            this.pickerDateTime.Size = new System.Drawing.Size(80, 20);
            // 
            // textTimeTop
            // 
            this.textTimeTop.Location = new System.Drawing.Point(171, 21);
            // 
            // editTotalBottom
            // 
            this.editTotalBottom.Qry = null;
            // 
            // editTotalNetBottom
            // 
            this.editTotalNetBottom.BackColor = System.Drawing.SystemColors.Control;
            this.editTotalNetBottom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.editTotalNetBottom.ForeColor = System.Drawing.Color.Brown;
            this.editTotalNetBottom.Qry = null;
            // 
            // editExtraVal
            // 
            this.editExtraVal.Qry = null;
            // 
            // editDiscVal
            // 
            this.editDiscVal.Qry = null;
            // 
            // editQtyItems
            // 
            this.editQtyItems.Qry = null;
            // 
            // editFirstPaymentPoints
            // 
            this.editFirstPaymentPoints.Qry = null;
            // 
            // qry
            // 
            this.qry.ButtonSave = this.butSave;
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.OrderBy = "";
            this.qry.TableName = "AssembleOperation";
            this.qry.ViewSearch = "viewSearchAssembleOperation";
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
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(8, 106);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(125, 25);
            this.butSave.TabIndex = 5002;
            this.butSave.Text = "Save";
            this.butSave.UseVisualStyleBackColor = true;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.Location = new System.Drawing.Point(8, 76);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(125, 25);
            this.butPrint.TabIndex = 5001;
            this.butPrint.Text = "Print";
            this.butPrint.UseVisualStyleBackColor = true;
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
            this.pickerDate.IsSaveDefault = true;
            this.pickerDate.Location = new System.Drawing.Point(20, 26);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(307, 20);
            this.pickerDate.TabIndex = 4;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new System.Drawing.Point(361, 26);
            this.editNotes.MaxLength = 255;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(314, 20);
            this.editNotes.TabIndex = 3;
            this.editNotes.TitleLabel = "Notes";
            // 
            // editBillInGUID
            // 
            this.editBillInGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBillInGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBillInGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.FieldData = "BillInGUID";
            this.editBillInGUID.Location = new System.Drawing.Point(443, 20);
            this.editBillInGUID.MaxLength = 255;
            this.editBillInGUID.Name = "editBillInGUID";
            this.editBillInGUID.Qry = this.qry;
            this.editBillInGUID.Size = new System.Drawing.Size(93, 20);
            this.editBillInGUID.TabIndex = 119;
            this.editBillInGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillInGUID.TitleLabel = "Notes";
            this.editBillInGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editBillInGUID.Visible = false;
            // 
            // editBillOutGUID
            // 
            this.editBillOutGUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBillOutGUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editBillOutGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.FieldData = "BillOutGUID";
            this.editBillOutGUID.Location = new System.Drawing.Point(342, 7);
            this.editBillOutGUID.MaxLength = 255;
            this.editBillOutGUID.Name = "editBillOutGUID";
            this.editBillOutGUID.Qry = this.qry;
            this.editBillOutGUID.Size = new System.Drawing.Size(93, 20);
            this.editBillOutGUID.TabIndex = 120;
            this.editBillOutGUID.Text = "00000000-0000-0000-0000-000000000000";
            this.editBillOutGUID.TitleLabel = "Notes";
            this.editBillOutGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editBillOutGUID.Visible = false;
            // 
            // buttonInBill
            // 
            this.buttonInBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonInBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonInBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonInBill.Location = new System.Drawing.Point(8, 13);
            this.buttonInBill.Name = "buttonInBill";
            this.buttonInBill.Size = new System.Drawing.Size(125, 25);
            this.buttonInBill.TabIndex = 134;
            this.buttonInBill.Text = "Source";
            this.buttonInBill.UseVisualStyleBackColor = true;
            this.buttonInBill.Click += new System.EventHandler(this.buttonInBill_Click);
            // 
            // buttonOutBill
            // 
            this.buttonOutBill.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOutBill.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOutBill.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOutBill.Location = new System.Drawing.Point(8, 44);
            this.buttonOutBill.Name = "buttonOutBill";
            this.buttonOutBill.Size = new System.Drawing.Size(125, 25);
            this.buttonOutBill.TabIndex = 135;
            this.buttonOutBill.Text = "Source";
            this.buttonOutBill.UseVisualStyleBackColor = true;
            this.buttonOutBill.Click += new System.EventHandler(this.buttonOutBill_Click);
            // 
            // panelBottomPrint
            // 
            this.panelBottomPrint.BackColor = System.Drawing.Color.White;
            this.panelBottomPrint.Controls.Add(this.groupBottomPrint);
            this.panelBottomPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomPrint.Location = new System.Drawing.Point(0, 0);
            this.panelBottomPrint.Name = "panelBottomPrint";
            this.panelBottomPrint.Size = new System.Drawing.Size(353, 145);
            this.panelBottomPrint.TabIndex = 5000;
            // 
            // groupBottomPrint
            // 
            this.groupBottomPrint.Controls.Add(this.buttonOutBill);
            this.groupBottomPrint.Controls.Add(this.buttonInBill);
            this.groupBottomPrint.Controls.Add(this.butPrint);
            this.groupBottomPrint.Controls.Add(this.butSave);
            this.groupBottomPrint.Location = new System.Drawing.Point(6, 3);
            this.groupBottomPrint.Name = "groupBottomPrint";
            this.groupBottomPrint.Size = new System.Drawing.Size(142, 138);
            this.groupBottomPrint.TabIndex = 5006;
            this.groupBottomPrint.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pickerDate);
            this.panel1.Controls.Add(this.editNotes);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 57);
            this.panel1.TabIndex = 128;
            // 
            // textQtyTotal
            // 
            this.textQtyTotal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textQtyTotal.ForeColor = System.Drawing.Color.Blue;
            this.textQtyTotal.Location = new System.Drawing.Point(166, 12);
            this.textQtyTotal.Name = "textQtyTotal";
            this.textQtyTotal.Size = new System.Drawing.Size(42, 25);
            this.textQtyTotal.TabIndex = 2006;
            this.textQtyTotal.Text = "0";
            this.textQtyTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAssembleOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 504);
            this.Name = "frmAssembleOperation";
            this.RegVersion = 4;
            this.Text = "Assemble operation";
            this.Shown += new System.EventHandler(this.FormGroups_Shown);
            this.Resize += new System.EventHandler(this.FormBills_Resize);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopRight.ResumeLayout(false);
            this.panelBottomCenter2.ResumeLayout(false);
            this.panelBottomPrint.ResumeLayout(false);
            this.groupBottomPrint.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private SolveRix.ArbButton butSave;
        private SolveRix.ArbButton butPrint;
        private QuasaLin.ArbDBDateTimePicker pickerDate;
        public QuasaLin.ArbDBTextBox editNotes;
        public QuasaLin.ArbDBTextBox editBillOutGUID;
        public QuasaLin.ArbDBTextBox editBillInGUID;
        private SolveRix.ArbButton buttonOutBill;
        private SolveRix.ArbButton buttonInBill;
        public SolveRix.ArbPanel panelBottomPrint;
        private SolveRix.ArbPanel panel1;
        public SolveRix.ArbLabel textQtyTotal;
        private SolveRix.ArbGroupBox groupBottomPrint;
    }
}
