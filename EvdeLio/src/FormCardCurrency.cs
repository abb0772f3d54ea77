/*
 * Card form for editing rows of the Currency table, built on the plugin card base form. On load it
 * fills the template combo for the current layout and then opens the query. Each fetched row is
 * compared with a fixed GUID. The matching row locks the tie edit and checkIsView and shows the
 * default-currency label. Before fields are checked, the form refuses to delete that locked row
 * and refuses a zero precision or a zero tie, and it fills an empty Latin portion from the
 * portion. Picking a template copies its names, code and precision into the edits.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using DorleVel;
using QuasaLin;
using SolveRix;

namespace EvdeLio
{
    public class FormCardCurrency : DorleVel.ArbPluginFormCard
    {
        private QuasaLin.ArbDBTextBox editCurrencyVal;
        private QuasaLin.ArbDBTextBox editPartPrecision;
        public QuasaLin.ArbDBTextBox editPartLatinName;
        public QuasaLin.ArbDBTextBox editPartName;
        private SolveRix.ArbLabel texMesDef;
        private QuasaLin.ArbDBCurrencyDef editUseReadyTemplate;
        private System.ComponentModel.IContainer components = null;

        #region Constructor, Form Methods
        public FormCardCurrency()
        {
            InitializeComponent();
        }
        private void FormGroups_Load(object sender, EventArgs e)
        {
            // The template combo is filled for the current layout before the query opens.
            editUseReadyTemplate.execute(isRightLayout());
            openQry("card_currencies");
        }
        #endregion

        #region Query Methods
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // Both sides are upper-cased, so the match ignores case; iIsDef is true for every row
            // except the one with this GUID.
            bool iIsDef = !"9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9".ToUpper().Equals(qryRow.GUID.ToUpper());
            setEnableDef(iIsDef);
        }
        /// <summary>
        /// Shared by row fetch and form copy: false disables the tie edit and checkIsView and shows
        /// texMesDef, true reverses all three.
        /// </summary>
        private void setEnableDef(bool isEnable)
        {
            editCurrencyVal.setEnabled(isEnable);
            texMesDef.setVisible(!isEnable);
            checkIsView.setEnabled(isEnable);
        }
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // A disabled tie edit marks the fixed-GUID row, so its delete is refused; the checks
            // run in order and only the first failure is reported.
            if (!editCurrencyVal.isEnabled() && qryRow.EventQty == EventQty.Delete)
            {
                showMes("The default currency can not be deleted");
                uResult = false;
            }
            else
                if (editPartPrecision.getDouble() == 0)
                {
                    showMes("Please make sure the precision");
                    uResult = false;
                }
                else
                    if (editCurrencyVal.getDouble() == 0)
                    {
                        showMes("Please make sure the Tie");
                        uResult = false;
                    }
                    else
                        if (editPartLatinName.getText() == "")
                        {
                            editPartLatinName.setText(editPartName.getText());
                        }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, and the base form then
            // disposes its own.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editPartPrecision = new QuasaLin.ArbDBTextBox();
            this.editPartLatinName = new QuasaLin.ArbDBTextBox();
            this.editPartName = new QuasaLin.ArbDBTextBox();
            this.texMesDef = new SolveRix.ArbLabel();
            this.editUseReadyTemplate = new QuasaLin.ArbDBCurrencyDef();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(14, 33);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editUseReadyTemplate);
            this.panelCardInput.Controls.Add(this.editPartLatinName);
            this.panelCardInput.Controls.Add(this.editPartName);
            this.panelCardInput.Controls.Add(this.editPartPrecision);
            this.panelCardInput.Controls.Add(this.editCurrencyVal);
            this.panelCardInput.Controls.Add(this.texMesDef);
            this.panelCardInput.Size = new System.Drawing.Size(535, 358);
            this.panelCardInput.Controls.SetChildIndex(this.texMesDef, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCurrencyVal, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPartPrecision, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPartName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPartLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editUseReadyTemplate, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(14, 241);
            this.editNotes.MaxLength = 100;
            this.editNotes.Size = new System.Drawing.Size(506, 20);
            this.editNotes.TabIndex = 7;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(14, 318);
            this.checkIsView.Size = new System.Drawing.Size(506, 17);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(499, 269);
            this.editOrd.Size = new System.Drawing.Size(33, 20);
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(276, 84);
            this.editLatinName.MaxLength = 255;
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(14, 84);
            this.editName.MaxLength = 255;
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(251, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Currency";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);

            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(14, 192);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(244, 20);
            this.editCurrencyVal.TabIndex = 5;
            this.editCurrencyVal.Text = "0";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPartPrecision
            // 
            this.editPartPrecision.DefaultValue = "100";
            this.editPartPrecision.FieldData = "PartPrecision";
            this.editPartPrecision.IsLabel = true;
            this.editPartPrecision.Location = new System.Drawing.Point(276, 192);
            this.editPartPrecision.Name = "editPartPrecision";
            this.editPartPrecision.Qry = this.qry;
            this.editPartPrecision.Size = new System.Drawing.Size(244, 20);
            this.editPartPrecision.TabIndex = 6;
            this.editPartPrecision.Text = "0";
            this.editPartPrecision.TitleLabel = "Precision";
            this.editPartPrecision.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPartLatinName
            // 
            this.editPartLatinName.FieldData = "PartLatinName";
            this.editPartLatinName.IsEnableNull = false;
            this.editPartLatinName.IsLabel = true;
            this.editPartLatinName.Location = new System.Drawing.Point(276, 141);
            this.editPartLatinName.Name = "editPartLatinName";
            this.editPartLatinName.Qry = this.qry;
            this.editPartLatinName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editPartLatinName.Size = new System.Drawing.Size(244, 20);
            this.editPartLatinName.TabIndex = 4;
            this.editPartLatinName.TitleLabel = "Latin portion";
            // 
            // editPartName
            // 
            this.editPartName.FieldData = "PartName";
            this.editPartName.IsEnableNull = false;
            this.editPartName.IsLabel = true;
            this.editPartName.Location = new System.Drawing.Point(14, 141);
            this.editPartName.Name = "editPartName";
            this.editPartName.Qry = this.qry;
            this.editPartName.Size = new System.Drawing.Size(244, 20);
            this.editPartName.TabIndex = 3;
            this.editPartName.TitleLabel = "Portion";
            // 
            // texMesDef
            // 
            this.texMesDef.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.texMesDef.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.texMesDef.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.texMesDef.Location = new System.Drawing.Point(0, 327);
            this.texMesDef.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.texMesDef.Name = "texMesDef";
            this.texMesDef.Size = new System.Drawing.Size(535, 31);
            this.texMesDef.TabIndex = 101;
            this.texMesDef.Text = "Default currency";
            this.texMesDef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // editUseReadyTemplate
            // 
            this.editUseReadyTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUseReadyTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUseReadyTemplate.ColorEnter = System.Drawing.Color.Azure;
            this.editUseReadyTemplate.ColorLeave = System.Drawing.Color.White;
            this.editUseReadyTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUseReadyTemplate.FieldData = "Type";
            this.editUseReadyTemplate.FormattingEnabled = true;
            this.editUseReadyTemplate.IsLabel = true;
            this.editUseReadyTemplate.IsSaveDefault = true;
            this.editUseReadyTemplate.Location = new System.Drawing.Point(14, 291);
            this.editUseReadyTemplate.Name = "editUseReadyTemplate";
            this.editUseReadyTemplate.Size = new System.Drawing.Size(506, 21);
            this.editUseReadyTemplate.TabIndex = 1007;
            this.editUseReadyTemplate.TitleLabel = "Use Ready Template";
            this.editUseReadyTemplate.SelectedIndexChanged += new System.EventHandler(this.editUseReadyTemplate_SelectedIndexChanged);
            // 
            // FormCardCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 403);
            this.IsAutoCode = false;
            this.IsEnableRefreshData = true;
            this.Name = "FormCardCurrency";
            this.Text = "Currencies Card";
            this.Load += new System.EventHandler(this.FormGroups_Load);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void editUseReadyTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selected items of any other type leave all fields untouched.
                if (editUseReadyTemplate.SelectedItem is ArbDBClass.CurrencyCard)
                {
                    ArbDBClass.CurrencyCard iCard = (ArbDBClass.CurrencyCard)editUseReadyTemplate.SelectedItem;

                    // In right layout the primary and Latin fields swap, so editName receives the
                    // template's LatinName; code and precision are set the same way in both
                    // layouts.
                    if (isRightLayout())
                    {
                        editName.Text = iCard.LatinName;
                        editLatinName.Text = iCard.Name;
                        editPartName.Text = iCard.PartLatinName;
                        editPartLatinName.Text = iCard.PartName;
                    }
                    else
                    {
                        editName.Text = iCard.Name;
                        editLatinName.Text = iCard.LatinName;
                        editPartName.Text = iCard.PartName;
                        editPartLatinName.Text = iCard.PartLatinName;
                    }

                    editCode.Text = iCard.Code;
                    editPartPrecision.Text = iCard.PartPrecision.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling fields is logged under this code instead of escaping
                // the event handler.
                ArbGlobal.addError("EvdeLio691", ex);
            }
        }

        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // A copy starts editable even when made from the fixed-GUID row, so its tie and
            // checkIsView can be changed.
            setEnableDef(true);
        }

        
    }
}
