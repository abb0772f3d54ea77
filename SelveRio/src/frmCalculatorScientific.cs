/*
 * Works as a scientific calculator form: on-screen buttons and keyboard keys append tokens to a
 * read-only input box as plain text, and Enter hands the whole string to the calculator object,
 * whose answer goes to the result box and is appended to the history box. Key presses arrive
 * through the base form's dialog-key event and are routed to the matching button's clickEvent, so
 * keyboard and mouse share clickNumber, clickClear, clickEnter and clickBackspace. The input text
 * "0" serves as the empty state, and clickNumber, clickBackspace and the Escape check depend on
 * it. A flag remembers a first Clear press so the next one also wipes history.
 */
using SolveRix;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuasaLin;

namespace SelveRio
{
    public partial class frmCalculatorScientific : DorleVel.ArbPluginForm
    {
        /// <summary>
        /// Evaluates the full expression string on Enter; this form does no parsing of its own.
        /// </summary>
        MiderexCalculator calculator = new MiderexCalculator();
        /// <summary>
        /// Set by the first Clear press and reset by the second; nothing else changes it.
        /// </summary>
        bool isClickClear = false;

        public frmCalculatorScientific()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a token (digit, operator, parenthesis, "√" or "Ans") as text. When the input is
        /// exactly "0" it is replaced instead of extended, so "0" then "7" gives "7", not "07";
        /// only "." keeps the zero, giving "0.". Operators also replace it, so "0" then "+" gives
        /// "+".
        /// </summary>
        private void clickNumber(String VoNum)
        {
            try
            {
                if (editInput.Text.Equals("0") && !VoNum.Equals("."))
                {
                    editInput.Text = "";
                }
                editInput.Text = editInput.Text + VoNum;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio016", ex);
            }
        }

        private void butNumOne_Click(object sender, EventArgs e)
        {
            clickNumber("1");
        }

        private void butNumTwo_Click(object sender, EventArgs e)
        {
            clickNumber("2");
        }

        private void butNumThree_Click(object sender, EventArgs e)
        {
            clickNumber("3");
        }

        private void butNumFour_Click(object sender, EventArgs e)
        {
            clickNumber("4");
        }

        private void butNumFive_Click(object sender, EventArgs e)
        {
            clickNumber("5");
        }

        private void butNumSix_Click(object sender, EventArgs e)
        {
            clickNumber("6");
        }

        private void butNumSeven_Click(object sender, EventArgs e)
        {
            clickNumber("7");
        }

        private void butNumEight_Click(object sender, EventArgs e)
        {
            clickNumber("8");
        }

        private void butNumNine_Click(object sender, EventArgs e)
        {
            clickNumber("9");
        }

        private void butNumZero_Click(object sender, EventArgs e)
        {
            clickNumber("0");
        }

        private void butDecimal_Click(object sender, EventArgs e)
        {
            clickNumber(".");
        }

        private void butPlus_Click(object sender, EventArgs e)
        {
            clickNumber("+");
        }

        private void butMinus_Click(object sender, EventArgs e)
        {
            clickNumber("-");
        }

        private void butMultiply_Click(object sender, EventArgs e)
        {
            clickNumber("*");
        }

        private void butDivide_Click(object sender, EventArgs e)
        {
            clickNumber("/");
        }

        private void butPercent_Click(object sender, EventArgs e)
        {
            clickNumber("%");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            editInput.Text = "0";
        }

        /// <summary>
        /// The flag survives other input, so the press after an earlier Clear clears history even
        /// if digits were typed in between: C gives input "0" and arms the flag, typing "12" then C
        /// again resets input and empties history.
        /// </summary>
        private void clickClear()
        {
            try
            {
                if (isClickClear == false)
                {
                    editInput.Text = "0";
                    isClickClear = true;
                }
                else
                {
                    editInput.Text = "0";
                    editHistory.Text = "";
                    isClickClear = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio012", ex);
            }
        }

        private void butClear_Click(object sender, EventArgs e)
        {
            clickClear();
        }

        private void butEnter_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        /// <summary>
        /// The result is computed before any history is written, so if getResult throws, control
        /// jumps to the catch and history stays unchanged. The input is not reset afterwards, so
        /// further keys extend the same expression.
        /// </summary>
        private void clickEnter()
        {
            try
            {
                editResult.Text = calculator.getResult(editInput.getStr());
                // Each history entry is four lines: the expression, "=", the result, and a dashed
                // separator.
                editHistory.Text += editInput.Text;
                editHistory.Text += Environment.NewLine;
                editHistory.Text += "=";
                editHistory.Text += Environment.NewLine;
                editHistory.Text += editResult.Text;
                editHistory.Text += Environment.NewLine;
                editHistory.Text += "-----------------";
                editHistory.Text += Environment.NewLine;

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio013", ex);
            }
        }

        /// <summary>
        /// Forces left-to-right layout on the history, input and keypad once the form is shown, so
        /// expressions and keypad keep their order whatever the inherited RightToLeft setting.
        /// </summary>
        private void FormCalculator_Shown(object sender, EventArgs e)
        {
            editHistory.RightToLeft = RightToLeft.No;
            editInput.RightToLeft = RightToLeft.No;
            panelKeybord.RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// Each check is a separate if; keyData carries modifier bits, so Shift plus D8 is a
        /// different value from D8 and triggers multiply instead of eight. Shift with D5, D9 and D0
        /// likewise map to percent and the two parentheses.
        /// </summary>
        private void FormCalculator_OnEventProcessDialogKey(object sender, Keys keyData)
        {
            try
            {
                ArbGlobal.addMes(":" + keyData.ToString());
                //NUMBER 0
                if (keyData == Keys.NumPad0 || keyData == Keys.D0)
                {
                    butNumZero.clickEvent();
                }
                //NUMBER 1
                if (keyData == Keys.NumPad1 || keyData == Keys.D1)
                {
                    butNumOne.clickEvent();
                }
                //NUMBER 2
                if (keyData == Keys.NumPad2 || keyData == Keys.D2)
                {
                    butNumTwo.clickEvent();
                }
                //NUMBER 3
                if (keyData == Keys.NumPad3 || keyData == Keys.D3)
                {
                    butNumThree.clickEvent();
                }
                //NUMBER 4
                if (keyData == Keys.NumPad4 || keyData == Keys.D4)
                {
                    butNumFour.clickEvent();
                }
                //NUMBER 5
                if (keyData == Keys.NumPad5 || keyData == Keys.D5)
                {
                    butNumFive.clickEvent();
                }
                //NUMBER 6
                if (keyData == Keys.NumPad6 || keyData == Keys.D6)
                {
                    butNumSix.clickEvent();
                }
                //NUMBER 7
                if (keyData == Keys.NumPad7 || keyData == Keys.D7)
                {
                    butNumSeven.clickEvent();
                }
                //NUMBER 8
                if (keyData == Keys.NumPad8 || keyData == Keys.D8)
                {
                    butNumEight.clickEvent();
                }
                //NUMBER 9
                if (keyData == Keys.NumPad9 || keyData == Keys.D9)
                {
                    butNumNine.clickEvent();
                }
                //MINUS
                if (keyData == Keys.Subtract || keyData == Keys.OemMinus)
                {
                    butMinus.clickEvent();
                }
                //PLUS
                if (keyData == Keys.Add || keyData == Keys.Oemplus)
                {
                    butPlus.clickEvent();
                }
                if (keyData == Keys.Divide || keyData == Keys.OemQuestion)
                {
                    butDivide.clickEvent();
                }
                //PERCENT
                if (keyData == (Keys.Shift | Keys.D5))
                {
                    butPercent.clickEvent();
                }
                //MULTIPLY
                if ((keyData == (Keys.Shift | Keys.D8)) || keyData == Keys.Multiply)
                {
                    butMultiply.clickEvent();
                }
                if (keyData == Keys.Decimal)
                {
                    butDecimal.clickEvent();
                }
                //ARCH LEFT
                if (keyData == (Keys.Shift | Keys.D9))
                {
                    butArchLeft.clickEvent();
                }
                //ARCH RIGHT
                if (keyData == (Keys.Shift | Keys.D0))
                {
                    clickNumber(")");
                    butArchRight.clickEvent();
                }
                if (keyData == Keys.Enter)
                {
                    butEnter.clickEvent();
                }
                if (keyData == Keys.Back)
                {
                    clickBackspace();
                }
                // Escape closes the form only when the input reads as zero and history is empty;
                // otherwise it acts as Clear. With history present, the first Escape resets the
                // input, the second clears history, and a third can then close the form.
                if (keyData == Keys.Escape)
                {
                    if (editInput.getDouble() == 0 && editHistory.getStr().Equals(""))
                    {
                        this.Close();
                        return;
                    }
                    clickClear();
                }
                // Runs after every key, matched or not: focus moves to the history and its caret
                // to the end so the newest entry scrolls into view.
                editHistory.Focus();
                int textLength = editHistory.getStr().Length;
                editHistory.SelectionStart = textLength;
                editHistory.ScrollToCaret();

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio028", ex);
            }
        }

        /// <summary>
        /// Removes one character from the end, so a multi-character token is trimmed piecewise:
        /// "5+Ans" becomes "5+An". An input of "0" is left as is, and a single remaining character
        /// falls back to "0" rather than an empty box.
        /// </summary>
        private void clickBackspace()
        {
            try
            {
                String str = editInput.Text;
                if (!str.Equals("0"))
                {
                    if (str.Length > 0)
                    {
                        str = str.Remove(str.Length - 1, 1);
                        if (str.Equals(""))
                        {
                            str = "0";
                        }
                    }
                }
                editInput.Text = str;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio021", ex);
            }
        }

        private void menuBackspace_Click(object sender, EventArgs e)
        {
            clickBackspace();
        }

        private void butArchLeft_Click(object sender, EventArgs e)
        {
            clickNumber("(");
        }

        private void butArchRight_Click(object sender, EventArgs e)
        {
            clickNumber(")");
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            clickBackspace();
        }

        private void buttonSqrt_Click(object sender, EventArgs e)
        {
            clickNumber("√");
        }

        private void buttonAns_Click(object sender, EventArgs e)
        {
            clickNumber("Ans");
        }

        /// <summary>
        /// Clears the scientific-mode flag before opening the "calculator" plugin form under the
        /// main form, then closes this one.
        /// </summary>
        private void menuClassic_Click(object sender, EventArgs e)
        {
            Reg.isCalculatorScientific = false;
            DorleVel.ArbPluginGlobal.showForm("calculator", (ArbFormGeneral)ArbGlobal.frmMain);
            this.Close();
        }

        /// <summary>
        /// Replaces the whole input rather than appending; surrounding spaces are trimmed and line
        /// breaks removed, so " 2+3" newline "4 " becomes "2+34". An empty clipboard leaves an
        /// empty input, not "0".
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editInput.Text=Clipboard.GetText().Trim().Replace(Environment.NewLine, "");
        }

        /// <summary>
        /// Copies the expression being typed, not the result box.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(editInput.Text);
        }
    }
}
