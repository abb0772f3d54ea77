/*
 * Configures a search field over the Stores table, limited to rows with IsView = 1. For non-admin
 * users with IsShowAccountOnly, it is further limited to the stores that getStoreWhere allows. The
 * card buttons pass "card_stores" to the ArbPluginGlobal dialog helpers, and exceptions are logged
 * under their own codes.
 */
using System;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using ZenteRex;

namespace DorleVel
{
    public class StoresEdit : MiderexDBSearchEdit
    {
        public StoresEdit()
        {
            TableName = "Stores";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Store";
            Where = " IsView = 1 ";

            FieldName = QuasaLin.ArbDBGlobal.getFieldName();

            IsMenuGeneral = true;
        }

        /// <summary>
        /// Rebinds the field to the given connection and fills it; the store restriction is added
        /// before the base fill.
        /// </summary>
        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            Connection = con;

            // A new store can be created from the field only when the user may view the store
            // card.
            IsNewCard = ArbDBUser.isView("card_stores");
                                    
            this.setDefaultStore();
            base.execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_stores", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin778", ex);
            }
        }
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_stores", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin774", ex);
            }
        }

        private void setDefaultStore()
        {
            bool ok = ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin;
            if (ok)
            {
                // If Where has been emptied, the visibility filter is restored before the user's
                // store fragment is appended.
                if (Where.Trim().Equals(""))
                {
                    Where = " (IsView = 1) ";
                }
                string where = ArbDBUser.getStoreWhere();
                if (!where.Equals(""))
                {
                    // The fragment is appended as it is, so it must bring its own leading operator
                    // to follow the IsView condition.
                    Where += where;
                    setColorUsers();
                }
            }
        }
        /// <summary>
        /// Returns the selected store GUID for reports. For a non-admin user with
        /// IsShowAccountOnly, when the field holds the all-zero GUID and the user's StoreGUID
        /// differs from it, the user's store is put into the field and returned.
        /// </summary>
        public string getReportGUID()
        {
            string guidd = getGUID();
            bool okk = ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin;
            if (!okk)
            {
                return guidd;
            }
            if (guidd.Equals("00000000-0000-0000-0000-000000000000") &&
                !ArbDBUser.StoreGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                GuidValue = ArbDBUser.StoreGUID;
                return ArbDBUser.StoreGUID;
            }
            return guidd;
        }
    }
}
