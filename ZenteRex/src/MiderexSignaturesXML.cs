/*
 * Signs invoices one at a time. For each GUID it runs a print stored procedure to load the invoice
 * row. If that row has no stored signature, it builds an export from the cursor, gets a signed
 * file and writes it back into the Pos or Bills table. The two public methods differ only in the
 * procedure they call, its argument list and whether the user is prompted; both pass their work to
 * the private SignaturesXML. A failing GUID does not stop the loop, but it makes the overall
 * result false.
 */
using System;
using Newtonsoft.Json;
using SolveRix;
using QuasaLin;
namespace ZenteRex
{
    public class ArbSignaturesXML
    {
        /// <summary>
        /// Returns true only when every GUID succeeds or is already signed, so an empty array
        /// returns true. Pos invoices are handled with no prompts to the user.
        /// </summary>
        public bool signaturesPos(ArbFormGeneral act, ArbConnection co, string[] guids)
        {
            bool ret = true;
            for (int i = 0; i < guids.Length; i++)
            {
                // Only the GUID varies between calls; every other argument is a fixed empty
                // string, flag, number or GUID passed by position, so adding or dropping one
                // shifts every argument after it.
                string sql = "exec proPosPrint " + ArbDBConvert.quotedGuid(guids[i]);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedInt32(100);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedBool(true);
                sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(true);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                // Passing "Pos" selects both the table to update and the Pos print type; false
                // suppresses the sign and continue questions.
                bool ret1 = SignaturesXML(act, co, sql, "Pos", false);
                if (!ret1)
                {
                    // No break here, so the remaining GUIDs are still processed and only the final
                    // result records the failure.
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Same pattern as signaturesPos, but it calls the bill procedure with a shorter argument
        /// list and asks the user before signing.
        /// </summary>
        public bool signaturesBills(ArbFormGeneral act, ArbConnection co, string[] guids)
        {
            bool ret = true;
            for (int i = 0; i < guids.Length; i++)
            {
                string sql = "exec proBillPrint " + ArbDBConvert.quotedGuid(guids[i]);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(true);
                sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedStr("");
                sql += ", " + ArbDBConvert.quotedBool(false);
                sql += ", " + ArbDBConvert.quotedStr("");
                // Passing true makes SignaturesXML ask before signing, and it may also offer to
                // continue when no signed file comes back.
                bool ret1 = SignaturesXML(act, co, sql, "Bills", true);
                if (!ret1)
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns true when the row was already signed, when the signature was saved, or when the
        /// user chose to continue without one; every other path returns false.
        /// </summary>
        private bool SignaturesXML(ArbFormGeneral act, ArbConnection con, string sql, string tableName, bool isMes)
        {
            try
            {
                ArbDbCursor cursor = null;
                try
                {
                    // A query failure is logged together with the SQL text and shown to the user
                    // as a database connection error.
                    cursor = con.rawQuery(sql);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("MiderexDBReport0037", ex, sql);
                    ((MiderexFormMes)act).showError("Error Print", "There was an error connecting to the database");
                    return false;
                }
                // A non-empty Signatures column means the invoice is already signed, so it counts
                // as success and is never signed a second time.
                string signaturesOld = cursor.getStr("Signatures");
                if (!signaturesOld.Equals(""))
                {
                    return true;
                }
                // Because of the && short-circuit, the question is only shown when isMes is true;
                // declining makes the caller count this GUID as failed.
                if (isMes && !((MiderexFormMes)act).showQuestion("Do you want to sign the invoice?"))
                {
                    return false;
                }
                // This GUID is read from the returned row, and it is used both for the signing
                // call and for the WHERE clause of the update.
                string guid = cursor.getGuid("GUID");
                string currencyCode = "CurrencyCode";
                // The comparison ignores case, and any table name other than Pos maps to the Bills
                // print type.
                var typeInv = tableName.ToUpper().Equals("POS") ? ArbDBClass.TTypePrintInfo.Pos : ArbDBClass.TTypePrintInfo.Bills;
                ZatcaExport exportData = new ZatcaExport();
                exportData.createBill(cursor, typeInv, currencyCode);
                string invoiceFile = exportData.signatureFile(act, guid, isMes);
                cursor.moveToFirst();
                string signaturesXML = invoiceFile;
                // An empty result means no signed file was produced, so nothing is written to the
                // table.
                if (signaturesXML.Equals(""))
                {
                    // Only with prompts enabled, the setting off and the user's confirmation is an
                    // unsigned invoice accepted as done; true here leaves Signatures empty.
                    if (isMes && !ArbDBSetting.isCheckBeforeSavingBill1 && ((MiderexFormMes)act).showQuestion("Do you want to continue?"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                // The table name is spliced into the text because it cannot be a bound parameter,
                // while all the values are bound by name below.
                sql = " update " + tableName + " set \r\n                        Signatures = @Signatures,\r\n                        DeviceSave = @DeviceSave, \r\n                        ModifiedDate = @ModifiedDate,\r\n                        UserGUID = @UserGUID\r\n                        where GUID = @GUID ";
                ArbDbStatement statement = con.compileStatement(sql);
                statement.bindStr("@Signatures", signaturesXML);
                statement.bindInt("@DeviceSave", 1);
                statement.bindDateTime("@ModifiedDate", DateTime.Now);
                statement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                statement.bindGuid("@GUID", guid);
                statement.executeUpdate();

            }
            catch (Exception me)
            {
                // Any other exception, from the cursor reads, the export or the update, is logged
                // without the SQL and without a message to the user.
                ArbGlobal.addError("MiderexDBReport0037", me);
                return false;
            }
            return true;
        }
    }
}
