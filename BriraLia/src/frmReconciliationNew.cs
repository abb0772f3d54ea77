/*
 * Shows an account's balance as of a chosen date, split into debit and credit, and on OK saves it
 * as a reconciliation row. The caller sets accGuid, currencyGUID and dateMain before loading;
 * loadForm then fills the account box, which is disabled so the user cannot change it, and sets
 * the date. reloadBalance reads the signed balance from the database, writes the shared debit and
 * credit fields and fills the read-only boxes. buttonOk_Click runs reloadBalance again, then
 * replaces any row for that account and date with the amounts converted at the currency rate for
 * that date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BriraLia
{
    /// <summary>
    /// Dialog that records one reconciliation row per account and date; callers set accGuid,
    /// currencyGUID and dateMain before it loads.
    /// </summary>
    public class frmReconciliationNew : ArbPluginForm
    {
        /// <summary>
        /// Copied into the picker by loadForm; later date changes come only from the picker.
        /// </summary>
        public DateTime dateMain;
        private ArbPanel arPanel1;
        private ArbButton buttonOk;
        private ArbButton buttonClose;
        public ArbDBTextBox editNotes;
        public MiderexDateTimePicker pickerDate;
        private AccountsEdit editAccounts;
        public ArbDBTextBox editDebit;
        public ArbDBTextBox editCredit;
        public ArbDBTextBox editBalance;
        /// <summary>
        /// Read only by loadForm to select the account; reloadBalance and buttonOk_Click read the
        /// account box instead, through locals of the same name.
        /// </summary>
        public string accGuid = ArbGlobal.nullGUID;
        /// <summary>
        /// Used three ways: as the currency of the balance query, for the rate lookup, and as the
        /// stored CurrencyGUID.
        /// </summary>
        public string currencyGUID = ArbGlobal.nullGUID;
        /// <summary>
        /// Written only by reloadBalance and read by buttonOk_Click, so both must see the same
        /// date; at most one of the pair is nonzero, and both are never negative.
        /// </summary>
        double debit = 0;
        double credit = 0;
        private IContainer components = null;


        public frmReconciliationNew()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                // The account list is loaded from the form's connection before GuidValue is
                // assigned.
                editAccounts.execute(con);
                editAccounts.GuidValue = accGuid;
                pickerDate.Value = dateMain;

                // The date assignment above already triggers a query through ValueChanged, but
                // only if the picker's value changes. This call fills the boxes even when dateMain
                // equals the picker's current value.
                reloadBalance();
            }
            catch (Exception ex)
            {
                // A failure is logged and the dialog still opens, with whatever the boxes held.
                ArbGlobal.addError("BriraLia401", ex);
            }
        }

        private bool reloadBalance()
        {
            try
            {
                // This is the account shown in the box, not the field of the same name.
                string accGuid = editAccounts.GuidValue;
                // With no account selected the fields keep whatever they last showed.
                if (!accGuid.Equals(ArbGlobal.nullGUID))
                {
                    // Reset first so a query that returns no row shows and stores zeros instead of
                    // the previous date's figures.
                    debit = 0;
                    credit = 0;

                    // The signed balance comes back in currencyGUID as of the picked date; the
                    // remaining arguments are passed as fixed values.
                    string sql = " select dbo.funGetBalanceAccount(" + ArbDBConvert.quotedDate(pickerDate.Value) + ", " +
                                                                        ArbDBConvert.quotedGuid(accGuid) + ", " +
                                                                        ArbDBConvert.quotedGuid(currencyGUID) + ", 0x0, '', 1) as Balance ";

                    // Only the first row of the result is read.
                    ArbDbCursor rs = con.rawQuery(sql);
                    rs.moveToFirst();
                    if (!rs.isAfterLast())
                    {
                        double balance = rs.getDouble("Balance");
                        // A negative balance is shown as credit and a non-negative one as debit,
                        // so at most one of the two is nonzero. Example: -250 gives debit 0,
                        // credit 250, balance -250.
                        if (balance < 0)
                        {
                            credit = balance * -1;
                        }
                        else
                        {
                            debit = balance;
                        }
                    }

                    // The balance box shows debit minus credit, which gives back the signed
                    // balance: 250 credit shows as -250.
                    editDebit.Text = ArbFormat.price(debit);
                    editCredit.Text = ArbFormat.price(credit);
                    editBalance.Text = ArbFormat.price(debit - credit);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BriraLia401", ex);
                // A false result tells buttonOk_Click to store nothing.
                return false;
            }
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                string accGuid = editAccounts.GuidValue;
                // With no account selected, the click does nothing and the dialog stays open.
                if (!accGuid.Equals(ArbGlobal.nullGUID))
                {
                    // Recomputed here so the stored amounts match the date in the picker at the
                    // moment OK is pressed, not an earlier load; if that fails nothing is stored.
                    if (!reloadBalance())
                    {
                        return;
                    }

                    // The cost link is always stored as the null GUID.
                    string parentGUID = ArbGlobal.nullGUID;

                    // The rate is looked up for the picked date, passed as the picker's value
                    // converted to a string.
                    double currencyVal = ArbPluginGlobal.getCurrencyVal(con, currencyGUID, pickerDate.getValue().ToString());

                    string notes = editNotes.getStr();

                    // Deleting before inserting keeps a single row per account and date; saving
                    // again replaces the earlier entry.
                    string sql = "delete from BalanceReconciliation " +
                                 " where AccountGUID = " + ArbDBConvert.quotedGuid(accGuid) +
                                 " and Date = " + ArbDBConvert.quotedDate(pickerDate.Value);

                    con.execSQL(sql);

                    sql = @"insert into BalanceReconciliation
                        (AccountGUID, Date, Debit, Credit, CostGUID, CurrencyGUID, CurrencyVal, Notes, GUID, ModifiedDate, UserGUID)
                        values 
                        (@AccountGUID, @Date, @Debit, @Credit, @CostGUID, @CurrencyGUID, @CurrencyVal, @Notes, @GUID, @ModifiedDate, @UserGUID)";

                    ArbDbStatement s = con.compileStatement(sql);
                    s.bindGuid("@AccountGUID", accGuid);
                    s.bindDate("@Date", pickerDate.Value);
                    // Stored amounts are the displayed balance multiplied by the rate for that
                    // date. Example: credit 250 at rate 3.75 stores 937.5.
                    s.bindDouble("@Debit", debit * currencyVal);
                    s.bindDouble("@Credit", credit * currencyVal);
                    s.bindGuid("@CostGUID", parentGUID);
                    s.bindGuid("@CurrencyGUID", currencyGUID);
                    s.bindDouble("@CurrencyVal", currencyVal);
                    s.bindStr("@Notes", notes);
                    // A new row GUID is created on every save, because the delete above removes
                    // any earlier row for this account and date.
                    s.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    s.bindDateTime("@ModifiedDate", DateTime.Now);
                    // The row records the current user and the time of saving.
                    s.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                    s.executeInsert();

                    // The dialog closes with OK only after the insert succeeds; on any exception
                    // the error is logged and the dialog stays open.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BriraLia401", ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the database.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Also fires when loadForm sets the date, which queries before loadForm's own
        /// reloadBalance call.
        /// </summary>
        private void pickerDate_ValueChanged(object sender, EventArgs e)
        {
            reloadBalance();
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
        /// Hooks up the OK, Cancel and date-change handlers. The debit, credit and balance boxes
        /// are read-only, so they change only through reloadBalance. The account box is disabled
        /// and limited to accounts with IsView = 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReconciliationNew));
            this.arPanel1 = new ArbPanel();
            this.buttonOk = new ArbButton();
            this.buttonClose = new ArbButton();
            this.editNotes = new ArbDBTextBox();
            this.pickerDate = new MiderexDateTimePicker();
            this.editAccounts = new AccountsEdit();
            this.editDebit = new ArbDBTextBox();
            this.editCredit = new ArbDBTextBox();
            this.editBalance = new ArbDBTextBox();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.buttonOk);
            this.arPanel1.Controls.Add(this.buttonClose);
            this.arPanel1.Dock = DockStyle.Bottom;
            this.arPanel1.Location = new Point(0, 257);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new Size(428, 42);
            this.arPanel1.StyleForm = ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 131;
            // 
            // buttonOk
            // 
            this.buttonOk.ColorGradationTopForm = Color.White;
            this.buttonOk.ColorGradationTopTo = Color.White;
            this.buttonOk.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonOk.Location = new Point(11, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(85, 28);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = Color.White;
            this.buttonClose.ColorGradationTopTo = Color.White;
            this.buttonClose.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonClose.Location = new Point(330, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.Location = new Point(30, 224);
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new Size(368, 20);
            this.editNotes.TabIndex = 1525;
            this.editNotes.TitleLabel = "Notes";
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = Color.Azure;
            this.pickerDate.ColorLeave = Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.Format = DateTimePickerFormat.Custom;
            this.pickerDate.IsLabel = true;
            this.pickerDate.Location = new Point(30, 82);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Size = new Size(368, 20);
            this.pickerDate.TabIndex = 1524;
            this.pickerDate.TitleLabel = "Date";
            this.pickerDate.Value = new DateTime(2018, 10, 24, 12, 58, 12, 0);
            this.pickerDate.ValueChanged += new EventHandler(this.pickerDate_ValueChanged);
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccounts.Enabled = false;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new Point(30, 38);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new Size(368, 20);
            this.editAccounts.TabIndex = 1521;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // editDebit
            // 
            this.editDebit.FieldData = "Notes";
            this.editDebit.IsLabel = true;
            this.editDebit.Location = new Point(30, 133);
            this.editDebit.Name = "editDebit";
            this.editDebit.ReadOnly = true;
            this.editDebit.Size = new Size(176, 20);
            this.editDebit.TabIndex = 1527;
            this.editDebit.TitleLabel = "Debit";
            // 
            // editCredit
            // 
            this.editCredit.FieldData = "Notes";
            this.editCredit.IsLabel = true;
            this.editCredit.Location = new Point(222, 133);
            this.editCredit.Name = "editCredit";
            this.editCredit.ReadOnly = true;
            this.editCredit.Size = new Size(176, 20);
            this.editCredit.TabIndex = 1529;
            this.editCredit.TitleLabel = "Credit";
            // 
            // editBalance
            // 
            this.editBalance.FieldData = "Notes";
            this.editBalance.IsLabel = true;
            this.editBalance.Location = new Point(30, 180);
            this.editBalance.Name = "editBalance";
            this.editBalance.ReadOnly = true;
            this.editBalance.Size = new Size(368, 20);
            this.editBalance.TabIndex = 1531;
            this.editBalance.TitleLabel = "Balance";
            // 
            // frmReconciliationNew
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(428, 299);
            this.Controls.Add(this.editAccounts);
            this.Controls.Add(this.pickerDate);
            this.Controls.Add(this.editCredit);
            this.Controls.Add(this.editDebit);
            this.Controls.Add(this.editBalance);
            this.Controls.Add(this.editNotes);
            this.Controls.Add(this.arPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReconciliationNew";
            this.Text = "Enter Balance Reconciliation";
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
