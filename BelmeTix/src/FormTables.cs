/*
 * Provides the edit card for rows of the Tables table. InitializeComponent binds each editor to
 * qry by column name, with waiter and showroom lookups stored as GUIDs. loadForm fills those
 * lookups, opens the card query, and then shows the web flag only when shopping is active. A
 * handler on qry vetoes deleting a table that Pos rows still reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace BelmeTix
{
    public class FormTables : ArbPluginFormCard
    {
        /// <summary>
        /// The control named editPassword2 is bound to the integer Persons field, the seat count.
        /// </summary>
        private DorleVel.CatalogEdit editHosts;
        private QuasaLin.ArbDBTextBox editPassword2;
        /// <summary>
        /// Stores the chosen showroom's GUID in ShowroomGUID, picked from the Showrooms table.
        /// </summary>
        private DorleVel.ShowroomsEdit editShowrooms;
        public QuasaLin.ArbDBCheckBox checkIsWeb;

        public QuasaLin.ArbDBCheckBox checkIsMaterialOpen;
        /// <summary>
        /// Bound to MinimumOrder and edited as a price, with its text starting at 0.
        /// </summary>
        public QuasaLin.ArbDBTextBox editMinimumOrder;
        private System.ComponentModel.IContainer components = null;

        public FormTables()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            this.Text = getLang(ArbPluginRename.getTextTablesCard());

            // Both lookup editors are filled from the connection before the card query opens, so
            // their lists exist when the record binds.
            editHosts.execute(con);

            editShowrooms.execute(con);

            openQry("card_tables");

           // Set after openQry, so the web-shop flag stays hidden whenever online shopping is
           // inactive, though it keeps its bound value, which defaults to true.
           checkIsWeb.Visible = ArbGlobal.frmMain.isActiveShopping();
        }

        /// <summary>
        /// Only delete events are checked; for inserts and edits uResult is left as it was passed
        /// in.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == QuasaLin.EventQty.Delete)
            {
                // Deletion is blocked while any Pos row still references this table's GUID in
                // TableGUID; clearing uResult cancels the delete.
                if (!qry.isCheckDelete("Pos", "TableGUID", qryRow.GUID))
                {
                    uResult = false;
                }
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Each SetChildIndex(..., 0) call moves its control to the front of the z-order, so the
        /// last one, editHosts, ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editHosts = new DorleVel.CatalogEdit();
            this.editPassword2 = new QuasaLin.ArbDBTextBox();
            this.editShowrooms = new DorleVel.ShowroomsEdit();
            this.checkIsWeb = new QuasaLin.ArbDBCheckBox();
            this.checkIsMaterialOpen = new QuasaLin.ArbDBCheckBox();
            this.editMinimumOrder = new QuasaLin.ArbDBTextBox();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(17, 32);
            this.editCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editHosts);
            this.panelCardInput.Controls.Add(this.editMinimumOrder);
            this.panelCardInput.Controls.Add(this.editPassword2);
            this.panelCardInput.Controls.Add(this.editShowrooms);
            this.panelCardInput.Controls.Add(this.checkIsMaterialOpen);
            this.panelCardInput.Controls.Add(this.checkIsWeb);
            this.panelCardInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCardInput.Size = new System.Drawing.Size(540, 334);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsWeb, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsMaterialOpen, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editShowrooms, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPassword2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editMinimumOrder, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editHosts, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(17, 242);
            this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(17, 304);
            this.checkIsView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsView.TabIndex = 11;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(279, 242);
            this.editOrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 8;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(279, 88);
            this.editLatinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(17, 88);
            this.editName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(254, 10);
            this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Tables";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            // 
            // editHosts
            // 
            this.editHosts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editHosts.FieldCode = "Code";
            this.editHosts.FieldData = "HostGUID";
            this.editHosts.FieldGUID = "GUID";
            this.editHosts.FieldLatinName = "LatinName";
            this.editHosts.FieldName = "Name";
            this.editHosts.FieldNumber = "Number";
            this.editHosts.IsLabel = true;
            this.editHosts.IsMenuGeneral = true;
            this.editHosts.IsSmartInput = true;
            this.editHosts.Location = new System.Drawing.Point(17, 141);
            this.editHosts.MaxLength = 255;
            this.editHosts.Name = "editHosts";
            this.editHosts.Qry = this.qry;
            this.editHosts.Size = new System.Drawing.Size(244, 20);
            this.editHosts.TabIndex = 3;
            this.editHosts.TableName = "Hosts";
            this.editHosts.TitleLabel = "Waiter";
            // 
            // editPassword2
            // 
            this.editPassword2.FieldData = "Persons";
            this.editPassword2.IsLabel = true;
            this.editPassword2.IsSmartInput = true;
            this.editPassword2.Location = new System.Drawing.Point(279, 193);
            this.editPassword2.MaxLength = 255;
            this.editPassword2.Name = "editPassword2";
            this.editPassword2.Qry = this.qry;
            this.editPassword2.Size = new System.Drawing.Size(244, 20);
            this.editPassword2.TabIndex = 6;
            this.editPassword2.Text = "0";
            this.editPassword2.TitleLabel = "Persons";
            this.editPassword2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editShowrooms
            // 
            this.editShowrooms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editShowrooms.FieldCode = "Code";
            this.editShowrooms.FieldData = "ShowroomGUID";
            this.editShowrooms.FieldGUID = "GUID";
            this.editShowrooms.FieldLatinName = "LatinName";
            this.editShowrooms.FieldName = "Name";
            this.editShowrooms.FieldNumber = "Number";
            this.editShowrooms.IsLabel = true;
            this.editShowrooms.IsMenuGeneral = true;
            this.editShowrooms.IsSmartInput = true;
            this.editShowrooms.Location = new System.Drawing.Point(280, 142);
            this.editShowrooms.MaxLength = 255;
            this.editShowrooms.Name = "editShowrooms";
            this.editShowrooms.Qry = this.qry;
            this.editShowrooms.Size = new System.Drawing.Size(244, 20);
            this.editShowrooms.TabIndex = 4;
            this.editShowrooms.TableName = "Showrooms";
            this.editShowrooms.TitleLabel = "Showroom";
            // 
            // checkIsWeb
            // 
            this.checkIsWeb.Checked = true;
            this.checkIsWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeb.DefaultValue = true;
            this.checkIsWeb.FieldData = "IsWeb";
            this.checkIsWeb.Location = new System.Drawing.Point(279, 278);
            this.checkIsWeb.Name = "checkIsWeb";
            this.checkIsWeb.Qry = this.qry;
            this.checkIsWeb.Size = new System.Drawing.Size(244, 17);
            this.checkIsWeb.TabIndex = 10;
            this.checkIsWeb.Text = "View in Shopping";
            this.checkIsWeb.UseVisualStyleBackColor = true;
            // 
            // checkIsMaterialOpen
            // 
            this.checkIsMaterialOpen.Checked = true;
            this.checkIsMaterialOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsMaterialOpen.DefaultValue = true;
            this.checkIsMaterialOpen.FieldData = "IsMaterialOpen";
            this.checkIsMaterialOpen.Location = new System.Drawing.Point(17, 278);
            this.checkIsMaterialOpen.Name = "checkIsMaterialOpen";
            this.checkIsMaterialOpen.Qry = this.qry;
            this.checkIsMaterialOpen.Size = new System.Drawing.Size(244, 17);
            this.checkIsMaterialOpen.TabIndex = 9;
            this.checkIsMaterialOpen.Text = "Use of opening materials";
            this.checkIsMaterialOpen.UseVisualStyleBackColor = true;
            // 
            // editMinimumOrder
            // 
            this.editMinimumOrder.BackColor = System.Drawing.Color.Azure;
            this.editMinimumOrder.FieldData = "MinimumOrder";
            this.editMinimumOrder.IsLabel = true;
            this.editMinimumOrder.IsSmartInput = true;
            this.editMinimumOrder.Location = new System.Drawing.Point(17, 193);
            this.editMinimumOrder.MaxLength = 255;
            this.editMinimumOrder.Name = "editMinimumOrder";
            this.editMinimumOrder.Qry = this.qry;
            this.editMinimumOrder.Size = new System.Drawing.Size(244, 20);
            this.editMinimumOrder.TabIndex = 5;
            this.editMinimumOrder.Text = "0";
            this.editMinimumOrder.TitleLabel = "Minimum order";
            this.editMinimumOrder.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // FormTables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 379);
            this.IsEnableRefreshData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "FormTables";
            this.Text = "Tables card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
