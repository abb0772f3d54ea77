/*
 * Runs a payment dialog that settles an amount due from a cash field, an optional bank field and
 * optional customer points, with an optional currency choice. The caller sets the public fields
 * before showing it; loadForm picks banknote images and loads the points balance and currency
 * list, and the Shown handler fills the Net and Bank fields. Keypad buttons, banknote images and
 * the currency button write into whichever field getEditAmond returns, and each change recomputes
 * Remaining. buttonCurrency.Tag holds the selected index into currencyHold, and every calculation
 * takes its rate from that index. clickEnter either fills the empty active field with what is
 * still due or validates and closes with OK.
 */
using QuasaLin;
using static DorleVel.ArbPluginClass;
using SolveRix;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorleVel
{
    public partial class ArbFormCalculator : ArbPluginForm
    {
        /// <summary>
        /// Amount due, passed in by the caller; the Net field shows totalNet plus firstPayment, and
        /// firstPayment also prefills the Bank field.
        /// </summary>
        public double totalNet = 0;
        public double firstPayment = 0;
        /// <summary>
        /// amountCash, amountBank and amountPoints are written by clickEnter. With currencies
        /// enabled, the first two are multiplied by the selected rate before the dialog closes, so
        /// all three end in the Net field's units.
        /// </summary>
        public double amountCash = 0;
        public double amountBank = 0;
        public double amountPoints = 0;
        /// <summary>
        /// Customer points balance, read in loadForm and divided by both ArbPluginSetting.pointsTie
        /// and defCurrencyVal; getPayPoints never applies more than this.
        /// </summary>
        public double pointsBalance = 0;
        /// <summary>
        /// Filled by reloadCurrency with the default currency first; each reader of it is guarded
        /// by isCurrency.
        /// </summary>
        CurrencyCalculator[] currencyHold;
        /// <summary>
        /// On entry, the currency to preselect by guid; on OK, the guid and rate of the currency
        /// used.
        /// </summary>
        public CurrencyCalculator currncyValue = new CurrencyCalculator();
        public string codeCurrncy = "";
        /// <summary>
        /// Copied from ArbPluginSetting.isShowCurrencyCalc in loadForm. When false, the currency
        /// button types "00" instead of switching currencies, and all rates are treated as 1.
        /// </summary>
        bool isCurrency = false;
        public bool isShowPaymentBank = false;
        public bool isShowPaymentPoints = false;
        /// <summary>
        /// loadForm skips the points query while this still holds the all-zero GUID.
        /// </summary>
        public string customerGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Second divisor applied to the points balance, after pointsTie.
        /// </summary>
        public double defCurrencyVal = 1;

        public ArbFormCalculator()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // Chooses banknote images by the currency code. Only the Lebanon and Iraqi
                // branches also overwrite the Tag values, which pictureMoney_Click adds as
                // amounts, and hide the three coin buttons. Every other branch keeps the designer
                // tags 1 to 100 and the coin tags 0.50, 0.25 and 0.05.
                ArbCurrencyInfo.Currencies country = ArbConvert.getCurrencies(codeCurrncy);
                if (country == ArbCurrencyInfo.Currencies.Lebanon)
                {
                    pictureMoney1.openImage(ArbFiles.PathIcon + "lebanon_1.png");
                    pictureMoney2.openImage(ArbFiles.PathIcon + "lebanon_2.png");
                    pictureMoney5.openImage(ArbFiles.PathIcon + "lebanon_5.png");
                    pictureMoney10.openImage(ArbFiles.PathIcon + "lebanon_10.png");
                    pictureMoney20.openImage(ArbFiles.PathIcon + "lebanon_20.png");
                    pictureMoney50.openImage(ArbFiles.PathIcon + "lebanon_50.png");
                    pictureMoney100.openImage(ArbFiles.PathIcon + "lebanon_100.png");
                    pictureMoney1.Tag = 500;
                    pictureMoney2.Tag = 1000;
                    pictureMoney5.Tag = 5000;
                    pictureMoney10.Tag = 10000;
                    pictureMoney20.Tag = 20000;
                    pictureMoney50.Tag = 50000;
                    pictureMoney100.Tag = 100000;

                    pictureMoney05.Visible = false;
                    pictureMoney025.Visible = false;
                    pictureMoney005.Visible = false;
                }
                else if (country == ArbCurrencyInfo.Currencies.Iraqi)
                {
                    pictureMoney1.openImage(ArbFiles.PathIcon + "iraq_1.png");
                    pictureMoney2.openImage(ArbFiles.PathIcon + "iraq_2.png");
                    pictureMoney5.openImage(ArbFiles.PathIcon + "iraq_5.png");
                    pictureMoney10.openImage(ArbFiles.PathIcon + "iraq_10.png");
                    pictureMoney20.openImage(ArbFiles.PathIcon + "iraq_20.png");
                    pictureMoney50.openImage(ArbFiles.PathIcon + "iraq_50.png");
                    pictureMoney100.openImage(ArbFiles.PathIcon + "iraq_100.png");
                    pictureMoney1.Tag = 50;
                    pictureMoney2.Tag = 100;
                    pictureMoney5.Tag = 250;
                    pictureMoney10.Tag = 1000;
                    pictureMoney20.Tag = 5000;
                    pictureMoney50.Tag = 10000;
                    pictureMoney100.Tag = 25000;

                    pictureMoney05.Visible = false;
                    pictureMoney025.Visible = false;
                    pictureMoney005.Visible = false;
                }
                else if (country == ArbCurrencyInfo.Currencies.Euro)
                {
                    pictureMoney1.openImage(ArbFiles.PathIcon + "euro_1.png");
                    pictureMoney2.openImage(ArbFiles.PathIcon + "euro_2.png");
                    pictureMoney5.openImage(ArbFiles.PathIcon + "euro_5.png");
                    pictureMoney10.openImage(ArbFiles.PathIcon + "euro_10.png");
                    pictureMoney20.openImage(ArbFiles.PathIcon + "euro_20.png");
                    pictureMoney50.openImage(ArbFiles.PathIcon + "euro_50.png");
                    pictureMoney100.openImage(ArbFiles.PathIcon + "euro_100.png");
                }
                else
                {
                    // The Turkish and US codes share the lira_ images, and Kuwait and SaudiArabia
                    // share the saudi_ images. Any other code falls through to the dollar_ images.
                    if (country == ArbCurrencyInfo.Currencies.Lebanon ||
                        country == ArbCurrencyInfo.Currencies.Turkish ||
                        country == ArbCurrencyInfo.Currencies.US)
                    {
                        pictureMoney1.openImage(ArbFiles.PathIcon + "lira_1.png");
                        pictureMoney2.openImage(ArbFiles.PathIcon + "lira_2.png");
                        pictureMoney5.openImage(ArbFiles.PathIcon + "lira_5.png");
                        pictureMoney10.openImage(ArbFiles.PathIcon + "lira_10.png");
                        pictureMoney20.openImage(ArbFiles.PathIcon + "lira_20.png");
                        pictureMoney50.openImage(ArbFiles.PathIcon + "lira_50.png");
                        pictureMoney100.openImage(ArbFiles.PathIcon + "lira_100.png");
                    }
                    else if (country == ArbCurrencyInfo.Currencies.Kuwait)
                    {
                        pictureMoney1.openImage(ArbFiles.PathIcon + "saudi_1.png");
                        pictureMoney2.openImage(ArbFiles.PathIcon + "saudi_2.png");
                        pictureMoney5.openImage(ArbFiles.PathIcon + "saudi_5.png");
                        pictureMoney10.openImage(ArbFiles.PathIcon + "saudi_10.png");
                        pictureMoney20.openImage(ArbFiles.PathIcon + "saudi_20.png");
                        pictureMoney50.openImage(ArbFiles.PathIcon + "saudi_50.png");
                        pictureMoney100.openImage(ArbFiles.PathIcon + "saudi_100.png");
                    }
                    else if (country == ArbCurrencyInfo.Currencies.SaudiArabia)
                    {
                        pictureMoney1.openImage(ArbFiles.PathIcon + "saudi_1.png");
                        pictureMoney2.openImage(ArbFiles.PathIcon + "saudi_2.png");
                        pictureMoney5.openImage(ArbFiles.PathIcon + "saudi_5.png");
                        pictureMoney10.openImage(ArbFiles.PathIcon + "saudi_10.png");
                        pictureMoney20.openImage(ArbFiles.PathIcon + "saudi_20.png");
                        pictureMoney50.openImage(ArbFiles.PathIcon + "saudi_50.png");
                        pictureMoney100.openImage(ArbFiles.PathIcon + "saudi_100.png");
                    }
                    else
                    {
                        pictureMoney1.openImage(ArbFiles.PathIcon + "dollar_1.png");
                        pictureMoney2.openImage(ArbFiles.PathIcon + "dollar_2.png");
                        pictureMoney5.openImage(ArbFiles.PathIcon + "dollar_5.png");
                        pictureMoney10.openImage(ArbFiles.PathIcon + "dollar_10.png");
                        pictureMoney20.openImage(ArbFiles.PathIcon + "dollar_20.png");
                        pictureMoney50.openImage(ArbFiles.PathIcon + "dollar_50.png");
                        pictureMoney100.openImage(ArbFiles.PathIcon + "dollar_100.png");
                    }
                }

                // Coin images load for every currency, including the two where the coin buttons
                // were just hidden.
                pictureMoney05.openImage(ArbFiles.PathIcon + "coin_5.png");
                pictureMoney025.openImage(ArbFiles.PathIcon + "coin_25.png");
                pictureMoney005.openImage(ArbFiles.PathIcon + "coin_50.png");

                checkAvailablePoints.Visible = isShowPaymentPoints;
                // The balance is fetched only when points are offered and a customer is set;
                // otherwise pointsBalance keeps its current value, 0 unless the caller set it.
                if (isShowPaymentPoints && !customerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Example: a function result of 1000 with pointsTie 10 and defCurrencyVal 2
                    // gives 1000 / 10 / 2 = 50.
                    pointsBalance = con.getValueDoubleE("select dbo.funGetBalancePoints(" + ArbDBConvert.quotedGuid(customerGUID) + ") as Points", "Points") / ArbPluginSetting.pointsTie;
                    pointsBalance /= defCurrencyVal;
                    reloadPoints();
                }

                // When the currency calculator is enabled, reloadCurrency also selects the
                // starting currency, which sets buttonCurrency.Tag for the rate lookups.
                isCurrency = ArbPluginSetting.isShowCurrencyCalc;
                if (isCurrency)
                {
                    reloadCurrency();
                }
                // Paints the active payment field at load; isTypeBank starts false, so Cash starts
                // highlighted when the bank field is shown.
                changeTypePayment();
            }
            catch (Exception ss)
            {
                ArbGlobal.addError("ArbPlugin881", ss);
            }
        }

        /// <summary>
        /// Shows the balance already divided by pointsTie and defCurrencyVal, followed by
        /// codeCurrncy.
        /// </summary>
        void reloadPoints()
        {
            checkAvailablePoints.Text = getLang("Available points") + " : " + ArbFormat.price(pointsBalance, true) + " " + codeCurrncy;
        }

        /// <summary>
        /// Loads every currency with its rate and selects one: the currncyValue guid if it matches
        /// a row, else row 0.
        /// </summary>
        void reloadCurrency()
        {
            try
            {
                // Without a sync connection, it logs and returns before currencyHold is built.
                if (conSync() == null)
                {
                    ArbGlobal.addMes("reloadCurrency: NULL");
                    return;
                }

                // IsDef DESC puts the default currency in row 0, which is the fallback that
                // setCurrency(0) selects below.
                string sql = "select GUID, Code, dbo.funGetCurrencyVal(GUID, null) as CurrencyVal from Currency order by IsDef DESC";
                ArbDbCursor q = conSync().rawQuery(sql);
                q.moveToFirst();
                int i = -1;
                // The array is sized from the row count, and i is advanced before each write, so
                // rows fill indexes 0 to count - 1 in query order.
                currencyHold = new CurrencyCalculator[q.getCountRow()];
                while (!q.isAfterLast())
                {
                    i++;
                    currencyHold[i] = new CurrencyCalculator();
                    currencyHold[i].guid = q.getGuid("GUID");
                    currencyHold[i].code = q.getStr("Code");
                    currencyHold[i].val = q.getDouble("CurrencyVal");

                    q.moveToNext();
                }

                // Shrinks the button font to 16 points for currency codes; the designer text "00"
                // uses 21.75.
                buttonCurrency.Font = new Font(buttonCurrency.Font.Name, 16, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
                // The preselected guid is compared case-insensitively; the all-zero GUID skips the
                // search.
                if (!currncyValue.guid.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    for (int j = 0; j < currencyHold.Length; j++)
                    {
                        if (currncyValue.guid.ToUpper().Equals(currencyHold[j].guid.ToUpper()))
                        {
                            setCurrency(j);
                            return;
                        }
                    }
                }

                // No match, or no preselection, falls back to the first row. With no rows at all,
                // setCurrency(0) throws and its own catch logs it.
                setCurrency(0);
            }
            catch (Exception ss)
            {
                ArbGlobal.addError("ArbPlugin881", ss);
            }

        }

        /// <summary>
        /// Shows the currency code on the button and stores the index in its Tag.
        /// buttonCurrency_Click, getPayPoints, reloadRemaining and clickEnter cast that Tag back to
        /// int to read the rate.
        /// </summary>
        void setCurrency(int index)
        {
            try
            {
                buttonCurrency.Text = currencyHold[index].code;
                buttonCurrency.Tag = index;

                this.Text = getLang("Calculator");
                // For a rate other than 1, the title shows Net in that currency plus the rate. For
                // example, Net 3000 with rate 1500 shows 3000 / 1500 = 2 followed by the code, and
                // Tie 1500.
                if (currencyHold[index].val != 1)
                {
                    this.Text = getLang("Net") + ": " + ArbFormat.price(editTotal.getDouble() / currencyHold[index].val) + currencyHold[index].code +
                        " / " + getLang("Tie") + ": " + ArbFormat.price(currencyHold[index].val);
                }
            }
            catch (Exception ss)
            {
                ArbGlobal.addError("ArbPlugin881", ss);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        /// <summary>
        /// Closes with Cancel without writing any of the result fields.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Net is shown as totalNet + firstPayment, e.g. 80 + 20 = 100, with 20 already in Bank.
        /// With rate 1 and no points, Remaining therefore starts at 20 - 100 = -80.
        /// </summary>
        private void FormMergeTable_Shown(object sender, EventArgs e)
        {
            editTotal.Text = ArbFormat.price(totalNet + firstPayment);
            editBank.Text = ArbFormat.price(firstPayment);
            editCash.Focus();

            reloadRemaining();
            buttonNum0.ForeColor = Color.Green;
            buttonNum0.ForeColor = Color.Green;
            buttonNum1.ForeColor = Color.Green;
            buttonNum2.ForeColor = Color.Green;
            buttonNum3.ForeColor = Color.Green;
            buttonNum4.ForeColor = Color.Green;
            buttonNum5.ForeColor = Color.Green;
            buttonNum6.ForeColor = Color.Green;
            buttonNum7.ForeColor = Color.Green;
            buttonNum8.ForeColor = Color.Green;
            buttonNum9.ForeColor = Color.Green;
            buttonNumDot.ForeColor = Color.Green;
            buttonCurrency.ForeColor = Color.Green;
            buttonNumDel.ForeColor = Color.Brown;
            buttonOk.ForeColor = Color.Navy;
            buttonNumClear.ForeColor = Color.FromArgb(192, 64, 0);
        }

        private void buttonNum1_Click(object sender, EventArgs e)
        {
            addNumber("1");
        }

        private void buttonNum2_Click(object sender, EventArgs e)
        {
            addNumber("2");
        }

        private void buttonNum3_Click(object sender, EventArgs e)
        {
            addNumber("3");
        }

        private void buttonNum4_Click(object sender, EventArgs e)
        {
            addNumber("4");
        }

        private void arbButton5_Click(object sender, EventArgs e)
        {
            addNumber("5");
        }

        private void buttonNum6_Click(object sender, EventArgs e)
        {
            addNumber("6");
        }

        private void buttonNum7_Click(object sender, EventArgs e)
        {
            addNumber("7");
        }

        private void buttonNum8_Click(object sender, EventArgs e)
        {
            addNumber("8");
        }

        private void buttonNum9_Click(object sender, EventArgs e)
        {
            addNumber("9");
        }

        private void buttonNum0_Click(object sender, EventArgs e)
        {
            addNumber("0");
        }

        /// <summary>
        /// Appends one keypad character to the active field's text, keeping a single leading zero
        /// and putting a 0 before a leading dot.
        /// </summary>
        public void addNumber(string num)
        {
            try
            {
                string str = getEditAmond().Text;
                // "-" toggles a leading minus sign instead of appending.
                if (num.Equals("-"))
                {
                    if (str.IndexOf("-") == 0)
                    {
                        str = str.Substring(1, str.Length - 1);
                    }
                    else
                    {
                        str = "-" + str;
                    }
                }
                else
                {
                    // A lone "0" is replaced rather than extended, so typing 5 gives "5", not
                    // "05".
                    if (str.Equals("0"))
                    {
                        str = num;
                    }
                    else
                    {
                        str += num;
                    }

                    // Handles the "00" key on empty or "0" text: "" + "00" and the "0" replaced by
                    // "00" both end as "0", while "5" + "00" gives "500".
                    if (str.Equals("00"))
                    {
                        str = "0";
                    }

                    // A dot typed into empty text becomes "0."; buttonNumDot has already rejected
                    // a second dot.
                    if (str.Equals("."))
                    {
                        str = "0.";
                    }
                }

                getEditAmond().setText(str);
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin881", sss);
            }
        }

        /// <summary>
        /// Adds a banknote or coin value to the active field, reformats it and refreshes Remaining;
        /// e.g. 20 tapped twice onto 5 gives 45.
        /// </summary>
        public void addMoney(double num)
        {
            try
            {
                double xNum = getEditAmond().getDouble() + num;
                getEditAmond().setText(ArbFormat.price(xNum));
                reloadRemaining();

                // With this setting on, each tap is also counted in Banknotes, one row per money
                // value, user and date.
                if (ArbPluginSetting.isSavePaymentCurrencies)
                {
                    // num is written with the invariant culture, so the SQL literal uses a dot
                    // separator (0.25) whatever the machine's locale.
                    string where = "Money = " + num.ToString(CultureInfo.InvariantCulture) + " and UserGUID = " + ArbDBConvert.quotedGuid(ArbDBGlobal.userGUID) + " and ModifiedDate = " + ArbDBConvert.quotedDateNow();
                    // The first tap for a key inserts a row with Qty 1; later taps match the same
                    // where clause and add 1 to Qty.
                    if (con.getCountE("Banknotes", where) == 0)
                    {
                        // insert
                        string sql = @"insert into Banknotes
                               (GUID, Money, Qty, ModifiedDate, UserGUID)
                               values 
                               (@GUID, @Money, @Qty, @ModifiedDate, @UserGUID)";

                        ArbDbStatement st = con.compileStatement(sql);
                        st.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        st.bindDouble("@Money", num);
                        st.bindInt("@Qty", 1);
                        st.bindDate("@ModifiedDate", DateTime.Now);
                        st.bindGuid("@UserGUID", ArbDBGlobal.userGUID);

                        st.executeInsert();
                    }
                    else
                    {
                        //update
                        con.execSQL("update Banknotes set Qty = Qty + 1 where " + where);
                    }
                }
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin928", sss);
            }
        }

        /// <summary>
        /// Both payment fields share this handler, so typing in either one refreshes Remaining.
        /// </summary>
        private void editNumber_TextChanged(object sender, EventArgs e)
        {
            reloadRemaining();
        }

        /// <summary>
        /// Emptying the text raises TextChanged, which refreshes Remaining.
        /// </summary>
        private void buttonNumClear_Click(object sender, EventArgs e)
        {
            getEditAmond().Text = "";
        }

        /// <summary>
        /// Removes the last character; an empty field stays empty.
        /// </summary>
        private void buttonNumDel_Click(object sender, EventArgs e)
        {
            try
            {
                string str = getEditAmond().Text;
                if (str.Length == 1)
                {
                    str = "";
                }
                else if (str.Length > 1)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                getEditAmond().Text = str;
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin884", sss);
            }
        }

        /// <summary>
        /// Allows one decimal point per field.
        /// </summary>
        private void buttonNumDot_Click(object sender, EventArgs e)
        {
            if (getEditAmond().Text.IndexOf(".") < 0)
            {
                addNumber(".");
            }
        }

        /// <summary>
        /// Adds one unit through addMoney, so it is counted in Banknotes like a banknote tap.
        /// </summary>
        private void pictureAdd_Click(object sender, EventArgs e)
        {
            addMoney(1);
        }

        /// <summary>
        /// Enter, or the print or close-bill shortcut, confirms the same way the OK button does.
        /// </summary>
        private void editNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                clickEnter();
            }
            else if (e.KeyData == ArbShortcuts.getPrint() ||
                    e.KeyData == ArbShortcuts.getCloseBill())
            {
                clickEnter();
            }
        }

        private void pictureMoney_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds either a designer string such as "0.50" or an int set in loadForm;
                // ToString makes both parseable.
                double num = ArbConvert.StrToDouble(((ArbPictureButton)sender).Tag.ToString());
                addMoney(num);
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin884", sss);
            }
        }

        /// <summary>
        /// With currencies on, the button cycles through currencyHold and wraps: with 3 currencies,
        /// index 2 moves to 3 and wraps to 0. Otherwise it types "00".
        /// </summary>
        private void buttonCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                if (isCurrency)
                {
                    int currIndex = (int)buttonCurrency.Tag;
                    currIndex++;
                    if (currIndex >= currencyHold.Length)
                    {
                        currIndex = 0;
                    }
                    setCurrency(currIndex);
                    reloadRemaining();
                }
                else
                {
                    addNumber("00");
                }
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin884", sss);
            }
        }

        /// <summary>
        /// Returns the points to apply when the box is checked: the smaller of pointsBalance and
        /// what is still due after cash and bank, both converted by the current rate.
        /// </summary>
        double getPayPoints()
        {
            double payPoints = 0;
            if (checkAvailablePoints.isChecked())
            {
                double total = editTotal.getDouble();
                double cash = editCash.getDouble();
                double bank = editBank.getDouble();
                if (isCurrency)
                {
                    int currIndex = (int)buttonCurrency.Tag;
                    cash = cash * currencyHold[currIndex].val;
                    bank = bank * currencyHold[currIndex].val;
                }
                // Due = total - (cash + bank); e.g. total 100, cash 30, bank 0 and rate 1 give 70.
                double remaining = (cash + bank - total) * -1;
                // With balance 50 the result is 50; with balance 80 it is capped at 70. When cash
                // and bank exceed the total, due is negative and so is the result, which
                // clickEnter rejects.
                if (pointsBalance > remaining)
                {
                    payPoints = remaining;
                }
                else
                {
                    payPoints = pointsBalance;
                }
            }
            return payPoints;
        }

        /// <summary>
        /// Remaining = cash * rate + bank * rate + points - total, so a negative value is still due
        /// and a positive one is change; e.g. total 100, cash 120 and rate 1 show 20.
        /// </summary>
        void reloadRemaining()
        {
            try
            {
                double total = editTotal.getDouble();
                double cash = editCash.getDouble();
                double bank = editBank.getDouble();

                double payPoints = getPayPoints();

                if (isCurrency)
                {
                    int currIndex = (int)buttonCurrency.Tag;
                    cash = cash * currencyHold[currIndex].val;
                    bank = bank * currencyHold[currIndex].val;
                }

                editRemaining.Text = ArbFormat.price(cash + bank + payPoints - total, true);
            }
            catch (Exception ss)
            {
                ArbGlobal.addError("ArbPlugin943", ss);
            }
        }

        /// <summary>
        /// Confirms in two stages. If the active field is 0 while something is still due, it fills
        /// that field with the due amount and returns; otherwise it validates and closes.
        /// </summary>
        void clickEnter()
        {
            try
            {
                amountCash = editCash.getDouble();
                amountBank = editBank.getDouble();
                amountPoints = getPayPoints();
                // Rate of the selected currency, or 1 when currencies are off.
                double rate = isCurrency ? currencyHold[(int)buttonCurrency.Tag].val : 1;
                if (isShowPaymentBank && isTypeBank)
                {
                    // Due amount for the Bank field. For example, total 100, cash 0, points 0 and
                    // rate 2 put 100 / 2 = 50 into Bank, and a second Enter then confirms with
                    // Remaining 0.
                    double x = editTotal.getDouble() - amountCash * rate - amountPoints;
                    if (amountBank == 0 && x != 0)
                    {
                        editBank.setPrice(x / rate);
                        return;
                    }
                }
                else
                {
                    // Same rule for the Cash field when Bank is hidden or not selected.
                    double x = editTotal.getDouble() - amountBank * rate - amountPoints;
                    if (amountCash == 0 && x != 0)
                    {
                        editCash.setPrice(x / rate);
                        return;
                    }
                }

                // Any negative amount, or a negative Remaining (total not covered), shows the same
                // message and leaves the dialog open.
                if (amountCash < 0)
                {
                    showMes("The input value is incorrect");
                }
                else if (amountBank < 0)
                {
                    showMes("The input value is incorrect");
                }
                else if (amountPoints < 0)
                {
                    showMes("The input value is incorrect");
                }
                else if (editRemaining.getDouble() < 0)
                {
                    showMes("The input value is incorrect");
                }
                else
                {
                    // Cash and bank are converted into Net units here; points are already in those
                    // units.
                    if (isCurrency)
                    {
                        int currIndex = (int)buttonCurrency.Tag;
                        amountCash = amountCash * currencyHold[currIndex].val;
                        amountBank = amountBank * currencyHold[currIndex].val;
                        // Stores the chosen currency's guid and rate in currncyValue, the same
                        // field reloadCurrency uses to preselect.
                        currncyValue.guid = currencyHold[currIndex].guid;
                        currncyValue.val = currencyHold[currIndex].val;
                    }
                    // Setting DialogResult on a modal form closes it with OK.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception sss)
            {
                ArbGlobal.addError("ArbPlugin884", sss);
            }
        }

        /// <summary>
        /// When no bank payment is shown, the Cash field widens to 311 and spans both columns (13 +
        /// 311 = 324, the Bank field's right edge of 171 + 153), and Bank is hidden.
        /// </summary>
        protected override void reloadLangBefore(ArbClass.LanguageType defType)
        {
            base.reloadLangBefore(defType);

            if (!isShowPaymentBank)
            {
                editCash.Width = 311;
                editBank.Visible = false;
            }
        }

        /// <summary>
        /// Target of keypad and banknote input: Bank only when the bank field is shown and was last
        /// clicked or entered, else Cash.
        /// </summary>
        ArbDBTextBox getEditAmond()
        {
            if (isShowPaymentBank && isTypeBank)
            {
                return editBank;
            }
            else
            {
                return editCash;
            }
        }

        /// <summary>
        /// Set by the click and Enter events of the two fields, and read by getEditAmond,
        /// clickEnter and changeTypePayment.
        /// </summary>
        bool isTypeBank = false;

        private void editCash_Click(object sender, EventArgs e)
        {
            isTypeBank = false;
            changeTypePayment();
        }

        private void editBank_Click(object sender, EventArgs e)
        {
            isTypeBank = true;
            changeTypePayment();
        }

        /// <summary>
        /// Highlights the active field in LightSalmon and the other in Gainsboro; does nothing when
        /// the bank field is hidden.
        /// </summary>
        private void changeTypePayment()
        {
            if (isShowPaymentBank == true)
            {
                if (isTypeBank)
                {
                    editCash.BackColor = Color.Gainsboro;
                    editBank.BackColor = Color.LightSalmon;
                }
                else
                {
                    editCash.BackColor = Color.LightSalmon;
                    editBank.BackColor = Color.Gainsboro;
                }
            }
        }

        private void editCash_Enter(object sender, EventArgs e)
        {
            isTypeBank = false;
            changeTypePayment();
        }

        private void editBank_Enter(object sender, EventArgs e)
        {
            isTypeBank = true;
            changeTypePayment();
        }

        /// <summary>
        /// The Bank field confirms on the same keys as the Cash field.
        /// </summary>
        private void editBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                clickEnter();
            }
            else if (e.KeyData == ArbShortcuts.getPrint() ||
                    e.KeyData == ArbShortcuts.getCloseBill())
            {
                clickEnter();
            }
        }

        /// <summary>
        /// Checking or unchecking points changes getPayPoints, so Remaining is recomputed.
        /// </summary>
        private void checkAvailablePoints_CheckedChanged(object sender, EventArgs e)
        {
            reloadRemaining();
        }
    }
}
