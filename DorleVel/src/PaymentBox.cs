/*
 * Fills a database-bound combo box with payment method names, each translated through
 * ArbGlobal.getLang. The card, gift and PayPal entries are hidden according to the plugin settings
 * or to flags the caller passes in. The entry at index 1 is hidden when IsPaymentFutures is false.
 * execute reads itemsPayment. executeNont reads itemsPaymentNone and shifts every position test by
 * one, then selects Number 0. Neither method clears Items, so each call appends to whatever rows
 * are already there.
 */
using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of payment methods; each item's Number is its index in ArbPluginConst.itemsPayment,
    /// so stored values stay stable even when some methods are hidden.
    /// </summary>
    public class PaymentBox : ArbDBComboBox
    {
        #region Fields
        /// <summary>
        /// Read by both fill methods. When it is false, the position that maps to index 1 of
        /// itemsPayment is left out.
        /// </summary>
        bool f_IsPaymentFutures = true;
        #endregion
        //===============================================================================
        [DefaultValue(true)]
        public bool IsPaymentFutures
        {
            get
            {
                return f_IsPaymentFutures;
            }

            set
            {
                f_IsPaymentFutures = value;
            }
        }
        //===============================================================================
        public void execute()
        {
            // The parameterless overload takes the three visibility flags from ArbPluginSetting.
            // Only IsPaymentFutures comes from the control itself.
            execute(ArbPluginSetting.isShowPayCreditCard,
                    ArbPluginSetting.isShowPayGiftCard,
                    ArbPluginSetting.isShowPayPaypal);
        }
        //===============================================================================
        public void execute(bool isCard, bool isGift, bool isPaypal)
        {
            // Each index is checked against four fixed positions, and a row keeps i as its Number
            // even when earlier rows were skipped. For example, with isPaypal false, index 5 is
            // dropped and the row after 4 carries Number 6, if the array is long enough.
            for (int i = 0; i < ArbPluginConst.itemsPayment.Length; i++)
            {
                bool b = true;
                if (!isCard && i == 3) { b = false;}
                if (!isGift && i == 4) { b = false;}
                if (!isPaypal && i == 5) { b = false;}
                if (!f_IsPaymentFutures && i == 1) { b = false;}
                if (b)
                {
                    ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                    row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsPayment[i]);
                    row.NameShow = row.NameValue;
                    row.Number = i;
                    this.Items.Add(row);
                }
            }
        }
        //===============================================================================
        public void executeNont()
        {
            executeNont(ArbPluginSetting.isShowPayCreditCard,
                        ArbPluginSetting.isShowPayGiftCard,
                        ArbPluginSetting.isShowPayPaypal);
        }
        //===============================================================================
        public void executeNont(bool isCard, bool isGift, bool isPaypal)
        {
            // Positions are compared as i-1, so the hidden indices here are 4, 5, 6 and 2. Index 0
            // gives -1 and is never filtered out.
            for (int i = 0; i < ArbPluginConst.itemsPaymentNone.Length; i++)
            {
                bool b = true;
                if (!isCard && (i-1) == 3) { b = false;}
                if (!isGift && (i-1) == 4) { b = false;}
                if (!isPaypal && (i-1) == 5) { b = false;}
                if (!f_IsPaymentFutures && (i-1) == 1) { b = false;}
                if (b)
                {
                    ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                    row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsPaymentNone[i]);
                    row.NameShow = row.NameValue;
                    // Number is i, not i-1, so for the same method this box stores a value one
                    // higher than execute does.
                    row.Number = i;
                    this.Items.Add(row);
                }
            }
            // Selects the row with Number 0. That is index 0, the one entry the filters above can
            // never remove.
            setNumber(0);
        }
        //===============================================================================
    }
}
