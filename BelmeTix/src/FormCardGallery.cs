/*
 * Edits one card of the Gallery table. The base card fields are joined by material, group and
 * picture controls bound to the shared qry. loadForm runs the base load, fills the material and
 * group lists from con, and then opens the card query under "card_gallery".
 */
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using System.Drawing;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// Card of Gallery
    /// </summary>
    public class FormCardGallery : ArbPluginFormCard
    {
        /// <summary>
        /// The material, group and picture controls all bind to the same Gallery query through Qry.
        /// </summary>
        private MaterialsEdit editMaterials;
        private ArbDBPictureBox pictureCard;
        public GroupsEdit editGroups;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Create object
        /// </summary>
        public FormCardGallery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overridden Load Form
        /// </summary>
        protected override void loadForm()
        {
            // The base load runs first, then the material list is filled, and the card query opens
            // last.
            base.loadForm();
            editMaterials.execute(con);
            editGroups.execute(con);
            openQry("card_gallery");
        }

        private void panelCardInput_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the material, group and picture controls to panelCardInput and binds them, with
        /// editOrd, to qry. qry is set to Gallery and opened. editGroups disallows null, saves
        /// defaults and uses smart input and search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editMaterials = new MaterialsEdit();
            this.pictureCard = new ArbDBPictureBox();
            this.editGroups = new GroupsEdit();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // editCode
            this.editCode.Location = new Point(21, 46);
            this.editCode.TabIndex = 0;
            // panelCardInput
            this.panelCardInput.Controls.Add(this.editMaterials);
            this.panelCardInput.Controls.Add(this.editGroups);
            this.panelCardInput.Controls.Add(this.pictureCard);
            this.panelCardInput.Size = new Size(559, 376);
            this.panelCardInput.Paint += new PaintEventHandler(this.panelCardInput_Paint);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.pictureCard, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editGroups, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editMaterials, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // editNotes
            this.editNotes.Location = new Point(21, 280);
            this.editNotes.TabIndex = 5;
            // checkIsView
            this.checkIsView.BackColor = Color.Transparent;
            this.checkIsView.Location = new Point(21, 347);
            this.checkIsView.TabIndex = 7;
            this.checkIsView.UseVisualStyleBackColor = false;
            // editOrd
            this.editOrd.Location = new Point(21, 321);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 6;
            // editLatinName
            this.editLatinName.Location = new Point(21, 144);
            this.editLatinName.TabIndex = 2;
            // editName
            this.editName.Location = new Point(21, 94);
            this.editName.TabIndex = 1;
            // panelTitleButtom
            this.panelTitleButtom.Location = new Point(278, 10);
            // qry
            this.qry.IsOpen = true;
            this.qry.TableName = "Gallery";
            // editMaterials
            this.editMaterials.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldData = "MaterialGUID";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.Location = new Point(21, 235);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Qry = this.qry;
            this.editMaterials.Size = new Size(244, 20);
            this.editMaterials.TabIndex = 4;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.Where = " IsView = 1 ";
            // pictureCard
            this.pictureCard.BackColor = Color.SteelBlue;
            this.pictureCard.Location = new Point(314, 73);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new Size(234, 136);
            this.pictureCard.TabIndex = 1007;
            this.pictureCard.TypeGradient = ArbClass.ArTypeGradient.tgClassic;
            this.pictureCard.TypePicture = ArbDBClass.TTypePicture.tpCard;
            // editGroups
            this.editGroups.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editGroups.BackColor = Color.White;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "GroupGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsEnableNull = false;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsSaveDefault = true;
            this.editGroups.IsSmartInput = true;
            this.editGroups.IsSmartSearch = true;
            this.editGroups.Location = new Point(21, 189);
            this.editGroups.Name = "editGroups";
            this.editGroups.Qry = this.qry;
            this.editGroups.Size = new Size(244, 20);
            this.editGroups.TabIndex = 3;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            // FormCardGallery
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(559, 421);
            this.Name = "FormCardGallery";
            this.Text = "Gallery card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
