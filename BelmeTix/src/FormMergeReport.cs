/*
 * Builds a merge report filtered by tax ID, customer, user, editor, bill type, payment type and a
 * date-and-time window. loadForm sets the registry name, defines the list view's columns through
 * startSetting, then lets the base form load before filling the lookup boxes and setting the time
 * pickers to span the whole day. previewReport turns the filters and the checked state of several
 * list columns into one EXECUTE proMergeReport statement, stores it in Sql with a title and file
 * name, and passes control to the base class.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;
using DorleVel;

namespace BelmeTix
{
    /// <summary>
    /// Summary description for FormMergeReport.
    /// </summary>
    public partial class FormMergeReport : ArbPluginFormReport
    {
        public FormMergeReport()
        {
            InitializeComponent();
        }

        #region loadForm

        protected override void loadForm()
        {
            // RegName is assigned first so it is already in place when startSetting and
            // base.loadForm run.
            RegName = "merge_report";

            startSetting();

            base.loadForm();

            // These lookups run after base.loadForm and use its con; the bill type and payment
            // boxes are filled with executeNont, which takes no connection argument.
            editCustomers.execute(con);
            editUsers.execute(con);
            editType.executeNont();
            editPayment.executeNont();

            editEditor.execute(con);
            
            // The start time 00:00 and end time 23:59 make the default window cover the whole day;
            // previewReport merges these times with the dates from pickerBegin and pickerEnd.
            pickerStartTime.setTime(0, 0);
            pickerEndTime.setTime(23, 59);
        }

        /// <summary>
        /// Body columns are added first, totals only after startColTotal, and reloadBox runs last.
        /// Columns marked isView = false are still defined, so checkItems can be asked about them
        /// later.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();

            listView.addColumnColor();
            
            // TaxID, Cash, Futures, Bank, any enabled card or Paypal column, ReturnPos, BondPOS
            // and TotalAmount are the columns flagged isGraphMaster.
            ArbDBClass.FieldReport info = listView.addColumnStr(1, "TaxID", "Tax ID");
            info.isGraphMaster = true;
            listView.addColumnStr(2, "Date", "Date");
            listView.addColumnPrice(1, "TotalMats", "Net material").isView = false;
            listView.addColumnPrice(1, "ItemsDisc", "Items Disc").isView = false;
            listView.addColumnPrice(1, "ItemsExtra", "Items Extra").isView = false;
            listView.addColumnPrice(1, "VAT", "VAT").isView = false;

            listView.addColumnPrice(1, "Total", "Total").isView = false;
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnPrice(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net").isView = false;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnPrice(1, "TotalNet", "Final").isView = false;

            info = listView.addColumnPrice(1, "Cash", "Cash");
            info.isGraphMaster = true;

            info = listView.addColumnPrice(1, "Futures", "Futures");
            info.isGraphMaster = true;

            info = listView.addColumnPrice(1, "Bank", "Bank");
            info.isGraphMaster = true;

            // The same three ArbPluginSetting flags are checked again in the totals section, so
            // each optional payment column gets a matching total only when it exists.
            if (ArbPluginSetting.isShowPayCreditCard)
            {
                info = listView.addColumnPrice(1, "CreditCard", "Credit card");
                info.isGraphMaster = true;
            }
            if (ArbPluginSetting.isShowPayGiftCard)
            {
                info = listView.addColumnPrice(1, "GiftCard", "Gift card");
                info.isGraphMaster = true;
            }
            if (ArbPluginSetting.isShowPayPaypal)
            {
                info = listView.addColumnPrice(1, "Paypal", "Paypal");
                info.isGraphMaster = true;
            }

            info = listView.addColumnPrice(1, "ReturnPos", "Return");
            info.isGraphMaster = true;

            listView.addColumnPrice(1, "Debit", "Debit").isView = false;
            listView.addColumnPrice(1, "Credit", "Credit").isView = false;

            info = listView.addColumnPrice(1, "BondPOS", "Bonds");
            info.isGraphMaster = true;
                     
            listView.addColumnPrice(1, "Surplus", "Surplus");
            listView.addColumnPrice(1, "Disability", "Disability");

            info = listView.addColumnPrice(1, "TotalAmount", "Total Amount");
            info.isGraphMaster = true;

            listView.addColumnQty(1, "BillsCount", "Bills count").isView = false;
            listView.addColumnQty(1, "BondsCount", "Bonds count").isView = false;
            listView.addColumnQty(1, "Qty", "Qty").isView = false;
            // Only the caption changes with distribution mode; the field stays EditorName, which
            // previewReport checks by that name.
            if (ArbGlobal.frmMain.isActiveDistribution())
                listView.addColumnStr(1, "EditorName", "Distributor");
            else
                listView.addColumnStr(1, "EditorName", "Invoice Editor");

            listView.addColumnStr(3, "BillsNum", "No.Bill").isView = false;
            listView.addColumnStr(3, "BondsNum", "No.Bond").isView = false;

            // From here each addTotalPrice or addTotalQty ties a total name to a body field, for
            // example CashAll sums the Cash column.
            listView.startColTotal();

            listView.addTotalPrice(1, "TotalMatsAll", "TotalMats", "Net material");
            listView.addTotalPrice(1, "ItemsDiscAll", "ItemsDisc", "Items Disc");
            listView.addTotalPrice(1, "ItemsExtraAll", "ItemsExtra", "Items Extra");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");

            listView.addTotalPrice(1, "TotalAll", "Total", "Total");
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Net");
            listView.addTotalPrice(1, "PayCashtAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Final");

            listView.addTotalPrice(1, "CashAll", "Cash", "Cash"); 
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BankAll", "Bank", "Bank");

            if (ArbPluginSetting.isShowPayCreditCard)
            {
                listView.addTotalPrice(1, "CreditCardAll", "CreditCard", "Credit Card");
            }
            if (ArbPluginSetting.isShowPayGiftCard)
            {
                listView.addTotalPrice(1, "GiftCardAll", "GiftCard", "Gift Card");
            }
            if (ArbPluginSetting.isShowPayPaypal)
            {
                listView.addTotalPrice(1, "PaypalAll", "Paypal", "Paypal");
            }
            listView.addTotalPrice(1, "ReturnPos", "ReturnPos", "Return");
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");

            listView.addTotalPrice(1, "BondPOSAll", "BondPOS", "Bonds");
            listView.addTotalPrice(1, "SurplusAll", "Surplus", "Surplus");
            listView.addTotalPrice(1, "DisabilityAll", "Disability", "Disability");
            listView.addTotalPrice(1, "TotalAmountAll", "TotalAmount", "Total Amount");

            listView.addTotalQty(1, "BillsCountAll", "BillsCount", "Bills count");
            listView.addTotalQty(1, "BondsCountAll", "BondsCount", "Bonds count");
            listView.addTotalQty(1, "QtyAll", "Qty", "Qty");

            // Called after every body and total column is defined, so the box is rebuilt with the
            // full layout under the MergeReport key.
            listView.reloadBox("MergeReport");
        }

        #endregion

        #region previewReport
        
        protected override void previewReport()
        {
            // The Tax ID text is converted with 0 passed as the second argument.
            int TaxID = ArbConvert.StrToInt32(editNumber.Text, 0);
            // The date comes from pickerBegin and the time from pickerStartTime; for example, a
            // begin date of 1 January with start time 00:00 yields 1 January 00:00. The end uses
            // getDateTimeEnd with pickerEnd's date and pickerEndTime.
            DateTime DateBegin = pickerStartTime.getDateTime(pickerBegin.Value);
            DateTime DateEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);

            // Arguments are positional: begin, end, customer, user and editor GUIDs, bill type,
            // payment type, tax ID, IsLatin, then five column flags. Reordering these lines shifts
            // every later value into the wrong procedure parameter.
            Sql = "EXECUTE proMergeReport " + ArbDBConvert.quotedDateTime(DateBegin) + ", " + ArbDBConvert.quotedDateTime(DateEnd);
            Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
            Sql += ", " + ArbDBConvert.quotedInt32(editType.getNumber());
            Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());

            Sql += ", " + ArbDBConvert.quotedInt32(TaxID);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // Each checkItems result tells the procedure whether that list column is checked, so
            // VAT, Qty, ItemsDisc, ItemsExtra and EditorName are only requested when shown.
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("VAT"));
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("Qty"));

            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("ItemsDisc"));
			Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("ItemsExtra"));

			Sql += " ," + ArbDBConvert.quotedBool((listView.checkItems("EditorName")));

			// TitleReport and FileName are set before base.previewReport so they are in place when
			// it runs with Sql.
			TitleReport= "Merge report";

			FileName = "MergeReport";
            
            base.previewReport();
        }

        #endregion

        /// <summary>
        /// Focus goes to the Tax ID box, which is also first in tab order at TabIndex 0.
        /// </summary>
        public override void setFocusReport()
        {
            editNumber.Focus();
        }
    }
}
