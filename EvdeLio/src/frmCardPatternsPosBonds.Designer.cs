namespace EvdeLio
{
    partial class frmCardPatternsPosBonds
    {
        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DorleVel.AccountsEdit editDefAcc;
        private DorleVel.AccountsEdit editDefAccFace;
        private QuasaLin.ArbDBCheckedListBox listGrid;
        private DorleVel.AccountsEdit editDefVatAcc;
        private QuasaLin.ArbDBCheckedListBox listOptions;
        public QuasaLin.ArbDBCheckBox checkDeleteFinal;
        public QuasaLin.ArbDBTextBox editPrintInfo;
        public QuasaLin.ArbDBTextBox editSubmenu;
        public QuasaLin.ArbDBComboBox editType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editDefAcc = new DorleVel.AccountsEdit();
            this.editDefAccFace = new DorleVel.AccountsEdit();
            this.listGrid = new QuasaLin.ArbDBCheckedListBox();
            this.editDefVatAcc = new DorleVel.AccountsEdit();
            this.listOptions = new QuasaLin.ArbDBCheckedListBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.editPrintInfo = new QuasaLin.ArbDBTextBox();
            this.editSubmenu = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(10, 30);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editPrintInfo);
            this.panelCardInput.Controls.Add(this.listOptions);
            this.panelCardInput.Controls.Add(this.editDefAccFace);
            this.panelCardInput.Controls.Add(this.editDefVatAcc);
            this.panelCardInput.Controls.Add(this.editDefAcc);
            this.panelCardInput.Controls.Add(this.editSubmenu);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Size = new System.Drawing.Size(536, 488);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editSubmenu, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefVatAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefAccFace, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOptions, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrintInfo, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(10, 306);
            this.editNotes.Size = new System.Drawing.Size(270, 20);
            this.editNotes.TabIndex = 5;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(12, 458);
            this.checkIsView.Size = new System.Drawing.Size(275, 17);
            this.checkIsView.TabIndex = 11;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(10, 352);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(270, 20);
            this.editOrd.TabIndex = 6;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(310, 77);
            this.editLatinName.Size = new System.Drawing.Size(213, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(10, 75);
            this.editName.Size = new System.Drawing.Size(270, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(253, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "BillsPatterns";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            // 
            // editDefAcc
            // 
            this.editDefAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefAcc.FieldCode = "Code";
            this.editDefAcc.FieldData = "DefAccGUID";
            this.editDefAcc.FieldGUID = "GUID";
            this.editDefAcc.FieldLatinName = "LatinName";
            this.editDefAcc.FieldName = "Name";
            this.editDefAcc.FieldNumber = "Number";
            this.editDefAcc.IsLabel = true;
            this.editDefAcc.IsMenuAcc = true;
            this.editDefAcc.IsSaveDefault = true;
            this.editDefAcc.Location = new System.Drawing.Point(10, 162);
            this.editDefAcc.Name = "editDefAcc";
            this.editDefAcc.Qry = this.qry;
            this.editDefAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefAcc.TabIndex = 3;
            this.editDefAcc.TableName = "Accounts";
            this.editDefAcc.TitleLabel = "Default accounts";
            this.editDefAcc.Where = " IsView = 1 ";
            // 
            // editDefAccFace
            // 
            this.editDefAccFace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefAccFace.FieldCode = "Code";
            this.editDefAccFace.FieldData = "DefAccFaceGUID";
            this.editDefAccFace.FieldGUID = "GUID";
            this.editDefAccFace.FieldLatinName = "LatinName";
            this.editDefAccFace.FieldName = "Name";
            this.editDefAccFace.FieldNumber = "Number";
            this.editDefAccFace.IsLabel = true;
            this.editDefAccFace.IsMenuAcc = true;
            this.editDefAccFace.IsSaveDefault = true;
            this.editDefAccFace.Location = new System.Drawing.Point(10, 211);
            this.editDefAccFace.Name = "editDefAccFace";
            this.editDefAccFace.Qry = this.qry;
            this.editDefAccFace.Size = new System.Drawing.Size(270, 20);
            this.editDefAccFace.TabIndex = 4;
            this.editDefAccFace.TableName = "Accounts";
            this.editDefAccFace.TitleLabel = "Contra account";
            this.editDefAccFace.Where = " IsView = 1 ";
            // 
            // listGrid
            // 
            this.listGrid.FormattingEnabled = true;
            this.listGrid.GuidValue = "";
            this.listGrid.IsLabel = true;
            this.listGrid.Location = new System.Drawing.Point(311, 117);
            this.listGrid.Name = "listGrid";
            this.listGrid.Qry = this.qry;
            this.listGrid.RegName = "checkedListBox1";
            this.listGrid.Size = new System.Drawing.Size(213, 139);
            this.listGrid.TabIndex = 1011;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // editDefVatAcc
            // 
            this.editDefVatAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefVatAcc.FieldCode = "Code";
            this.editDefVatAcc.FieldData = "DefVatAccGUID";
            this.editDefVatAcc.FieldGUID = "GUID";
            this.editDefVatAcc.FieldLatinName = "LatinName";
            this.editDefVatAcc.FieldName = "Name";
            this.editDefVatAcc.FieldNumber = "Number";
            this.editDefVatAcc.IsLabel = true;
            this.editDefVatAcc.IsMenuAcc = true;
            this.editDefVatAcc.IsSaveDefault = true;
            this.editDefVatAcc.Location = new System.Drawing.Point(10, 258);
            this.editDefVatAcc.Name = "editDefVatAcc";
            this.editDefVatAcc.Qry = this.qry;
            this.editDefVatAcc.Size = new System.Drawing.Size(271, 20);
            this.editDefVatAcc.TabIndex = 1038;
            this.editDefVatAcc.TableName = "Accounts";
            this.editDefVatAcc.TitleLabel = "VAT account";
            this.editDefVatAcc.Where = " IsView = 1 ";
            // 
            // listOptions
            // 
            this.listOptions.FormattingEnabled = true;
            this.listOptions.GuidValue = "";
            this.listOptions.IsLabel = true;
            this.listOptions.Location = new System.Drawing.Point(311, 278);
            this.listOptions.Name = "listOptions";
            this.listOptions.Qry = this.qry;
            this.listOptions.RegName = "listOptions";
            this.listOptions.Size = new System.Drawing.Size(213, 79);
            this.listOptions.TabIndex = 1039;
            this.listOptions.TitleLabel = "Properties";
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(12, 436);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Qry = this.qry;
            this.checkDeleteFinal.Size = new System.Drawing.Size(270, 17);
            this.checkDeleteFinal.TabIndex = 1043;
            this.checkDeleteFinal.Text = "Allow deletion of bond final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // editPrintInfo
            // 
            this.editPrintInfo.FieldData = "PrintInfo";
            this.editPrintInfo.IsLabel = true;
            this.editPrintInfo.IsSmartInput = true;
            this.editPrintInfo.Location = new System.Drawing.Point(311, 380);
            this.editPrintInfo.MaxLength = 250;
            this.editPrintInfo.Multiline = true;
            this.editPrintInfo.Name = "editPrintInfo";
            this.editPrintInfo.Qry = this.qry;
            this.editPrintInfo.Size = new System.Drawing.Size(212, 96);
            this.editPrintInfo.TabIndex = 1046;
            this.editPrintInfo.TitleLabel = "Print info";
            // 
            // editSubmenu
            // 
            this.editSubmenu.FieldData = "Submenu";
            this.editSubmenu.IsLabel = true;
            this.editSubmenu.IsSmartInput = true;
            this.editSubmenu.Location = new System.Drawing.Point(10, 404);
            this.editSubmenu.MaxLength = 250;
            this.editSubmenu.Name = "editSubmenu";
            this.editSubmenu.Qry = this.qry;
            this.editSubmenu.Size = new System.Drawing.Size(270, 20);
            this.editSubmenu.TabIndex = 1050;
            this.editSubmenu.TitleLabel = "Submenu";
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsEnableNull = false;
            this.editType.IsLabel = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(10, 117);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(270, 21);
            this.editType.TabIndex = 1051;
            this.editType.TitleLabel = "Type";
            // 
            // frmCardPatternsPosBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 533);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardPatternsPosBonds";
            this.Text = "Pos Bonds";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
