/*
 * Sends one text message to the mobile numbers of customers whose accounts sit under a chosen
 * account. loadForm fills the account editor from con and preselects
 * ArbPluginSetting.parentCustomerDef. Send reads the message and the selected account, looks the
 * numbers up through conSync(), and hands each one to a new ArbPluginSMS over con. Errors are
 * logged under a single code.
 */
using DorleVel;
using DorleVel.AppLibrary;
using SolveRix;
using System;
using System.Windows.Forms;

namespace SelveRio
{
    public partial class frmSMS : ArbPluginForm
    {
        public frmSMS()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            base.loadForm();
            
            // The editor is loaded from con first, then preselected.
            editAccounts.executeParent(con);
            editAccounts.GuidValue = ArbPluginSetting.parentCustomerDef;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                string pMessage = editMessageSMS.getStr().ToString();

                string pGuid = editAccounts.getGUID();

                // The message must be non-empty and the selected GUID must differ from the literal
                // compared here; otherwise only a warning is shown and nothing is sent.
                if ((pMessage.Equals("")) ||
                    (pGuid.Equals("00000000-0000-0000-0000-000000000000")))
                {
                    showWarning("Please confirm the record");
                }
                else
                {
                    // Picks customers whose account stands directly under the chosen account.
                    // Quotes are doubled so the GUID stays inside the literal.
                    string sql = "select Mobile from Customers where AccountGUID in " +
                          "(select GUID from Accounts where ParentGUID = '" + pGuid.Replace("'", "''") + "')";

                    // The lookup reads through conSync() while each send goes through con.
                    QuasaLin.ArbDbCursor cur = conSync().rawQuery(sql);
                    cur.moveToFirst();
                    while (!cur.isAfterLast())
                    {
                        string pMobile = cur.getStr("Mobile");
                        // Customers with an empty Mobile are skipped; an exception on any send
                        // ends the loop for the remaining numbers.
                        if (!pMobile.Equals(""))
                        {
                            ArbPluginSMS sms = new ArbPluginSMS();
                            sms.sendSMS(con, "00000000-0000-0000-0000-000000000000", pMobile, pMessage, ArbPluginClass.TypeSMS.None);
                        }
                        cur.moveToNext();
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("SelveRio001", ex); }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
