/*
 * Builds a statement for ArbConnectionMySQL as text rather than as a driver command. Each bind
 * appends a record "position,type,value,;" to send, and execute passes the SQL, a semicolon and
 * those records to the client. Type 0 covers strings, dates and GUIDs, 1 covers integers and
 * booleans, and 2 covers doubles. send is cleared only after a call reports success, so after a
 * failure the binds are kept and a retry sends them again.
 */
using System;
using System.Data.SqlClient;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// Description of ArbDbStatement.
    /// </summary>
    public class ArbDbStatementMySQL
    {
        private ArbConnectionMySQL client;
        private string sql;

        private string send = "";

        public ArbDbStatementMySQL(ArbConnectionMySQL client, string sql)
        {
            this.client = client;
            this.sql = sql;

            send = "";
        }

        public void bindStr(int index, string value)
        {
            // bindStr(1, value) appends "1,0," followed by the value as returned by currectString
            // and then ",;".
            send = send + index.ToString() + ",0," + SolveRix.ArbGlobal.currectString(value) + ",;";
        }

        public void bindDate(int index, string value)
        {
            send = send + index.ToString() + ",0," + SolveRix.ArbGlobal.currectString(value) + ",;";
        }

        public void bindDateTime(int index, string value)
        {
            send = send + index.ToString() + ",0," + SolveRix.ArbGlobal.currectString(value) + ",;";
        }

        public void bindDate(int index, DateTime value)
        {
            // Dates are sent as text with the time forced to midnight.
            bindDate(index, value.ToString("yyyy-MM-dd 00:00:00"));
        }

        public void bindDateTime(int index, DateTime value)
        {
            bindDateTime(index, value.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public void bindGuid(int index, string value)
        {
            // GUIDs are upper-cased before they are sent.
            send = send + index.ToString() + ",0," + SolveRix.ArbGlobal.currectString(value.ToUpper()) + ",;";
        }

        public void bindInt(int index, long value)
        {
            // bindInt(2, 7) appends "2,1,7,;".
            send = send + index.ToString() + ",1," + value.ToString() + ",;";
        }

        public void bindLong(int index, long value)
        {
            send = send + index.ToString() + ",1," + value.ToString() + ",;";
        }

        public void bindDouble(int index, double value)
        {
            // value is written with the invariant culture, so the decimal separator does not
            // depend on the machine's settings.
            send = send + index.ToString() + ",2," + value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",;";
        }

        public void bindBool(int index, bool b)
        {
            // Booleans are sent as the integers 1 or 0 through bindLong.
            if (b)
            {
                bindLong(index, 1);
            }//if1
            else
            {
                bindLong(index, 0);
            }//if1
        }

        public bool executeInsert()
        {
            // For a statement with bindInt(1, 5), the text handed over is the SQL, a semicolon,
            // then "1,1,5,;".
            if (client.statementExecuteInsert(sql + ";" + send))
            {
                send = "";
                return true;
            }//if

            return false;
        }

        public bool execute()
        {
            if (client.statementExecute(sql + ";" + send))
            {
                send = "";
                return true;
            }//if

            return false;
        }

        public bool executeUpdate()
        {
            // Updates use the same client call as execute; only executeInsert calls
            // statementExecuteInsert.
            return execute();
        }

        public void close()
        {
        }
    }
}
