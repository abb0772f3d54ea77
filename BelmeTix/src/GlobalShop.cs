/*
 * Keeps one shared MySQL connection to the web shop database and uses it to write bill states into
 * the statebill table. openConnectionShop creates that connection on first use and reopens it when
 * contact is lost, and every write here checks it first. setStateShopping and setStateNotesWeb
 * return at once and do their writes on new background threads; setStateShopping2 does the actual
 * insert or update. setSendOrder can print the bill to PDF first, then sets state 3, for which
 * setStateShopping2 uploads a matching PDF if one exists. setCloseShopping maps local bills to web
 * GUIDs through the local Pos table and marks them state 4.
 */
using DorleVel;
using SolveRix;
using QuasaLin;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BelmeTix
{
    public class GlobalShop
    {
        /// <summary>
        /// Null until openConnectionShop first runs, then reused by every caller and thread in this
        /// class; the instance is never replaced, only reopened.
        /// </summary>
        public static ArbConnectionMySQL conExport;

        /// <summary>
        /// Builds the connection from the web settings on port 80 with the HTTPS flag, opens it
        /// once and returns it even when opening failed, so callers must check isContact.
        /// </summary>
        private static ArbConnectionMySQL getConnectionShop(ArbDbForm form)
        {
            ArbConnectionMySQL con = new ArbConnectionMySQL(form, ArbPluginSetting.serverWeb, Setting.databaseWeb, Setting.usernameWeb,
                                                        Setting.passwordWeb, 80, Setting.isHttpsConnectShop);
            // The result only picks the log lines; a failed connection is still returned.
            bool b = con.open();


            if (b)
            {
                ArbGlobal.addProcess(ArbGlobal.getLang("Successfully connect to the server") + ": " + ArbGlobal.getLang("Shopping"), Color.Green);
                ArbGlobal.addMes("ExportWeb: true");
            }
            else
            {
                ArbGlobal.addProcess(ArbGlobal.getLang("There was an error opening the database") + ": " + ArbGlobal.getLang("Shopping"), Color.Red);


                // form is null when called from openConnectionShop, so the message is shown only
                // when a form is given.
                if (form != null)
                {
                    form.showMes("There was an error opening the database");
                }
                ArbGlobal.addMes("ExportWeb: false");
            }


            return con;
        }

        public static void sleepShop()
        {

        }

        /// <summary>
        /// Returns whether the shared connection is in contact after the optional create and
        /// reopen; any exception is logged and gives false.
        /// </summary>
        public static bool openConnectionShop()
        {
            try
            {
                if (conExport == null)
                {

                    // A null form means a failed first open is only logged, with no dialog.
                    conExport = getConnectionShop(null);
                }

                if (!conExport.isContact)
                {
                    sleepShop();


                    // The return value is ignored; the outcome is read from isContact below.
                    conExport.open();
                }

                return conExport.isContact;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix923", ex);
            }

            return false;
        }

        /// <summary>
        /// Runs on the caller's thread; only the state write is pushed to a background thread. The
        /// print saves a PDF with no preview, and uses A4 when the default POS setting says so.
        /// </summary>
        public static void setSendOrder(ArbDbForm from, ArbConnection con, string billGUID,
                                bool isSales, int typeBill, bool isPrintPoint, bool isMes)
        {
            if (Setting.isAttachBillShop)
            {
                ArbPluginPrinter.printPOSNew(from, con, billGUID,
                    new ArbDBClass.PrintOption()
                    {
                        isPreview = false,
                        isSavePDF = true,
                        isPrintA4 = ArbDBSetting.isDefPrintA4Pos
                    },
                    isSales,
                    false,
                    typeBill,
                    false,
                    false,
                    true,
                    isPrintPoint);
            }

            // numberDay 0 and empty notes make the update set only State, plus IsAttachBill if the
            // upload succeeds.
            setStateShopping(from, billGUID, 3, 0, "Send order", "", isMes);
        }

        /// <summary>
        /// Does not wait for the write; the outer catch only covers creating or starting the
        /// thread. Nothing is started for the all-zero GUID.
        /// </summary>
        public static void setStateShopping(ArbDbForm from, string billGUID, int state, int numberDay, string mes,
                                            string notes, bool isMes)
        {
            try
            {
                if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    new System.Threading.Thread(delegate ()
                    {
                        try
                        {
                            // Set on the worker itself, so the thread does not keep the process
                            // alive at exit.
                            System.Threading.Thread.CurrentThread.IsBackground = true;


                            setStateShopping2(from, billGUID, state, numberDay, mes, notes, isMes);
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix924", ex);
                        }
                    }).Start();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix259", ex);
            }

        }

        /// <summary>
        /// Runs synchronously: reads the local Pos table through con and writes through conExport.
        /// billGUID is pasted verbatim into the IN list, so it must already be SQL list text.
        /// </summary>
        public static void setCloseShopping(ArbConnection con, string billGUID)
        {
            try
            {
                if (openConnectionShop())
                {
                    string sql = "SELECT WebGUID FROM Pos where WebGUID <> 0x0 and ExportGUID in (" + billGUID + ")";
                    ArbDbCursor cursor = con.rawQuery(sql);
                    cursor.moveToFirst();
                    string strBillGUID = "";
                    // Joins each quoted WebGUID with ", ", so two rows give q1, q2, where each q
                    // is what quotedGuid returns.
                    while (!cursor.isAfterLast())
                    {
                        if (!strBillGUID.Equals(""))
                        {
                            strBillGUID += ", ";
                        }

                        strBillGUID += ArbDBConvert.quotedGuid(cursor.getGuid("WebGUID"));

                        cursor.moveToNext();
                    }

                    // With no matching rows nothing is updated, which avoids an empty IN ().
                    if (!strBillGUID.Equals(""))
                    {
                        // Rows in state -1 keep their state; all other matched rows become 4 with
                        // cleared notes.
                        sql = " update statebill set State = 4, Notes = '' where State <> -1 and BillGUID in (" + strBillGUID + ")";
                        conExport.execSQL(sql);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix259", ex);
            }
        }

        /// <summary>
        /// State 1 inserts a new row; any other state updates the row with this BillGUID. Optional
        /// columns are added to the SQL and then bound in the same order, so the placeholder index
        /// cc stays aligned.
        /// </summary>
        public static void setStateShopping2(ArbDbForm from, string billGUID, int state, int numberDay, string mes,
                string notes, bool isMes)
        {
            try
            {
                if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (openConnectionShop())
                    {
                        bool isAttachBill = false;
                        // Only state 3 with attachments enabled uploads; the file name is the
                        // lower-cased GUID plus .pdf, and a missing file skips the upload.
                        if (state == 3 && Setting.isAttachBillShop)
                        {
                            String pathFile = ArbFiles.PathFiles + billGUID.ToLower() + ".pdf";

                            if (File.Exists(pathFile))
                            {
                                isAttachBill = conExport.uploadBills(pathFile);
                            }
                        }



                        if (state == 1)
                        {
                            // The insert stores only BillGUID and State; numberDay and notes are
                            // not written for state 1.
                            String sql = " insert into statebill\r\n" +
                                         " (BillGUID, State)\r\n" +
                                         " values\r\n" +
                                         " (?, ?)";
                            ArbDbStatementMySQL stmt = conExport.compileStatement(sql);

                            var cc = 1;
                            stmt.bindGuid(cc, billGUID);
                            cc++;
                            stmt.bindInt(cc, state);
                            stmt.executeInsert();
                        } else
                        {
                            // Example: state 2, numberDay 5, blank notes, no upload gives "State =
                            // ?, NumberDay = ? where BillGUID = ?", bound as 1 state, 2 day, 3
                            // GUID.
                            String sql = " update statebill set\r\n" +
                                         " State = ? ";
                            if (numberDay != 0)
                            {
                                sql += ", NumberDay = ? ";
                            }
                            if (!notes.Trim().Equals(""))
                            {
                                sql += ", Notes = ? ";
                            }
                            if (isAttachBill)
                            {
                                sql += ", IsAttachBill = ? ";
                            }

                            sql += " where BillGUID = ? ";
                            ArbDbStatementMySQL stmt = conExport.compileStatement(sql);

                            var cc = 1;
                            stmt.bindInt(cc, state);
                            if (numberDay != 0)
                            {
                                String numberDay2 = "";

                                // Either way the day is bound as text, converted by
                                // converNumberDay or written as its decimal digits.
                                if (ArbPluginSetting.isRestartNumberDay)
                                {
                                    numberDay2 = ArbPluginGlobal.converNumberDay(numberDay);
                                } else
                                {
                                    numberDay2 = numberDay + "";
                                }

                                cc++;
                                stmt.bindStr(cc, numberDay2);
                            }
                            // Must repeat the same trimmed check used to build the SQL, or indexes
                            // would shift; the untrimmed notes are stored.
                            if (!notes.Trim().Equals(""))
                            {
                                cc++;
                                stmt.bindStr(cc, notes);
                            }
                            if (isAttachBill)
                            {
                                cc++;
                                // Binds only true, because the clause exists only after a
                                // successful upload.
                                stmt.bindBool(cc, isAttachBill);
                            }

                            cc++;
                            stmt.bindGuid(cc, billGUID);
                            stmt.executeUpdate();
                        }

                        // An empty mes shows nothing; isMes shows a dialog on from, otherwise the
                        // text goes to the process log.
                        if (!mes.Equals(""))
                        {
                            if (isMes)
                            {
                                from.showInfo(mes, "Status change successfully");
                            }
                            else
                            {
                                ArbGlobal.addProcessLang(mes);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix259", ex);
            }
        }

        /// <summary>
        /// Updates only Notes on a background thread; null notes are stored as an empty string, and
        /// blank notes are written too, unlike setStateShopping2.
        /// </summary>
        public static void setStateNotesWeb(String billGUID, string notes)
        {
            if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                try
                {
                    new System.Threading.Thread(delegate ()
                    {
                        try
                        {
                            System.Threading.Thread.CurrentThread.IsBackground = true;

                            if (openConnectionShop())
                            {
                                string sql = " update statebill set Notes = ? where BillGUID = ? ";
                                ArbDbStatementMySQL stmt = conExport.compileStatement(sql);
                                stmt.bindStr(1, notes ?? "");
                                stmt.bindGuid(2, billGUID);
                                stmt.executeUpdate();
                            }
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix925", ex);
                        }
                    }).Start();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix259", ex);
                }
            }
        }
    }
}
