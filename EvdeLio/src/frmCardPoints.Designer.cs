namespace EvdeLio
{
    partial class frmCardPoints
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
			this.buttonChangePoints = new SolveRix.ArbButton();
			this.editGroups = new DorleVel.GroupsEdit();
			this.groupOptionsCard = new SolveRix.ArbGroupBox();
			this.arbGroupBox1 = new SolveRix.ArbGroupBox();
			this.arbDBTextBox5 = new QuasaLin.ArbDBTextBox();
			this.arbDBTextBox4 = new QuasaLin.ArbDBTextBox();
			this.arbDBTextBox3 = new QuasaLin.ArbDBTextBox();
			this.arbDBTextBox2 = new QuasaLin.ArbDBTextBox();
			this.arbDBTextBox1 = new QuasaLin.ArbDBTextBox();
			this.editType = new QuasaLin.ArbDBComboBox();
			this.panelCardInput.SuspendLayout();
			this.groupOptionsCard.SuspendLayout();
			this.arbGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// editCode
			// 
			this.editCode.Location = new System.Drawing.Point(15, 32);
			this.editCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editCode.Size = new System.Drawing.Size(260, 20);
			this.editCode.TabIndex = 0;
			this.editCode.Text = "1";
			// 
			// panelCardInput
			// 
			this.panelCardInput.Controls.Add(this.editType);
			this.panelCardInput.Controls.Add(this.editTax);
			this.panelCardInput.Controls.Add(this.arbGroupBox1);
			this.panelCardInput.Controls.Add(this.groupOptionsCard);
			this.panelCardInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelCardInput.Size = new System.Drawing.Size(584, 453);
			this.panelCardInput.TabIndex = 0;
			this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
			this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
			this.panelCardInput.Controls.SetChildIndex(this.groupOptionsCard, 0);
			this.panelCardInput.Controls.SetChildIndex(this.arbGroupBox1, 0);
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
			this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editNotes.Size = new System.Drawing.Size(260, 20);
			this.editNotes.TabIndex = 5;
			// 
			// checkIsView
			// 
			this.checkIsView.BackColor = System.Drawing.Color.Transparent;
			this.checkIsView.Location = new System.Drawing.Point(15, 302);
			this.checkIsView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkIsView.Size = new System.Drawing.Size(260, 17);
			this.checkIsView.TabIndex = 7;
			this.checkIsView.UseVisualStyleBackColor = false;
			// 
			// editOrd
			// 
			this.editOrd.Location = new System.Drawing.Point(526, 52);
			this.editOrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editOrd.Size = new System.Drawing.Size(41, 20);
			this.editOrd.TabIndex = 6;
			this.editOrd.Visible = false;
			// 
			// editLatinName
			// 
			this.editLatinName.Location = new System.Drawing.Point(15, 133);
			this.editLatinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editLatinName.Size = new System.Drawing.Size(260, 20);
			this.editLatinName.TabIndex = 2;
			// 
			// editName
			// 
			this.editName.Location = new System.Drawing.Point(15, 83);
			this.editName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.editName.Size = new System.Drawing.Size(260, 20);
			this.editName.TabIndex = 1;
			// 
			// panelTitleButtom
			// 
			this.panelTitleButtom.Location = new System.Drawing.Point(297, 10);
			this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// 
			// qry
			// 
			this.qry.IsOpen = true;
			this.qry.TableName = "Points";
			this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
			this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
			this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
			// 
			// editTax
			// 
			this.editTax.FieldData = "ValueMain";
			this.editTax.IsLabel = true;
			this.editTax.IsSmartInput = true;
			this.editTax.Location = new System.Drawing.Point(15, 226);
			this.editTax.MaxLength = 255;
			this.editTax.Name = "editTax";
			this.editTax.Qry = this.qry;
			this.editTax.Size = new System.Drawing.Size(260, 20);
			this.editTax.TabIndex = 3;
			this.editTax.Text = "0";
			this.editTax.TitleLabel = "Value";
			this.editTax.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// buttonChangePoints
			// 
			this.buttonChangePoints.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonChangePoints.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonChangePoints.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonChangePoints.Location = new System.Drawing.Point(28, 64);
			this.buttonChangePoints.Name = "buttonChangePoints";
			this.buttonChangePoints.Size = new System.Drawing.Size(212, 30);
			this.buttonChangePoints.TabIndex = 1;
			this.buttonChangePoints.Text = "Changing the materials points";
			this.buttonChangePoints.UseVisualStyleBackColor = true;
			this.buttonChangePoints.Click += new System.EventHandler(this.buttonChangeColor_Click);
			// 
			// editGroups
			// 
			this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editGroups.FieldCode = "Code";
			this.editGroups.FieldData = "ParentGUID";
			this.editGroups.FieldGUID = "GUID";
			this.editGroups.FieldLatinName = "LatinName";
			this.editGroups.FieldName = "Name";
			this.editGroups.FieldNumber = "Number";
			this.editGroups.IsLabel = true;
			this.editGroups.IsMenuGeneral = true;
			this.editGroups.Location = new System.Drawing.Point(28, 38);
			this.editGroups.MaxLength = 255;
			this.editGroups.Name = "editGroups";
			this.editGroups.Size = new System.Drawing.Size(212, 20);
			this.editGroups.TabIndex = 0;
			this.editGroups.TableName = "Groups";
			this.editGroups.TitleLabel = "Group";
			// 
			// groupOptionsCard
			// 
			this.groupOptionsCard.Controls.Add(this.editGroups);
			this.groupOptionsCard.Controls.Add(this.buttonChangePoints);
			this.groupOptionsCard.Location = new System.Drawing.Point(297, 333);
			this.groupOptionsCard.Name = "groupOptionsCard";
			this.groupOptionsCard.Size = new System.Drawing.Size(270, 109);
			this.groupOptionsCard.TabIndex = 10;
			this.groupOptionsCard.TabStop = false;
			this.groupOptionsCard.Text = "Options card";
			// 
			// arbGroupBox1
			// 
			this.arbGroupBox1.Controls.Add(this.arbDBTextBox1);
			this.arbGroupBox1.Controls.Add(this.arbDBTextBox2);
			this.arbGroupBox1.Controls.Add(this.arbDBTextBox3);
			this.arbGroupBox1.Controls.Add(this.arbDBTextBox4);
			this.arbGroupBox1.Controls.Add(this.arbDBTextBox5);
			this.arbGroupBox1.Location = new System.Drawing.Point(297, 78);
			this.arbGroupBox1.Name = "arbGroupBox1";
			this.arbGroupBox1.Size = new System.Drawing.Size(270, 240);
			this.arbGroupBox1.TabIndex = 1007;
			this.arbGroupBox1.TabStop = false;
			this.arbGroupBox1.Text = "Material";
			// 
			// arbDBTextBox5
			// 
			this.arbDBTextBox5.FieldData = "ValueUnit5";
			this.arbDBTextBox5.IsLabel = true;
			this.arbDBTextBox5.IsSmartInput = true;
			this.arbDBTextBox5.Location = new System.Drawing.Point(28, 203);
			this.arbDBTextBox5.MaxLength = 255;
			this.arbDBTextBox5.Name = "arbDBTextBox5";
			this.arbDBTextBox5.Qry = this.qry;
			this.arbDBTextBox5.Size = new System.Drawing.Size(212, 20);
			this.arbDBTextBox5.TabIndex = 8;
			this.arbDBTextBox5.Text = "0";
			this.arbDBTextBox5.TitleLabel = "Five Unit";
			this.arbDBTextBox5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// arbDBTextBox4
			// 
			this.arbDBTextBox4.FieldData = "ValueUnit4";
			this.arbDBTextBox4.IsLabel = true;
			this.arbDBTextBox4.IsSmartInput = true;
			this.arbDBTextBox4.Location = new System.Drawing.Point(28, 162);
			this.arbDBTextBox4.MaxLength = 255;
			this.arbDBTextBox4.Name = "arbDBTextBox4";
			this.arbDBTextBox4.Qry = this.qry;
			this.arbDBTextBox4.Size = new System.Drawing.Size(212, 20);
			this.arbDBTextBox4.TabIndex = 7;
			this.arbDBTextBox4.Text = "0";
			this.arbDBTextBox4.TitleLabel = "Fourth unit";
			this.arbDBTextBox4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// arbDBTextBox3
			// 
			this.arbDBTextBox3.FieldData = "ValueUnit3";
			this.arbDBTextBox3.IsLabel = true;
			this.arbDBTextBox3.IsSmartInput = true;
			this.arbDBTextBox3.Location = new System.Drawing.Point(28, 120);
			this.arbDBTextBox3.MaxLength = 255;
			this.arbDBTextBox3.Name = "arbDBTextBox3";
			this.arbDBTextBox3.Qry = this.qry;
			this.arbDBTextBox3.Size = new System.Drawing.Size(212, 20);
			this.arbDBTextBox3.TabIndex = 6;
			this.arbDBTextBox3.Text = "0";
			this.arbDBTextBox3.TitleLabel = "Third unit";
			this.arbDBTextBox3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// arbDBTextBox2
			// 
			this.arbDBTextBox2.FieldData = "ValueUnit2";
			this.arbDBTextBox2.IsLabel = true;
			this.arbDBTextBox2.IsSmartInput = true;
			this.arbDBTextBox2.Location = new System.Drawing.Point(28, 80);
			this.arbDBTextBox2.MaxLength = 255;
			this.arbDBTextBox2.Name = "arbDBTextBox2";
			this.arbDBTextBox2.Qry = this.qry;
			this.arbDBTextBox2.Size = new System.Drawing.Size(212, 20);
			this.arbDBTextBox2.TabIndex = 5;
			this.arbDBTextBox2.Text = "0";
			this.arbDBTextBox2.TitleLabel = "Second unit";
			this.arbDBTextBox2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
			// 
			// arbDBTextBox1
			// 
			this.arbDBTextBox1.FieldData = "ValueUnit1";
			this.arbDBTextBox1.IsLabel = true;
			this.arbDBTextBox1.IsSmartInput = true;
			this.arbDBTextBox1.Location = new System.Drawing.Point(28, 38);
			this.arbDBTextBox1.MaxLength = 255;
			this.arbDBTextBox1.Name = "arbDBTextBox1";
			this.arbDBTextBox1.Qry = this.qry;
			this.arbDBTextBox1.Size = new System.Drawing.Size(212, 20);
			this.arbDBTextBox1.TabIndex = 4;
			this.arbDBTextBox1.Text = "0";
			this.arbDBTextBox1.TitleLabel = "First unit";
			this.arbDBTextBox1.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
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
			this.editType.TabIndex = 1008;
			this.editType.TitleLabel = "Type";
			// 
			// frmCardPoints
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 498);
			this.IsEnableRefreshData = true;
			this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
			this.Name = "frmCardPoints";
			this.Text = "Points Card";
			this.panelCardInput.ResumeLayout(false);
			this.panelCardInput.PerformLayout();
			this.groupOptionsCard.ResumeLayout(false);
			this.groupOptionsCard.PerformLayout();
			this.arbGroupBox1.ResumeLayout(false);
			this.arbGroupBox1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private QuasaLin.ArbDBTextBox editTax;
        private SolveRix.ArbButton buttonChangePoints;
        private SolveRix.ArbGroupBox groupOptionsCard;
        private DorleVel.GroupsEdit editGroups;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private QuasaLin.ArbDBTextBox arbDBTextBox5;
        private QuasaLin.ArbDBTextBox arbDBTextBox4;
        private QuasaLin.ArbDBTextBox arbDBTextBox3;
        private QuasaLin.ArbDBTextBox arbDBTextBox2;
        private QuasaLin.ArbDBTextBox arbDBTextBox1;
        public QuasaLin.ArbDBComboBox editType;
    }
}
