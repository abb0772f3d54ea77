/*
 * Edit card for rows of the Notes table. The designer binds every input, including the code, name
 * and notes boxes inherited from ArbPluginFormCard, to the one qry whose TableName is Notes.
 * loadForm fills the material and group lookups from con and prepares the colour box. It then lets
 * names repeat and opens the form's query last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuasaLin;
using DorleVel;
using SolveRix;

using TypeImage = SolveRix.ArbClass.TypeImage;

namespace BelmeTix
{
    /// <summary>
    /// Card over the Notes table. Price, material, group, colour and picture are all bound to the
    /// same query.
    /// </summary>
    public class FormNotes : ArbPluginFormCard
    {
        /// <summary>
        /// A Decimal text box, not a list, bound to the Price field and starting at "0".
        /// </summary>
        private ArbDBTextBox comboPrice;
        private ArbDBColorBox editColor;
        private MaterialsEdit comboMaterials;
        /// <summary>
        /// Public, unlike the other inputs, so outside code can reach the group lookup.
        /// </summary>
        public GroupsEdit editGroups;
        private ArbDBPictureBox pictureCard;
        private ArbLabel textImage;

        /// <summary>
        /// متغير يستخدم لحفظ أي مكون ينشئ إلى فورم
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormNotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// تهيئة بيانات الفورم
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            // The material list shows only rows where IsView = 1. The chosen row's GUID is saved
            // to MaterialGUID, and the chosen group's GUID is saved to GroupGUID.
            comboMaterials.execute(con);
            editGroups.execute(con);
            // Unlike the two lookups, the colour box is prepared without the connection.
            editColor.Execute();

            //في مواد بنفس الأسم يمكن الأبقاء عليها
            editName.IsAllowRepeat = true;
            editLatinName.IsAllowRepeat = true;

            //فتح جدول الفورم
            openQry("card_notes");
        }

        /// <summary>
        /// تنظيف أي مكون تم انشائة
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class disposes the inherited controls and query.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// دالة تهيئة مكونات الفورم
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboPrice = new QuasaLin.ArbDBTextBox();
            this.editColor = new QuasaLin.ArbDBColorBox();
            this.comboMaterials = new DorleVel.MaterialsEdit();
            this.editGroups = new DorleVel.GroupsEdit();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.textImage = new SolveRix.ArbLabel();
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
            this.panelCardInput.Controls.Add(this.comboPrice);
            this.panelCardInput.Controls.Add(this.comboMaterials);
            this.panelCardInput.Controls.Add(this.editGroups);
            this.panelCardInput.Controls.Add(this.textImage);
            this.panelCardInput.Controls.Add(this.pictureCard);
            this.panelCardInput.Controls.Add(this.editColor);
            this.panelCardInput.Size = new System.Drawing.Size(555, 382);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editColor, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textImage, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editGroups, 0);
            this.panelCardInput.Controls.SetChildIndex(this.comboMaterials, 0);
            this.panelCardInput.Controls.SetChildIndex(this.comboPrice, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(20, 328);
            this.editNotes.TabIndex = 6;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(22, 354);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(298, 328);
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
            this.panelTitleButtom.Location = new System.Drawing.Point(273, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Notes";
            // 
            // comboPrice
            // 
            this.comboPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboPrice.FieldData = "Price";
            this.comboPrice.IsLabel = true;
            this.comboPrice.IsSmartInput = true;
            this.comboPrice.Location = new System.Drawing.Point(20, 182);
            this.comboPrice.Name = "comboPrice";
            this.comboPrice.Qry = this.qry;
            this.comboPrice.Size = new System.Drawing.Size(244, 20);
            this.comboPrice.TabIndex = 3;
            this.comboPrice.Text = "0";
            this.comboPrice.TitleLabel = "Price";
            this.comboPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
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
            this.comboMaterials.Location = new System.Drawing.Point(20, 280);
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
            this.editGroups.Location = new System.Drawing.Point(20, 231);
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
            this.pictureCard.TabIndex = 1007;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgBackwardDiagonal;
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(298, 64);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(222, 17);
            this.textImage.TabIndex = 1010;
            this.textImage.Text = "Image";
            // 
            // FormNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 427);
            this.IsEnableRefreshData = true;
            this.Name = "FormNotes";
            this.Text = "Notes card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
