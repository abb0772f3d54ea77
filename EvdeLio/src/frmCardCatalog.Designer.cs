using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    partial class frmCardCatalog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DorleVel.PosPatternsEdit editPatterns1;
        public QuasaLin.ArbDBCheckBox checkIsClose;
        public QuasaLin.ArbDBCheckBox checkIsPrint;
        private DorleVel.UsersEdit comboUsers;        
        private QuasaLin.ArbDBPasswordEdit textPassword2;
        private QuasaLin.ArbDBTextBox editPassword;
        public ArbDBCheckBox checkIsEdit;
        public QuasaLin.ArbDBCheckBox checkIsSetting;
        public QuasaLin.ArbDBCheckBox checkIsDelivery;
        private QuasaLin.ArbDBTextBox editPhone;
        private QuasaLin.ArbDBTextBox editCommissionRate;
        public QuasaLin.ArbDBCheckBox checkPayment;
        public QuasaLin.ArbDBCheckBox checkViewPos;
        private DorleVel.PosPatternsEdit editPatterns2;
        public QuasaLin.ArbDBCheckBox checkCancelOrder;        
        public BranchsEdit editBranchDef;


        public frmCardCatalog()
            : base()
        {
            InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editPatterns1 = new DorleVel.PosPatternsEdit();
            this.checkIsClose = new QuasaLin.ArbDBCheckBox();
            this.checkIsPrint = new QuasaLin.ArbDBCheckBox();
            this.comboUsers = new DorleVel.UsersEdit();
            this.textPassword2 = new QuasaLin.ArbDBPasswordEdit();
            this.editPassword = new QuasaLin.ArbDBTextBox();
            this.checkIsEdit = new QuasaLin.ArbDBCheckBox();
            this.checkIsSetting = new QuasaLin.ArbDBCheckBox();
            this.checkIsDelivery = new QuasaLin.ArbDBCheckBox();
            this.editPhone = new QuasaLin.ArbDBTextBox();
            this.editCommissionRate = new QuasaLin.ArbDBTextBox();
            this.checkPayment = new QuasaLin.ArbDBCheckBox();
            this.checkViewPos = new QuasaLin.ArbDBCheckBox();
            this.editPatterns2 = new DorleVel.PosPatternsEdit();
            this.checkCancelOrder = new QuasaLin.ArbDBCheckBox();
            this.editBranchDef = new DorleVel.BranchsEdit();
            this.panelCardInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(12, 33);
            this.editCode.Size = new System.Drawing.Size(200, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.editCommissionRate);
            this.panelCardInput.Controls.Add(this.editBranchDef);
            this.panelCardInput.Controls.Add(this.editPhone);
            this.panelCardInput.Controls.Add(this.comboUsers);
            this.panelCardInput.Controls.Add(this.editPatterns2);
            this.panelCardInput.Controls.Add(this.editPatterns1);
            this.panelCardInput.Controls.Add(this.textPassword2);
            this.panelCardInput.Controls.Add(this.checkCancelOrder);
            this.panelCardInput.Controls.Add(this.checkViewPos);
            this.panelCardInput.Controls.Add(this.checkPayment);
            this.panelCardInput.Controls.Add(this.checkIsDelivery);
            this.panelCardInput.Controls.Add(this.checkIsSetting);
            this.panelCardInput.Controls.Add(this.checkIsEdit);
            this.panelCardInput.Controls.Add(this.editPassword);
            this.panelCardInput.Controls.Add(this.checkIsPrint);
            this.panelCardInput.Controls.Add(this.checkIsClose);
            this.panelCardInput.Size = new System.Drawing.Size(544, 464);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsView, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsClose, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsPrint, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPassword, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsEdit, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsSetting, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkIsDelivery, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkPayment, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkViewPos, 0);
            this.panelCardInput.Controls.SetChildIndex(this.checkCancelOrder, 0);
            this.panelCardInput.Controls.SetChildIndex(this.textPassword2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatterns1, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPatterns2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.comboUsers, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editPhone, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editBranchDef, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCommissionRate, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editNotes, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editOrd, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(12, 320);
            this.editNotes.TabIndex = 11;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(12, 439);
            this.checkIsView.TabIndex = 16;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(494, 55);
            this.editOrd.Size = new System.Drawing.Size(50, 20);
            this.editOrd.TabIndex = 3;
            this.editOrd.Visible = false;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(284, 84);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(12, 84);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(257, 10);
            // 
            // qry
            // 
            this.qry.IsOpen = true;
            this.qry.TableName = "Hosts";
            this.qry.OnEventBeforeCheckFields += new ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventGetRow += new ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            // 
            // editPatterns1
            // 
            this.editPatterns1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns1.FieldCode = "Code";
            this.editPatterns1.FieldData = "PosPatternsGUID";
            this.editPatterns1.FieldGUID = "GUID";
            this.editPatterns1.FieldLatinName = "LatinName";
            this.editPatterns1.FieldName = "Name";
            this.editPatterns1.FieldNumber = "Number";
            this.editPatterns1.IsEnableNull = false;
            this.editPatterns1.IsLabel = true;
            this.editPatterns1.IsSaveDefault = true;
            this.editPatterns1.IsSmartInput = true;
            this.editPatterns1.IsSmartSearch = true;
            this.editPatterns1.Location = new System.Drawing.Point(12, 182);
            this.editPatterns1.Name = "editPatterns1";
            this.editPatterns1.Qry = this.qry;
            this.editPatterns1.Size = new System.Drawing.Size(244, 20);
            this.editPatterns1.TabIndex = 5;
            this.editPatterns1.TableName = "PosPatterns";
            this.editPatterns1.TitleLabel = "Pos patterns";
            // 
            // checkIsClose
            // 
            this.checkIsClose.FieldData = "IsClose";
            this.checkIsClose.Location = new System.Drawing.Point(284, 356);
            this.checkIsClose.Name = "checkIsClose";
            this.checkIsClose.Qry = this.qry;
            this.checkIsClose.Size = new System.Drawing.Size(244, 17);
            this.checkIsClose.TabIndex = 17;
            this.checkIsClose.Text = "Close after print";
            this.checkIsClose.UseVisualStyleBackColor = true;
            // 
            // checkIsPrint
            // 
            this.checkIsPrint.FieldData = "IsPrint";
            this.checkIsPrint.Location = new System.Drawing.Point(12, 397);
            this.checkIsPrint.Name = "checkIsPrint";
            this.checkIsPrint.Qry = this.qry;
            this.checkIsPrint.Size = new System.Drawing.Size(244, 17);
            this.checkIsPrint.TabIndex = 14;
            this.checkIsPrint.Text = "Allow invoice printing";
            this.checkIsPrint.UseVisualStyleBackColor = true;
            // 
            // comboUsers
            // 
            this.comboUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboUsers.FieldCode = "Code";
            this.comboUsers.FieldData = "UserBillGUID";
            this.comboUsers.FieldGUID = "GUID";
            this.comboUsers.FieldLatinName = "LatinName";
            this.comboUsers.FieldName = "Name";
            this.comboUsers.FieldNumber = "Number";
            this.comboUsers.IsEnableNull = false;
            this.comboUsers.IsLabel = true;
            this.comboUsers.IsMenuGeneral = true;
            this.comboUsers.IsSaveDefault = true;
            this.comboUsers.IsShowCode = false;
            this.comboUsers.IsSmartInput = true;
            this.comboUsers.IsSmartSearch = true;
            this.comboUsers.Location = new System.Drawing.Point(12, 229);
            this.comboUsers.Name = "comboUsers";
            this.comboUsers.Qry = this.qry;
            this.comboUsers.Size = new System.Drawing.Size(244, 20);
            this.comboUsers.TabIndex = 7;
            this.comboUsers.TableName = "Users";
            this.comboUsers.TitleLabel = "User";
            // 
            // textPassword2
            // 
            this.textPassword2.FieldData = "Password";
            this.textPassword2.IsLabel = true;
            this.textPassword2.IsSmartInput = true;
            this.textPassword2.Location = new System.Drawing.Point(12, 134);
            this.textPassword2.Name = "textPassword2";
            this.textPassword2.PasswordChar = '*';
            this.textPassword2.Size = new System.Drawing.Size(244, 20);
            this.textPassword2.TabIndex = 3;
            this.textPassword2.TitleLabel = "Password";
            // 
            // editPassword
            // 
            this.editPassword.FieldData = "Password";
            this.editPassword.Location = new System.Drawing.Point(284, 134);
            this.editPassword.Name = "editPassword";
            this.editPassword.Qry = this.qry;
            this.editPassword.Size = new System.Drawing.Size(244, 20);
            this.editPassword.TabIndex = 4;
            this.editPassword.Visible = false;
            // 
            // checkIsEdit
            // 
            this.checkIsEdit.FieldData = "IsEdit";
            this.checkIsEdit.Location = new System.Drawing.Point(12, 356);
            this.checkIsEdit.Name = "checkIsEdit";
            this.checkIsEdit.Qry = this.qry;
            this.checkIsEdit.Size = new System.Drawing.Size(244, 17);
            this.checkIsEdit.TabIndex = 12;
            this.checkIsEdit.Text = "Allow modify order after printing.";
            this.checkIsEdit.UseVisualStyleBackColor = true;
            // 
            // checkIsSetting
            // 
            this.checkIsSetting.Checked = true;
            this.checkIsSetting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsSetting.DefaultValue = true;
            this.checkIsSetting.FieldData = "IsSetting";
            this.checkIsSetting.Location = new System.Drawing.Point(12, 377);
            this.checkIsSetting.Name = "checkIsSetting";
            this.checkIsSetting.Qry = this.qry;
            this.checkIsSetting.Size = new System.Drawing.Size(244, 17);
            this.checkIsSetting.TabIndex = 13;
            this.checkIsSetting.Text = "Show the program settings";
            this.checkIsSetting.UseVisualStyleBackColor = true;
            // 
            // checkIsDelivery
            // 
            this.checkIsDelivery.FieldData = "IsDelivery";
            this.checkIsDelivery.Location = new System.Drawing.Point(284, 377);
            this.checkIsDelivery.Name = "checkIsDelivery";
            this.checkIsDelivery.Qry = this.qry;
            this.checkIsDelivery.Size = new System.Drawing.Size(244, 17);
            this.checkIsDelivery.TabIndex = 18;
            this.checkIsDelivery.Text = "Items delivery";
            this.checkIsDelivery.UseVisualStyleBackColor = true;
            // 
            // editPhone
            // 
            this.editPhone.FieldData = "Phone";
            this.editPhone.IsAllowRepeat = false;
            this.editPhone.IsLabel = true;
            this.editPhone.IsSmartInput = true;
            this.editPhone.Location = new System.Drawing.Point(284, 229);
            this.editPhone.Name = "editPhone";
            this.editPhone.Qry = this.qry;
            this.editPhone.Size = new System.Drawing.Size(244, 20);
            this.editPhone.TabIndex = 8;
            this.editPhone.TitleLabel = "Phone";
            // 
            // editCommissionRate
            // 
            this.editCommissionRate.FieldData = "CommissionRate";
            this.editCommissionRate.IsLabel = true;
            this.editCommissionRate.IsSmartInput = true;
            this.editCommissionRate.Location = new System.Drawing.Point(284, 277);
            this.editCommissionRate.Name = "editCommissionRate";
            this.editCommissionRate.Qry = this.qry;
            this.editCommissionRate.Size = new System.Drawing.Size(244, 20);
            this.editCommissionRate.TabIndex = 10;
            this.editCommissionRate.Text = "0";
            this.editCommissionRate.TitleLabel = "Commission rate";
            this.editCommissionRate.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // checkPayment
            // 
            this.checkPayment.FieldData = "IsPayment";
            this.checkPayment.Location = new System.Drawing.Point(284, 397);
            this.checkPayment.Name = "checkPayment";
            this.checkPayment.Qry = this.qry;
            this.checkPayment.Size = new System.Drawing.Size(244, 17);
            this.checkPayment.TabIndex = 19;
            this.checkPayment.Text = "Payment method";
            this.checkPayment.UseVisualStyleBackColor = true;
            // 
            // checkViewPos
            // 
            this.checkViewPos.FieldData = "IsViewPos";
            this.checkViewPos.Location = new System.Drawing.Point(284, 418);
            this.checkViewPos.Name = "checkViewPos";
            this.checkViewPos.Qry = this.qry;
            this.checkViewPos.Size = new System.Drawing.Size(244, 17);
            this.checkViewPos.TabIndex = 20;
            this.checkViewPos.Text = "Show point of sale";
            this.checkViewPos.UseVisualStyleBackColor = true;
            // 
            // editPatterns2
            // 
            this.editPatterns2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns2.FieldCode = "Code";
            this.editPatterns2.FieldData = "PosPatterns2GUID";
            this.editPatterns2.FieldGUID = "GUID";
            this.editPatterns2.FieldLatinName = "LatinName";
            this.editPatterns2.FieldName = "Name";
            this.editPatterns2.FieldNumber = "Number";
            this.editPatterns2.IsLabel = true;
            this.editPatterns2.IsSaveDefault = true;
            this.editPatterns2.IsSmartInput = true;
            this.editPatterns2.IsSmartSearch = true;
            this.editPatterns2.Location = new System.Drawing.Point(284, 182);
            this.editPatterns2.Name = "editPatterns2";
            this.editPatterns2.Qry = this.qry;
            this.editPatterns2.Size = new System.Drawing.Size(244, 20);
            this.editPatterns2.TabIndex = 6;
            this.editPatterns2.TableName = "PosPatterns";
            this.editPatterns2.TitleLabel = "Pos patterns 2";
            // 
            // checkCancelOrder
            // 
            this.checkCancelOrder.Checked = true;
            this.checkCancelOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCancelOrder.DefaultValue = true;
            this.checkCancelOrder.FieldData = "IsCancelOrder";
            this.checkCancelOrder.Location = new System.Drawing.Point(12, 418);
            this.checkCancelOrder.Name = "checkCancelOrder";
            this.checkCancelOrder.Qry = this.qry;
            this.checkCancelOrder.Size = new System.Drawing.Size(244, 17);
            this.checkCancelOrder.TabIndex = 15;
            this.checkCancelOrder.Text = "Allowing cancellation of orders";
            this.checkCancelOrder.UseVisualStyleBackColor = true;
            // 
            // editBranchDef
            // 
            this.editBranchDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBranchDef.FieldCode = "Code";
            this.editBranchDef.FieldData = "BranchGUID";
            this.editBranchDef.FieldGUID = "GUID";
            this.editBranchDef.FieldLatinName = "LatinName";
            this.editBranchDef.FieldName = "Name";
            this.editBranchDef.FieldNumber = "Number";
            this.editBranchDef.IsLabel = true;
            this.editBranchDef.IsMenuGeneral = true;
            this.editBranchDef.Location = new System.Drawing.Point(12, 277);
            this.editBranchDef.Name = "editBranchDef";
            this.editBranchDef.Qry = this.qry;
            this.editBranchDef.Size = new System.Drawing.Size(244, 20);
            this.editBranchDef.TabIndex = 9;
            this.editBranchDef.TableName = "Branchs";
            this.editBranchDef.TitleLabel = "Branch";
            // 
            // frmCardCatalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 509);
            this.IsEnableRefreshData = true;
            this.Name = "frmCardCatalog";
            this.RegVersion = 4;
            this.Text = "Catalog card";
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion








    }
}
