using System;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using static SolveRix.ArbClass;
namespace BelmeTix
{
    public class FormTouchBill : FormTouchBase
    {
        public ArbPanel panelBillTitle;

        System.ComponentModel.IContainer components = null;
        public FormTouchBill()
        {
            InitializeComponent();
        }
        protected override bool isAutoResizePos()
        {
            return false;
        }
        private void FormTouchSates_Shown(object sender, EventArgs e)
        {
            panelGrid.Dock = DockStyle.Fill;
            panelCenter.Dock = DockStyle.Fill;
        }
        protected override void loadForm()
        {
            base.loadForm();
            panelButtonSmartMain.Visible = false;
            hideTotalTitle();
        }
        protected override void afterShowForm()
        {
            enableEditDetail(editCustomers);
            enableEditDetail(editTables);
            enableEditDetail(editStateBill);
            enableEditDetail(editHosts);
            enableEditDetail(editPayType);
            enableEditDetail(editTypeBill);
            enableEditDetail(pickerDate);
            enableEditDetail(pickerDeliveryDate);
            enableEditDetail(editNotes);
            enableEditDetail(editEditor);
            panelRightDefinitionCust.Visible = false;
            editTables.Visible = false;
            #region  رقم التسجيل
            if (posPatterns.isShowNumberRegester == false)
            {
                panelNumberRegester.Visible = false; 
            }
            #endregion 
        }

        protected override void reloadDetailSetting(LanguageType defType)
        {
          
        }

        void enableEditDetail(Control edit)
        {
            
            edit.Enabled = edit.Visible;
            edit.Visible = true;
        }
        #region U999
        private void FormTouchBill_Load(object sender, EventArgs e)
        {
            
        }
        #endregion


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
            this.panelBillTitle = new SolveRix.ArbPanel();
            this.panelButtonSmartMain.SuspendLayout();
            this.panelButtonSmart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpenDrawer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePosDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMergeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMinus)).BeginInit();
            this.panelRightMat.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.panelWeb.SuspendLayout();
            this.panelOpenDrawer.SuspendLayout();
            this.panelNotes.SuspendLayout();
            this.panelDelivery.SuspendLayout();
            this.panelGift.SuspendLayout();
            this.panelPosDelete.SuspendLayout();
            this.panelDelete.SuspendLayout();
            this.panelMergeTable.SuspendLayout();
            this.panelMinus.SuspendLayout();
            this.panelAdd.SuspendLayout();
            this.panelTimer.SuspendLayout();
            this.panelAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddress)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).BeginInit();
            this.panelPosSync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePosSync)).BeginInit();
            this.panelDetailQuick.SuspendLayout();
            this.panelPosGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePosGroup)).BeginInit();
            this.panelWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeight)).BeginInit();
            this.panelSMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSMS)).BeginInit();
            this.panelRightHost.SuspendLayout();
            this.panelRightCustomers.SuspendLayout();
            this.panelRightNotes.SuspendLayout();
            this.panelRightDate.SuspendLayout();
            this.panelRightPayment.SuspendLayout();
            this.panelRightDefinitionCust.SuspendLayout();
            this.panelNumberRegester.SuspendLayout();
            this.panelPersons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePersons)).BeginInit();
            this.panelSerachDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSerachDetails)).BeginInit();
            this.panelGroupMaster.SuspendLayout();
            this.panelReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureReturn)).BeginInit();
            this.panelWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarehouse)).BeginInit();
            this.panelCallLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCallLog)).BeginInit();
            this.panelPrintBottom.SuspendLayout();
            this.panelQuickPrint.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomMain.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.panelTopLeftMain.SuspendLayout();
            this.panelBottomTotalNet.SuspendLayout();
            this.panelBottomFirstPaymentCash.SuspendLayout();
            this.panelBottomTax.SuspendLayout();
            this.panelBottomExtra.SuspendLayout();
            this.panelBottomDisc.SuspendLayout();
            this.panelBottomTotal.SuspendLayout();
            this.panelBottomCenter2.SuspendLayout();
            this.panelBottomPaid.SuspendLayout();
            this.panelBottomVAT.SuspendLayout();
            this.panelBottomDiscTable.SuspendLayout();
            this.panelBottomFirstPaymentBank.SuspendLayout();
            this.panelBottomExtraTable.SuspendLayout();
            this.panelBottomTotalFinal.SuspendLayout();
            this.panelBottomFirstPaymentPoints.SuspendLayout();
            this.panelBottomCurrencyTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonMaterials
            // 
            this.buttonMaterials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonMaterials.Size = new System.Drawing.Size(42, 0);
            this.buttonMaterials.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.buttonMaterials.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // buttonGroups
            // 
            this.buttonGroups.Location = new System.Drawing.Point(0, 46);
            this.buttonGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGroups.Size = new System.Drawing.Size(42, 27);
            this.buttonGroups.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.buttonGroups.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.buttonGroups.Where = "0, 1, 0, 0, \'00000000-0000-0000-0000-000000000000\', \'00000000-0000-0000-0000-0000" +
    "00000000\', \'00000000-0000-0000-0000-000000000000\', 0, 1";
            // 
            // panelButtonSmartMain
            // 
            this.panelButtonSmartMain.Dock = System.Windows.Forms.DockStyle.None;
            this.panelButtonSmartMain.Location = new System.Drawing.Point(0, 412);
            this.panelButtonSmartMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelButtonSmartMain.Size = new System.Drawing.Size(64, 110);
            this.panelButtonSmartMain.Visible = false;
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelButtonSmart.Size = new System.Drawing.Size(64, 729);
            this.panelButtonSmart.Visible = false;
            // 
            // pictureOpenDrawer
            // 
            this.pictureOpenDrawer.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureNotes
            // 
            this.pictureNotes.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureDelivery
            // 
            this.pictureDelivery.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureGift
            // 
            this.pictureGift.BackColor = System.Drawing.Color.Transparent;
            // 
            // imagePosDelete
            // 
            this.imagePosDelete.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureDelete
            // 
            this.pictureDelete.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureMergeTable
            // 
            this.pictureMergeTable.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureAdd
            // 
            this.pictureAdd.BackColor = System.Drawing.Color.Transparent;
            // 
            // pictureMinus
            // 
            this.pictureMinus.BackColor = System.Drawing.Color.Transparent;
            // 
            // panelRightMat
            // 
            this.panelRightMat.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightMat.Location = new System.Drawing.Point(64, 412);
            this.panelRightMat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightMat.Size = new System.Drawing.Size(42, 110);
            this.panelRightMat.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightMat.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightMat.Visible = false;
            // 
            // panelBarcode
            // 
            this.panelBarcode.Location = new System.Drawing.Point(0, 73);
            this.panelBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBarcode.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBarcode.Size = new System.Drawing.Size(42, 37);
            this.panelBarcode.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBarcode.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // editBarcode
            // 
            this.editBarcode.Location = new System.Drawing.Point(64, 4);
            this.editBarcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editBarcode.Size = new System.Drawing.Size(0, 31);
            this.editBarcode.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // textBarcode
            // 
            this.textBarcode.BackColor = System.Drawing.Color.Transparent;
            this.textBarcode.Location = new System.Drawing.Point(3, 4);
            this.textBarcode.Size = new System.Drawing.Size(61, 29);
            // 
            // textTimer
            // 
            this.textTimer.BackColor = System.Drawing.Color.Transparent;
            // 
            // panelWeb
            // 
            this.panelWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelWeb.Size = new System.Drawing.Size(42, 46);
            this.panelWeb.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelWeb.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelWebBill
            // 
            this.panelWebBill.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelWebBill.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelOrderStatus
            // 
            this.panelOrderStatus.Location = new System.Drawing.Point(-97, 0);
            this.panelOrderStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOrderStatus.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelOrderStatus.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // buttonNotes
            // 
            this.buttonNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonNotes.Size = new System.Drawing.Size(99, 187);
            this.buttonNotes.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.buttonNotes.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelOpenDrawer
            // 
            this.panelOpenDrawer.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelNotes
            // 
            this.panelNotes.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelDelivery
            // 
            this.panelDelivery.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelGift
            // 
            this.panelGift.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelPosDelete
            // 
            this.panelPosDelete.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelDelete
            // 
            this.panelDelete.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelMergeTable
            // 
            this.panelMergeTable.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelMinus
            // 
            this.panelMinus.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelAdd
            // 
            this.panelAdd.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelTimer
            // 
            this.panelTimer.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelAddress
            // 
            this.panelAddress.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // pictureAddress
            // 
            this.pictureAddress.BackColor = System.Drawing.Color.Transparent;
            // 
            // panelSearch
            // 
            this.panelSearch.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // pictureSearch
            // 
            this.pictureSearch.BackColor = System.Drawing.Color.Transparent;
            // 
            // panelPosSync
            // 
            this.panelPosSync.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // picturePosSync
            // 
            this.picturePosSync.BackColor = System.Drawing.Color.Transparent;
            // 
            // panelDetailQuick
            // 
            this.panelDetailQuick.Dock = System.Windows.Forms.DockStyle.None;
            this.panelDetailQuick.Location = new System.Drawing.Point(636, 336);
            this.panelDetailQuick.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelDetailQuick.Size = new System.Drawing.Size(99, 223);
            this.panelDetailQuick.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelDetailQuick.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelDetailQuick.Visible = false;
            // 
            // panelPosGroup
            // 
            this.panelPosGroup.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelWeight
            // 
            this.panelWeight.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelSMS
            // 
            this.panelSMS.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // editNotes
            // 
            this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNotes.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // pickerDate
            // 
            this.pickerDate.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Date;
            // 
            // editTypeBill
            // 
            this.editTypeBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editTypeBill.Size = new System.Drawing.Size(147, 24);
            // 
            // editStateBill
            // 
            this.editStateBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editStateBill.Size = new System.Drawing.Size(147, 24);
            // 
            // editPayType
            // 
            this.editPayType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editPayType.Size = new System.Drawing.Size(147, 24);
            // 
            // editTables
            // 
            this.editTables.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editTables.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // editEditor
            // 
            this.editEditor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editEditor.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // editCustomers
            // 
            this.editCustomers.Location = new System.Drawing.Point(20, 20);
            this.editCustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCustomers.Size = new System.Drawing.Size(307, 23);
            this.editCustomers.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // editHosts
            // 
            this.editHosts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editHosts.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // panelRightHost
            // 
            this.panelRightHost.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightHost.Location = new System.Drawing.Point(356, 22);
            this.panelRightHost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightHost.Size = new System.Drawing.Size(350, 50);
            this.panelRightHost.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightHost.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightHost.Controls.SetChildIndex(this.editHosts, 0);
            this.panelRightHost.Controls.SetChildIndex(this.editStateBill, 0);
            // 
            // panelRightCustomers
            // 
            this.panelRightCustomers.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightCustomers.Location = new System.Drawing.Point(0, 22);
            this.panelRightCustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightCustomers.Size = new System.Drawing.Size(350, 50);
            this.panelRightCustomers.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightCustomers.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightCustomers.Controls.SetChildIndex(this.editTables, 0);
            this.panelRightCustomers.Controls.SetChildIndex(this.editCustomers, 0);
            // 
            // editCustPhone
            // 
            this.editCustPhone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCustPhone.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // editCustName
            // 
            this.editCustName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCustName.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // panelRightBalance
            // 
            this.panelRightBalance.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightBalance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightBalance.Size = new System.Drawing.Size(353, 20);
            this.panelRightBalance.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightBalance.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelRightAddress
            // 
            this.panelRightAddress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightAddress.Location = new System.Drawing.Point(0, 184);
            this.panelRightAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightAddress.Size = new System.Drawing.Size(732, 20);
            this.panelRightAddress.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightAddress.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelRightNotes
            // 
            this.panelRightNotes.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightNotes.Location = new System.Drawing.Point(0, 134);
            this.panelRightNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightNotes.Size = new System.Drawing.Size(350, 50);
            this.panelRightNotes.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightNotes.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightNotes.Controls.SetChildIndex(this.editEditor, 0);
            this.panelRightNotes.Controls.SetChildIndex(this.editNotes, 0);
            // 
            // panelRightDate
            // 
            this.panelRightDate.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightDate.Location = new System.Drawing.Point(356, 78);
            this.panelRightDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightDate.Size = new System.Drawing.Size(350, 50);
            this.panelRightDate.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightDate.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightDate.Controls.SetChildIndex(this.pickerDate, 0);
            this.panelRightDate.Controls.SetChildIndex(this.pickerDeliveryDate, 0);
            // 
            // panelRightPayment
            // 
            this.panelRightPayment.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightPayment.Location = new System.Drawing.Point(0, 78);
            this.panelRightPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightPayment.Size = new System.Drawing.Size(350, 50);
            this.panelRightPayment.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightPayment.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightPayment.Controls.SetChildIndex(this.editPayType, 0);
            this.panelRightPayment.Controls.SetChildIndex(this.editTypeBill, 0);
            // 
            // panelRightNumber
            // 
            this.panelRightNumber.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightNumber.Location = new System.Drawing.Point(356, 0);
            this.panelRightNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightNumber.Size = new System.Drawing.Size(353, 20);
            this.panelRightNumber.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightNumber.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelRightDefinitionCust
            // 
            this.panelRightDefinitionCust.Dock = System.Windows.Forms.DockStyle.None;
            this.panelRightDefinitionCust.Location = new System.Drawing.Point(721, 135);
            this.panelRightDefinitionCust.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelRightDefinitionCust.Size = new System.Drawing.Size(350, 50);
            this.panelRightDefinitionCust.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRightDefinitionCust.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRightDefinitionCust.Visible = false;
            this.panelRightDefinitionCust.Controls.SetChildIndex(this.editCustName, 0);
            this.panelRightDefinitionCust.Controls.SetChildIndex(this.editCustPhone, 0);
            // 
            // panelNumberRegester
            // 
            this.panelNumberRegester.Dock = System.Windows.Forms.DockStyle.None;
            this.panelNumberRegester.Location = new System.Drawing.Point(356, 135);
            this.panelNumberRegester.Size = new System.Drawing.Size(350, 50);
            this.panelNumberRegester.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelNumberRegester.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelNumberRegester.Controls.SetChildIndex(this.editNumberRegester, 0);
            // 
            // panelPersons
            // 
            this.panelPersons.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelSerachDetails
            // 
            this.panelSerachDetails.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // panelGroupMaster
            // 
            this.panelGroupMaster.Location = new System.Drawing.Point(626, 0);
            this.panelGroupMaster.Size = new System.Drawing.Size(108, 529);
            this.panelGroupMaster.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelGroupMaster.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // buttonGroupMaster
            // 
            this.buttonGroupMaster.Size = new System.Drawing.Size(108, 529);
            this.buttonGroupMaster.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.buttonGroupMaster.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelReturn
            // 
            this.panelReturn.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelWarehouse
            // 
            this.panelWarehouse.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // panelCallLog
            // 
            this.panelCallLog.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            // 
            // editPrinter
            // 
            this.editPrinter.Location = new System.Drawing.Point(389, 19);
            this.editPrinter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editWebGUID
            // 
            this.editWebGUID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editExportGUID
            // 
            this.editExportGUID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editCloseType
            // 
            this.editCloseType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editNumberDay
            // 
            this.editNumberDay.Location = new System.Drawing.Point(391, 13);
            this.editNumberDay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // checkIsExport
            // 
            this.checkIsExport.Location = new System.Drawing.Point(335, 8);
            this.checkIsExport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.Location = new System.Drawing.Point(391, 8);
            this.pickerDateTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonLock
            // 
            this.buttonLock.Location = new System.Drawing.Point(166, 6);
            this.buttonLock.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonLock.Size = new System.Drawing.Size(32, 32);
            // 
            // editUserCreateGUID
            // 
            this.editUserCreateGUID.Location = new System.Drawing.Point(397, 18);
            this.editUserCreateGUID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // editAddressID
            // 
            this.editAddressID.Location = new System.Drawing.Point(391, 11);
            this.editAddressID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // panelPrintBottom
            // 
            this.panelPrintBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelPrintBottom.Size = new System.Drawing.Size(0, 46);
            this.panelPrintBottom.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // butPrintBottom
            // 
            this.butPrintBottom.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPrintBottom.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPrintBottom.ForeColor = System.Drawing.Color.Black;
            this.butPrintBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butPrintBottom.Size = new System.Drawing.Size(65, 39);
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butSaveBottom.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butSaveBottom.ForeColor = System.Drawing.Color.Black;
            this.butSaveBottom.Location = new System.Drawing.Point(78, 4);
            this.butSaveBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butSaveBottom.Size = new System.Drawing.Size(65, 39);
            // 
            // buttonGridBills
            // 
            this.buttonGridBills.Location = new System.Drawing.Point(46, 4);
            this.buttonGridBills.Size = new System.Drawing.Size(32, 32);
            this.buttonGridBills.TypeImage = SolveRix.ArbClass.TypeImage.Grid;
            // 
            // butOrderBottom
            // 
            this.butOrderBottom.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            // 
            // buttonQuickPrint
            // 
            this.buttonQuickPrint.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonQuickPrint.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonQuickPrint.ForeColor = System.Drawing.Color.Black;
            this.buttonQuickPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonQuickPrint.Size = new System.Drawing.Size(32, 32);
            this.buttonQuickPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            // 
            // panelQuickPrint
            // 
            this.panelQuickPrint.Location = new System.Drawing.Point(205, 0);
            this.panelQuickPrint.Size = new System.Drawing.Size(63, 43);
            this.panelQuickPrint.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelQuickPrint.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(50, 6);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.buttonAdd.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(128, 6);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.buttonDelete.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonFirst
            // 
            this.buttonFirst.Location = new System.Drawing.Point(121, 4);
            this.buttonFirst.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFirst.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Location = new System.Drawing.Point(83, 4);
            this.buttonGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonGrid.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonLast
            // 
            this.buttonLast.Location = new System.Drawing.Point(303, 4);
            this.buttonLast.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonLast.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonModified
            // 
            this.buttonModified.Location = new System.Drawing.Point(88, 6);
            this.buttonModified.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.buttonModified.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonNew
            // 
            this.buttonNew.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.buttonNew.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(265, 4);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Size = new System.Drawing.Size(32, 32);
            // 
            // buttonPrior
            // 
            this.buttonPrior.Location = new System.Drawing.Point(159, 4);
            this.buttonPrior.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrior.Size = new System.Drawing.Size(32, 32);
            // 
            // panelCenter
            // 
            this.panelCenter.Location = new System.Drawing.Point(0, 43);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelCenter.Size = new System.Drawing.Size(734, 529);
            this.panelCenter.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelCenter.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelGrid
            // 
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelGrid.Size = new System.Drawing.Size(734, 529);
            this.panelGrid.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelRight2
            // 
            this.panelRight2.Controls.Add(this.panelBillTitle);
            this.panelRight2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelRight2.Size = new System.Drawing.Size(732, 204);
            this.panelRight2.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRight2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelRight2.Controls.SetChildIndex(this.panelNumberRegester, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightBalance, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightNumber, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightDefinitionCust, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightCustomers, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightHost, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightPayment, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightDate, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightNotes, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelRightAddress, 0);
            this.panelRight2.Controls.SetChildIndex(this.panelBillTitle, 0);
            // 
            // editTaxValue
            // 
            this.editTaxValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // editBottomTax
            // 
            this.editBottomTax.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomTax.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomTax.Size = new System.Drawing.Size(83, 20);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Location = new System.Drawing.Point(-22125, 18);
            this.editDiscCelsius.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editDiscValue
            // 
            this.editDiscValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(0, 0);
            this.panelBottomRight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelBottomRight.Size = new System.Drawing.Size(730, 46);
            this.panelBottomRight.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Location = new System.Drawing.Point(-22118, 13);
            this.editExtraCelsius.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Location = new System.Drawing.Point(-22125, 6);
            this.editTaxCelsius.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editBottomTotalNet
            // 
            this.editBottomTotalNet.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomTotalNet.Size = new System.Drawing.Size(80, 20);
            // 
            // editBottomFirstPaymentCash
            // 
            this.editBottomFirstPaymentCash.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomFirstPaymentCash.Size = new System.Drawing.Size(80, 20);
            // 
            // editBottomExtra
            // 
            this.editBottomExtra.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomExtra.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomExtra.Size = new System.Drawing.Size(83, 20);
            // 
            // editBottomDisc
            // 
            this.editBottomDisc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomDisc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomDisc.Size = new System.Drawing.Size(83, 20);
            // 
            // editBottomTotal
            // 
            this.editBottomTotal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomTotal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomTotal.Size = new System.Drawing.Size(80, 20);
            // 
            // panelBottomMain
            // 
            this.panelBottomMain.Location = new System.Drawing.Point(0, 572);
            this.panelBottomMain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelBottomMain.Size = new System.Drawing.Size(734, 50);
            this.panelBottomMain.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelTop
            // 
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelTop.Size = new System.Drawing.Size(734, 43);
            this.panelTop.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelTopRight
            // 
            this.panelTopRight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelTopRight.Size = new System.Drawing.Size(205, 43);
            this.panelTopRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // editNumber
            // 
            this.editNumber.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editNumber.Location = new System.Drawing.Point(198, 10);
            this.editNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editNumber.Size = new System.Drawing.Size(61, 20);
            this.editNumber.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Location = new System.Drawing.Point(390, 0);
            this.panelTopLeftMain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelTopLeftMain.Size = new System.Drawing.Size(344, 43);
            this.panelTopLeftMain.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelBottomTotalNet
            // 
            this.panelBottomTotalNet.Location = new System.Drawing.Point(1170, 0);
            this.panelBottomTotalNet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomTotalNet.Size = new System.Drawing.Size(95, 46);
            this.panelBottomTotalNet.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editTotalMatsBottom, 0);
            this.panelBottomTotalNet.Controls.SetChildIndex(this.editBottomTotalNet, 0);
            // 
            // panelBottomFirstPaymentCash
            // 
            this.panelBottomFirstPaymentCash.Location = new System.Drawing.Point(810, 0);
            this.panelBottomFirstPaymentCash.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomFirstPaymentCash.Size = new System.Drawing.Size(95, 46);
            this.panelBottomFirstPaymentCash.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomFirstPaymentCash.Controls.SetChildIndex(this.editBottomFirstPaymentCash, 0);
            // 
            // panelBottomTax
            // 
            this.panelBottomTax.Location = new System.Drawing.Point(633, 0);
            this.panelBottomTax.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomTax.Size = new System.Drawing.Size(92, 46);
            this.panelBottomTax.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomTax.Controls.SetChildIndex(this.editBottomTax, 0);
            // 
            // panelBottomExtra
            // 
            this.panelBottomExtra.Location = new System.Drawing.Point(541, 0);
            this.panelBottomExtra.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomExtra.Size = new System.Drawing.Size(92, 46);
            this.panelBottomExtra.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomExtra.Controls.SetChildIndex(this.editBottomExtra, 0);
            // 
            // panelBottomDisc
            // 
            this.panelBottomDisc.Location = new System.Drawing.Point(449, 0);
            this.panelBottomDisc.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomDisc.Size = new System.Drawing.Size(92, 46);
            this.panelBottomDisc.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomDisc.Controls.SetChildIndex(this.editBottomDisc, 0);
            // 
            // panelBottomTotal
            // 
            this.panelBottomTotal.Location = new System.Drawing.Point(354, 0);
            this.panelBottomTotal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomTotal.Size = new System.Drawing.Size(95, 46);
            this.panelBottomTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomTotal.Controls.SetChildIndex(this.editBottomTotal, 0);
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panelBottomCenter2.Size = new System.Drawing.Size(0, 46);
            this.panelBottomCenter2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelBottomPaid
            // 
            this.panelBottomPaid.Location = new System.Drawing.Point(1265, 0);
            this.panelBottomPaid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomPaid.Size = new System.Drawing.Size(85, 46);
            this.panelBottomPaid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomPaid.Controls.SetChildIndex(this.editBottomPaid, 0);
            // 
            // editBottomPaid
            // 
            this.editBottomPaid.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomPaid.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomPaid.Size = new System.Drawing.Size(70, 20);
            // 
            // panelBottomVAT
            // 
            this.panelBottomVAT.Location = new System.Drawing.Point(269, 0);
            this.panelBottomVAT.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomVAT.Size = new System.Drawing.Size(85, 46);
            this.panelBottomVAT.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomVAT.Controls.SetChildIndex(this.editBottomVAT, 0);
            // 
            // editBottomVAT
            // 
            this.editBottomVAT.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomVAT.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomVAT.Size = new System.Drawing.Size(70, 20);
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 515);
            this.panelBottomGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomGrid.Size = new System.Drawing.Size(732, 12);
            this.panelBottomGrid.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelBottomDiscTable
            // 
            this.panelBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomDiscTable.Size = new System.Drawing.Size(92, 46);
            this.panelBottomDiscTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomDiscTable.Controls.SetChildIndex(this.editBottomDiscTable, 0);
            // 
            // editBottomDiscTable
            // 
            this.editBottomDiscTable.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomDiscTable.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomDiscTable.Size = new System.Drawing.Size(83, 20);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(-10747, 15);
            this.editDeviceSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelBottomFirstPaymentBank
            // 
            this.panelBottomFirstPaymentBank.Location = new System.Drawing.Point(905, 0);
            this.panelBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomFirstPaymentBank.Size = new System.Drawing.Size(95, 46);
            this.panelBottomFirstPaymentBank.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomFirstPaymentBank.Controls.SetChildIndex(this.editBottomFirstPaymentBank, 0);
            // 
            // editBottomFirstPaymentBank
            // 
            this.editBottomFirstPaymentBank.Font = new System.Drawing.Font("Tahoma", 8F);
            this.editBottomFirstPaymentBank.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomFirstPaymentBank.Size = new System.Drawing.Size(80, 20);
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.Location = new System.Drawing.Point(6, 4);
            this.buttonSecurity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSecurity.Size = new System.Drawing.Size(32, 32);
            this.buttonSecurity.TypeImage = SolveRix.ArbClass.TypeImage.Lock;
            // 
            // panelBottomExtraTable
            // 
            this.panelBottomExtraTable.Location = new System.Drawing.Point(177, 0);
            this.panelBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelBottomExtraTable.Size = new System.Drawing.Size(92, 46);
            this.panelBottomExtraTable.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomExtraTable.Controls.SetChildIndex(this.editBottomExtraTable, 0);
            // 
            // editBottomExtraTable
            // 
            this.editBottomExtraTable.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editBottomExtraTable.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.editBottomExtraTable.Size = new System.Drawing.Size(83, 20);
            // 
            // editExtraValue
            // 
            this.editExtraValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // editPatterns
            // 
            this.editPatterns.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editPatterns.Location = new System.Drawing.Point(10630, 15);
            this.editPatterns.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // panelBottomTotalFinal
            // 
            this.panelBottomTotalFinal.Location = new System.Drawing.Point(725, 0);
            this.panelBottomTotalFinal.Size = new System.Drawing.Size(85, 46);
            this.panelBottomTotalFinal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomTotalFinal.Controls.SetChildIndex(this.editBottomTotalFinal, 0);
            // 
            // editBottomTotalFinal
            // 
            this.editBottomTotalFinal.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // panelBottomHide
            // 
            this.panelBottomHide.Size = new System.Drawing.Size(85, 46);
            this.panelBottomHide.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // panelBottomFirstPaymentPoints
            // 
            this.panelBottomFirstPaymentPoints.Location = new System.Drawing.Point(1000, 0);
            this.panelBottomFirstPaymentPoints.Size = new System.Drawing.Size(85, 46);
            this.panelBottomFirstPaymentPoints.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomFirstPaymentPoints.Controls.SetChildIndex(this.editBottomFirstPaymentPoints, 0);
            // 
            // panelBottomCurrencyTotal
            // 
            this.panelBottomCurrencyTotal.Location = new System.Drawing.Point(1085, 0);
            this.panelBottomCurrencyTotal.Size = new System.Drawing.Size(85, 46);
            this.panelBottomCurrencyTotal.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            this.panelBottomCurrencyTotal.Controls.SetChildIndex(this.editBottomCurrencyTotal, 0);
            // 
            // panelBillTitle
            // 
            this.panelBillTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBillTitle.Location = new System.Drawing.Point(0, 0);
            this.panelBillTitle.Name = "panelBillTitle";
            this.panelBillTitle.Size = new System.Drawing.Size(2, 184);
            this.panelBillTitle.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBillTitle.TabIndex = 153;
            // 
            // FormTouchBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(734, 622);
            this.Margin = new System.Windows.Forms.Padding(3, 39, 3, 39);
            this.Name = "FormTouchBill";
            this.RegName = "00000000-0000-0000-0000-000000000000";
            this.Load += new System.EventHandler(this.FormTouchBill_Load);
            this.Shown += new System.EventHandler(this.FormTouchSates_Shown);
            this.panelButtonSmartMain.ResumeLayout(false);
            this.panelButtonSmart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureOpenDrawer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagePosDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMergeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMinus)).EndInit();
            this.panelRightMat.ResumeLayout(false);
            this.panelBarcode.ResumeLayout(false);
            this.panelBarcode.PerformLayout();
            this.panelWeb.ResumeLayout(false);
            this.panelOpenDrawer.ResumeLayout(false);
            this.panelNotes.ResumeLayout(false);
            this.panelDelivery.ResumeLayout(false);
            this.panelGift.ResumeLayout(false);
            this.panelPosDelete.ResumeLayout(false);
            this.panelDelete.ResumeLayout(false);
            this.panelMergeTable.ResumeLayout(false);
            this.panelMinus.ResumeLayout(false);
            this.panelAdd.ResumeLayout(false);
            this.panelTimer.ResumeLayout(false);
            this.panelAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureAddress)).EndInit();
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSearch)).EndInit();
            this.panelPosSync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePosSync)).EndInit();
            this.panelDetailQuick.ResumeLayout(false);
            this.panelPosGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePosGroup)).EndInit();
            this.panelWeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeight)).EndInit();
            this.panelSMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSMS)).EndInit();
            this.panelRightHost.ResumeLayout(false);
            this.panelRightHost.PerformLayout();
            this.panelRightCustomers.ResumeLayout(false);
            this.panelRightCustomers.PerformLayout();
            this.panelRightNotes.ResumeLayout(false);
            this.panelRightNotes.PerformLayout();
            this.panelRightDate.ResumeLayout(false);
            this.panelRightPayment.ResumeLayout(false);
            this.panelRightDefinitionCust.ResumeLayout(false);
            this.panelRightDefinitionCust.PerformLayout();
            this.panelNumberRegester.ResumeLayout(false);
            this.panelNumberRegester.PerformLayout();
            this.panelPersons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePersons)).EndInit();
            this.panelSerachDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSerachDetails)).EndInit();
            this.panelGroupMaster.ResumeLayout(false);
            this.panelReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureReturn)).EndInit();
            this.panelWarehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarehouse)).EndInit();
            this.panelCallLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureCallLog)).EndInit();
            this.panelPrintBottom.ResumeLayout(false);
            this.panelQuickPrint.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomMain.ResumeLayout(false);
            this.panelBottomMain.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopRight.ResumeLayout(false);
            this.panelTopRight.PerformLayout();
            this.panelTopLeftMain.ResumeLayout(false);
            this.panelTopLeftMain.PerformLayout();
            this.panelBottomTotalNet.ResumeLayout(false);
            this.panelBottomTotalNet.PerformLayout();
            this.panelBottomFirstPaymentCash.ResumeLayout(false);
            this.panelBottomFirstPaymentCash.PerformLayout();
            this.panelBottomTax.ResumeLayout(false);
            this.panelBottomTax.PerformLayout();
            this.panelBottomExtra.ResumeLayout(false);
            this.panelBottomExtra.PerformLayout();
            this.panelBottomDisc.ResumeLayout(false);
            this.panelBottomDisc.PerformLayout();
            this.panelBottomTotal.ResumeLayout(false);
            this.panelBottomTotal.PerformLayout();
            this.panelBottomCenter2.ResumeLayout(false);
            this.panelBottomCenter2.PerformLayout();
            this.panelBottomPaid.ResumeLayout(false);
            this.panelBottomPaid.PerformLayout();
            this.panelBottomVAT.ResumeLayout(false);
            this.panelBottomVAT.PerformLayout();
            this.panelBottomDiscTable.ResumeLayout(false);
            this.panelBottomDiscTable.PerformLayout();
            this.panelBottomFirstPaymentBank.ResumeLayout(false);
            this.panelBottomFirstPaymentBank.PerformLayout();
            this.panelBottomExtraTable.ResumeLayout(false);
            this.panelBottomExtraTable.PerformLayout();
            this.panelBottomTotalFinal.ResumeLayout(false);
            this.panelBottomTotalFinal.PerformLayout();
            this.panelBottomFirstPaymentPoints.ResumeLayout(false);
            this.panelBottomFirstPaymentPoints.PerformLayout();
            this.panelBottomCurrencyTotal.ResumeLayout(false);
            this.panelBottomCurrencyTotal.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
