namespace BelmeTix
{
    partial class FormNotesWeb
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Выполните задачи очистки ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.editColor = new QuasaLin.ArbDBColorBox();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(20, 29);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.pictureCard);
            this.panelCardInput.Controls.Add(this.editColor);
            this.panelCardInput.Size = new System.Drawing.Size(544, 292);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(20, 230);
            this.editNotes.TabIndex = 6;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(20, 256);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(20, 176);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 8;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(20, 132);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(20, 84);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(250, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "NotesWeb";
            // 
            // editColor
            // 
            this.editColor.BackColor = System.Drawing.Color.Azure;
            this.editColor.ColorText = "Color [White]";
            this.editColor.ColorValue = System.Drawing.Color.White;
            this.editColor.FieldData = "Color";
            this.editColor.Location = new System.Drawing.Point(298, 229);
            this.editColor.Name = "editColor";
            this.editColor.Qry = this.qry;
            this.editColor.Size = new System.Drawing.Size(222, 21);
            this.editColor.TabIndex = 9;
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(298, 84);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(222, 125);
            this.pictureCard.TabIndex = 1007;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // FormNotesWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 337);
            this.IsEnableRefreshData = true;
            this.Name = "FormNotesWeb";
            this.Text = "Web Notes Card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        private QuasaLin.ArbDBColorBox editColor;
        private QuasaLin.ArbDBPictureBox pictureCard;

        #endregion
    }
}
