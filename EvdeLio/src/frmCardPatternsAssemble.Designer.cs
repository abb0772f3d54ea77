namespace EvdeLio
{
    partial class frmCardPatternsAssemble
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
            this.editType = new QuasaLin.ArbDBComboBox();
            this.arbDBCheckBox1 = new QuasaLin.ArbDBCheckBox();
            this.arbDBCheckBox25 = new QuasaLin.ArbDBCheckBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.arbDBCheckBox1);
            this.panelCardInput.Controls.Add(this.arbDBCheckBox25);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Size = new System.Drawing.Size(827, 551);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.listOptions, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatternsOutGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatternsInGUID, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbDBCheckBox25, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbDBCheckBox1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkDeleteFinal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsPerpetualInventory, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            // 
            // editPatternsInGUID
            // 
            this.editPatternsInGUID.Location = new System.Drawing.Point(195, 27);
            // 
            // editPatternsOutGUID
            // 
            this.editPatternsOutGUID.Location = new System.Drawing.Point(195, 3);
            // 
            // editDefStoreIn
            // 
            this.editDefStoreIn.IsEnableNull = false;
            // 
            // editDefStoreOut
            // 
            this.editDefStoreOut.IsEnableNull = false;
            // 
            // qry
            // 
            this.qry.TableName = "AssemblePatterns";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            // 
            // editLatinName
            // 
            this.editLatinName.Size = new System.Drawing.Size(217, 20);
            // 
            // checkIsPerpetualInventory
            // 
            this.checkIsPerpetualInventory.BackColor = System.Drawing.Color.Transparent;
            this.checkIsPerpetualInventory.UseVisualStyleBackColor = false;
            // 
            // checkDeleteFinal
            // 
            this.checkDeleteFinal.Location = new System.Drawing.Point(425, 444);
            // 
            // listOptions
            // 
            this.listOptions.Location = new System.Drawing.Point(630, 356);
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(535, 17);
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(21, 32);
            this.editCode.Size = new System.Drawing.Size(299, 20);
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 1;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(327, 31);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(193, 21);
            this.editType.TabIndex = 1579;
            this.editType.TitleLabel = "Type";
            // 
            // arbDBCheckBox1
            // 
            this.arbDBCheckBox1.Checked = true;
            this.arbDBCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.arbDBCheckBox1.DefaultValue = true;
            this.arbDBCheckBox1.FieldData = "IsAllowModify";
            this.arbDBCheckBox1.IsSaveDefault = true;
            this.arbDBCheckBox1.Location = new System.Drawing.Point(425, 467);
            this.arbDBCheckBox1.Name = "arbDBCheckBox1";
            this.arbDBCheckBox1.Qry = this.qry;
            this.arbDBCheckBox1.Size = new System.Drawing.Size(191, 17);
            this.arbDBCheckBox1.TabIndex = 1581;
            this.arbDBCheckBox1.Text = "Modification through stages";
            this.arbDBCheckBox1.UseVisualStyleBackColor = true;
            // 
            // arbDBCheckBox25
            // 
            this.arbDBCheckBox25.Checked = true;
            this.arbDBCheckBox25.CheckState = System.Windows.Forms.CheckState.Checked;
            this.arbDBCheckBox25.DefaultValue = true;
            this.arbDBCheckBox25.FieldData = "IsTypeAseem";
            this.arbDBCheckBox25.IsSaveDefault = true;
            this.arbDBCheckBox25.Location = new System.Drawing.Point(425, 419);
            this.arbDBCheckBox25.Name = "arbDBCheckBox25";
            this.arbDBCheckBox25.Qry = this.qry;
            this.arbDBCheckBox25.Size = new System.Drawing.Size(192, 17);
            this.arbDBCheckBox25.TabIndex = 1580;
            this.arbDBCheckBox25.Text = "Assemble without Stages";
            this.arbDBCheckBox25.UseVisualStyleBackColor = true;
            // 
            // frmCardPatternsAssemble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 596);
            this.Name = "frmCardPatternsAssemble";
            this.Text = "Asssembly and Disassembly";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public QuasaLin.ArbDBComboBox editType;
        public QuasaLin.ArbDBCheckBox arbDBCheckBox1;
        public QuasaLin.ArbDBCheckBox arbDBCheckBox25;
    }
}
