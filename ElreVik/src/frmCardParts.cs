/*
 * Sets up an edit card for the "HrParts" table, with an added editParent picker over the same
 * table. loadForm fills the picker before opening the "card_parts_hr" query. When the picker's
 * selection changes while the query is not fetching a row, the chosen row's GUID is passed to
 * changedParentCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace ElreVik
{
    public class frmCardParts : ArbPluginFormCard
    {
        public HrPartsEdit editParent;
        private System.ComponentModel.IContainer components = null;

        public frmCardParts()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            // Runs with the form's connection before openQry, so the picker is filled ahead of the
            // query.
            editParent.execute(con);
            openQry("card_parts_hr");
        }

        private void editParent_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            if (!qry.IsRunGetRow)
            {
                changedParentCode(rowDB.GuidValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editParent = new HrPartsEdit();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editParent);
            this.panelCardInput.Size = new System.Drawing.Size(544, 258);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editParent, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 175);
            this.editNotes.Size = new System.Drawing.Size(241, 20);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(23, 226);
            this.checkIsView.Size = new System.Drawing.Size(241, 17);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(297, 175);
            this.editOrd.Size = new System.Drawing.Size(51, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(296, 79);
            this.editLatinName.Size = new System.Drawing.Size(227, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(23, 79);
            this.editName.Size = new System.Drawing.Size(241, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(253, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "HrParts";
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
            this.editParent.Location = new System.Drawing.Point(23, 127);
            this.editParent.Name = "editParent";
            this.editParent.Qry = this.qry;
            this.editParent.Size = new System.Drawing.Size(241, 20);
            this.editParent.TabIndex = 6;
            this.editParent.TableName = "HrParts";
            this.editParent.TitleLabel = "Master Part";
            this.editParent.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editParent_OnSelectedIndexChanged);
            // 
            // frmCardParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 303);
            this.IsEnableRefreshData = true;
            this.IsParentCodeCreate = true;
            this.Name = "frmCardParts";
            this.Text = "Employees departments";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
