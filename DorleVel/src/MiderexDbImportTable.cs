/*
 * Copies the rows of one table from the global connection into the connection passed as con1,
 * inside a transaction committed every 5000 rows. importTable can first clear the target, restrict
 * the copy to rows numbered above the target's current maximum, and re-import a given set of
 * GUIDs, built as a quoted comma list by getGuidTable. Columns are taken from the target table's
 * field list and bound by type into a compiled insert statement. Per-row insert errors are logged
 * and reported through a false result without stopping the loop.
 */
using QuasaLin;
using SolveRix;
using System;
using System.Linq;

namespace DorleVel
{
    class MiderexDbImportTable
    {
        public bool importTable(
            ArbConnection con1,
            string tableName,
            bool isOption,
            bool isLast,
            bool isDeleteAll,
            string historyGUID)
        {
            bool result = true;

            int countInsGroup = 0;

            try
            {
                // Flags bill, POS, entry bond and bond tables; it is read only when binding
                // integer fields.
                bool isTableConsider = tableName.Equals(MiderexDbTables.bills)
                    || tableName.Equals(MiderexDbTables.billItems)
                    || tableName.Equals(MiderexDbTables.pos)
                    || tableName.Equals(MiderexDbTables.posItems)
                    || tableName.Equals(MiderexDbTables.entryBonds)
                    || tableName.Equals(MiderexDbTables.entryBondsItems)
                    || tableName.Equals(MiderexDbTables.bonds)
                    || tableName.Equals(MiderexDbTables.posBonds);

                con1.transactionBegin();

                int maxNumber = 0;

                // With isLast, only rows numbered above the target's highest Number are copied,
                // and each is deleted from the target by GUID before insertion.
                if (isLast)
                {
                    maxNumber = con1.getValueMaxE(tableName, "Number", "");
                }

                // historyGUID is a comma list of quoted GUIDs such as the output of getGuidTable;
                // those rows are removed from the target before being copied again.
                if (!historyGUID.Equals(""))
                {
                    con1.execute("delete from " + tableName + " where GUID in (" + historyGUID + ")");
                }

                if (isDeleteAll)
                {
                    con1.execSQL("delete from " + tableName);
                }

                QuasaLin.FieldTable[] fields = con1.getFieldTable(tableName);

                string fieldStr = "";
                string fieldStrx = "";

                // Builds matching lists; for example, fields GUID and Number give "GUID, Number"
                // and "@guid, @number", and the binding loop must use the same lowercased names.
                for (int i = 0; i < fields.Length; i++)
                {
                    if (i == 0)
                    {
                        fieldStr = fields[i].Name;
                        fieldStrx = "@" + fields[i].Name.ToLower();
                    }
                    else
                    {
                        fieldStr += ", " + fields[i].Name;
                        fieldStrx += ", @" + fields[i].Name.ToLower();
                    }
                }

                string s = " insert into " + tableName + " (" + fieldStr + ") values  (" + fieldStrx + ") ";

                ArbDbStatement stat = con1.compileStatement(s);

                string qry = " select " + fieldStr + " from " + tableName;

                // With maxNumber 120 and a GUID list, the source query becomes "where (Number >
                // 120 or GUID in (...))"; with neither, every row is read.
                if ((maxNumber > 0) && !historyGUID.Equals(""))
                {
                    qry += " where (Number > " + maxNumber.ToString() + " or GUID in (" + historyGUID + "))";
                }
                else if (!historyGUID.Equals(""))
                {
                    qry += " where GUID in (" + historyGUID + ")";
                }
                else if (maxNumber > 0)
                {
                    qry += " where Number > " + maxNumber.ToString();
                }

                // isOption tables are read without ordering by Number, and the error log below
                // does not read Number for them.
                if (!isOption)
                {
                    qry += " order by Number ";
                }

                int count = 0;

                ArbDBGlobal.con().checkConnect();

                // Rows are read from the global connection, not con1, which only receives the
                // inserts.
                ArbDbCursor cur = ArbDBGlobal.con().rawQuery(qry);
                cur.moveToFirst();

                while (!cur.isAfterLast())
                {
                    count++;

                    // Each column is bound with the getter matching its declared type;
                    // unrecognised types fall back to strings.
                    for (int i = 0; i < fields.Length; i++)
                    {
                        if (fields[i].Type == QuasaLin.TypeField.Integer)
                        {
                            if (fields[i].Equals("Number") && !isTableConsider)
                            {
                                stat.bindInt("@" + fields[i].Name.ToLower(), count);
                            }
                            else
                            {
                                stat.bindInt("@" + fields[i].Name.ToLower(), cur.getInt(fields[i].Name));
                            }
                        }
                        else if (fields[i].Type == TypeField.DateTime)
                        {
                            stat.bindDateTime("@" + fields[i].Name.ToLower(), cur.getDateTime(fields[i].Name));
                        }
                        else if (fields[i].Type == TypeField.Boolean)
                        {
                            stat.bindBool("@" + fields[i].Name.ToLower(), cur.getBool(fields[i].Name));
                        }
                        else if (fields[i].Type == TypeField.GUID)
                        {
                            stat.bindGuid("@" + fields[i].Name.ToLower(), cur.getGuid(fields[i].Name));
                        }
                        else if (fields[i].Type == TypeField.Double)
                        {
                            stat.bindDouble("@" + fields[i].Name.ToLower(), cur.getDouble(fields[i].Name));
                        }
                        else
                        {
                            stat.bindStr("@" + fields[i].Name.ToLower(), cur.getStr(fields[i].Name));
                        }
                    }

                    try
                    {
                        if (isLast)
                        {
                            con1.execute("delete from " + tableName + " where GUID = " + ArbDBConvert.quotedGuid(cur.getGuid("GUID")));
                        }

                        stat.executeInsert();

                        // A freshly compiled statement is used for the next row.
                        stat = con1.compileStatement(s);
                    }
                    catch (Exception ex)
                    {
                        // A failed row is logged with its table, its GUID and, for non-option
                        // tables, its Number; result becomes false but the loop continues.
                        ArbGlobal.addMes("Error: " + tableName);
                        ArbGlobal.addMes(cur.getGuid("GUID"));

                        if (!isOption)
                        {
                            ArbGlobal.addMes(cur.getStr("Number"));
                        }

                        ArbGlobal.addError("DorleVel817", ex, tableName);
                        result = false;
                    }

                    countInsGroup++;

                    // Every 5000 processed rows, including failed ones, the transaction is
                    // committed and a new one started, keeping each transaction bounded.
                    if (countInsGroup == 5000)
                    {
                        countInsGroup = 0;

                        con1.transactionSuccess();
                        con1.transactionBegin();
                    }

                    cur.moveToNext();
                }

                if (cur != null)
                {
                    cur.close();
                }

                // Re-imported GUIDs get ModifiedDate set to one day before now.
                if (!historyGUID.Equals(""))
                {
                    qry = " update " + tableName + " set ModifiedDate = " + ArbDBConvert.quotedDateTime(DateTime.Now.AddDays(-1));
                    qry += " where GUID in (" + historyGUID + ")";

                    con1.execute(qry);
                }

                con1.transactionSuccess();

                return result;
            }
            catch (Exception ex)
            {
                // Any error outside the per-row catch rolls back the open transaction, rechecks
                // con1 and returns false.
                ArbGlobal.addError("DorleVel934", ex, tableName);
                ArbGlobal.addMes(tableName);

                con1.transactionRollback();
                con1.checkConnect();

                return false;
            }
        }

        /// <summary>
        /// Returns the table's GUIDs as "'g1', 'g2'", ready for an IN clause; an empty table or an
        /// error both give an empty string, which importTable treats as no GUID list.
        /// </summary>
        public string getGuidTable(ArbConnection con1, string tableName)
        {
            ArbDbCursor cur1 = null;

            try
            {
                string result = "";

                string qry = "select GUID from " + tableName;

                cur1 = con1.rawQuery(qry);
                cur1.moveToFirst();

                while (!cur1.isAfterLast())
                {
                    string guid = cur1.getGuid("GUID");

                    if (result.Equals(""))
                    {
                        result = "'" + guid + "'";
                    }
                    else
                    {
                        result = result + ", '" + guid + "'";
                    }

                    cur1.moveToNext();
                }

                return result;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel815", ex);
                return "";
            }
            finally
            {
                // The cursor is closed whatever happened, and a failure while closing is ignored.
                try
                {
                    if (cur1 != null)
                    {
                        cur1.close();
                    }
                }
                catch
                {

                }
            }
        }
    }
}
