/*
 * Provides an editing card for one subscription record, with its controls bound through the
 * inherited qry to the Subscriptions table's Price, Type, Qty and TaxGUID columns. The constructor
 * builds the controls. loadForm then fills the type combo with three localized entries and loads
 * the tax list. When the setting requires it, loadForm forbids an empty tax and may preselect one.
 * It opens the query last.
 */
namespace FensaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SolveRix;
    using QuasaLin;
    using DorleVel;

    public class frmCardSubscriptions : ArbPluginFormCard
    {
        //column numbers
        public int ColCost = 0;
        public int ColFactor = 1;

        private System.ComponentModel.IContainer components = null;
        
        public frmCardSubscriptions()
            : base()
        {  
            InitializeComponent();	       
        }

        /// <summary>
        /// Prepares the lookups and defaults for the card, then opens the subscriptions query.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            FullType();
            // The tax list is loaded before the default is set so the default GUID can match a
            // loaded entry.
            this.editTaxes.execute(con);
            
            // When settings impose a tax, the tax field may not be left empty, so a default is
            // supplied.
            if (ArbPluginSetting.isImposeTaxCardMaterial){
                this.editTaxes.IsEnableNull = false;
                setDefaultTax();
            }
                        
            // The query opens after the type list and tax default are set, so new records pick up
            // those defaults.
            openQry("card_subscriptions");
        }

        /// <summary>
        /// Reads through conSync() rather than the con used to fill editTaxes. Only the row count
        /// of visible taxes decides whether a default is set, and the isAfterLast check skips the
        /// read if the cursor yields no row.
        /// </summary>
        private void setDefaultTax(){
            String SQL = "select GUID from Taxes where IsView = 1 ";
            QuasaLin.ArbDbCursor CursorTaxes = conSync().rawQuery(SQL);
            // Preselect only when exactly one visible tax exists; with none or several the default
            // stays unset and the user must choose.
            if (CursorTaxes.getCountRow() == 1) {
                CursorTaxes.moveToFirst();
                if (!CursorTaxes.isAfterLast()){
                    this.editTaxes.DefaultGUID = CursorTaxes.getGuid("GUID");
                }
            }
        }

        /// <summary>
        /// Each entry stores a Const id as Number and shows the same localized text as NameShow and
        /// NameValue. Items are appended without clearing, so every call adds three more entries.
        /// </summary>
        private void FullType()
        {
            ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("Daily");
            row.NameShow = row.NameValue;
            row.Number = Const.dailyID;
            this.editType.Items.Add(row);
                        
            row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("Monthly");
            row.NameShow = row.NameValue;
            row.Number = Const.monthlyID;
            this.editType.Items.Add(row);

            row = new QuasaLin.ArbDBClass.DBRow();
            row.NameValue = getLang("Yearly");
            row.NameShow = row.NameValue;
            row.Number = Const.yearlyID;
            this.editType.Items.Add(row);

            // Default type value 1 is applied to new records through the combo's saved default.
            this.editType.DefaultValue = 1;
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, while base.Dispose runs in both
            // cases.
            if (disposing && (this.components != null)) 
            {
                this.components.Dispose();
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
            this.editPrice = new QuasaLin.ArbDBTextBox();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.arbDBTextBox1 = new QuasaLin.ArbDBTextBox();
            this.editTaxes = new DorleVel.TaxesEdit();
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
            this.panelCardInput.Controls.Add(this.editTaxes);
            this.panelCardInput.Controls.Add(this.editPrice);
            this.panelCardInput.Controls.Add(this.arbDBTextBox1);
            this.panelCardInput.Controls.Add(this.editType);
            this.panelCardInput.Size = new System.Drawing.Size(554, 352);
            this.panelCardInput.TabIndex = 1;
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editType, 0);
            this.panelCardInput.Controls.SetChildIndex(this.arbDBTextBox1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPrice, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editTaxes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(23, 298);
            this.editNotes.TabIndex = 6;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(23, 325);
            this.checkIsView.TabIndex = 8;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(298, 298);
            this.editOrd.Qry = this.qry;
            this.editOrd.TabIndex = 7;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(298, 76);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(271, 12);
            // 
            // qry
            // 

            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Subscriptions";
            // 
            // editPrice
            // 
            this.editPrice.FieldData = "Price";
            this.editPrice.IsLabel = true;
            this.editPrice.Location = new System.Drawing.Point(23, 208);
            this.editPrice.MaxLength = 255;
            this.editPrice.Name = "editPrice";
            this.editPrice.Qry = this.qry;
            this.editPrice.Size = new System.Drawing.Size(244, 20);
            this.editPrice.TabIndex = 5;
            this.editPrice.Text = "0";
            this.editPrice.TitleLabel = "Price";
            this.editPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(23, 120);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(244, 21);
            this.editType.TabIndex = 3;
            this.editType.TitleLabel = "Type";
            // 
            // arbDBTextBox1
            // 
            this.arbDBTextBox1.DefaultValue = "1";
            this.arbDBTextBox1.FieldData = "Qty";
            this.arbDBTextBox1.IsLabel = true;
            this.arbDBTextBox1.Location = new System.Drawing.Point(23, 164);
            this.arbDBTextBox1.MaxLength = 255;
            this.arbDBTextBox1.Name = "arbDBTextBox1";
            this.arbDBTextBox1.Qry = this.qry;
            this.arbDBTextBox1.ReadOnly = true;
            this.arbDBTextBox1.Size = new System.Drawing.Size(244, 20);
            this.arbDBTextBox1.TabIndex = 4;
            this.arbDBTextBox1.Text = "0";
            this.arbDBTextBox1.TitleLabel = "Qty";
            this.arbDBTextBox1.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editTaxes
            // 
            this.editTaxes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTaxes.FieldCode = "Code";
            this.editTaxes.FieldData = "TaxGUID";
            this.editTaxes.FieldGUID = "GUID";
            this.editTaxes.FieldLatinName = "LatinName";
            this.editTaxes.FieldName = "Name";
            this.editTaxes.FieldNumber = "Number";
            this.editTaxes.IsLabel = true;
            this.editTaxes.IsMenuGeneral = true;
            this.editTaxes.IsSaveDefault = true;
            this.editTaxes.IsSmartInput = true;
            this.editTaxes.Location = new System.Drawing.Point(23, 252);
            this.editTaxes.MaxLength = 255;
            this.editTaxes.Name = "editTaxes";
            this.editTaxes.Qry = this.qry;
            this.editTaxes.Size = new System.Drawing.Size(244, 20);
            this.editTaxes.TabIndex = 5;
            this.editTaxes.TableName = "Taxes";
            this.editTaxes.TitleLabel = "VAT";
            // 
            // frmCardSubscriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 397);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardSubscriptions";
            this.Text = "Subscription card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }
        private ArbDBTextBox editPrice;
        private ArbDBComboBox editType;
        /// <summary>
        /// Bound to Qty and read-only, so a new record takes the default "1" and the user cannot
        /// type another value.
        /// </summary>
        private ArbDBTextBox arbDBTextBox1;
        private TaxesEdit editTaxes;


        #endregion
    }
}
