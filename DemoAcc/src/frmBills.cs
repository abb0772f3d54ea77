/*
 * A form for entering a single-line bill: the user picks a pattern, customer, payment type, store,
 * account and one material line, and the form saves it as a bill inside a database transaction.
 * Choosing a pattern reads that pattern's default cash and bank accounts and its auto-entry flag
 * into fields. Those fields, the payment type and the customer's hold value then decide which
 * account is filled in. The add handler validates the choices, builds one item and passes
 * everything to the plugin bill service, then opens the saved bill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace DemoAcc
{
    /// <summary>
    /// Bills form
    /// </summary>
    public class frmBills : ArbPluginForm
    {
        /// <summary>
        /// Button add
        /// </summary>
        private ArbButton butAdd;
        /// <summary>
        /// Edit pattern bills
        /// </summary>
        private BillsPatternsEdit editPatterns;
        /// <summary>
        /// Edit materials
        /// </summary>
        private MaterialsEdit editMaterials;
        /// <summary>
        /// Edit accounts
        /// </summary>
        private AccountsEdit editAccounts;
        /// <summary>
        /// Edit customers
        /// </summary>
        private CustomersEdit editCustomers;
        /// <summary>
        /// Edit qty
        /// </summary>
        private ArbDBTextBox editQty;
        /// <summary>
        /// Edit price
        /// </summary>
        private ArbDBTextBox editPrice;
        /// <summary>
        /// Edit notes
        /// </summary>
        private ArbDBTextBox editNotes;
        /// <summary>
        /// Payment type
        /// </summary>
        private PaymentBox comboPayment;
        /// <summary>
        /// Main panel
        /// </summary>
        public ArbPanel arbPanel1;
        /// <summary>
        /// Edit stores
        /// </summary>
        private StoresEdit editStores;
        /// <summary>
        /// Group of details
        /// </summary>
        private ArbGroupBox groupDetails;
        /// <summary>
        /// Default cash account of the pattern
        /// </summary>
        private string defCashAccGUID = ArbDBGlobal.nullGUID;
        /// <summary>
        /// Default bank account of the pattern
        /// </summary>
        private string defBankAccGUID = ArbDBGlobal.nullGUID;
        /// <summary>
        /// The pattern makes an automatic entry
        /// </summary>
        private bool isAutoEntry = false;

        ///***************************************
        /// <summary>
        /// Components
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constrauctor
        /// </summary>
        public frmBills()
        {
            InitializeComponent();

        }//frmBills
        /// <summary>
        /// Runing at start form
        /// </summary>
        protected override void loadForm()
        {
            // The base load runs first and the add button is enabled only afterwards; it starts
            // disabled in the designer code, so it can't be pressed before the lookups below are
            // filled.
            base.loadForm();
            butAdd.Enabled = true;
            // The payment box is filled before the database lookups. Setting it to 0 at the end
            // raises the payment change, which tries to set the account from the pattern defaults
            // held at that moment.
            comboPayment.execute();

            editPatterns.execute(con);
            editAccounts.execute(con);
            editCustomers.execute(con);
            editMaterials.execute(con);
            editStores.execute(con);
            comboPayment.setNumber(0);

        }//loadForm		
        /// <summary>
        /// Customer changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="rowDB"></param>
        private void editCustomers_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // A new customer only matters to the account when the payment type is 1, but the whole
            // rule in changeCustomers is rerun so all three payment types stay consistent.
            changeCustomers();
        }
        /// <summary>
        /// Payment changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeCustomers();
        }
        /// <summary>
        /// Set the account by the payment type
        /// </summary>
        private void changeCustomers()
        {
            // The account lookup is filled from one of three sources by payment number. Type 0
            // takes the pattern's default cash account, type 1 takes the customer's hold value,
            // and type 2 takes the pattern's default bank account. Any other number leaves the
            // account unchanged.
            try
            {
                // With no customer hold value there is nothing to post against on credit, so the
                // account is left as it is for credit payment.
                if (comboPayment.getNumber() == 1 && editCustomers.getHold() == "") return;
				     
                if (comboPayment.getNumber() == 0) editAccounts.GuidValue = defCashAccGUID;
                else if (comboPayment.getNumber() == 1) editAccounts.GuidValue = editCustomers.getHold();
                else if (comboPayment.getNumber() == 2) editAccounts.GuidValue = defBankAccGUID;
            }
            catch (Exception ex)
            {
                // Errors are only logged here, so a failed lookup leaves the account as it was
                // without interrupting the user.
                ArbGlobal.addError("ErrorDemo0018", ex);
            }

        }//changeCustomers
        /// <summary>
        /// Pattern changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="rowDB"></param>
        private void editBillsPatterns_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // The pattern GUID is quoted by the helper before it is added to the query text.
            string sql = "select DefCashAccGUID, DefBankAccGUID, IsAutoEntry " +
                         "from BillsPatterns where GUID = " + ArbDBConvert.quotedGuid(rowDB.GuidValue);
            ArbDbCursor cur = null;

            try
            {
                cur = con.rawQuery(sql);
                cur.moveToFirst();
                // If no pattern row matches, the previous defaults and auto-entry flag are kept
                // and the account is not recomputed.
                if (!cur.isAfterLast())
                {
                    defCashAccGUID = cur.getGuid("DefCashAccGUID");
                    defBankAccGUID = cur.getGuid("DefBankAccGUID");
                    isAutoEntry = cur.getBool("IsAutoEntry");

                    // The account is recomputed as soon as the new defaults are stored. For
                    // example, with payment 2 it immediately takes the new pattern's
                    // DefBankAccGUID.
                    changeCustomers();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0019", ex, sql);
            }
            finally
            {
                // The cursor is closed on success, on an empty result and after an error.
                if (cur != null) cur.close();
            }

        }//editBillsPatterns_OnSelectedIndexChanged
        /// <summary>
        /// Add the bill
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAdd_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failing one, so the user sees one
            // message at a time.
            if (editPatterns.GuidValue.Equals(ArbDBGlobal.nullGUID)) { showMes("Please make sure the pattern"); return; }
            // An empty account is rejected only when the selected pattern makes an automatic
            // entry; otherwise a bill with no account may be saved.
            if (editAccounts.GuidValue.Equals(ArbDBGlobal.nullGUID) && isAutoEntry) { showMes("Please make sure the account"); return; }
            if (editStores.GuidValue.Equals(ArbDBGlobal.nullGUID)) { showMes("Please make sure the store"); return; }
            // A customer is required only for payment type 1, matching the account rule in
            // changeCustomers.
            if (comboPayment.getNumber() == 1 && editCustomers.GuidValue.Equals(ArbDBGlobal.nullGUID))
            { showMes("Please make sure the customer"); return; }
            // A quantity of 0 counts as having no detail line, even when a material is chosen.
            if (editMaterials.GuidValue.Equals(ArbDBGlobal.nullGUID) || editQty.getDouble() == 0)
            { showMes("There are no details"); return; }

          
            // Everything from here until transactionSuccess is one transaction, and the catch
            // block rolls it back if any step throws.
            con.transactionBegin();
            try
            {
                // A new GUID is made for the bill; it is also used later to open the saved bill.
                string guidDB = ArbDBGlobal.newGuid();
                string patGUID = editPatterns.GuidValue;
                string custGUID = editCustomers.GuidValue;
                string accGUID = editAccounts.GuidValue;
                string storeGUID = editStores.GuidValue;
                string userGUID = ArbDBGlobal.userGUID;
                string billDate = DateTime.Now.ToString();
                string billTime = DateTime.Now.ToString();
                // The header totals and discount ratio are all passed as zero, and the supplier as
                // an empty string.
                double totalAmount = 0;
                double totalDiscount = 0;
                double discountRatio = 0;
                double totalBns = 0;
                double totalAddition = 0;
                double totalVAT = 0;
                string supplier = "";
                int payType = comboPayment.getNumber();

                // The bill always has exactly one item, built from the details group.
                ArbPluginClass.BillItems[] items = new ArbPluginClass.BillItems[1];
                items[0] = new ArbPluginClass.BillItems();
                items[0].matGUID = editMaterials.GuidValue;
                items[0].price = editPrice.getDouble();
                items[0].qty = editQty.getDouble();
                items[0].unity = 0;
                items[0].fact = 1;
                items[0].notes = editNotes.Text;

                ArbPluginBills bills = new ArbPluginBills();
                bills.createBill(this, con, guidDB, patGUID, billDate, billTime, supplier,
                                payType, custGUID, accGUID, storeGUID, totalAmount, totalDiscount, discountRatio,
                                totalBns, totalAddition, totalVAT, userGUID, userGUID, "",
                                items);

                con.transactionSuccess();

                // The dialog for the new bill is opened only after the transaction has been
                // committed.
                ArbPluginGlobal.showDialogForm(patGUID, guidDB, this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ErrorDemo0030", ex);
                con.transactionRollback();
                // The error is logged, the transaction is rolled back, and then the message is
                // shown to the user.
                showError(ex.Message);
            }
  

        }//butAdd_Click
        /// <summary>
        /// Material changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="rowDB"></param>
        private void editMaterials_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // The materials lookup has its hold field set to Consumer in the designer code, so
            // picking a material overwrites the price with that value, formatted by ArbFormat.qty.
            editPrice.Text = ArbFormat.qty(editMaterials.getHold());
        }//editMaterials_OnSelectedIndexChanged
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initial code
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butAdd = new SolveRix.ArbButton();
            this.editPatterns = new DorleVel.BillsPatternsEdit();
            this.editMaterials = new DorleVel.MaterialsEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.editPrice = new QuasaLin.ArbDBTextBox();
            this.editNotes = new QuasaLin.ArbDBTextBox();
            this.comboPayment = new DorleVel.PaymentBox();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editStores = new DorleVel.StoresEdit();
            this.groupDetails = new SolveRix.ArbGroupBox();
            this.arbPanel1.SuspendLayout();
            this.groupDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.butAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.butAdd.Enabled = false;
            this.butAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAdd.Location = new System.Drawing.Point(21, 335);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(523, 42);
            this.butAdd.TabIndex = 1521;
            this.butAdd.Text = "Add";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // editPatterns
            // 
            this.editPatterns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns.FieldCode = "Code";
            this.editPatterns.FieldData = "BillsPatternsGUID";
            this.editPatterns.FieldGUID = "GUID";
            this.editPatterns.FieldLatinName = "LatinName";
            this.editPatterns.FieldName = "Name";
            this.editPatterns.FieldNumber = "Number";
            this.editPatterns.IsLabel = true;
            this.editPatterns.IsReg = true;
            this.editPatterns.Location = new System.Drawing.Point(21, 36);
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.Size = new System.Drawing.Size(529, 20);
            this.editPatterns.TabIndex = 1522;
            this.editPatterns.TableName = "BillsPatterns";
            this.editPatterns.TitleLabel = "Bills patterns";
            this.editPatterns.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editBillsPatterns_OnSelectedIndexChanged);
            // 
            // editMaterials
            // 
            this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterials.FieldCode = "Code";
            this.editMaterials.FieldGUID = "GUID";
            this.editMaterials.FieldHold = "Consumer";
            this.editMaterials.FieldLatinName = "LatinName";
            this.editMaterials.FieldName = "Name";
            this.editMaterials.FieldNumber = "Number";
            this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
            this.editMaterials.IsLabel = true;
            this.editMaterials.IsMenuMat = true;
            this.editMaterials.IsReg = true;
            this.editMaterials.Location = new System.Drawing.Point(21, 44);
            this.editMaterials.Name = "editMaterials";
            this.editMaterials.Size = new System.Drawing.Size(220, 20);
            this.editMaterials.TabIndex = 1524;
            this.editMaterials.TableName = "Materials";
            this.editMaterials.TitleLabel = "Material";
            this.editMaterials.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editMaterials_OnSelectedIndexChanged);
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(309, 134);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(241, 20);
            this.editAccounts.TabIndex = 1526;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(21, 82);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(241, 20);
            this.editCustomers.TabIndex = 1528;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            this.editCustomers.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editCustomers_OnSelectedIndexChanged);
            // 
            // editQty
            // 
            this.editQty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(21, 95);
            this.editQty.Name = "editQty";
            this.editQty.Size = new System.Drawing.Size(220, 20);
            this.editQty.TabIndex = 1530;
            this.editQty.Text = "1";
            this.editQty.TitleLabel = "Qty";
            this.editQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.QTY;
            // 
            // editPrice
            // 
            this.editPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrice.IsLabel = true;
            this.editPrice.IsReg = true;
            this.editPrice.Location = new System.Drawing.Point(288, 95);
            this.editPrice.Name = "editPrice";
            this.editPrice.Size = new System.Drawing.Size(220, 20);
            this.editPrice.TabIndex = 1532;
            this.editPrice.Text = "1";
            this.editPrice.TitleLabel = "Price";
            this.editPrice.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editNotes
            // 
            this.editNotes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new System.Drawing.Point(288, 44);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(220, 20);
            this.editNotes.TabIndex = 1534;
            this.editNotes.TitleLabel = "Notes";
            // 
            // comboPayment
            // 
            this.comboPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPayment.ColorEnter = System.Drawing.Color.Azure;
            this.comboPayment.ColorLeave = System.Drawing.Color.White;
            this.comboPayment.DefaultValue = 0;
            this.comboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPayment.FieldData = "PayType";
            this.comboPayment.FormattingEnabled = true;
            this.comboPayment.IsLabel = true;
            this.comboPayment.IsReg = true;
            this.comboPayment.IsSaveDefault = true;
            this.comboPayment.Location = new System.Drawing.Point(23, 133);
            this.comboPayment.Name = "comboPayment";
            this.comboPayment.Size = new System.Drawing.Size(239, 21);
            this.comboPayment.TabIndex = 1536;
            this.comboPayment.TitleLabel = "Payment";
            this.comboPayment.SelectedIndexChanged += new System.EventHandler(this.comboPayment_SelectedIndexChanged);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editStores);
            this.arbPanel1.Controls.Add(this.editPatterns);
            this.arbPanel1.Controls.Add(this.editAccounts);
            this.arbPanel1.Controls.Add(this.editCustomers);
            this.arbPanel1.Controls.Add(this.comboPayment);
            this.arbPanel1.Controls.Add(this.butAdd);
            this.arbPanel1.Controls.Add(this.groupDetails);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(566, 391);
            this.arbPanel1.TabIndex = 1538;
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(308, 82);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(242, 20);
            this.editStores.TabIndex = 1538;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // groupDetails
            // 
            this.groupDetails.Controls.Add(this.editNotes);
            this.groupDetails.Controls.Add(this.editPrice);
            this.groupDetails.Controls.Add(this.editQty);
            this.groupDetails.Controls.Add(this.editMaterials);
            this.groupDetails.Location = new System.Drawing.Point(21, 173);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Size = new System.Drawing.Size(523, 146);
            this.groupDetails.TabIndex = 1542;
            this.groupDetails.TabStop = false;
            this.groupDetails.Text = "Details";
            // 
            // frmBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(566, 391);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmBills";
            this.Text = "Model Bills";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            this.ResumeLayout(false);

        }//InitializeComponent
    }//frmBills
}//namespace DemoAcc
