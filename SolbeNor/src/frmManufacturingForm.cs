/*
 * Edits the manufacturing-form header records of the ManufactForms table, on top of
 * frmManufacturingBase, which owns the detail rows and their totals. The designer code binds each
 * box to a column through FieldData and to qry, and wires qry's events to the handlers here.
 * loadForm fills the lookup boxes and then opens the query. When a row loads, a code is generated
 * for a new record and the detail rows are reloaded. On save, the header is validated first and
 * the detail rows are written after it executes. On delete, the detail rows are removed after the
 * transaction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;
using System.Data.OleDb;


namespace SolbeNor
{
    public class frmManufacturingForm : frmManufacturingBase
    {
        public ArbDBTextBox editCurrencyVal;
        private CurrencyBox editCurrency;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private AccountsEdit editAccountMeIn;
        private CostCenterEdit editCostIn;
        private AccountsEdit editAccountIn;
        private StoresEdit editStoresIn;
        private SolveRix.ArbGroupBox groupOut;
        private AccountsEdit editAccountMeOut;
        private AccountsEdit editAccountOut;
        private CostCenterEdit editCostOut;
        private StoresEdit editStoresOut;
        public ArbDBTextBox editNotes;
        public ArbDBTextBox editLatinName;
        public ArbDBTextBox editName;
        public ArbDBTextBox editCode;
        public ArbDBButtonPrint butPrintBottom;
        public ArbDBButtonMenu butSaveBottom;
        public ArbDBTextBox editTotalCost;
        public ArbDBCheckBox checkIsView;
        public ArbDBCheckBox checkFactorQty;
        /// <summary>
        /// The designer container; Dispose releases it before the base form is disposed.
        /// </summary>
        private IContainer components = null;

        //*******************************
        public frmManufacturingForm()
        {
            InitializeComponent();
        }
        //*******************************
        protected override void loadForm()
        {
            base.loadForm();

            // Each lookup box is filled from the shared connection, and openQry runs only after
            // all of them.
            editStoresOut.execute(con);
            editCostOut.execute(con);
            editAccountOut.execute(con);
            editAccountMeOut.execute(con);
            editStoresIn.execute(con);
            editCostIn.execute(con);
            editAccountIn.execute(con);
            editAccountMeIn.execute(con);
            editCurrency.execute(con, true);


            bool isViewOpen = SolveRix.ArbGlobal.frmMain.isDatabaseReadOnly();
            // An offline connection also opens the query read-only.
            if (!isViewOpen && SolveRix.ArbGlobal.infoDB.isConOffline1)
                isViewOpen = true;
            openQry("manufacture_form", isViewOpen);

            // Both boxes are disabled only after the query opens. They keep their CurrencyGUID and
            // CurrencyVal bindings, so their values still reach the row; the rate defaults to "1".
            editCurrency.Enabled = false;
            editCurrencyVal.Enabled = false;
        }
        //***********************
        void createNewCode()
        {
            // getCode is called with an empty pattern on the Code column of the bound table, and
            // the result replaces whatever the Code box held.
            string patr = "";
            editCode.setText(ArbDBGlobal.getCode(con, qry.TableName, "Code", patr, true));
        }
        //***********************
        void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletes skip every step below, including the total refresh and the detail check.
            if (qryRow.EventQty != EventQty.Delete)
            {
                // The total is recomputed before the field checks so that the TotalCost value
                // stored with the row matches the current detail rows.
                reloadTotal();

                editName.setText(editName.getText().Trim());
                editLatinName.setText(editLatinName.getText().Trim());
                // An empty Latin name is saved as a copy of Name. The row loader clears it again
                // when the two match, so the box shows empty after loading.
                if (editLatinName.getText() == "")
                    editLatinName.setText(editName.getText());

                editCode.setText(editCode.getText().Trim());

                // A failed check on the detail rows cancels the save.
                if (!checkBaseForm())
                    uResult = false;
            }
        }
        //***********************
        void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // This runs after the deleting transaction, keyed by the deleted row's GUID.
                deleteBaseForm(qryRow.GUID);
            }
        }
        //*********************************
        void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                createNewCode();
            // This undoes the Latin-name copy made before saving, so a Latin name typed the same
            // as Name also shows as empty.
            if (editName.getText().Equals(editLatinName.getText()))
                editLatinName.setText("");
            // The detail rows are reloaded after the Latin-name reset. The call passes the in
            // store, the out store and the out cost center, and the literal 1 as its last
            // argument.
            reloadBaseForm(qryRow.GUID, editStoresIn.getGUID(), editStoresOut.getGUID(), editCostOut.getGUID(), 1);
        }
        //*********************************
        void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Detail rows are written under the header's GUID only after the header row has
            // executed. The currency is passed in the position where the reload call passes 1.
            saveBaseForm(qryRow.GUID, editStoresIn.getGUID(), editStoresOut.getGUID(), editCostOut.getGUID(), editCurrency.getGUID());
        }
        //************************
        private void frmManufacturingForm_Shown(object sender, EventArgs e)
        {
            // The record passed in is opened once, and GuidValue is then reset so that a later
            // Shown event does not load it again.
            if (base.GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                qry.getRowAuto(base.GuidValue);
                base.GuidValue = "00000000-0000-0000-0000-000000000000";
            }
        }
        //***************************
        public override void reloadTotal()
        {
            base.reloadTotal();
            // The base refresh runs first, and getTotalIn is read afterwards. Its value goes into
            // the read-only TotalCost box, which is bound to the stored column.
            double total = getTotalIn();
            editTotalCost.setPrice(total);
        }
        //*******************
        private void checkFactorQty_CheckedChanged(object sender, EventArgs e)
        {
            // Loading a row sets the checkbox and fires this handler. That case is skipped here,
            // and qry_OnEventAfterGetRow syncs isFactorQty once the load is finished.
            if (!qry.IsRunGetRow)
            {
                // Only a change made by the user updates the shared flag and recomputes the total
                // at once.
                isFactorQty = checkFactorQty.isChecked();
                reloadTotal();
            }
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The flag is synced after every row load, but the total is not recomputed here.
            isFactorQty = checkFactorQty.isChecked();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the qry setup. The qry setup names the table, the Code and Name
        /// fields, the save and print buttons, and the five event handlers. The In and Out groups
        /// use separate FieldData columns for their store, cost center, account and mediator
        /// account.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmManufacturingForm));
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editName = new QuasaLin.ArbDBTextBox();
            this.editLatinName = new QuasaLin.ArbDBTextBox();
            this.editCode = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editStoresIn = new DorleVel.StoresEdit();
            this.editAccountIn = new DorleVel.AccountsEdit();
            this.editCostIn = new DorleVel.CostCenterEdit();
            this.editAccountMeIn = new DorleVel.AccountsEdit();
            this.groupOut = new SolveRix.ArbGroupBox();
            this.editStoresOut = new DorleVel.StoresEdit();
            this.editCostOut = new DorleVel.CostCenterEdit();
            this.editAccountOut = new DorleVel.AccountsEdit();
            this.editAccountMeOut = new DorleVel.AccountsEdit();
            this.editTotalCost = new QuasaLin.ArbDBTextBox();
            this.butPrintBottom = new QuasaLin.ArbDBButtonPrint();
            this.butSaveBottom = new QuasaLin.ArbDBButtonMenu();
            this.checkFactorQty = new QuasaLin.ArbDBCheckBox();
            this.checkIsView = new QuasaLin.ArbDBCheckBox();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelTopLeftMain222.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.groupOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGrid3
            // 
            this.panelGrid3.Location = new System.Drawing.Point(0, 257);
            this.panelGrid3.Size = new System.Drawing.Size(859, 278);
            // 
            // panelCenter
            // 
            this.panelCenter.Size = new System.Drawing.Size(859, 535);
            // 
            // panelGrid
            // 
            this.panelGrid.Size = new System.Drawing.Size(859, 535);
            // 
            // panelRight2
            // 
            this.panelRight2.Size = new System.Drawing.Size(859, 257);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 584);
            this.panelBottom.Size = new System.Drawing.Size(859, 50);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.editTotalCost);
            this.panelBottomRight.Location = new System.Drawing.Point(732, 0);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(859, 49);
            // 
            // panelTopLeftMain222
            // 
            this.panelTopLeftMain222.Location = new System.Drawing.Point(570, 0);
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.editNotes);
            this.panelBondTitle.Controls.Add(this.editLatinName);
            this.panelBondTitle.Controls.Add(this.editCurrencyVal);
            this.panelBondTitle.Controls.Add(this.editCurrency);
            this.panelBondTitle.Controls.Add(this.editName);
            this.panelBondTitle.Controls.Add(this.editCode);
            this.panelBondTitle.Controls.Add(this.checkIsView);
            this.panelBondTitle.Controls.Add(this.checkFactorQty);
            this.panelBondTitle.Controls.Add(this.arbGroupBox1);
            this.panelBondTitle.Controls.Add(this.groupOut);
            this.panelBondTitle.Size = new System.Drawing.Size(788, 257);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.butPrintBottom);
            this.panelBottomLeft.Controls.Add(this.butSaveBottom);
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Location = new System.Drawing.Point(2062, 14);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrintBottom;
            this.qry.ButtonSave = this.butSaveBottom;
            this.qry.FieldCode = "Code";
            this.qry.FieldName = "Name";
            this.qry.TableName = "ManufactForms";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.IsSmartInput = true;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(12, 153);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(170, 21);
            this.editCurrency.TabIndex = 1015;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(188, 154);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(68, 20);
            this.editCurrencyVal.TabIndex = 1016;
            this.editCurrencyVal.Text = "1";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editName
            // 
            this.editName.FieldData = "Name";
            this.editName.IsAllowRepeat = false;
            this.editName.IsCopyForm = false;
            this.editName.IsEnableNull = false;
            this.editName.IsLabel = true;
            this.editName.IsSmartInput = true;
            this.editName.Location = new System.Drawing.Point(12, 65);
            this.editName.MaxLength = 250;
            this.editName.Name = "editName";
            this.editName.Qry = this.qry;
            this.editName.Size = new System.Drawing.Size(244, 20);
            this.editName.TabIndex = 1017;
            this.editName.TitleLabel = "Name";
            // 
            // editLatinName
            // 
            this.editLatinName.FieldData = "LatinName";
            this.editLatinName.IsAllowRepeat = false;
            this.editLatinName.IsCopyForm = false;
            this.editLatinName.IsEnableNull = false;
            this.editLatinName.IsLabel = true;
            this.editLatinName.IsSmartInput = true;
            this.editLatinName.Location = new System.Drawing.Point(12, 108);
            this.editLatinName.MaxLength = 250;
            this.editLatinName.Name = "editLatinName";
            this.editLatinName.Qry = this.qry;
            this.editLatinName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editLatinName.Size = new System.Drawing.Size(244, 20);
            this.editLatinName.TabIndex = 1018;
            this.editLatinName.TitleLabel = "Latin Name";
            // 
            // editCode
            // 
            this.editCode.FieldData = "Code";
            this.editCode.IsAllowRepeat = false;
            this.editCode.IsCopyForm = false;
            this.editCode.IsEnableNull = false;
            this.editCode.IsLabel = true;
            this.editCode.IsSmartInput = true;
            this.editCode.Location = new System.Drawing.Point(12, 23);
            this.editCode.MaxLength = 250;
            this.editCode.Name = "editCode";
            this.editCode.Qry = this.qry;
            this.editCode.Size = new System.Drawing.Size(244, 20);
            this.editCode.TabIndex = 1019;
            this.editCode.TitleLabel = "Code";
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.IsSmartInput = true;
            this.editNotes.Location = new System.Drawing.Point(12, 197);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(244, 20);
            this.editNotes.TabIndex = 1020;
            this.editNotes.TitleLabel = "Notes";
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editAccountMeIn);
            this.arbGroupBox1.Controls.Add(this.editCostIn);
            this.arbGroupBox1.Controls.Add(this.editAccountIn);
            this.arbGroupBox1.Controls.Add(this.editStoresIn);
            this.arbGroupBox1.Location = new System.Drawing.Point(544, 23);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(244, 195);
            this.arbGroupBox1.TabIndex = 1022;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Manufactured materials";
            // 
            // editStoresIn
            // 
            this.editStoresIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresIn.FieldCode = "Code";
            this.editStoresIn.FieldData = "StoreInGUID";
            this.editStoresIn.FieldGUID = "GUID";
            this.editStoresIn.FieldLatinName = "LatinName";
            this.editStoresIn.FieldName = "Name";
            this.editStoresIn.FieldNumber = "Number";
            this.editStoresIn.IsEnableNull = false;
            this.editStoresIn.IsLabel = true;
            this.editStoresIn.IsMenuGeneral = true;
            this.editStoresIn.IsUseBuffersSerach = true;
            this.editStoresIn.Location = new System.Drawing.Point(19, 36);
            this.editStoresIn.Name = "editStoresIn";
            this.editStoresIn.Qry = this.qry;
            this.editStoresIn.Size = new System.Drawing.Size(205, 20);
            this.editStoresIn.TabIndex = 1010;
            this.editStoresIn.TableName = "Stores";
            this.editStoresIn.TitleLabel = "Store";
            this.editStoresIn.Where = " IsView = 1 ";
            // 
            // editAccountIn
            // 
            this.editAccountIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountIn.FieldCode = "Code";
            this.editAccountIn.FieldData = "AccountInGUID";
            this.editAccountIn.FieldGUID = "GUID";
            this.editAccountIn.FieldHold = "CurrencyGUID";
            this.editAccountIn.FieldHoldDouble = "CurrencyVal";
            this.editAccountIn.FieldLatinName = "LatinName";
            this.editAccountIn.FieldName = "Name";
            this.editAccountIn.FieldNumber = "Number";
            this.editAccountIn.IsLabel = true;
            this.editAccountIn.IsMenuAcc = true;
            this.editAccountIn.IsUseBuffersSerach = true;
            this.editAccountIn.Location = new System.Drawing.Point(19, 115);
            this.editAccountIn.Name = "editAccountIn";
            this.editAccountIn.Qry = this.qry;
            this.editAccountIn.Size = new System.Drawing.Size(205, 20);
            this.editAccountIn.TabIndex = 1012;
            this.editAccountIn.TableName = "Accounts";
            this.editAccountIn.TitleLabel = "Account";
            this.editAccountIn.Where = " IsView = 1 ";
            // 
            // editCostIn
            // 
            this.editCostIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostIn.FieldCode = "Code";
            this.editCostIn.FieldData = "CostInGUID";
            this.editCostIn.FieldGUID = "GUID";
            this.editCostIn.FieldLatinName = "LatinName";
            this.editCostIn.FieldName = "Name";
            this.editCostIn.FieldNumber = "Number";
            this.editCostIn.IsLabel = true;
            this.editCostIn.IsMenuGeneral = true;
            this.editCostIn.IsUseBuffersSerach = true;
            this.editCostIn.Location = new System.Drawing.Point(19, 76);
            this.editCostIn.Name = "editCostIn";
            this.editCostIn.Qry = this.qry;
            this.editCostIn.Size = new System.Drawing.Size(205, 20);
            this.editCostIn.TabIndex = 1011;
            this.editCostIn.TableName = "Cost";
            this.editCostIn.TitleLabel = "Cost Center";
            this.editCostIn.Where = "IsView = 1 and Type = 0";
            // 
            // editAccountMeIn
            // 
            this.editAccountMeIn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountMeIn.FieldCode = "Code";
            this.editAccountMeIn.FieldData = "AccountMeInGUID";
            this.editAccountMeIn.FieldGUID = "GUID";
            this.editAccountMeIn.FieldHold = "CurrencyGUID";
            this.editAccountMeIn.FieldHoldDouble = "CurrencyVal";
            this.editAccountMeIn.FieldLatinName = "LatinName";
            this.editAccountMeIn.FieldName = "Name";
            this.editAccountMeIn.FieldNumber = "Number";
            this.editAccountMeIn.IsLabel = true;
            this.editAccountMeIn.IsMenuAcc = true;
            this.editAccountMeIn.IsUseBuffersSerach = true;
            this.editAccountMeIn.Location = new System.Drawing.Point(19, 153);
            this.editAccountMeIn.Name = "editAccountMeIn";
            this.editAccountMeIn.Qry = this.qry;
            this.editAccountMeIn.Size = new System.Drawing.Size(205, 20);
            this.editAccountMeIn.TabIndex = 1013;
            this.editAccountMeIn.TableName = "Accounts";
            this.editAccountMeIn.TitleLabel = "Mediator Account";
            this.editAccountMeIn.Where = " IsView = 1 ";
            // 
            // groupOut
            // 
            this.groupOut.Controls.Add(this.editAccountMeOut);
            this.groupOut.Controls.Add(this.editAccountOut);
            this.groupOut.Controls.Add(this.editCostOut);
            this.groupOut.Controls.Add(this.editStoresOut);
            this.groupOut.Location = new System.Drawing.Point(278, 23);
            this.groupOut.Name = "groupOut";
            this.groupOut.Size = new System.Drawing.Size(244, 195);
            this.groupOut.TabIndex = 1021;
            this.groupOut.TabStop = false;
            this.groupOut.Text = "Raw materials";
            // 
            // editStoresOut
            // 
            this.editStoresOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStoresOut.FieldCode = "Code";
            this.editStoresOut.FieldData = "StoreOutGUID";
            this.editStoresOut.FieldGUID = "GUID";
            this.editStoresOut.FieldLatinName = "LatinName";
            this.editStoresOut.FieldName = "Name";
            this.editStoresOut.FieldNumber = "Number";
            this.editStoresOut.IsEnableNull = false;
            this.editStoresOut.IsLabel = true;
            this.editStoresOut.IsMenuGeneral = true;
            this.editStoresOut.IsUseBuffersSerach = true;
            this.editStoresOut.Location = new System.Drawing.Point(19, 36);
            this.editStoresOut.Name = "editStoresOut";
            this.editStoresOut.Qry = this.qry;
            this.editStoresOut.Size = new System.Drawing.Size(205, 20);
            this.editStoresOut.TabIndex = 1010;
            this.editStoresOut.TableName = "Stores";
            this.editStoresOut.TitleLabel = "Store";
            this.editStoresOut.Where = " IsView = 1 ";
            // 
            // editCostOut
            // 
            this.editCostOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostOut.FieldCode = "Code";
            this.editCostOut.FieldData = "CostOutGUID";
            this.editCostOut.FieldGUID = "GUID";
            this.editCostOut.FieldLatinName = "LatinName";
            this.editCostOut.FieldName = "Name";
            this.editCostOut.FieldNumber = "Number";
            this.editCostOut.IsLabel = true;
            this.editCostOut.IsMenuGeneral = true;
            this.editCostOut.IsUseBuffersSerach = true;
            this.editCostOut.Location = new System.Drawing.Point(19, 76);
            this.editCostOut.Name = "editCostOut";
            this.editCostOut.Qry = this.qry;
            this.editCostOut.Size = new System.Drawing.Size(205, 20);
            this.editCostOut.TabIndex = 1011;
            this.editCostOut.TableName = "Cost";
            this.editCostOut.TitleLabel = "Cost Center";
            this.editCostOut.Where = "IsView = 1 and Type = 0";
            // 
            // editAccountOut
            // 
            this.editAccountOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountOut.FieldCode = "Code";
            this.editAccountOut.FieldData = "AccountOutGUID";
            this.editAccountOut.FieldGUID = "GUID";
            this.editAccountOut.FieldHold = "CurrencyGUID";
            this.editAccountOut.FieldHoldDouble = "CurrencyVal";
            this.editAccountOut.FieldLatinName = "LatinName";
            this.editAccountOut.FieldName = "Name";
            this.editAccountOut.FieldNumber = "Number";
            this.editAccountOut.IsLabel = true;
            this.editAccountOut.IsMenuAcc = true;
            this.editAccountOut.IsUseBuffersSerach = true;
            this.editAccountOut.Location = new System.Drawing.Point(19, 115);
            this.editAccountOut.Name = "editAccountOut";
            this.editAccountOut.Qry = this.qry;
            this.editAccountOut.Size = new System.Drawing.Size(205, 20);
            this.editAccountOut.TabIndex = 1012;
            this.editAccountOut.TableName = "Accounts";
            this.editAccountOut.TitleLabel = "Account";
            this.editAccountOut.Where = " IsView = 1 ";
            // 
            // editAccountMeOut
            // 
            this.editAccountMeOut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountMeOut.FieldCode = "Code";
            this.editAccountMeOut.FieldData = "AccountMeOutGUID";
            this.editAccountMeOut.FieldGUID = "GUID";
            this.editAccountMeOut.FieldHold = "CurrencyGUID";
            this.editAccountMeOut.FieldHoldDouble = "CurrencyVal";
            this.editAccountMeOut.FieldLatinName = "LatinName";
            this.editAccountMeOut.FieldName = "Name";
            this.editAccountMeOut.FieldNumber = "Number";
            this.editAccountMeOut.IsLabel = true;
            this.editAccountMeOut.IsMenuAcc = true;
            this.editAccountMeOut.IsUseBuffersSerach = true;
            this.editAccountMeOut.Location = new System.Drawing.Point(19, 153);
            this.editAccountMeOut.Name = "editAccountMeOut";
            this.editAccountMeOut.Qry = this.qry;
            this.editAccountMeOut.Size = new System.Drawing.Size(205, 20);
            this.editAccountMeOut.TabIndex = 1013;
            this.editAccountMeOut.TableName = "Accounts";
            this.editAccountMeOut.TitleLabel = "Mediator Account";
            this.editAccountMeOut.Where = " IsView = 1 ";
            // 
            // editTotalCost
            // 
            this.editTotalCost.FieldData = "TotalCost";
            this.editTotalCost.IsLabel = true;
            this.editTotalCost.IsValueHide = true;
            this.editTotalCost.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalCost.Location = new System.Drawing.Point(14, 24);
            this.editTotalCost.Name = "editTotalCost";
            this.editTotalCost.Qry = this.qry;
            this.editTotalCost.ReadOnly = true;
            this.editTotalCost.Size = new System.Drawing.Size(101, 20);
            this.editTotalCost.TabIndex = 4008;
            this.editTotalCost.Text = "0";
            this.editTotalCost.TitleLabel = "Total cost";
            this.editTotalCost.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // butPrintBottom
            // 
            this.butPrintBottom.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrintBottom.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrintBottom.FieldCard = "MaterialGUID";
            this.butPrintBottom.FileName = "Pos";
            this.butPrintBottom.Image = ((System.Drawing.Image)(resources.GetObject("butPrintBottom.Image")));
            this.butPrintBottom.IsDialogWaiting = true;
            this.butPrintBottom.IsMenuEmail = true;
            this.butPrintBottom.IsPosPrinting = true;
            this.butPrintBottom.Items = null;
            this.butPrintBottom.Location = new System.Drawing.Point(110, 6);
            this.butPrintBottom.Name = "butPrintBottom";
            this.butPrintBottom.PanelTitle = this.panelTop;
            this.butPrintBottom.PanelTotal = this.panelBottom;
            this.butPrintBottom.Qry = this.qry;
            this.butPrintBottom.Size = new System.Drawing.Size(90, 40);
            this.butPrintBottom.TabIndex = 136;
            this.butPrintBottom.Text = "Print";
            this.butPrintBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrintBottom.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrintBottom.UseVisualStyleBackColor = true;
            // 
            // butSaveBottom
            // 
            this.butSaveBottom.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSaveBottom.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSaveBottom.Image = ((System.Drawing.Image)(resources.GetObject("butSaveBottom.Image")));
            this.butSaveBottom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSaveBottom.Location = new System.Drawing.Point(14, 5);
            this.butSaveBottom.MenuTitle1 = "Save without modifying the user";
            this.butSaveBottom.MenuTitle2 = "Save the powers of another user";
            this.butSaveBottom.MenuTitle3 = "Save the pending invoice";
            this.butSaveBottom.Name = "butSaveBottom";
            this.butSaveBottom.Size = new System.Drawing.Size(90, 40);
            this.butSaveBottom.TabIndex = 135;
            this.butSaveBottom.Text = "Save";
            this.butSaveBottom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSaveBottom.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSaveBottom.UseVisualStyleBackColor = true;
            // 
            // checkFactorQty
            // 
            this.checkFactorQty.FieldData = "IsFactorQty";
            this.checkFactorQty.Location = new System.Drawing.Point(12, 227);
            this.checkFactorQty.Name = "checkFactorQty";
            this.checkFactorQty.Qry = this.qry;
            this.checkFactorQty.Size = new System.Drawing.Size(244, 17);
            this.checkFactorQty.TabIndex = 1023;
            this.checkFactorQty.Text = "Division factor computed by Quantity";
            this.checkFactorQty.UseVisualStyleBackColor = true;
            this.checkFactorQty.CheckedChanged += new System.EventHandler(this.checkFactorQty_CheckedChanged);
            // 
            // checkIsView
            // 
            this.checkIsView.Checked = true;
            this.checkIsView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsView.DefaultValue = true;
            this.checkIsView.FieldData = "IsView";
            this.checkIsView.Location = new System.Drawing.Point(278, 227);
            this.checkIsView.Name = "checkIsView";
            this.checkIsView.Qry = this.qry;
            this.checkIsView.Size = new System.Drawing.Size(244, 17);
            this.checkIsView.TabIndex = 1024;
            this.checkIsView.Text = "View in search";
            this.checkIsView.UseVisualStyleBackColor = true;
            // 
            // frmManufacturingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 634);
            this.IsConnection = true;
            this.Name = "frmManufacturingForm";
            this.Text = "Manufacturing Form";
            this.Shown += new System.EventHandler(this.frmManufacturingForm_Shown);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomRight.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelTopLeftMain222.ResumeLayout(false);
            this.panelTopLeftMain222.PerformLayout();
            this.panelBondTitle.ResumeLayout(false);
            this.panelBondTitle.PerformLayout();
            this.panelBottomLeft.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.groupOut.ResumeLayout(false);
            this.groupOut.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
