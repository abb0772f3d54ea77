namespace BelmeTix
{
    partial class FormNotesCancel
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
            this.components = new System.ComponentModel.Container();
            this.textColor2 = new QuasaLin.ArbDBTextBox();
            this.textColor = new QuasaLin.ArbDBColorBox();
            this.comboMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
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
            this.panelCardInput.Controls.Add(this.comboMaterials);
            this.panelCardInput.Controls.Add(this.editGroups);
            this.panelCardInput.Controls.Add(this.pictureCard);
            this.panelCardInput.Controls.Add(this.textColor2);
            this.panelCardInput.Controls.Add(this.textColor);
            this.panelCardInput.Size = new System.Drawing.Size(555, 334);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textColor, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textColor2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editGroups, 0);
            this.panelCardInput.Controls.SetChildIndex(this.comboMaterials, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(22, 279);
            this.editNotes.TabIndex = 6;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(24, 305);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(300, 279);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(222, 20);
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
            this.panelTitleButtom.Location = new System.Drawing.Point(274, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "NotesCancel";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // textColor2
            // 
            this.textColor2.BackColor = System.Drawing.Color.Azure;
            this.textColor2.DefaultValue = "16777215";
            this.textColor2.FieldData = "Color";
            this.textColor2.Location = new System.Drawing.Point(406, 229);
            this.textColor2.Name = "textColor2";
            this.textColor2.Qry = this.qry;
            this.textColor2.Size = new System.Drawing.Size(27, 20);
            this.textColor2.TabIndex = 8;
            this.textColor2.Visible = false;
            // 
            // textColor
            // 
            this.textColor.BackColor = System.Drawing.Color.Azure;
            this.textColor.ColorText = "Color [White]";
            this.textColor.ColorValue = System.Drawing.Color.White;
            this.textColor.FieldData = "Color";
            this.textColor.Location = new System.Drawing.Point(298, 229);
            this.textColor.Name = "textColor";
            this.textColor.Size = new System.Drawing.Size(222, 21);
            this.textColor.TabIndex = 9;
            this.textColor.SelectedIndexChanged += new System.EventHandler(this.textColor_SelectedIndexChanged);
            // 
            // comboMaterials
            // 
            this.comboMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboMaterials.FieldCode = "Code";
            this.comboMaterials.FieldData = "MaterialGUID";
            this.comboMaterials.FieldGUID = "GUID";
            this.comboMaterials.FieldLatinName = "LatinName";
            this.comboMaterials.FieldName = "Name";
            this.comboMaterials.FieldNumber = "Number";
            this.comboMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.comboMaterials.IsLabel = true;
            this.comboMaterials.IsMenuMat = true;
            this.comboMaterials.IsSmartInput = true;
            this.comboMaterials.Location = new System.Drawing.Point(22, 231);
            this.comboMaterials.Name = "comboMaterials";
            this.comboMaterials.Qry = this.qry;
            this.comboMaterials.Size = new System.Drawing.Size(244, 20);
            this.comboMaterials.TabIndex = 5;
            this.comboMaterials.TableName = "Materials";
            this.comboMaterials.TitleLabel = "Material";
            this.comboMaterials.Where = " IsView = 1 ";
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.BackColor = System.Drawing.Color.Azure;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "GroupGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsSmartInput = true;
            this.editGroups.Location = new System.Drawing.Point(22, 182);
            this.editGroups.Name = "editGroups";
            this.editGroups.Qry = this.qry;
            this.editGroups.Size = new System.Drawing.Size(244, 20);
            this.editGroups.TabIndex = 4;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(298, 84);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(222, 125);
            this.pictureCard.TabIndex = 1008;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // FormNotesCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 379);
            this.IsEnableRefreshData = true;
            this.Name = "FormNotesCancel";
            this.Text = "Note card Cancel orders";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        private DorleVel.MaterialsEdit comboMaterials;
        public DorleVel.GroupsEdit editGroups;
        private QuasaLin.ArbDBColorBox textColor;
        private QuasaLin.ArbDBPictureBox pictureCard;
        private QuasaLin.ArbDBTextBox textColor2;

        #endregion
    }
}
