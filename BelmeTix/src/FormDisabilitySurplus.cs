/*
 * Records a till-count difference for one user as a deficit or surplus bond. The caller sets
 * userGuid, the expected amounts (posCash, posBank, posCard, posBond) and the print flags before
 * showing the form. On load, a database function reports the user's open and held bills. When the
 * form is shown, the user and the accounting total are displayed, and a warning appears if any
 * such bills exist. The three counted boxes add up into editBalanceAll. Pressing Enter or OK
 * subtracts that counted total from the expected total, inserts a PosBonds row for any nonzero
 * difference, and can print it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using QuasaLin;
using DorleVel;
using SolveRix;

namespace BelmeTix
{
    public partial class FormDisabilitySurplus : ArbPluginForm
    {
        /// <summary>
        /// The all-zero GUID here means no user was passed. The Shown handler copies this value
        /// into editUsers and then resets it, so the display setup runs only while a user is
        /// pending.
        /// </summary>
        public string userGuid = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Together with posBank, posCard and posBond, this holds an expected amount. clickEnter
        /// compares their sum against the counted total.
        /// </summary>
        public double posCash = 0;
        public double posBank = 0;
        public double posCard = 0;
        public double posBond = 0;
        public double balance = 0;
        public bool isLatin = false;
        public bool isPrintA4 = false;
        public bool isPreview = false;
        public bool isSendEmail = false;
        public bool isPrintDeficitSurplus = true;
        public int countPrint = 1;
        public string PrinterName = "";

        public string TitleType = "";

        /// <summary>
        /// Set in loadForm when any bill row has a positive quantity. The Shown handler reads it to
        /// decide whether to warn.
        /// </summary>
        private bool isEnableQty = false;

        /// <summary>
        /// Passed as the owner form when the bond is printed.
        /// </summary>
        public ArbPluginForm act;

        public FormDisabilitySurplus()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                isEnableQty = false;

                editUsers.execute(con);

                // The query uses userGuid, so the caller must set it before the form loads.
                string sql = " select * from dbo.funInfoBillMigrate (" + ArbDBConvert.quotedGuid(userGuid) + ")";

                ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    int qty = cursor.getInt ("Qty");
                    double Total = cursor.getDouble("TotalNet");

                    // Rows with ID 1 fill the open-bill count and rows with ID 2 fill the
                    // held-bill count. Rows with any other ID only affect isEnableQty.
                    if (cursor.getDouble("ID") == 1)
                        editBillsOpen.Text = qty.ToString();
                    else if (cursor.getDouble("ID") == 2)
                        editBillsHold.Text = qty.ToString();

                    if (qty > 0)
                        isEnableQty = true;

                    cursor.moveToNext();
                }

                if (Setting.isShowCalculatorInput)
                {
                    editBalanceAll.IsInputCal = true;
                    editCashBalance.IsInputCal = true;
                    editBankBalance.IsInputCal = true;
                    editCardBalance.IsInputCal = true;
                }


            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix692", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormMergeTable_Shown(object sender, EventArgs e)
        {
            try
            {
                if (userGuid != "00000000-0000-0000-0000-000000000000")
                {
                    editUsers.GuidValue = userGuid;
                    userGuid = "00000000-0000-0000-0000-000000000000";

                    // The accounting total is shown only to admins, or to everyone when the merge
                    // setting does not hide it.
                    if (!Setting.isShowDeficitSurplusMerge || ArbDBUser.isAdmin)
                        editBalanceAcc.Text = ArbFormat.price(posCash + posBank + posCard + posBond);

                    textTitle.Text = getLang(TitleType);

                    if (isEnableQty)
                        showWarning("There are some invoices that need verification");
                }

                editBalanceAll.Focus();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix692", ex);
            }
        }

        /// <summary>
        /// A positive balance means the user counted less than expected. It goes to the deficit
        /// pattern as a Credit. A negative balance goes to the surplus pattern as a Debit of its
        /// absolute value. Zero writes nothing.
        /// </summary>
        private void setBalance(double balance)
        {
            try
            {
                if (balance != 0)
                {
                    double depit = 0;
                    double surbond = 0;

                    string GUID;
                    string Notes;
                    if (balance > 0)
                    {
                        GUID = Setting.parentDisabilityPOS;
                        surbond = balance;
                        Notes = getLang("User Deficit") + " " + getLang(TitleType) + ": " + editUsers.getNameValue();
                    }
                    else
                    {
                        GUID = Setting.parentSurplusPOS;
                        depit = balance * -1;
                        Notes = getLang("User Surplus") + " " + getLang(TitleType) + ": " + editUsers.getNameValue();
                    }

                    // User-typed notes come first, with the generated description in brackets
                    // after them.
                    if (!editNotes.Text.Equals(""))
                        Notes = editNotes.Text + " (" + Notes + ")";

                    string defAcc = con.getValueGuid("PosBondsPatterns", "DefAccGUID", "GUID = " + ArbDBConvert.quotedGuid(GUID));
                    // A user limited to their own accounts posts against their cash account, if
                    // one is set. Otherwise the pattern's default account is used.
                    if ((ArbDBUser.IsShowAccountOnly) && !(ArbDBUser.CashAccGUID.Equals("00000000-0000-0000-0000-000000000000")))
                        defAcc = ArbDBUser.CashAccGUID;

                    // The contra account comes from the global user account setting. It falls back
                    // to the pattern's DefAccFaceGUID only when that setting is the all-zero GUID.
                    string contraAcc = Setting.userAccountGUID;
                    if (contraAcc.Equals("00000000-0000-0000-0000-000000000000"))
                        contraAcc = con.getValueGuid("PosBondsPatterns", "DefAccFaceGUID", "GUID = " + ArbDBConvert.quotedGuid(GUID));

                    // Numbers run per pattern, so deficit and surplus bonds count separately. An
                    // example: if the highest existing number is 7, the next is 8.
                    int number = ArbDBGlobal.getMaxNumber(con, "PosBonds", "BondsPatternsGUID = " + ArbDBConvert.quotedGuid(GUID)) + 1;

                    // If the pattern, the account or the contra account is the all-zero GUID, no
                    // row is written and nothing is printed. No message is shown in that case.
                    if (!GUID.Equals("00000000-0000-0000-0000-000000000000"))
                        if (!defAcc.Equals("00000000-0000-0000-0000-000000000000"))
                            if (!contraAcc.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                string newGUID = ArbDBGlobal.newGuid();

                                string query = " insert into PosBonds " +
                                    " (Number, Date, DateTime, Notes, BondsPatternsGUID, AccountGUID, ContraAccGUID, Debit, Credit, " +
                                    " IsExport, ExportGUID, GUID, EditorGUID, ModifiedDate, UserGUID) values (" +
                                    "@Number, @Date, @DateTime, @Notes, @BondsPatternsGUID, @AccountGUID, @ContraAccGUID, @Debit, @Credit, " +
                                    "@IsExport, @ExportGUID, @GUID, @EditorGUID, @ModifiedDate, @UserGUID) ";

                                ArbDbStatement statement = con.compileStatement(query);
                                statement.bindInt("@Number", number);
                                statement.bindDate("@Date", DateTime.Now);
                                statement.bindDateTime("@DateTime", DateTime.Now);
                                statement.bindStr("@Notes", Notes);
                                statement.bindGuid("@BondsPatternsGUID", GUID);
                                statement.bindGuid("@AccountGUID", defAcc);
                                statement.bindGuid("@ContraAccGUID", contraAcc);
                                statement.bindDouble("@Debit", depit);
                                statement.bindDouble("@Credit", surbond);
                                statement.bindBool("@IsExport", false);
                                statement.bindGuid("@ExportGUID", "00000000-0000-0000-0000-000000000000");
                                statement.bindGuid("@GUID", newGUID);
                                statement.bindGuid("@EditorGUID", editUsers.GuidValue);
                                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                                statement.bindGuid("@UserGUID", editUsers.GuidValue);
                                statement.executeInsert();

                                ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                                printOption.printerName = PrinterName;
                                printOption.isPreview = isPreview;
                                printOption.isLatin = isLatin;
                                printOption.isSendEmail = isSendEmail;
                                printOption.isMes = true;
                                printOption.countPrint = countPrint;
                                printOption.isPrintA4 = isPrintA4;
                                printOption.isThread = true;

                                if (isPrintDeficitSurplus)
                                    ArbPluginPrinter.printDeficitSurplusNew(act, con, newGUID, printOption);
                            }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix200", ex);
                // The exception is rethrown so that clickEnter skips setting DialogResult.OK and
                // the form stays open.
                throw;
            }
        }

        private void editBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so Enter in any of the balance boxes submits the form.
            if (e.KeyValue == 13)
                clickEnter();
        }

        private void clickEnter()
        {
            try
            {
                // A counted total of zero is refused with a message, and no bond is recorded.
                if (editBalanceAll.getDouble() == 0)
                {
                    showMes("Please confirm the record");
                    return;
                }

                // An example: expected 100 cash plus 50 bank, with 140 counted, gives 10, which is
                // a deficit. With 160 counted the result is -10, which is a surplus of 10.
                balance = posCash + posBank + posCard + posBond - editBalanceAll.getDouble();

                setBalance(balance);

                // Reached only if setBalance did not throw, whether or not a row was actually
                // inserted.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix200", ex);
            }
        }

        /// <summary>
        /// The cash, bank and card boxes all share this handler. Each edit overwrites
        /// editBalanceAll with their sum, replacing any total typed there directly.
        /// </summary>
        private void editCashBalance_TextChanged(object sender, EventArgs e)
        {
            double balanceAll = editCashBalance.getDouble() + editBankBalance.getDouble() + editCardBalance.getDouble();

            editBalanceAll.setDouble(balanceAll);
        }
    }
}
