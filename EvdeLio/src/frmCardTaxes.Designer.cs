namespace EvdeLio
{
    partial class frmCardTaxes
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
            this.editTax = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(15, 32);
            this.editCode.Size = new System.Drawing.Size(260, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Controls.Add(this.editTax);
            this.panelCardInput.Size = new System.Drawing.Size(290, 353);
            this.panelCardInput.TabIndex = 0;
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editTax, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(15, 274);
            this.editNotes.Size = new System.Drawing.Size(260, 20);
            this.editNotes.TabIndex = 5;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(15, 302);
            this.checkIsView.Size = new System.Drawing.Size(260, 17);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(234, 52);
            this.editOrd.Size = new System.Drawing.Size(41, 20);
            this.editOrd.TabIndex = 6;
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(15, 133);
            this.editLatinName.Size = new System.Drawing.Size(260, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(15, 83);
            this.editName.Size = new System.Drawing.Size(260, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(15, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Taxes";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            // 
            // editTax
            // 
            this.editTax.FieldData = "Price";
            this.editTax.IsLabel = true;
            this.editTax.IsSmartInput = true;
            this.editTax.Location = new System.Drawing.Point(15, 226);
            this.editTax.MaxLength = 255;
            this.editTax.Name = "editTax";
            this.editTax.Qry = this.qry;
            this.editTax.Size = new System.Drawing.Size(260, 20);
            this.editTax.TabIndex = 3;
            this.editTax.Text = "0";
            this.editTax.TitleLabel = "Tax rate";
            this.editTax.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.BackColor = System.Drawing.Color.White;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.IsSmartInput = true;
            this.editType.Location = new System.Drawing.Point(15, 180);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(260, 21);
            this.editType.TabIndex = 4;
            this.editType.TitleLabel = "Type";
            // 
            // frmCardTaxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 398);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardTaxes";
            this.Text = "Taxes card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuasaLin.ArbDBTextBox editTax;
        public QuasaLin.ArbDBComboBox editType;
    }
}
