/*
 * Windows Forms plugin form that posts a two-line voucher between two chosen accounts. loadForm
 * fills both account pickers from con and enables Add. butAdd_Click checks the input, builds two
 * mirrored BondItems and passes them to AppEntryBonds.createBonds. The debit and credit
 * TextChanged handlers keep at most one of the two amounts positive, so each line gets a single
 * side. Exceptions during posting go to ArbGlobal.addError.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;

namespace DemoAcc
{
    public class frmBonds : ArbPluginForm
    {
        private ArbButton butAdd;
        private AccountsEdit editAccounts1;
        private ArbDBTextBox editDebit;
        private ArbDBTextBox editNotes;
        public ArbPanel arbPanel1;
        private AccountsEdit editAccounts2;
        private ArbDBTextBox editCredit;
        private IContainer components = null;

        public frmBonds()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            // The designer leaves Add disabled; it is enabled only once the form has loaded.
            butAdd.Enabled = true;
            // Both pickers use the same con and the same designer settings, so both list Accounts
            // rows matching " IsView = 1 ".
            editAccounts1.execute(con);
            editAccounts2.execute(con);
        }

        /// <summary>
        /// The checks run in order (accounts, then amounts) and each one returns early with a
        /// message, so no items are built unless both pass.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // If either picker's GuidValue equals this all-zero GUID string, the click stops
                // here.
                if (editAccounts1.GuidValue.Equals("00000000-0000-0000-0000-000000000000")
                    || editAccounts2.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showMes("Please make sure the account");
                    return;
                }

                // At least one side must be nonzero; with both at zero there is nothing to post.
                if (editDebit.getDouble() == 0 && editCredit.getDouble() == 0)
                {
                    showMes("There are no details");
                    return;
                }
                
                string AccGuid = editAccounts1.GuidValue;
                string ContraAccGuid = editAccounts2.GuidValue;
                // Date and Time both receive the full current date and time, formatted with the
                // current culture.
                string Date = DateTime.Now.ToString();
                string Time = DateTime.Now.ToString();
                string CurrencyVal = "";
                // Item 0 belongs to editAccounts1 and item 1 to editAccounts2, and each names the
                // other account as its contraGUID.
                BondItems[] BondItems = new BondItems[2];
                BondItems[0] = new BondItems();
                BondItems[0].accGUID = editAccounts1.GuidValue;
                BondItems[0].contraGUID = editAccounts2.GuidValue;
                BondItems[0].notes = editNotes.Text;
                // A positive debit wins, otherwise the credit is used; e.g. a debit of 150 posts
                // 150 debit on this line.
                if (editDebit.getDouble() > 0)
                    BondItems[0].debit = editDebit.getDouble();
                else
                    BondItems[0].credit = editCredit.getDouble();
                
                BondItems[1] = new BondItems();
                BondItems[1].accGUID = editAccounts2.GuidValue;
                BondItems[1].contraGUID = editAccounts1.GuidValue;
                BondItems[1].notes = editNotes.Text;
                // Mirrors the first line so the voucher balances: 150 debit on the first account
                // pairs with 150 credit on the second.
                if (editDebit.getDouble() > 0)
                    BondItems[1].credit = editDebit.getDouble();
                else
                    BondItems[1].debit = editCredit.getDouble();

                // The success message follows createBonds, so it appears only if that call returns
                // without throwing.
                String ret = new AppEntryBonds().createBonds(this, con, Date, Time, CurrencyVal, BondItems);
                showMes("Added successfully");

            }
            catch (Exception ex)
            {
                // Exceptions from building the items or from createBonds are passed to addError
                // with this code, and the success message is skipped.
                ArbGlobal.addError("ErrorDemo0030", ex);
            }

        }

        /// <summary>
        /// Keeps the amounts exclusive: a positive debit resets credit to "0". That fires the
        /// credit handler, but 0 is not positive, so nothing cycles.
        /// </summary>
        private void editDebit_TextChanged(object sender, EventArgs e)
        {
            if (editDebit.getDouble() > 0)
            {
                editCredit.Text = "0";
            }
        }

        /// <summary>
        /// Mirror of editDebit_TextChanged: typing 200 here sets debit to "0", and the debit
        /// handler then sees 0 and changes nothing.
        /// </summary>
        private void editCredit_TextChanged(object sender, EventArgs e)
        {
            if (editCredit.getDouble() > 0)
            {
                editDebit.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each amount box gets its Text ("1" for debit, "0" for credit) before its TextChanged
        /// handler is attached, so these starting values fire no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.butAdd = new ArbButton();
            this.editAccounts1 = new AccountsEdit();
            this.editDebit = new ArbDBTextBox();
            this.editNotes = new ArbDBTextBox();
            this.arbPanel1 = new ArbPanel();
            this.editCredit = new ArbDBTextBox();
            this.editAccounts2 = new AccountsEdit();
            this.arbPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // butAdd
            // 
            this.butAdd.ColorGradationTopForm = Color.White;
            this.butAdd.ColorGradationTopTo = Color.White;
            this.butAdd.Enabled = false;
            this.butAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.butAdd.Location = new Point(24, 196);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new Size(523, 42);
            this.butAdd.TabIndex = 1521;
            this.butAdd.Text = "Add";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new EventHandler(this.butAdd_Click);
            // 
            // editAccounts1
            // 
            this.editAccounts1.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccounts1.FieldCode = "Code";
            this.editAccounts1.FieldGUID = "GUID";
            this.editAccounts1.FieldLatinName = "LatinName";
            this.editAccounts1.FieldName = "Name";
            this.editAccounts1.FieldNumber = "Number";
            this.editAccounts1.IsLabel = true;
            this.editAccounts1.IsMenuAcc = true;
            this.editAccounts1.IsReg = true;
            this.editAccounts1.Location = new Point(24, 34);
            this.editAccounts1.Name = "editAccounts1";
            this.editAccounts1.Size = new Size(241, 20);
            this.editAccounts1.TabIndex = 1526;
            this.editAccounts1.TableName = "Accounts";
            this.editAccounts1.TitleLabel = "Account";
            this.editAccounts1.Where = " IsView = 1 ";
            // 
            // editDebit
            // 
            this.editDebit.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editDebit.IsLabel = true;
            this.editDebit.IsReg = true;
            this.editDebit.Location = new Point(24, 89);
            this.editDebit.Name = "editDebit";
            this.editDebit.Size = new Size(241, 20);
            this.editDebit.TabIndex = 1532;
            this.editDebit.Text = "1";
            this.editDebit.TitleLabel = "Debit";
            this.editDebit.TypeEdit = ArbTextBox.TTypeEdit.Decimal;
            this.editDebit.TextChanged += new EventHandler(this.editDebit_TextChanged);
            // 
            // editNotes
            // 
            this.editNotes.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editNotes.IsLabel = true;
            this.editNotes.IsReg = true;
            this.editNotes.Location = new Point(24, 146);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new Size(523, 20);
            this.editNotes.TabIndex = 1534;
            this.editNotes.TitleLabel = "Notes";
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editCredit);
            this.arbPanel1.Controls.Add(this.editAccounts2);
            this.arbPanel1.Controls.Add(this.editNotes);
            this.arbPanel1.Controls.Add(this.editDebit);
            this.arbPanel1.Controls.Add(this.editAccounts1);
            this.arbPanel1.Controls.Add(this.butAdd);
            this.arbPanel1.Dock = DockStyle.Fill;
            this.arbPanel1.Location = new Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new Size(566, 260);
            this.arbPanel1.TabIndex = 1538;
            // 
            // editCredit
            // 
            this.editCredit.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editCredit.IsLabel = true;
            this.editCredit.IsReg = true;
            this.editCredit.Location = new Point(306, 89);
            this.editCredit.Name = "editCredit";
            this.editCredit.Size = new Size(241, 20);
            this.editCredit.TabIndex = 1538;
            this.editCredit.Text = "0";
            this.editCredit.TitleLabel = "Credit";
            this.editCredit.TypeEdit = ArbTextBox.TTypeEdit.Decimal;
            this.editCredit.TextChanged += new EventHandler(this.editCredit_TextChanged);
            // 
            // editAccounts2
            // 
            this.editAccounts2.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccounts2.FieldCode = "Code";
            this.editAccounts2.FieldGUID = "GUID";
            this.editAccounts2.FieldLatinName = "LatinName";
            this.editAccounts2.FieldName = "Name";
            this.editAccounts2.FieldNumber = "Number";
            this.editAccounts2.IsLabel = true;
            this.editAccounts2.IsMenuAcc = true;
            this.editAccounts2.IsReg = true;
            this.editAccounts2.Location = new Point(306, 34);
            this.editAccounts2.Name = "editAccounts2";
            this.editAccounts2.Size = new Size(241, 20);
            this.editAccounts2.TabIndex = 1536;
            this.editAccounts2.TableName = "Accounts";
            this.editAccounts2.TitleLabel = "Account";
            this.editAccounts2.Where = " IsView = 1 ";
            // 
            // frmBonds
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(566, 260);
            this.Controls.Add(this.arbPanel1);
            this.IsConnection = true;
            this.Name = "frmBonds";
            this.Text = "Model Bonds";
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
