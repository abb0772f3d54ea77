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
        [DefaultValue(DorleVelClass.CustType.CustomerSupplier)]
        public DorleVelClass.CustType CustomerType
        {
            get { return custType; }
            set { custType = value; }
        }
        private DorleVelClass.CustType custType = DorleVelClass.CustType.CustomerSupplier;

        public CustomersEdit() :
            base()
        {
            TableName = "Customers";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Customer";
            Where = " IsView = 1 ";
            IsMenuCust = true;
        }

        public void executePos(MiderexConnection con)
        {
            // POS customers must be visible in POS and linked to an account whose TypeBalance is 0
            // or 1; execute adds user restrictions to this.
            Where = " (IsView = 1 and IsViewPos = 1) and (AccountGUID in (select GUID from Accounts where TypeBalance = 0 or TypeBalance = 1)) ";
            execute(con);
        }

        public void execute(MiderexConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            FieldName = MiderexDBGlobal.getFieldName();
            IsNewCard = MiderexDBUser.isView("card_customers");

            // Codes are hidden only when the setting turns them off and duplicate names are not
            // allowed.
            if (!DorleVelSetting.isShowCodeCustomers && !MiderexDBSetting.isAllowCustNameRepeat)
            {
                IsShowCode = false;
            }

            execute();
            setDefaultCustomer();
        }

        /// <summary>
        /// Maps the customer type to the number the card forms expect: Customer is 1, Supplier is
        /// 2, and anything else, including CustomerSupplier, is 0.
        /// </summary>
        private int getTypeCust()
        {
            if(custType == DorleVelClass.CustType.Customer)
            {
                return 1;
            }
            else if(custType == DorleVelClass.CustType.Supplier)
            {
                return 2;
            }

            return 0;
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                DorleVelGlobal.showDialogFormName("card_customers", name, MiderexGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel813", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("card_customers", guid, MiderexGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel809", ex);
            }
        }

        protected override void clickShowReport1(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("account_statement", guid, MiderexGlobal.frmMain, getTypeCust());
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel808", ex);
            }
        }
   

        /// <summary>
        /// An empty GUID (all zeros) means nothing is selected, so no ledger opens.
        /// </summary>
        protected override void clickShowReport2(string guid)
        {
            if(!guid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                try
                {
                     // The ledger is opened by the customer's linked AccountGUID, not by the
                     // customer's own GUID.
                     string lGuid = getCon().getValueGuidE("Customers", "AccountGUID", "GUID = " + MiderexDBConvert.quotedGuid(guid));
                     DorleVelGlobal.showDialogForm("report_ledger", lGuid, MiderexGlobal.frmMain);
                }
                catch (Exception ex)
                {
                    MiderexGlobal.addError("DorleVel808", ex);
                }
            }
        }


        /// <summary>
        /// Set Default customer for users
        /// </summary>
        private void setDefaultCustomer()
        {
            // Non-admin users limited to their own accounts only see customers allowed by their
            // user filter.
            if (MiderexDBUser.IsShowAccountOnly && !MiderexDBUser.isAdmin)
            {
                bool isNone = Where.Trim().Equals("");

                if (isNone)
                {
                    Where = " (IsView = 1) ";
                }

                string wh = MiderexDBUser.getCustomerWhere();
                // An empty user filter adds no restriction and leaves the colours unchanged.
                if (!wh.Equals(""))
                {
                    Where += wh;
                    setColorUsers();
                }
            }
        }
    }
}
