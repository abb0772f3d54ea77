namespace BelmeTix
{
    partial class FormPrices
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editPrice0 = new QuasaLin.ArbDBTextBox();
            this.editPrice1 = new QuasaLin.ArbDBTextBox();
            this.editPrice3 = new QuasaLin.ArbDBTextBox();
            this.editPrice2 = new QuasaLin.ArbDBTextBox();
            this.editPrice5 = new QuasaLin.ArbDBTextBox();
            this.editPrice4 = new QuasaLin.ArbDBTextBox();
            this.editPrice7 = new QuasaLin.ArbDBTextBox();
            this.editPrice6 = new QuasaLin.ArbDBTextBox();
            this.editPrice9 = new QuasaLin.ArbDBTextBox();
            this.editPrice8 = new QuasaLin.ArbDBTextBox();
            this.editPrice11 = new QuasaLin.ArbDBTextBox();
            this.editPrice10 = new QuasaLin.ArbDBTextBox();
            this.editPrice14 = new QuasaLin.ArbDBTextBox();
            this.editPrice13 = new QuasaLin.ArbDBTextBox();
            this.editPrice12 = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(12, 29);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editPrice2);
            this.panelCardInput.Controls.Add(this.editPrice0);
            this.panelCardInput.Controls.Add(this.editPrice1);
            this.panelCardInput.Controls.Add(this.editPrice3);
            this.panelCardInput.Controls.Add(this.editPrice4);
            this.panelCardInput.Controls.Add(this.editPrice5);
            this.panelCardInput.Controls.Add(this.editPrice6);
            this.panelCardInput.Controls.Add(this.editPrice7);
            this.panelCardInput.Controls.Add(this.editPrice8);
            this.panelCardInput.Controls.Add(this.editPrice9);
            this.panelCardInput.Controls.Add(this.editPrice10);
            this.panelCardInput.Controls.Add(this.editPrice11);
            this.panelCardInput.Controls.Add(this.editPrice12);
            this.panelCardInput.Controls.Add(this.editPrice13);
            this.panelCardInput.Controls.Add(this.editPrice14);
            this.panelCardInput.Size = new System.Drawing.Size(661, 438);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice14, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice13, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice12, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice11, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice10, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice9, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice8, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice7, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice6, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice5, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice4, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice3, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice0, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice2, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(12, 383);
            this.editNotes.Size = new System.Drawing.Size(200, 20);
            this.editNotes.TabIndex = 18;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(12, 409);
            this.checkIsView.Size = new System.Drawing.Size(200, 17);
            this.checkIsView.TabIndex = 19;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(228, 383);
            this.editOrd.Size = new System.Drawing.Size(200, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(228, 84);
            this.editLatinName.Size = new System.Drawing.Size(200, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(12, 84);
            this.editName.Size = new System.Drawing.Size(200, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(379, 12);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Prices";
            // 
            // editPrice0
            // 
            this.editPrice0.FieldData = "Price0";
            this.editPrice0.IsLabel = true;
            this.editPrice0.IsSmartInput = true;
            this.editPrice0.Location = new System.Drawing.Point(12, 136);
            this.editPrice0.Name = "editPrice0";
            this.editPrice0.Qry = this.qry;
            this.editPrice0.Size = new System.Drawing.Size(200, 20);
            this.editPrice0.TabIndex = 3;
            this.editPrice0.Text = "0";
            this.editPrice0.TitleLabel = "Price 1";
            this.editPrice0.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice1
            // 
            this.editPrice1.FieldData = "Price1";
            this.editPrice1.IsLabel = true;
            this.editPrice1.IsSmartInput = true;
            this.editPrice1.Location = new System.Drawing.Point(228, 136);
            this.editPrice1.Name = "editPrice1";
            this.editPrice1.Qry = this.qry;
            this.editPrice1.Size = new System.Drawing.Size(200, 20);
            this.editPrice1.TabIndex = 4;
            this.editPrice1.Text = "0";
            this.editPrice1.TitleLabel = "Price 2";
            this.editPrice1.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice3
            // 
            this.editPrice3.FieldData = "Price3";
            this.editPrice3.IsLabel = true;
            this.editPrice3.IsSmartInput = true;
            this.editPrice3.Location = new System.Drawing.Point(12, 184);
            this.editPrice3.Name = "editPrice3";
            this.editPrice3.Qry = this.qry;
            this.editPrice3.Size = new System.Drawing.Size(200, 20);
            this.editPrice3.TabIndex = 6;
            this.editPrice3.Text = "0";
            this.editPrice3.TitleLabel = "Price 4";
            this.editPrice3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice2
            // 
            this.editPrice2.FieldData = "Price2";
            this.editPrice2.IsLabel = true;
            this.editPrice2.IsSmartInput = true;
            this.editPrice2.Location = new System.Drawing.Point(449, 136);
            this.editPrice2.Name = "editPrice2";
            this.editPrice2.Qry = this.qry;
            this.editPrice2.Size = new System.Drawing.Size(200, 20);
            this.editPrice2.TabIndex = 5;
            this.editPrice2.Text = "0";
            this.editPrice2.TitleLabel = "Price 3";
            this.editPrice2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice5
            // 
            this.editPrice5.FieldData = "Price5";
            this.editPrice5.IsLabel = true;
            this.editPrice5.IsSmartInput = true;
            this.editPrice5.Location = new System.Drawing.Point(449, 184);
            this.editPrice5.Name = "editPrice5";
            this.editPrice5.Qry = this.qry;
            this.editPrice5.Size = new System.Drawing.Size(200, 20);
            this.editPrice5.TabIndex = 8;
            this.editPrice5.Text = "0";
            this.editPrice5.TitleLabel = "Price 6";
            this.editPrice5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice4
            // 
            this.editPrice4.FieldData = "Price4";
            this.editPrice4.IsLabel = true;
            this.editPrice4.IsSmartInput = true;
            this.editPrice4.Location = new System.Drawing.Point(228, 184);
            this.editPrice4.Name = "editPrice4";
            this.editPrice4.Qry = this.qry;
            this.editPrice4.Size = new System.Drawing.Size(200, 20);
            this.editPrice4.TabIndex = 7;
            this.editPrice4.Text = "0";
            this.editPrice4.TitleLabel = "Price 5";
            this.editPrice4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice7
            // 
            this.editPrice7.FieldData = "Price7";
            this.editPrice7.IsLabel = true;
            this.editPrice7.IsSmartInput = true;
            this.editPrice7.Location = new System.Drawing.Point(228, 231);
            this.editPrice7.Name = "editPrice7";
            this.editPrice7.Qry = this.qry;
            this.editPrice7.Size = new System.Drawing.Size(200, 20);
            this.editPrice7.TabIndex = 10;
            this.editPrice7.Text = "0";
            this.editPrice7.TitleLabel = "Price 8";
            this.editPrice7.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice6
            // 
            this.editPrice6.FieldData = "Price6";
            this.editPrice6.IsLabel = true;
            this.editPrice6.IsSmartInput = true;
            this.editPrice6.Location = new System.Drawing.Point(12, 231);
            this.editPrice6.Name = "editPrice6";
            this.editPrice6.Qry = this.qry;
            this.editPrice6.Size = new System.Drawing.Size(200, 20);
            this.editPrice6.TabIndex = 9;
            this.editPrice6.Text = "0";
            this.editPrice6.TitleLabel = "Price 7";
            this.editPrice6.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice9
            // 
            this.editPrice9.FieldData = "Price9";
            this.editPrice9.IsLabel = true;
            this.editPrice9.IsSmartInput = true;
            this.editPrice9.Location = new System.Drawing.Point(12, 276);
            this.editPrice9.Name = "editPrice9";
            this.editPrice9.Qry = this.qry;
            this.editPrice9.Size = new System.Drawing.Size(200, 20);
            this.editPrice9.TabIndex = 12;
            this.editPrice9.Text = "0";
            this.editPrice9.TitleLabel = "Price 10";
            this.editPrice9.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice8
            // 
            this.editPrice8.FieldData = "Price8";
            this.editPrice8.IsLabel = true;
            this.editPrice8.IsSmartInput = true;
            this.editPrice8.Location = new System.Drawing.Point(449, 231);
            this.editPrice8.Name = "editPrice8";
            this.editPrice8.Qry = this.qry;
            this.editPrice8.Size = new System.Drawing.Size(200, 20);
            this.editPrice8.TabIndex = 11;
            this.editPrice8.Text = "0";
            this.editPrice8.TitleLabel = "Price 9";
            this.editPrice8.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice11
            // 
            this.editPrice11.FieldData = "Price11";
            this.editPrice11.IsLabel = true;
            this.editPrice11.IsSmartInput = true;
            this.editPrice11.Location = new System.Drawing.Point(449, 276);
            this.editPrice11.Name = "editPrice11";
            this.editPrice11.Qry = this.qry;
            this.editPrice11.Size = new System.Drawing.Size(200, 20);
            this.editPrice11.TabIndex = 14;
            this.editPrice11.Text = "0";
            this.editPrice11.TitleLabel = "Price 12";
            this.editPrice11.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice10
            // 
            this.editPrice10.FieldData = "Price10";
            this.editPrice10.IsLabel = true;
            this.editPrice10.IsSmartInput = true;
            this.editPrice10.Location = new System.Drawing.Point(228, 276);
            this.editPrice10.Name = "editPrice10";
            this.editPrice10.Qry = this.qry;
            this.editPrice10.Size = new System.Drawing.Size(200, 20);
            this.editPrice10.TabIndex = 13;
            this.editPrice10.Text = "0";
            this.editPrice10.TitleLabel = "Price 11";
            this.editPrice10.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice14
            // 
            this.editPrice14.FieldData = "Price14";
            this.editPrice14.IsLabel = true;
            this.editPrice14.IsSmartInput = true;
            this.editPrice14.Location = new System.Drawing.Point(449, 327);
            this.editPrice14.Name = "editPrice14";
            this.editPrice14.Qry = this.qry;
            this.editPrice14.Size = new System.Drawing.Size(200, 20);
            this.editPrice14.TabIndex = 17;
            this.editPrice14.Text = "0";
            this.editPrice14.TitleLabel = "Price 15";
            this.editPrice14.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice13
            // 
            this.editPrice13.FieldData = "Price13";
            this.editPrice13.IsLabel = true;
            this.editPrice13.IsSmartInput = true;
            this.editPrice13.Location = new System.Drawing.Point(228, 327);
            this.editPrice13.Name = "editPrice13";
            this.editPrice13.Qry = this.qry;
            this.editPrice13.Size = new System.Drawing.Size(200, 20);
            this.editPrice13.TabIndex = 16;
            this.editPrice13.Text = "0";
            this.editPrice13.TitleLabel = "Price 14";
            this.editPrice13.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice12
            // 
            this.editPrice12.FieldData = "Price12";
            this.editPrice12.IsLabel = true;
            this.editPrice12.IsSmartInput = true;
            this.editPrice12.Location = new System.Drawing.Point(12, 327);
            this.editPrice12.Name = "editPrice12";
            this.editPrice12.Qry = this.qry;
            this.editPrice12.Size = new System.Drawing.Size(200, 20);
            this.editPrice12.TabIndex = 15;
            this.editPrice12.Text = "0";
            this.editPrice12.TitleLabel = "Price 13";
            this.editPrice12.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // FormPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 483);
            this.IsEnableRefreshData = true;
            this.Name = "FormPrices";
            this.Text = "Prices card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuasaLin.ArbDBTextBox editPrice0;
        private QuasaLin.ArbDBTextBox editPrice1;
        private QuasaLin.ArbDBTextBox editPrice11;
        private QuasaLin.ArbDBTextBox editPrice10;
        private QuasaLin.ArbDBTextBox editPrice9;
        private QuasaLin.ArbDBTextBox editPrice8;
        private QuasaLin.ArbDBTextBox editPrice7;
        private QuasaLin.ArbDBTextBox editPrice6;
        private QuasaLin.ArbDBTextBox editPrice5;
        private QuasaLin.ArbDBTextBox editPrice4;
        private QuasaLin.ArbDBTextBox editPrice3;
        private QuasaLin.ArbDBTextBox editPrice2;
        private QuasaLin.ArbDBTextBox editPrice14;
        private QuasaLin.ArbDBTextBox editPrice13;
        private QuasaLin.ArbDBTextBox editPrice12;

    }
}
