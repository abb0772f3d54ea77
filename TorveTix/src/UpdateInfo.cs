using System;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace TorveTix
{
    /// <summary>
    /// Sends this installation's system information to its row of the online activates table: the
    /// program version and the latest system messages. It runs from Help > Sending system messages
    /// and, without messages to the user, after a database update.
    /// </summary>
    public class UpdateInfo
    {
        public QuasaLin.ArbConnectionMySQL conExport = null;

        public void execute(bool isMes)
        {
            try
            {
                bool isOpen = conExport != null && conExport.open();
                if (!isOpen)
                {
                    ArbGlobal.addMes("Open UpdateInfo: false");
                    if (isMes)
                    {
                        ArbGlobal.frmMain.showWarning("Please check your connection settings");
                    }
                    return;
                }

                // Only the newest part of the message log is sent.
                string messages = ArbGlobal.messageApp;
                if (messages.Length > 4000)
                {
                    messages = messages.Substring(messages.Length - 4000);
                }

                string sql = " update activates set Version = ?, Modify = ?, Notes = ? where IMEI = ? ";
                QuasaLin.ArbDbStatementMySQL st = conExport.compileStatement(sql);
                st.bindStr(1, ArbGlobal.GetVersionStr());
                st.bindDate(2, ArbPluginGlobal.getDateTimeNow());
                st.bindStr(3, messages);
                st.bindStr(4, AppSecurity.getIMEI());
                st.executeUpdate();

                if (isMes)
                {
                    ArbGlobal.frmMain.showMes("Sent successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App931", ex);
            }
        }
    }
}
