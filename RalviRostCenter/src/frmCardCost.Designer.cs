namespace RalviRostCenter
{
    partial class frmCardCost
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
            this.editParent = new DorleVel.CostCenterEdit();
            this.editDebit = new QuasaLin.ArbDBTextBox();
            this.editCredit = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelCardInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editParent);
            this.panelCardInput.Controls.Add(this.editDebit);
            this.panelCardInput.Controls.Add(this.editCredit);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.gridItems);
            this.panelCardInput.Size = new System.Drawing.Size(668, 416);
            this.panelCardInput.TabIndex = 3;
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.gridItems, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCredit, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editDebit, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editParent, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 322);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(24, 388);
            this.checkIsView.Size = new System.Drawing.Size(242, 17);
            this.checkIsView.TabIndex = 9;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(23, 362);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 8;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(298, 82);
            this.editLatinName.Size = new System.Drawing.Size(358, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(23, 82);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(384, 13);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Cost";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editParent
            // 
            this.editParent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParent.FieldCode = "Code";
            this.editParent.FieldData = "ParentGUID";
            this.editParent.FieldGUID = "GUID";
            this.editParent.FieldLatinName = "LatinName";
            this.editParent.FieldName = "Name";
            this.editParent.FieldNumber = "Number";
            this.editParent.IsLabel = true;
            this.editParent.IsMenuGeneral = true;
            this.editParent.IsSmartInput = true;
            this.editParent.Location = new System.Drawing.Point(23, 178);
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(245, 20);
            this.editParent.TabIndex = 4;
            this.editParent.TableName = "Cost";
            this.editParent.TitleLabel = "Main cost centers";
            this.editParent.Where = "IsView = 1 and Type = 0";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCostCenter_OnSelectedIndexChanged);
            // 
            // editDebit
            // 
            this.editDebit.FieldData = "Debit";
            this.editDebit.IsLabel = true;
            this.editDebit.IsSmartInput = true;
            this.editDebit.Location = new System.Drawing.Point(23, 224);
            this.editDebit.Name = "editDebit";
            this.editDebit.Qry = this.qry;
            this.editDebit.Size = new System.Drawing.Size(243, 20);
            this.editDebit.TabIndex = 5;
            this.editDebit.Text = "0";
            this.editDebit.TitleLabel = "Debit Balance";
            this.editDebit.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editCredit
            // 
            this.editCredit.FieldData = "Credit";
            this.editCredit.IsLabel = true;
            this.editCredit.IsSmartInput = true;
            this.editCredit.Location = new System.Drawing.Point(22, 275);
            this.editCredit.Name = "editCredit";
            this.editCredit.Qry = this.qry;
            this.editCredit.Size = new System.Drawing.Size(243, 20);
            this.editCredit.TabIndex = 6;
            this.editCredit.Text = "0";
            this.editCredit.TitleLabel = "Credit Balance";
            this.editCredit.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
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
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(22, 129);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(245, 21);
            this.editType.TabIndex = 3;
            this.editType.TitleLabel = "Type";
            this.editType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCost,
            this.clmFactor});
            this.gridItems.Location = new System.Drawing.Point(298, 113);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(358, 285);
            this.gridItems.TabIndex = 116;
            this.gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            // 
            // clmCost
            // 
            this.clmCost.HeaderText = "Cost Center";
            this.clmCost.Name = "clmCost";
            this.clmCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCost.Width = 200;
            // 
            // clmFactor
            // 
            this.clmFactor.HeaderText = "Division Factor";
            this.clmFactor.Name = "clmFactor";
            this.clmFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmCardCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 461);
            this.IsEnableRefreshData = true;
            this.IsParentCodeCreate = true;
            this.Name = "frmCardCost";
            this.Text = "Cost Center card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DorleVel.CostCenterEdit editParent;
        private QuasaLin.ArbDBTextBox editCredit;
        private QuasaLin.ArbDBTextBox editDebit;
        private QuasaLin.ArbDBComboBox editType;
        public QuasaLin.ArbDBGrid gridItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFactor;
    }
}
