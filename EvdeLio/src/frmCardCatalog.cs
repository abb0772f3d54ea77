/*
 * Card form that edits one record through qry. Lookup editors load from con before the query
 * opens, and on each row read the stored password is decrypted into the visible box, then
 * re-encrypted into the hidden bound field before saving.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public partial class frmCardCatalog : ArbPluginFormCard
    {
        protected override void loadForm()
        {
            base.loadForm();
            
            Text = getLang(ArbPluginRename.getTextCatalogCard());

            editPatterns1.execute(con);
            editPatterns2.execute(con);
            comboUsers.execute(con);
            editBranchDef.execute(con);

            openQry("card_waiters");
        }

        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            ArbAES aes = new ArbAES();

            editPassword.setText(aes.Encrypt(textPassword2.getText()));

            // Case is ignored, so the same GUID in upper or lower case still counts as a match;
            // only the second pattern is cleared.
            if (editPatterns1.GuidValue.ToUpper().Equals(editPatterns2.GuidValue.ToUpper()))
            {
                editPatterns2.GuidValue = "00000000-0000-0000-0000-000000000000";
            }
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            ArbAES aes = new ArbAES();            
            // editPassword is hidden and holds the stored value, while textPassword2 shows the
            // plain text.
            textPassword2.setText(aes.Decrypt(editPassword.getText()));
        }
    }
}
