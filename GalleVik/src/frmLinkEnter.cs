/*
 * Lets the user record one linked payment entry against a parent bill. The caller sets the public
 * fields, loadForm fills the pickers from them through the connection, and the OK button, Enter in
 * the amount box or the Print button all run addBoond. addBoond validates the input and then, in
 * one transaction, creates a bond with a single item and can add a BillPayment row that ties that
 * item to the parent bill. It returns the new entry GUID, or the same sentinel GUID string the
 * fields default to when it fails, and callers set DialogResult.OK only when they get a real GUID.
 * The pattern used last is kept in Reg, separately for each direction.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using SolveRix;
using DorleVel.AppLibrary;
using DorleVel;
using QuasaLin;
using static DorleVel.ArbPluginClass;

namespace GalleVik
{
    public partial class frmLinkEnter : ArbPluginForm
    {
        /// <summary>
        /// Used only as the owner passed to printBondNew when printing.
        /// </summary>
        public frmLinkPayments formParent;
        /// <summary>
        /// Read by loadForm as the starting amount and by editAmount_TextChanged as the total the
        /// remainder is taken from.
        /// </summary>
        public double amountMain = 0;
        /// <summary>
        /// Bound as ParentGUID of the BillPayment row when the link checkbox is ticked.
        /// </summary>
        public string billMainGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Read only in loadForm, to preselect editAccounts. addBoond declares a local of the same
        /// name that is read from editAccountMain instead.
        /// </summary>
        public string accountMainGUID = "00000000-0000-0000-0000-000000000000";
        public string costMainGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// True makes the entry a debit, filters patterns on IsFieldDebit and uses the debit Reg
        /// key. False switches all three to the credit side.
        /// </summary>
        public bool isInputMain = true;

        public frmLinkEnter()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                editAccounts.execute(con);
                editAccounts.GuidValue = accountMainGUID;

                // With isInputMain true the filter becomes " Type = 1 and IsEntryEachItem = 0  and
                // IsFieldDebit = 1 ". Where is assigned before execute so the list is loaded with
                // it.
                string where = " Type = 1 and IsEntryEachItem = 0 ";
                if (isInputMain)
                {
                    where += " and IsFieldDebit = 1 ";
                }
                else
                {
                    where += " and IsFieldCredit = 1 ";
                }
                editPatterns.Where = where;
                editPatterns.execute(con);

                editCostCenter.execute(con);
                editCostCenter.GuidValue = costMainGUID;

                editAmount.setDouble(amountMain);

                editAccountMain.execute(con);

                pickerDate.Now();

                // Restores the pattern chosen the last time an entry was saved in this direction.
                // It runs after the pattern list has been loaded.
                if (isInputMain)
                {
                    editPatterns.GuidValue = Reg.LinkPaymentsPatternDebit;
                }
                else
                {
                    editPatterns.GuidValue = Reg.LinkPaymentsPatternCredit;
                }
            }
            catch (Exception error)
            {
                // Any load failure is only logged, so the form still opens with whatever was
                // filled in before the error.
                ArbGlobal.addError("GalleVik783", error);
            }
        }

        private void editAmount_TextChanged(object sender, EventArgs e)
        {
            // With amountMain 100 and 40 typed, the remainder shows 60. Typing 120 shows -20.
            editRemainder.setPrice(amountMain - editAmount.getDouble());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {

            // On failure addBoond has already shown a warning or error, and the form stays open
            // for correction.
            string billGUID = addBoond();
            if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Works in two phases. First it reads every field and checks, in order, amount, pattern,
        /// item account and main account. A failed check warns and returns the sentinel before any
        /// transaction is opened.
        /// </summary>
        private string addBoond()
        {
            double amount;
            string notes, numberRegester, patternGUID, startDate, endDate, accountMainGUID, accountGUID, costGUID;

            try
            {
                amount = editAmount.getDouble();
                notes = editNotes.getStr();
                numberRegester = editNumberRegester.getStr();
                patternGUID = editPatterns.getGUID();
                // Start and end date are both the single picker value, turned into text with
                // ToString.
                startDate = pickerDate.getValue().ToString();
                endDate = pickerDate.getValue().ToString();
                accountMainGUID = editAccountMain.getGUID();
                accountGUID = editAccounts.getGUID();
                costGUID = editCostCenter.getGUID();

                // Zero or negative amounts, such as 0 or -5, are rejected.
                if (amount <= 0)
                {
                    showWarning("Please confirm the amount");
                    return "00000000-0000-0000-0000-000000000000";
                }

                if (patternGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("Please make sure the pattern");
                    return "00000000-0000-0000-0000-000000000000";
                }

                if (accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("Please make sure the account");
                    return "00000000-0000-0000-0000-000000000000";
                }

                if (accountMainGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showWarning("Please make sure the account");
                    return "00000000-0000-0000-0000-000000000000";
                }
            }
            catch (Exception error)
            {
                ArbGlobal.addError("GalleVik783", error);
                return "00000000-0000-0000-0000-000000000000";
            }


            try
            {
                // Everything until transactionSuccess is committed together. Any exception,
                // including a failed createBonds, reaches the catch and rolls the whole
                // transaction back.
                con.transactionBegin();

                // The item GUID is generated here so the BillPayment row can reference it as
                // EntryBondsItemGUID later. The item uses editAccounts, while createBonds receives
                // the main account from editAccountMain.
                BondItems[] list = { new BondItems() };
                list[0].guid = ArbDBGlobal.newGuid();
                list[0].accGUID = accountGUID;
                list[0].costGUID = costGUID;
                list[0].notes = notes;

                // Only one side is set. The other keeps its default.
                if (isInputMain)
                {
                    list[0].debit = amount;
                }
                else
                {
                    list[0].credit = amount;
                }

                string entryGUID = new ArbPluginBonds().createBonds(this,
                                        con,
                                        patternGUID,
                                        accountMainGUID,
                                        startDate,
                                        endDate,
                                        numberRegester,
                                        "",
                                        list);

                // A sentinel result is turned into an exception so the catch rolls back.
                if (entryGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    throw new Exception(getLang("There was an error in the process"));
                }

                // Stored only after the bond was created, so the next loadForm preselects a
                // pattern that has worked.
                if (isInputMain)
                {
                    Reg.LinkPaymentsPatternDebit = editPatterns.GuidValue;
                }
                else
                {
                    Reg.LinkPaymentsPatternCredit = editPatterns.GuidValue;
                }

                if(checkLinkPayment.isChecked())
                {
                    // The next number is the current maximum plus one. A maximum of 41 gives 42.
                    int billNumber = con.getValueMaxE("BillPayment", "Number", "") + 1;
                    string sqlPayment = @"insert into BillPayment
                               (Number, GUID, ParentGUID, EntryBondsItemGUID)
                               values
                               (@Number, @GUID, @ParentGUID, @EntryBondsItemGUID)";
                    ArbDbStatement statementPayment = con.compileStatement(sqlPayment);
                    statementPayment.bindInt("@Number", billNumber);
                    statementPayment.bindGuid("@GUID", ArbDBGlobal.newGuid());
                    statementPayment.bindGuid("@ParentGUID", billMainGUID);
                    statementPayment.bindGuid("@EntryBondsItemGUID", list[0].guid);
                    statementPayment.executeInsert();
                }

                this.con.transactionSuccess();
                return entryGUID;
            }
            catch (Exception error)
            {
                // Rolls back, logs, shows the message and returns the sentinel, so the caller
                // leaves the form open.
                this.con.transactionRollback();
                ArbGlobal.addError("GalleVik783", error);
                showError(error.Message);
                return "00000000-0000-0000-0000-000000000000";
            }
        }

        private void FormLinkEnter_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the amount box so the user can type and press Enter right away.
            editAmount.Focus();
        }

        private void editAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void editAmount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the amount box runs the same save path as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                buttonOk_Click(sender, e);
            }
        }

        private void editPatterns_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            // The row's Hold comes from DefAccGUID through FieldHold. When it holds a valid GUID
            // it becomes the main account; otherwise the current main account stays.
            if (ArbDBGlobal.isValueGUID(rowDB.Hold))
            {
                editAccountMain.GuidValue = rowDB.Hold;
            }
        }

        /// <summary>
        /// Printing saves first. Only after a successful save does it pick the default bond printer
        /// for the chosen language and A4 setting, print the new entry and close with OK.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                string entryGUID = addBoond();

                if (!entryGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    var printer = ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);

                    // Copies the caller's print options into a new object with the chosen printer,
                    // and forces isMes and isThread to true.
                    var printState1 = new ArbDBClass.PrintOption();
                    printState1.printerGUID = printer.printerGUID;
                    printState1.printerName = printer.printerName;
                    printState1.isPreview = printState.isPreview;
                    printState1.isLatin = printState.isLatin;
                    printState1.isSendEmail = printState.isSendEmail;
                    printState1.isDeleteEmail = printState.isDeleteEmail;
                    printState1.isMes = true;
                    printState1.countPrint = printState.countPrint;
                    printState1.isPrintA4 = printState.isPrintA4;
                    printState1.isThread = true;

                    ArbPluginPrinter.printBondNew(formParent, con, entryGUID, printState1);

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception error)
            {
                ArbGlobal.addError("GalleVik783", error);
            }
        }
    }
}
