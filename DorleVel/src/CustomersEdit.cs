/*
 * Binds a MiderexDBSearchEdit search box to the Customers table and opens customer cards and
 * reports from it. getTypeCust turns CustomerType into a number, and that number is passed to the
 * customer card and account statement dialogs. execute(con) resets the field card, attaches the
 * connection, refreshes the name field and sets the new-card right. It may also hide codes, then
 * applies the per-user customer filter and loads. executePos first replaces Where with a
 * point-of-sale filter and then goes through execute.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using System.ComponentModel;

namespace DorleVel
{
     /// <summary>
     /// box Customers
     /// </summary>
    public class CustomersEdit : MiderexDBSearchEdit
    {
        /// <summary>
        /// Customer type
        /// </summary>
        [DefaultValue(ArbPluginClass.CustType.CustomerSupplier)]
        public ArbPluginClass.CustType CustomerType
        {
            get { return custType; }
            set { custType = value; }
        }
        private ArbPluginClass.CustType custType = ArbPluginClass.CustType.CustomerSupplier;

        public CustomersEdit() :
            base()
        {
            TableName = "Customers";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Customer";
            Where = " IsView = 1 ";
            IsMenuCust = true;
        }

        public void executePos(ArbConnection con)
        {
            // Keeps customers visible both generally and at the point of sale whose linked account
            // has TypeBalance 0 or 1. It replaces any earlier Where, and execute may still append
            // the user clause.
            Where = " (IsView = 1 and IsViewPos = 1) and (AccountGUID in (select GUID from Accounts where TypeBalance = 0 or TypeBalance = 1)) ";
            execute(con);
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            FieldName = ArbDBGlobal.getFieldName();
            IsNewCard = ArbDBUser.isView("card_customers");

            // Codes are hidden only when the plugin setting hides customer codes and repeated
            // customer names are not allowed. Otherwise IsShowCode keeps its current value.
            if (!ArbPluginSetting.isShowCodeCustomers && !ArbDBSetting.isAllowCustNameRepeat)
            {
                IsShowCode = false;
            }

            setDefaultCustomer();
            execute();
        }

        /// <summary>
        /// Customer maps to 1, Supplier maps to 2, and CustomerSupplier or any other value maps to
        /// 0.
        /// </summary>
        private int getTypeCust()
        {
            if(custType == ArbPluginClass.CustType.Customer)
            {
                return 1;
            }
            else if(custType == ArbPluginClass.CustType.Supplier)
            {
                return 2;
            }

            return 0;
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_customers", name, ArbGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel813", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_customers", guid, ArbGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel809", ex);
            }
        }

        protected override void clickShowReport1(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("account_statement", guid, ArbGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel808", ex);
            }
        }
   

        protected override void clickShowReport2(string guid)
        {
            // For the all-zero GUID nothing opens.
            if(!guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                try
                {
                     // The customer's AccountGUID is looked up so that the ledger report opens on
                     // the linked account rather than on the customer row.
                     string lGuid = getCon().getValueGuidE("Customers", "AccountGUID", "GUID = " + ArbDBConvert.quotedGuid(guid));
                     ArbPluginGlobal.showDialogForm("report_ledger", lGuid, ArbGlobal.frmMain);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("DorleVel808", ex);
                }
            }
        }


        /// <summary>
        /// Set Default customer for users
        /// </summary>
        private void setDefaultCustomer()
        {
            // The filter is narrowed only for non-admin users limited to their own accounts. A
            // blank Where first becomes IsView = 1. An empty getCustomerWhere result changes
            // nothing and skips setColorUsers.
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
            {
                bool isNone = Where.Trim().Equals("");

                if (isNone)
                {
                    Where = " (IsView = 1) ";
                }

                string wh = ArbDBUser.getCustomerWhere();
                if (!wh.Equals(""))
                {
                    Where += wh;
                    setColorUsers();
                }
            }
        }
    }
}
