/*
 * Runs a four-function calculator window with a percent key, keyboard input and a running history.
 * Digit and decimal keys build the display text through clickNumber. Operator keys go through
 * clickMath, which applies the pending operator to the running total BfResult and then stores the
 * new one, so evaluation runs strictly left to right with no precedence. BbResult links the two
 * methods: clickMath sets it so the next digit starts a fresh number, and clickNumber clears it.
 * Keyboard keys are routed to the same buttons or methods, and each method logs its exceptions
 * through ArbGlobal.addError instead of rethrowing them.
 */
namespace SelveRio
{
    using System;

    using System.Windows.Forms;

    using DorleVel;
    using SolveRix;

    public partial class frmCalculator : ArbPluginForm
    {
        /// <summary>
        /// Holds the operator waiting for its right-hand number. It is empty before the first
        /// operator or after a full clear, "=" after equals, and otherwise one of "+", "-", "*",
        /// "/" or "%".
        /// </summary>
        private string BsArithmetics = ""; //เครื่องหมาย
        private string BsArithmeticsBack = ""; //เครื่องหมายเดิม
        /// <summary>
        /// The pending operator in BsArithmetics is applied to this total when the next operator
        /// key arrives, and the total is shown in the display after each computation.
        /// </summary>
        private double BfResult = 0; //ผลบวกตัวเลขจนถึงตัวสุดท้าย
        private double BfResultBack = 0; //ผลบวกตัวเลขเดิม		

        /// <summary>
        /// Set by every clickMath call and cleared by clickNumber or a full clear, so it is true
        /// between an operator key and the next digit. While it is true, a digit replaces the
        /// display, a repeated operator skips the arithmetic, and backspace does nothing.
        /// </summary>
        private bool BbResult = false; //เช็คการแสดงผล
        /// <summary>
        /// Any digit or decimal point resets this flag, so if a number is typed between two Clear
        /// presses, the second press again clears only the display.
        /// </summary>
        private bool isClickClear = false; //สำหรับการกดปุ่ม Clear 2 ครั้ง

        private SolveRix.ArbButton butClear;
        private SolveRix.ArbButton butNumZero;
        private SolveRix.ArbButton butNumOne;
        private SolveRix.ArbButton butNumFour;
        private SolveRix.ArbButton butNumSeven;
        private SolveRix.ArbButton butDecimal;
        private SolveRix.ArbButton butNumThree;
        private SolveRix.ArbButton butNumSix;
        private SolveRix.ArbButton butNumNine;
        private SolveRix.ArbButton butPlusMinus;
        private SolveRix.ArbButton butNumTwo;
        private SolveRix.ArbButton butNumFive;
        private SolveRix.ArbButton butNumEight;
        private SolveRix.ArbButton butEnter;
        private SolveRix.ArbButton butPlus;
        private SolveRix.ArbButton butMinus;
        private SolveRix.ArbButton butMultiply;
        private SolveRix.ArbButton butDivide;
        private SolveRix.ArbPanel panelKeybord;
        private SolveRix.ArbPanel panel1;
        public ArbTextBox editHistory;
        private SolveRix.ArbButton butPercent;
        private SolveRix.ArbButton butArch;
        private ToolStripMenuItem menuBackspace;
        private ToolStripMenuItem menuScientific;
        private ArbTextBox editBoxResult;

        public frmCalculator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends one digit or "." to the display text, treating a shown "0" or a just-computed
        /// result as empty so the new key replaces it. For example, display "0" plus "7" gives "7",
        /// and display "0" plus "." gives "0." because a leading decimal point gets a zero in
        /// front.
        /// </summary>
        private void clickNumber(string VoNum)
        {
            try
            {
                this.isClickClear = false; //เคลียค่าการกด Clear

                string vsRes = editBoxResult.Text;

                if (BbResult == true)
                {
                    vsRes = "0";
                }

                // vbNew stays true unless the key would add a second decimal point or the text
                // already has 32 or more characters. A rejected key leaves the display untouched
                // but still clears BbResult.
                bool vbNew = true;
                if (vsRes == "0")
                {
                    vsRes = "";
                }

                //ยอมให้ใส่จุดทศนิยมได้แค่ครั้งเดียว
                if (vsRes.Contains(".") && (VoNum == "."))
                {
                    vbNew = false;
                }

                if (vsRes.Length >= 32)
                {
                    vbNew = false;
                }

                if (vbNew == true)
                {
                    //ยอมให้ใส่จุดทศนิยมเป็นตัวแรกได้
                    if ((vsRes == "") && (VoNum == "."))
                    {
                        vsRes = "0";
                    }

                    vsRes = vsRes + VoNum;

                    editBoxResult.Text = vsRes;
                }

                BbResult = false;
            }
            catch (Exception ex)
            {
                // Failures are logged with this id and swallowed, so the key press simply has no
                // further effect.
                ArbGlobal.addError("SelveRio016", ex);
            }
        }

        //เครื่องหมายคำนวนณ
        private void clickMath(string VoMath)
        {
            // Applies the pending operator to BfResult using the displayed number, then makes
            // VoMath the new pending operator. For 2 + 3 =, "+" finds BsArithmetics empty and
            // stores 2; typing 3 clears BbResult; "=" adds 3 to give 5, shows it, and writes 5 and
            // a dashed line to the history.
            try
            {

            // Every call logs the displayed number, converted to double and back to text, and the
            // operator on separate history lines, even when a repeated operator skips the
            // arithmetic below.
            editHistory.Text += ArbConvert.StrToDouble(editBoxResult.Text).ToString();
            editHistory.Text += Environment.NewLine;
            editHistory.Text += VoMath;
            editHistory.Text += Environment.NewLine;

            // When another operator follows "=", clearing BbResult lets the branch below reload
            // BfResult from the displayed result, so chaining continues from it. For example,
            // result 5 followed by "*" starts 5 * ...
            if ((BsArithmetics == "=") && (BbResult == true))
            {
                BbResult = false;
            }

            //ถ้าให้แสดงผล
            if (BbResult == false)
            {
                // The first operator, or one after equals, has nothing pending to apply, so the
                // displayed number just becomes the running total.
                if ((BsArithmetics == "") || (BsArithmetics == "=")) //ถ้าเป็นการเริ่มต้นให้เก็บตัวเลขไว้
                {
                    BsArithmetics = VoMath;
                    BfResult = editBoxResult.getDouble();
                }
                else
                {
                    // Operators apply in key order without precedence: 2 + 3 * 4 = computes 5 at
                    // "*" and then 20 at "=". Dividing by a displayed zero yields Infinity or NaN
                    // rather than an exception because BfResult is a double.
                    if ((BsArithmetics != "=") && (BsArithmetics != ""))
                    {
                        BsArithmeticsBack = BsArithmetics;
                        BfResultBack = editBoxResult.getDouble();
                    }

                    //ถ้าเครื่องหมายเดิมเป็น + 
                    if (BsArithmetics == "+")
                        BfResult += editBoxResult.getDouble();

                    //ถ้าเครื่องหมายเดิมเป็น -
                    if (BsArithmetics == "-")
                        BfResult -= editBoxResult.getDouble();

                    //ถ้าเครื่องหมายเดิมเป็น *
                    if (BsArithmetics == "*")
                        BfResult *= editBoxResult.getDouble();

                    //ถ้าเครื่องหมายเดิมเป็น /
                    if (BsArithmetics == "/")
                        BfResult /= editBoxResult.getDouble();
                }


                // Percent first applies the pending operator and then divides the total by 100:
                // 200 + 50 % gives 250, then 2.5. Once "%" becomes the pending operator it matches
                // none of the four cases, so the next operator leaves BfResult unchanged.
                if (VoMath == "%")
                {
                    BfResult = BfResult / 100; 

                    editHistory.Text += BfResult.ToString();
                    editHistory.Text += Environment.NewLine;
                    
                    editHistory.Text += "-----------------";
                    editHistory.Text += Environment.NewLine;
                }

                // The display is rewritten only when this branch runs; with BbResult still true it
                // keeps its current text.
                editBoxResult.Text = BfResult.ToString();
            }

            // The result line and separator are written even when the arithmetic was skipped. For
            // example, "+" followed directly by "=" shows the total unchanged and drops the
            // pending "+".
            if (VoMath == "=")
            {
                editHistory.Text += BfResult.ToString();
                editHistory.Text += Environment.NewLine;
                editHistory.Text += "-----------------";
                editHistory.Text += Environment.NewLine;
            }

            // The operator is stored last so that the arithmetic above always uses the previous
            // one.
            BsArithmetics = VoMath;

            //ไม่ให้มันแสดงผลเพิ่มเรื่อยๆ
            BbResult = true;

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio013", ex);
            }
        }

        /// <summary>
        /// Each digit, decimal and operator button forwards a fixed key string. Multiply and divide
        /// pass "*" and "/", the strings clickMath compares against, not the "×" and "÷" shown on
        /// the buttons.
        /// </summary>
        private void butNumOne_Click(object sender, EventArgs e)
        {
            this.clickNumber("1");
        }

        private void butNumTwo_Click(object sender, EventArgs e)
        {
            this.clickNumber("2");
        }

        private void butNumThree_Click(object sender, EventArgs e)
        {
            this.clickNumber("3");
        }

        private void butNumFour_Click(object sender, EventArgs e)
        {
            this.clickNumber("4");
        }

        private void butNumFive_Click(object sender, EventArgs e)
        {
            this.clickNumber("5");
        }

        private void butNumSix_Click(object sender, EventArgs e)
        {
            this.clickNumber("6");
        }

        private void butNumSeven_Click(object sender, EventArgs e)
        {
            this.clickNumber("7");
        }

        private void butNumEight_Click(object sender, EventArgs e)
        {
            this.clickNumber("8");
        }

        private void butNumNine_Click(object sender, EventArgs e)
        {
            this.clickNumber("9");
        }

        private void butNumZero_Click(object sender, EventArgs e)
        {
            this.clickNumber("0");
        }

        private void butDecimal_Click(object sender, EventArgs e)
        {
            this.clickNumber(".");
        }

        private void butPlus_Click(object sender, EventArgs e)
        {
            this.clickMath("+");
        }

        private void butMinus_Click(object sender, EventArgs e)
        {
            this.clickMath("-");
        }

        private void butMultiply_Click(object sender, EventArgs e)
        {
            this.clickMath("*");
        }

        private void butDivide_Click(object sender, EventArgs e)
        {
            this.clickMath("/");
        }

        private void butPercent_Click(object sender, EventArgs e)
        {
            this.clickMath("%");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.editBoxResult.Text = "0";
        }

        private void clickClear()
        {
            try
            {
                // The first press clears only the display and keeps the total, pending operator
                // and history. A second consecutive press resets every calculation field and
                // empties the history.
                if (this.isClickClear == false)
                {
                    this.editBoxResult.Text = "0";
                    this.isClickClear = true;
                }
                else
                {
                    this.BsArithmetics = "";
                    this.BsArithmeticsBack = "";

                    this.BfResult = 0;
                    this.BfResultBack = 0;

                    this.BbResult = false; //เช็คการแสดงผล

                    this.editBoxResult.Text = "0";

                    this.editHistory.Text = "";

                    this.isClickClear = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio012", ex);
            }
        }

        private void butClear_Click(object sender, EventArgs e)
        {
            this.clickClear();
        }

        private void butEnter_Click(object sender, EventArgs e)
        {
            this.clickMath("=");
        }

        private void FormCalculator_Shown(object sender, EventArgs e)
        {
            // Sets left-to-right layout explicitly on the display, history and keypad once the
            // form is shown, overriding any RightToLeft value they would otherwise inherit from
            // the form.
            editHistory.RightToLeft = RightToLeft.No;
            editBoxResult.RightToLeft = RightToLeft.No;
            panelKeybord.RightToLeft = RightToLeft.No;
        }

        private void FormCalculator_OnEventProcessDialogKey(object sender, Keys keyData)
        {
            try
            {
                ArbGlobal.addMes(":" + keyData.ToString());

                // Each check is a separate if statement comparing keyData exactly, and keyData
                // includes modifier flags, so Shift+5 reaches only the percent branch and not the
                // plain 5 branch.
                if ((keyData == Keys.NumPad0) || (keyData == Keys.D0))
                {
                    this.butNumZero.clickEvent();
                }

                if ((keyData == Keys.NumPad1) || (keyData == Keys.D1))
                {
                    this.butNumOne.clickEvent();
                }

                if ((keyData == Keys.NumPad2) || (keyData == Keys.D2))
                {
                    this.butNumTwo.clickEvent();
                }

                if ((keyData == Keys.NumPad3) || (keyData == Keys.D3))
                {
                    this.butNumThree.clickEvent();
                }

                if ((keyData == Keys.NumPad4) || (keyData == Keys.D4))
                {
                    this.butNumFour.clickEvent();
                }

                if ((keyData == Keys.NumPad5) || (keyData == Keys.D5))
                {
                    this.butNumFive.clickEvent();
                }

                if ((keyData == Keys.NumPad6) || (keyData == Keys.D6))
                {
                    this.butNumSix.clickEvent();
                }

                if ((keyData == Keys.NumPad7) || (keyData == Keys.D7))
                {
                    this.butNumSeven.clickEvent();
                }

                if ((keyData == Keys.NumPad8) || (keyData == Keys.D8))
                {
                    this.butNumEight.clickEvent();
                }

                if ((keyData == Keys.NumPad9) || (keyData == Keys.D9))
                {
                    this.butNumNine.clickEvent();
                }

                if ((keyData == Keys.OemMinus) || (keyData == Keys.Subtract))
                {
                    this.butMinus.clickEvent();
                }

                if ((keyData == Keys.Oemplus) || (keyData == Keys.Add))
                {
                    this.butPlus.clickEvent();
                }

                if ((keyData == Keys.OemQuestion) || (keyData == Keys.Divide))
                {
                    this.clickMath("/");
                    this.butPlus.clickEvent();
                }
                
                //shift+5
                if (keyData == (Keys.Shift | Keys.D5))
                {
                    this.butPercent.clickEvent();
                }

                //shift+8
                if ((keyData == (Keys.Shift | Keys.D8))
                    || (keyData == Keys.Multiply)
                    )
                {
                    this.clickMath("*");
                    this.butPlus.clickEvent();
                }

                if (keyData == Keys.Decimal)
                {
                    this.butDecimal.clickEvent();
                }

                if (keyData == Keys.Return)
                {
                    this.butEnter.clickEvent();
                }

                if (keyData == Keys.Back)
                {
                    this.clickBackspace(); //Backspace
                }

                // Escape escalates. With display 5 and some history, the first press clears the
                // display and the second clears history and state. A third press sees zero and an
                // empty history, closes the form, and returns before the focus code runs.
                if (keyData == Keys.Escape)
                {
                    if ((editBoxResult.getDouble() == 0) && editHistory.getStr().Equals(""))
                    {
                        Close();
                        return;
                    }
                    else
                    {
                        this.clickClear();
                    }
                }

                // After every key, focus moves to the history box with the caret at its end,
                // scrolled into view, so the latest entries stay visible.
                editHistory.Focus();
                int length = editHistory.getStr().Length;
                editHistory.SelectionStart = length;
                editHistory.ScrollToCaret();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio028", ex);
            }
        }

        private void clickBackspace()
        {
            try
            {
                // Backspace edits only while a number is being typed; after an operator or result,
                // when BbResult is true, the display is left alone. Removing characters from "0.5"
                // gives "0.", then "0", and a lone "0" stays as it is.
                if (this.BbResult == false)
                {
                    string vsRes = this.editBoxResult.Text;
                    if ((vsRes != "0") && (vsRes.Length > 0))
                    {
                        vsRes = vsRes.Remove(vsRes.Length - 1, 1);
                        if (vsRes == "")
                        {
                            vsRes = "0";
                        }
                    }

                    this.editBoxResult.Text = vsRes;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SelveRio021", ex);
            }
        }

        private void menuBackspace_Click(object sender, EventArgs e)
        {
            this.clickBackspace();
        }

        private void menuScientific_Click(object sender, EventArgs e)
        {
            // Sets the scientific flag in Reg, asks ArbPluginGlobal to show the "calculator" form
            // with the main form passed in, and then closes this window.
            Reg.isCalculatorScientific = true;
            ArbPluginGlobal.showForm("calculator", (ArbFormGeneral)ArbGlobal.frmMain);
            this.Close();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
