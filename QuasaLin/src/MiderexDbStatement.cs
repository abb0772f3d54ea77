/*
 * Wraps a SqlCommand for one parameterised statement on a SqlConnection, optionally inside a
 * transaction. reload builds the command lazily on the first bind after construction and after
 * each execute. This lets one instance be bound and run repeatedly, with a fresh parameter set
 * each time. Each bind adds a SqlParameter and, for most types, also pastes the value in quotes
 * into sqlHold, a text copy used only in the message thrown when execution fails. Binds by
 * position find the parameter name in the SQL text through getIndex.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// Description of ArbDbStatement.
    /// </summary>
    public class ArbDbStatement
    {
        private SqlCommand cmd;
        private string sqlMain;
        private SqlConnection conMain;
        /// <summary>
        /// Reset to sqlMain each time reload builds a new command.
        /// </summary>
        private string sqlHold;

        /// <summary>
        /// True means the next bind must build a new command. reload clears it, and both execute
        /// methods set it again.
        /// </summary>
        private bool isStart = true;
        private SqlTransaction f_Transaction = null;

        public ArbDbStatement(string sql, SqlConnection con, SqlTransaction transaction)
        {
            f_Transaction = transaction;

            sqlMain = sql;
            conMain = con;
            isStart = true;
        }

        private void reload()
        {
            if (!isStart)
            {
                return;
            }

            isStart = false;
            // The transaction is attached only when one was passed to the constructor.
            if (f_Transaction != null)
            {
                cmd = new SqlCommand(sqlMain, conMain, f_Transaction);
            }
            else
            {
                cmd = new SqlCommand(sqlMain, conMain);
            }
            sqlHold = sqlMain;
        }

        private string getIndex(int id)
        {
            // Returns the name of the id-th "@" parameter in the SQL text, counting from 1. For
            // "where A = @A and B = @B", id 1 gives "@A" (cut at the space), id 2 gives "@B" (no
            // delimiter follows, so it runs to the end), and id 3 gives an empty string.
            int ii = 0;
            string s = sqlMain;
            while (s.IndexOf("@") > 0)
            {
                int i = s.IndexOf("@");
                s = s.Substring(i, s.Length - i);

                // A name ends at the first comma, closing parenthesis or whitespace.
                i = s.IndexOfAny(new char[] { ',', ')', ' ', '\t', '\r', '\n' });
                if (i <= 0)
                {
                    i = s.IndexOf(")");
                }
                if (i <= 0)
                {
                    i = s.Length;
                }

                string s1 = s.Substring(0, i);
                s = s.Substring(i, s.Length - i);

                ii = ii + 1;
                if (ii == id)
                {
                    return s1.Trim();
                }//if1
            }//while2

            return "";
        }

        private void setHoldSQL(string index, string g)
        {
            // Plain text replacement of every occurrence. It changes only the copy used in error
            // messages, never the command that is sent.
            sqlHold = sqlHold.Replace(index, "'" + g + "'");
        }

        public void bindGuid(string index, string g)
        {
            reload();
            setHoldSQL(index, g);
            // Sent as a string parameter; unlike bindStr there is no substitution of DBNull for
            // null.
            cmd.Parameters.AddWithValue(index, g);
        }

        public void bindGuid(int index, string g)
        {
            bindGuid(getIndex(index), g);
        }

        public void bindStr(string index, string s)
        {
            reload();
            setHoldSQL(index, s);
            // A null string is sent as DBNull.Value, so the column receives SQL NULL.
            cmd.Parameters.AddWithValue(index, (object)s ?? DBNull.Value);
        }

        public void bindStr(int index, string g)
        {
            bindStr(getIndex(index), g);
        }

        public void bindDate(string index, string d)
        {
            reload();
            setHoldSQL(index, d);
            // Parses the text and hands over to the DateTime overload. There, reload does nothing
            // because a command already exists, and setHoldSQL finds nothing left to replace.
            bindDate(index, ArbConvert.strToDate(d));
        }

        public void bindDate(int index, string g)
        {
            bindDate(getIndex(index), g);
        }

        public void bindDate(string index, DateTime d)
        {
            reload();
            setHoldSQL(index, d.ToString());
            // Formatting as midnight and parsing back drops the time part, so the parameter
            // carries only the date.
            DateTime d1 = ArbConvert.strToDate(d.ToString("yyyy-MM-dd 00:00:00"));
            cmd.Parameters.AddWithValue(index, d1);
        }

        public void bindDate(int index, DateTime g)
        {
            bindDate(getIndex(index), g);
        }

        ///msSQL stores date field in Local DateTime Format    
        public void bindDateTime(string index, string dt)
        {
            reload();
            setHoldSQL(index, dt);
            DateTime d1 = ArbConvert.strToDateTime(dt);
            cmd.Parameters.AddWithValue(index, d1);
        }

        public void bindDateTime(int index, string g)
        {
            bindDateTime(getIndex(index), g);
        }

        ///msSQL stores date field in Local DateTime Format    
        public void bindDateTime(string index, DateTime dt)
        {
            reload();
            setHoldSQL(index, dt.ToString());
            // The round trip through "yyyy-MM-dd HH:mm:ss" text drops fractions of a second.
            DateTime d1 = ArbConvert.strToDateTime(dt.ToString("yyyy-MM-dd HH:mm:ss"));
            cmd.Parameters.AddWithValue(index, d1);
        }

        public void bindDateTime(int index, DateTime g)
        {
            bindDateTime(getIndex(index), g);
        }

        public void bindDateTimeNotSecond(string index, DateTime uDate)
        {
            // Seconds are forced to 00 in the text before bindDateTime parses it.
            bindDateTime(index, uDate.ToString("yyyy-MM-dd HH:mm:00"));
        }

        public void bindInt(string index, int n)
        {
            reload();
            setHoldSQL(index, n.ToString());
            cmd.Parameters.AddWithValue(index, n);
        }

        public void bindInt(int index, int g)
        {
            bindInt(getIndex(index), g);
        }

        public void bindColor(string index, int c)
        {
            reload();
            setHoldSQL(index, c.ToString());
            // Sent as a plain int, the same way bindInt sends its value.
            cmd.Parameters.AddWithValue(index, c);
        }

        public void bindColor(int index, int g)
        {
            bindColor(getIndex(index), g);
        }

        public void bindDouble(string index, double d)
        {
            reload();
            setHoldSQL(index, d.ToString());

            cmd.Parameters.AddWithValue(index, d);
        }

        public void bindDouble(int index, double g)
        {
            bindDouble(getIndex(index), g);
        }

        public void bindBool(string index, bool b)
        {
            reload();
            setHoldSQL(index, b.ToString());
            cmd.Parameters.AddWithValue(index, b);
        }

        public void bindBool(int index, bool g)
        {
            bindBool(getIndex(index), g);
        }

        public void bindBmp(string index, Bitmap bmp)
        {
            reload();

            // Image parameters are not pasted into sqlHold, so an error message shows the
            // placeholder name for them.
            byte[] imgByte = imageToStream(bmp);
            cmd.Parameters.AddWithValue(index, imgByte);
        }

        public void bindBmp(int index, Bitmap g)
        {
            bindBmp(getIndex(index), g);
        }

        public static byte[] imageToStream(Bitmap image)
        {
            MemoryStream memstr = new MemoryStream();
            try
            {
                // The image is always saved as JPEG. If Save throws, the error is logged and
                // whatever bytes the stream holds, possibly none, are returned.
                image.Save(memstr, System.Drawing.Imaging.ImageFormat.Jpeg);
            }//try
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1123", e);
            }//catch

            return memstr.ToArray();
        }

        public void bindFile(string index, string filePath)
        {
            reload();

            FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fStream);
            // The whole file is read into memory in one call.
            byte[] imgByte = br.ReadBytes((int)fStream.Length);
            br.Close();
            fStream.Close();

            // Declared as Binary with the file's exact length; like bindBmp, it leaves sqlHold
            // unchanged.
            cmd.Parameters.Add(index, SqlDbType.Binary, imgByte.Length).Value = imgByte;
        }

        public void executeInsert()
        {
            try
            {
                cmd.ExecuteNonQuery();
            }//try
            catch (Exception e)
            {
                // Includes the raw SQL and the copy with values pasted in. isStart is reset on
                // failure, so the next bind starts a fresh command.
                isStart = true;
                throw new Exception("Error: " + e.Message + ": " + sqlMain + ": " + sqlHold);
            }//catch
            // Also reset after success, so the next bind starts a new command with no parameters
            // and the same names can be bound again.
            isStart = true;
        }

        public void executeUpdate()
        {
            try
            {
                // Same error handling and reset as executeInsert.
                cmd.ExecuteNonQuery();
            }//try
            catch (Exception e)
            {
                isStart = true;
                throw new Exception("Error: " + e.Message + ": " + sqlMain + ": " + sqlHold);
            }//catch
            isStart = true;
        }

        /// <summary>
        /// Does nothing; neither the command nor the connection is disposed here.
        /// </summary>
        public void close()
        {
        }
    }
}
