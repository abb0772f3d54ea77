namespace EvdeLio
{
    partial class frmCardPatternsBill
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
            this.editBillType = new QuasaLin.ArbDBComboBox();
            this.editDefBillAcc = new DorleVel.AccountsEdit();
            this.editDefCashAcc = new DorleVel.AccountsEdit();
            this.editDefBankAcc = new DorleVel.AccountsEdit();
            this.editDefDiscAcc = new DorleVel.AccountsEdit();
            this.editDefExtraAcc = new DorleVel.AccountsEdit();
            this.editDefVatAcc = new DorleVel.AccountsEdit();
            this.editDefStore = new DorleVel.StoresEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editDefPrice = new DorleVel.PriceFieldBox();
            this.listGrid = new QuasaLin.ArbDBCheckedListBox();
            this.listOptions = new QuasaLin.ArbDBCheckedListBox();
            this.listCostCenter = new QuasaLin.ArbDBCheckedListBox();
            this.checkIsInput = new QuasaLin.ArbDBCheckBox();
            this.checkDeleteFinal = new QuasaLin.ArbDBCheckBox();
            this.arbLabel14 = new SolveRix.ArbLabel();
            this.editColor1 = new QuasaLin.ArbDBColorBox();
            this.editColor2 = new QuasaLin.ArbDBColorBox();
            this.editSubmenu = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBTextBox();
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
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.editSubmenu);
            this.panelCardInput.Controls.Add(this.editColor2);
            this.panelCardInput.Controls.Add(this.editColor1);
            this.panelCardInput.Controls.Add(this.arbLabel14);
            this.panelCardInput.Controls.Add(this.checkDeleteFinal);
            this.panelCardInput.Controls.Add(this.checkIsInput);
            this.panelCardInput.Controls.Add(this.listCostCenter);
            this.panelCardInput.Controls.Add(this.listOptions);
            this.panelCardInput.Controls.Add(this.listGrid);
            this.panelCardInput.Controls.Add(this.editDefPrice);
            this.panelCardInput.Controls.Add(this.editCostCenter);
            this.panelCardInput.Controls.Add(this.editDefStore);
            this.panelCardInput.Controls.Add(this.editDefVatAcc);
            this.panelCardInput.Controls.Add(this.editDefExtraAcc);
            this.panelCardInput.Controls.Add(this.editDefDiscAcc);
            this.panelCardInput.Controls.Add(this.editDefBankAcc);
            this.panelCardInput.Controls.Add(this.editDefCashAcc);
            this.panelCardInput.Controls.Add(this.editDefBillAcc);
            this.panelCardInput.Controls.Add(this.editBillType);
            this.panelCardInput.Size = new System.Drawing.Size(537, 599);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editBillType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefBillAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefCashAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefBankAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefDiscAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefExtraAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefVatAcc, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefStore, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDefPrice, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listGrid, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOptions, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listCostCenter, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsInput, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbLabel14, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editSubmenu, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(157, 478);
            this.editNotes.Size = new System.Drawing.Size(122, 20);
            this.editNotes.TabIndex = 12;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(9, 549);
            this.checkIsView.Size = new System.Drawing.Size(271, 17);
            this.checkIsView.TabIndex = 16;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(9, 478);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(123, 20);
            this.editOrd.TabIndex = 11;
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
            // 
            // editBillType
            // 
            this.editBillType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBillType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBillType.ColorEnter = System.Drawing.Color.Azure;
            this.editBillType.ColorLeave = System.Drawing.Color.White;
            this.editBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editBillType.FieldData = "BillType";
            this.editBillType.FormattingEnabled = true;
            this.editBillType.IsLabel = true;
            this.editBillType.IsSaveDefault = true;
            this.editBillType.IsSmartInput = true;
            this.editBillType.Location = new System.Drawing.Point(10, 125);
            this.editBillType.Name = "editBillType";
            this.editBillType.Qry = this.qry;
            this.editBillType.Size = new System.Drawing.Size(270, 21);
            this.editBillType.TabIndex = 3;
            this.editBillType.TitleLabel = "Type";
            // 
            // editDefBillAcc
            // 
            this.editDefBillAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBillAcc.FieldCode = "Code";
            this.editDefBillAcc.FieldData = "DefBillAccGUID";
            this.editDefBillAcc.FieldGUID = "GUID";
            this.editDefBillAcc.FieldLatinName = "LatinName";
            this.editDefBillAcc.FieldName = "Name";
            this.editDefBillAcc.FieldNumber = "Number";
            this.editDefBillAcc.IsLabel = true;
            this.editDefBillAcc.IsMenuAcc = true;
            this.editDefBillAcc.IsSaveDefault = true;
            this.editDefBillAcc.Location = new System.Drawing.Point(10, 170);
            this.editDefBillAcc.Name = "editDefBillAcc";
            this.editDefBillAcc.Qry = this.qry;
            this.editDefBillAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefBillAcc.TabIndex = 4;
            this.editDefBillAcc.TableName = "Accounts";
            this.editDefBillAcc.TitleLabel = "Materials account";
            this.editDefBillAcc.Where = " IsView = 1 ";
            // 
            // editDefCashAcc
            // 
            this.editDefCashAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCashAcc.FieldCode = "Code";
            this.editDefCashAcc.FieldData = "DefCashAccGUID";
            this.editDefCashAcc.FieldGUID = "GUID";
            this.editDefCashAcc.FieldLatinName = "LatinName";
            this.editDefCashAcc.FieldName = "Name";
            this.editDefCashAcc.FieldNumber = "Number";
            this.editDefCashAcc.IsLabel = true;
            this.editDefCashAcc.IsMenuAcc = true;
            this.editDefCashAcc.IsSaveDefault = true;
            this.editDefCashAcc.Location = new System.Drawing.Point(10, 210);
            this.editDefCashAcc.Name = "editDefCashAcc";
            this.editDefCashAcc.Qry = this.qry;
            this.editDefCashAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefCashAcc.TabIndex = 5;
            this.editDefCashAcc.TableName = "Accounts";
            this.editDefCashAcc.TitleLabel = "Cash account";
            this.editDefCashAcc.Where = " IsView = 1 ";
            // 
            // editDefBankAcc
            // 
            this.editDefBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefBankAcc.FieldCode = "Code";
            this.editDefBankAcc.FieldData = "DefBankAccGUID";
            this.editDefBankAcc.FieldGUID = "GUID";
            this.editDefBankAcc.FieldLatinName = "LatinName";
            this.editDefBankAcc.FieldName = "Name";
            this.editDefBankAcc.FieldNumber = "Number";
            this.editDefBankAcc.IsLabel = true;
            this.editDefBankAcc.IsMenuAcc = true;
            this.editDefBankAcc.IsSaveDefault = true;
            this.editDefBankAcc.Location = new System.Drawing.Point(10, 250);
            this.editDefBankAcc.Name = "editDefBankAcc";
            this.editDefBankAcc.Qry = this.qry;
            this.editDefBankAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefBankAcc.TabIndex = 6;
            this.editDefBankAcc.TableName = "Accounts";
            this.editDefBankAcc.TitleLabel = "Bank account";
            this.editDefBankAcc.Where = " IsView = 1 ";
            // 
            // editDefDiscAcc
            // 
            this.editDefDiscAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefDiscAcc.FieldCode = "Code";
            this.editDefDiscAcc.FieldData = "DefDiscAccGUID";
            this.editDefDiscAcc.FieldGUID = "GUID";
            this.editDefDiscAcc.FieldLatinName = "LatinName";
            this.editDefDiscAcc.FieldName = "Name";
            this.editDefDiscAcc.FieldNumber = "Number";
            this.editDefDiscAcc.IsLabel = true;
            this.editDefDiscAcc.IsMenuAcc = true;
            this.editDefDiscAcc.IsSaveDefault = true;
            this.editDefDiscAcc.Location = new System.Drawing.Point(10, 290);
            this.editDefDiscAcc.Name = "editDefDiscAcc";
            this.editDefDiscAcc.Qry = this.qry;
            this.editDefDiscAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefDiscAcc.TabIndex = 7;
            this.editDefDiscAcc.TableName = "Accounts";
            this.editDefDiscAcc.TitleLabel = "Discount account";
            this.editDefDiscAcc.Where = " IsView = 1 ";
            // 
            // editDefExtraAcc
            // 
            this.editDefExtraAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefExtraAcc.FieldCode = "Code";
            this.editDefExtraAcc.FieldData = "DefExtraAccGUID";
            this.editDefExtraAcc.FieldGUID = "GUID";
            this.editDefExtraAcc.FieldLatinName = "LatinName";
            this.editDefExtraAcc.FieldName = "Name";
            this.editDefExtraAcc.FieldNumber = "Number";
            this.editDefExtraAcc.IsLabel = true;
            this.editDefExtraAcc.IsMenuAcc = true;
            this.editDefExtraAcc.IsSaveDefault = true;
            this.editDefExtraAcc.Location = new System.Drawing.Point(10, 330);
            this.editDefExtraAcc.Name = "editDefExtraAcc";
            this.editDefExtraAcc.Qry = this.qry;
            this.editDefExtraAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefExtraAcc.TabIndex = 8;
            this.editDefExtraAcc.TableName = "Accounts";
            this.editDefExtraAcc.TitleLabel = "Extra account";
            this.editDefExtraAcc.Where = " IsView = 1 ";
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
            this.editDefVatAcc.Location = new System.Drawing.Point(10, 370);
            this.editDefVatAcc.Name = "editDefVatAcc";
            this.editDefVatAcc.Qry = this.qry;
            this.editDefVatAcc.Size = new System.Drawing.Size(270, 20);
            this.editDefVatAcc.TabIndex = 9;
            this.editDefVatAcc.TableName = "Accounts";
            this.editDefVatAcc.TitleLabel = "VAT account";
            this.editDefVatAcc.Where = " IsView = 1 ";
            // 
            // editDefStore
            // 
            this.editDefStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefStore.FieldCode = "Code";
            this.editDefStore.FieldData = "DefStoreGUID";
            this.editDefStore.FieldGUID = "GUID";
            this.editDefStore.FieldLatinName = "LatinName";
            this.editDefStore.FieldName = "Name";
            this.editDefStore.FieldNumber = "Number";
            this.editDefStore.IsLabel = true;
            this.editDefStore.IsSaveDefault = true;
            this.editDefStore.Location = new System.Drawing.Point(10, 410);
            this.editDefStore.Name = "editDefStore";
            this.editDefStore.Qry = this.qry;
            this.editDefStore.Size = new System.Drawing.Size(270, 20);
            this.editDefStore.TabIndex = 10;
            this.editDefStore.TableName = "Stores";
            this.editDefStore.TitleLabel = "Store";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(10, 450);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(270, 20);
            this.editCostCenter.TabIndex = 10;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editDefPrice
            // 
            this.editDefPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefPrice.FieldData = "DefPrice";
            this.editDefPrice.IsLabel = true;
            this.editDefPrice.IsSaveDefault = true;
            this.editDefPrice.Location = new System.Drawing.Point(310, 125);
            this.editDefPrice.Name = "editDefPrice";
            this.editDefPrice.Qry = this.qry;
            this.editDefPrice.Size = new System.Drawing.Size(213, 21);
            this.editDefPrice.TabIndex = 13;
            this.editDefPrice.TitleLabel = "Default price";
            // 
            // listGrid
            // 
            this.listGrid.FormattingEnabled = true;
            this.listGrid.GuidValue = "";
            this.listGrid.IsLabel = true;
            this.listGrid.Location = new System.Drawing.Point(310, 170);
            this.listGrid.Name = "listGrid";
            this.listGrid.Qry = this.qry;
            this.listGrid.RegName = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(213, 154);
            this.listGrid.TabIndex = 14;
            this.listGrid.TitleLabel = "Table fields";
            // 
            // listOptions
            // 
            this.listOptions.FormattingEnabled = true;
            this.listOptions.GuidValue = "";
            this.listOptions.IsLabel = true;
            this.listOptions.Location = new System.Drawing.Point(310, 345);
            this.listOptions.Name = "listOptions";
            this.listOptions.Qry = this.qry;
            this.listOptions.RegName = "listOptions";
            this.listOptions.Size = new System.Drawing.Size(213, 109);
            this.listOptions.TabIndex = 15;
            this.listOptions.TitleLabel = "Properties";
            // 
            // listCostCenter
            // 
            this.listCostCenter.FormattingEnabled = true;
            this.listCostCenter.GuidValue = "";
            this.listCostCenter.IsLabel = true;
            this.listCostCenter.Location = new System.Drawing.Point(310, 475);
            this.listCostCenter.Name = "listCostCenter";
            this.listCostCenter.Qry = this.qry;
            this.listCostCenter.RegName = "listCostCenter";
            this.listCostCenter.Size = new System.Drawing.Size(213, 94);
            this.listCostCenter.TabIndex = 16;
            this.listCostCenter.TitleLabel = "Cost Center";
            // 
            // checkIsInput
            // 
            this.checkIsInput.FieldData = "IsInput";
            this.checkIsInput.IsSaveDefault = true;
            this.checkIsInput.Location = new System.Drawing.Point(9, 526);
            this.checkIsInput.Name = "checkIsInput";
            this.checkIsInput.Qry = this.qry;
            this.checkIsInput.Size = new System.Drawing.Size(271, 17);
            this.checkIsInput.TabIndex = 17;
            this.checkIsInput.Text = "Input to the store";
            this.checkIsInput.UseVisualStyleBackColor = true;
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.FieldData = "IsDeleteFinal";
            this.checkDeleteFinal.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteFinal.IsSaveDefault = true;
            this.checkDeleteFinal.Location = new System.Drawing.Point(9, 572);
            this.checkDeleteFinal.Name = "checkDeleteFinal";
            this.checkDeleteFinal.Qry = this.qry;
            this.checkDeleteFinal.Size = new System.Drawing.Size(271, 17);
            this.checkDeleteFinal.TabIndex = 18;
            this.checkDeleteFinal.Text = "Allow deletion of bill final";
            this.checkDeleteFinal.UseVisualStyleBackColor = true;
            // 
            // arbLabel14
            // 
            this.arbLabel14.Location = new System.Drawing.Point(9, 505);
            this.arbLabel14.Name = "arbLabel14";
            this.arbLabel14.Size = new System.Drawing.Size(120, 13);
            this.arbLabel14.TabIndex = 19;
            this.arbLabel14.Text = "Table colors";
            // 
            // editColor1
            // 
            this.editColor1.BackColor = System.Drawing.Color.Azure;
            this.editColor1.ColorText = "Color [White]";
            this.editColor1.ColorValue = System.Drawing.Color.White;
            this.editColor1.FieldData = "Color1";
            this.editColor1.Location = new System.Drawing.Point(130, 500);
            this.editColor1.Name = "editColor1";
            this.editColor1.Qry = this.qry;
            this.editColor1.Size = new System.Drawing.Size(72, 21);
            this.editColor1.TabIndex = 20;
            // 
            // editColor2
            // 
            this.editColor2.BackColor = System.Drawing.Color.Azure;
            this.editColor2.ColorText = "Color [White]";
            this.editColor2.ColorValue = System.Drawing.Color.White;
            this.editColor2.FieldData = "Color2";
            this.editColor2.Location = new System.Drawing.Point(208, 500);
            this.editColor2.Name = "editColor2";
            this.editColor2.Qry = this.qry;
            this.editColor2.Size = new System.Drawing.Size(72, 21);
            this.editColor2.TabIndex = 21;
            // 
            // editSubmenu
            // 
            this.editSubmenu.FieldData = "Submenu";
            this.editSubmenu.IsLabel = true;
            this.editSubmenu.IsSmartInput = true;
            this.editSubmenu.Location = new System.Drawing.Point(10, 438);
            this.editSubmenu.MaxLength = 250;
            this.editSubmenu.Name = "editSubmenu";
            this.editSubmenu.Qry = this.qry;
            this.editSubmenu.Size = new System.Drawing.Size(270, 20);
            this.editSubmenu.TabIndex = 22;
            this.editSubmenu.TitleLabel = "Submenu";
            // 
            // editType
            // 
            this.editType.FieldData = "Type";
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(255, 30);
            this.editType.MaxLength = 250;
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(51, 20);
            this.editType.TabIndex = 23;
            this.editType.Text = "1";
            this.editType.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editType.Visible = false;
            // 
            // frmCardPatternsBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 644);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardPatternsBill";
            this.Text = "Bills patterns";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private QuasaLin.ArbDBComboBox editBillType;
        private DorleVel.AccountsEdit editDefBillAcc;
        private DorleVel.AccountsEdit editDefCashAcc;
        private DorleVel.AccountsEdit editDefBankAcc;
        private DorleVel.AccountsEdit editDefDiscAcc;
        private DorleVel.AccountsEdit editDefExtraAcc;
        private DorleVel.AccountsEdit editDefVatAcc;
        private DorleVel.StoresEdit editDefStore;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.PriceFieldBox editDefPrice;
        private QuasaLin.ArbDBCheckedListBox listGrid;
        private QuasaLin.ArbDBCheckedListBox listOptions;
        private QuasaLin.ArbDBCheckedListBox listCostCenter;
        private QuasaLin.ArbDBCheckBox checkIsInput;
        private QuasaLin.ArbDBCheckBox checkDeleteFinal;
        private SolveRix.ArbLabel arbLabel14;
        private QuasaLin.ArbDBColorBox editColor1;
        private QuasaLin.ArbDBColorBox editColor2;
        private QuasaLin.ArbDBTextBox editSubmenu;
        private QuasaLin.ArbDBTextBox editType;
    }
}
