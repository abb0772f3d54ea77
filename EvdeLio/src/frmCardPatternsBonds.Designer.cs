namespace EvdeLio
{
    partial class frmCardPatternsBonds
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.arbLabel14 = new SolveRix.ArbLabel();
            this.editColor2 = new QuasaLin.ArbDBColorBox();
            this.editColor1 = new QuasaLin.ArbDBColorBox();
            this.listOptions = new QuasaLin.ArbDBCheckedListBox();
            this.editDefVatAcc = new DorleVel.AccountsEdit();
            this.editBondType = new QuasaLin.ArbDBComboBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.editPrintInfo = new QuasaLin.ArbDBTextBox();
            this.editSubmenu = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBTextBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(10, 30);
            this.editCode.Size = new System.Drawing.Size(175, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editBondType);
            this.panelCardInput.Controls.Add(this.editDefAccFace);
            this.panelCardInput.Controls.Add(this.editDefAcc);
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.listOptions);
            this.panelCardInput.Controls.Add(this.editSubmenu);
            this.panelCardInput.Controls.Add(this.editPrintInfo);
            this.panelCardInput.Controls.Add(this.editDefVatAcc);
            this.panelCardInput.Controls.Add(this.editCostCenter);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Controls.Add(this.arbLabel14);
            this.panelCardInput.Controls.Add(this.editColor2);
            this.panelCardInput.Controls.Add(this.editColor1);
            this.panelCardInput.Size = new System.Drawing.Size(537, 539);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbLabel14, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefVatAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrintInfo, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editSubmenu, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOptions, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefAccFace, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editBondType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(157, 368);
            this.editNotes.Size = new System.Drawing.Size(122, 20);
            this.editNotes.TabIndex = 5;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(9, 489);
            this.checkIsView.Size = new System.Drawing.Size(271, 17);
            this.checkIsView.TabIndex = 11;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(9, 368);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(123, 20);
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
            this.editName.Location = new System.Drawing.Point(10, 77);
            this.editName.Size = new System.Drawing.Size(270, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(252, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "BillsPatterns";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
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
            this.editDefAcc.Location = new System.Drawing.Point(10, 177);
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
            this.editDefAccFace.Location = new System.Drawing.Point(10, 223);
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
            this.listGrid.Location = new System.Drawing.Point(310, 114);
            this.listGrid.Name = "listGrid";
            this.listGrid.Qry = this.qry;
            this.listGrid.RegName = "checkedListBox1";
            this.listGrid.Size = new System.Drawing.Size(213, 154);
            this.listGrid.TabIndex = 1009;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // arbLabel14
            // 
            this.arbLabel14.Location = new System.Drawing.Point(9, 399);
            this.arbLabel14.Name = "arbLabel14";
            this.arbLabel14.Size = new System.Drawing.Size(271, 13);
            this.arbLabel14.TabIndex = 1016;
            this.arbLabel14.Text = "Table colors";
            // 
            // editColor2
            // 
            this.editColor2.BackColor = System.Drawing.Color.Azure;
            this.editColor2.ColorText = "Color [White]";
            this.editColor2.ColorValue = System.Drawing.Color.White;
            this.editColor2.FieldData = "Color2";
            this.editColor2.Location = new System.Drawing.Point(157, 415);
            this.editColor2.Name = "editColor2";
            this.editColor2.Qry = this.qry;
            this.editColor2.Size = new System.Drawing.Size(123, 21);
            this.editColor2.TabIndex = 1015;
            // 
            // editColor1
            // 
            this.editColor1.BackColor = System.Drawing.Color.Azure;
            this.editColor1.ColorText = "Color [White]";
            this.editColor1.ColorValue = System.Drawing.Color.White;
            this.editColor1.FieldData = "Color1";
            this.editColor1.Location = new System.Drawing.Point(9, 415);
            this.editColor1.Name = "editColor1";
            this.editColor1.Qry = this.qry;
            this.editColor1.Size = new System.Drawing.Size(123, 21);
            this.editColor1.TabIndex = 1014;
            // 
            // listOptions
            // 
            this.listOptions.FormattingEnabled = true;
            this.listOptions.GuidValue = "";
            this.listOptions.IsLabel = true;
            this.listOptions.Location = new System.Drawing.Point(309, 295);
            this.listOptions.Name = "listOptions";
            this.listOptions.Qry = this.qry;
            this.listOptions.RegName = "listOptions";
            this.listOptions.Size = new System.Drawing.Size(213, 109);
            this.listOptions.TabIndex = 1018;
            this.listOptions.TitleLabel = "Properties";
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
            this.editDefVatAcc.Location = new System.Drawing.Point(10, 269);
            this.editDefVatAcc.Name = "editDefVatAcc";
            this.editDefVatAcc.Qry = this.qry;
            this.editDefVatAcc.Size = new System.Drawing.Size(271, 20);
            this.editDefVatAcc.TabIndex = 1037;
            this.editDefVatAcc.TableName = "Accounts";
            this.editDefVatAcc.TitleLabel = "VAT account";
            this.editDefVatAcc.Where = " IsView = 1 ";
            // 
            // editBondType
            // 
            this.editBondType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBondType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBondType.ColorEnter = System.Drawing.Color.Azure;
            this.editBondType.ColorLeave = System.Drawing.Color.White;
            this.editBondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editBondType.FieldData = "BondType";
            this.editBondType.FormattingEnabled = true;
            this.editBondType.IsLabel = true;
            this.editBondType.IsSaveDefault = true;
            this.editBondType.IsSmartInput = true;
            this.editBondType.Location = new System.Drawing.Point(10, 125);
            this.editBondType.Name = "editBondType";
            this.editBondType.Qry = this.qry;
            this.editBondType.Size = new System.Drawing.Size(270, 21);
            this.editBondType.TabIndex = 1038;
            this.editBondType.TitleLabel = "Type";
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(9, 512);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Qry = this.qry;
            this.checkDeleteFinal.Size = new System.Drawing.Size(271, 17);
            this.checkDeleteFinal.TabIndex = 1043;
            this.checkDeleteFinal.Text = "Allow deletion of bond final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // editPrintInfo
            // 
            this.editPrintInfo.FieldData = "PrintInfo";
            this.editPrintInfo.IsLabel = true;
            this.editPrintInfo.IsSmartInput = true;
            this.editPrintInfo.Location = new System.Drawing.Point(310, 430);
            this.editPrintInfo.MaxLength = 250;
            this.editPrintInfo.Multiline = true;
            this.editPrintInfo.Name = "editPrintInfo";
            this.editPrintInfo.Qry = this.qry;
            this.editPrintInfo.Size = new System.Drawing.Size(213, 99);
            this.editPrintInfo.TabIndex = 1048;
            this.editPrintInfo.TitleLabel = "Print info";
            // 
            // editSubmenu
            // 
            this.editSubmenu.FieldData = "Submenu";
            this.editSubmenu.IsLabel = true;
            this.editSubmenu.IsSmartInput = true;
            this.editSubmenu.Location = new System.Drawing.Point(9, 457);
            this.editSubmenu.MaxLength = 250;
            this.editSubmenu.Name = "editSubmenu";
            this.editSubmenu.Qry = this.qry;
            this.editSubmenu.Size = new System.Drawing.Size(270, 20);
            this.editSubmenu.TabIndex = 1049;
            this.editSubmenu.TitleLabel = "Submenu";
            // 
            // editType
            // 
            this.editType.FieldData = "Type";
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(255, 399);
            this.editType.MaxLength = 250;
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(51, 20);
            this.editType.TabIndex = 1050;
            this.editType.Text = "0";
            this.editType.TitleLabel = "Submenu";
            this.editType.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editType.Visible = false;
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "DefCostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(10, 316);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(271, 20);
            this.editCostCenter.TabIndex = 1051;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // frmCardPatternsBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 584);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardPatternsBonds";
            this.Text = "Bonds patterns";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DorleVel.AccountsEdit editDefAcc;
        private DorleVel.AccountsEdit editDefAccFace;
        private QuasaLin.ArbDBCheckedListBox listGrid;
        public SolveRix.ArbLabel arbLabel14;
        private QuasaLin.ArbDBColorBox editColor2;
        private QuasaLin.ArbDBColorBox editColor1;
        private QuasaLin.ArbDBCheckedListBox listOptions;
        private DorleVel.AccountsEdit editDefVatAcc;
        public QuasaLin.ArbDBComboBox editBondType;
        public QuasaLin.ArbDBCheckBox checkDeleteFinal;
        public QuasaLin.ArbDBTextBox editPrintInfo;
        public QuasaLin.ArbDBTextBox editSubmenu;
        public QuasaLin.ArbDBTextBox editType;
        private DorleVel.CostCenterEdit editCostCenter;

    }
}
