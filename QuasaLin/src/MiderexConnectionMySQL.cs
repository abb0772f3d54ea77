/*
 * Sends SQL text and file uploads to a remote HTTP endpoint that answers with framed text. Every
 * request is a form-encoded POST whose body starts with the stored credentials. open() must
 * succeed first, because it alone sets isContact, and every command checks that flag before
 * sending. Commands pass through sendClient, which frames the operation and payload between
 * socketStart and socketEnd, sends them through getURL and cuts the reply back out of the same
 * markers. Failures are mostly logged through addError/addMes and turned into exceptions, default
 * values or false, depending on the method.
 */
using SolveRix;
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QuasaLin
{
    public class ArbConnectionMySQL
    {
        /// <summary>
        /// Short codes used both as exception messages and as log tags. Several methods share one
        /// code (Error006 is used by five), so a code alone does not identify the failing method.
        /// </summary>
        private const string Error001 = "ErrorWeb 001";
        private const string Error002 = "ErrorWeb 002";
        private const string Error003 = "ErrorWeb 003";
        private const string Error004 = "ErrorWeb 004";
        private const string Error005 = "ErrorWeb 005";
        private const string Error006 = "ErrorWeb 006";
        private const string Error007 = "ErrorWeb 007";
        private const string Error008 = "ErrorWeb 008";
        private const string Error009 = "ErrorWeb 009";
        private const string Error010 = "ErrorWeb 010";
        private const string Error011 = "ErrorWeb 011";
        private const string Error012 = "ErrorWeb 012";
        private const string Error013 = "ErrorWeb 013";
        private const string Error014 = "ErrorWeb 014";
        private const string Error015 = "ErrorWeb 015";
        private const string Error016 = "ErrorWeb 016";
        private const string Error017 = "ErrorWeb 017";
        private const string Error018 = "ErrorWeb 018";
        private const string Error019 = "ErrorWeb 019";
        private const string Error020 = "ErrorWeb 020";
        private const string Error021 = "ErrorWeb 021";
        private const string Error022 = "ErrorWeb 022";
        private const string Error023 = "ErrorWeb 023";
        private const string Error024 = "ErrorWeb 024";
        private const string Error025 = "ErrorWeb 025";
        private const string Error026 = "ErrorWeb 026";
        private const string Error027 = "ErrorWeb 027";
        private const string Error028 = "ErrorWeb 028";
        private const string Error029 = "ErrorWeb 029";
        private const string Error030 = "ErrorWeb 030";
        private const string Error031 = "ErrorWeb 031";
        private const string Error032 = "ErrorWeb 032";
        private const string Error033 = "ErrorWeb 033";
        private const string Error034 = "ErrorWeb 034";
        private const string Error035 = "ErrorWeb 035";
        private const string Error036 = "ErrorWeb 036";
        private const string Error037 = "ErrorWeb 037";
        private const string Error038 = "ErrorWeb 038";

        /// <summary>
        /// Both the outgoing payload and the useful part of every reply sit between these two
        /// markers. Reply text outside them is discarded, and only the first occurrence of each
        /// marker is used.
        /// </summary>
        public const string socketStart = "#$%^&@*!";
        public const string socketEnd = "#^&$#@*!";
        /// <summary>
        /// Operation names that sendClient(operation, data) puts before the payload, joined by ";".
        /// </summary>
        public const string socketSelect = "select";
        public const string socketExecSQL = "sxec_sql";
        public const string socketBeginTransaction = "begin_trans";
        public const string socketEndTransaction = "end_trans";
        public const string socketSuccessfulTransaction = "successful_trans";
        public const string socketStatementExecute = "statement_execute";
        public const string socketStatementExecuteInsert = "statement_execute_insert";
        public const string socketImage = "image";
        /// <summary>
        /// socketError is also produced locally: sendClient returns it when not connected or when
        /// sending throws. Callers compare against it to decide whether to retry. isOk matches
        /// replies against socketOK.
        /// </summary>
        public const string socketError = "err@r";
        public const string socketOK = "o@k";

        public static bool isBigSync = true;
        /// <summary>
        /// Set only by open(). While false, sendClient refuses to send, and the public command
        /// methods throw before calling it.
        /// </summary>
        public bool isContact = false;
        private int portClient = 0;
        /// <summary>
        /// These hold fields 1 to 3 of the open() reply and stay at their initial values until a
        /// reply has that many fields.
        /// </summary>
        private int versionHold = 0;
        private string ipHold = "";
        private string datetimeHold = "";
        private string serverName = "";
        private string databaseName = "";
        private string postUser = "";
        /// <summary>
        /// Used only by checkThreed to see whether requests run on the thread that owns this form.
        /// </summary>
        private ArbDbForm from = null;
        public bool isShowMesInfo = true;

        /// <summary>
        /// An empty server leaves serverName empty, so open() returns false without any network
        /// call. The URL ends in "?" so the upload methods can append a query string directly.
        /// Exceptions are logged, not rethrown, so a failed constructor leaves a half-set object.
        /// </summary>
        public ArbConnectionMySQL(ArbDbForm fro, string server, string db, string user, string pass, int port, bool isSSL)
        {
            try
            {
                from = fro;
                portClient = port;
                if (!server.Equals(""))
                {
                    if (isSSL)
                        serverName = "https://" + server + "/server_sql.php?";
                    else
                        serverName = "http://" + server + "/server_sql.php?";
                }
                else
                    serverName = "";
                databaseName = db;
                // Prepended to every POST body and upload query. User and database are inserted as
                // given, and only the password goes through correctString64.
                postUser = "username_admin=" + user + "&password_admin=" + ArbDBGlobal.correctString64(pass) + "&database_admin=" + db;

                if (isSSL)
                {
                    // ServicePointManager is process-wide static state, so one SSL connection
                    // switches every later HttpWebRequest in the process to TLS 1.2.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                }
            } catch (Exception ei)
            {
                addError(Error001, ei);
            }
        }

        /// <summary>
        /// The framed reply is ";"-separated: field 0 must be "true" to set isContact, field 1 is
        /// the version, 2 the IP and 3 the date/time. For example "true;7;x;y;" gives isContact
        /// true, version 7, ip "x" and date "y". Each field needs a trailing ";", so a last field
        /// without one is dropped.
        /// </summary>
        public bool open()
        {
            if (serverName.Equals(""))
                return false;
            addMes("Open Client");

            try
            {
                string res = getURL(serverName, "", "check_connect=ok_info", false);

                int start = res.IndexOf(socketStart);
                int end = res.IndexOf(socketEnd);
                if ((start >= 0) && (end > 0))
                {
                    string response = res.Substring(start + socketStart.Length, end - (start + socketStart.Length));
                    int index = -1;
                    // Parsing stops when no ";" remains or when ";" is at position 0, so an empty
                    // field ends parsing early. The index cap of 100 bounds the loop on very long
                    // replies.
                    while ((response.IndexOf(";") > 0) && (index < 100))
                    {
                        start = response.IndexOf(";");

                        string message = response.Substring(0, start).Trim();
                        response = response.Substring(start + 1, response.Length - (start + 1));

                        index++;
                        if (index == 0)
                            isContact = message.Equals("true");
                        else if (index == 1)
                            versionHold = ArbConvert.StrToInt(message);
                        else if (index == 2)
                            ipHold = message;
                        else if (index == 3)
                            datetimeHold = message;
                    }
                }
                else
                    isContact = false;

                // If an exception is caught, the method returns false but leaves isContact at its
                // previous value.
                return isContact;
            }
            catch (Exception exc)
            {
                addError(Error001, exc);
                return false;
            }
        }

        /// <summary>
        /// Exceptions from sendExecSQL pass straight through. execute() is the variant that catches
        /// them and reports a bool.
        /// </summary>
        public void execSQL(string sql)
        {
            this.sendExecSQL(sql);
        }

        public bool execute(string sql)
        {
            try
            {
                execSQL(sql);
                return true;
            }
            catch (Exception ex)
            {
                // The SQL is logged between separator lines so the failing statement can be found
                // in the log.
                addMes("-------------------------------------ErrorWeb 008");
                addError(Error008, ex);
                addMes(sql);
                addMes("-------------------------------------");
                return false;
            }
        }

        public int getVersion()
        {
            return versionHold;
        }

        public string getIP()
        {
            return ipHold;
        }

        public string getDateTime()
        {
            return datetimeHold;
        }

        /// <summary>
        /// Returns true or throws; it never returns false. The single retry happens only when the
        /// first reply is exactly socketError, meaning sendClient failed locally. Any other non-OK
        /// reply, including an empty one, throws Error016 at once.
        /// </summary>
        public bool sendExecSQL(string sql)
        {
            if (!isContact) { addMes("Exception: ErrorWeb 034"); throw new Exception(Error034); }
            string res = sendClient(socketExecSQL, sql);

            if (!isOk(res))
            {
                if (res.Equals(socketError))
                    res = sendClient(socketExecSQL, sql);
                if (!isOk(res))
                {
                    addMes("------------Error016");
                    addMes(res);
                    addMes(sql);
                    throw new Exception(Error016);
                }
            }
            return true;
        }

        /// <summary>
        /// May send the same query up to three times. It retries once when the reply is socketError
        /// or empty, and once more if ArbDbCursorMySQL cannot be built from the reply. If the third
        /// reply also fails to parse, the constructor's exception reaches the caller.
        /// </summary>
        public ArbDbCursorMySQL rawQuery(string sql)
        {
            if (!isContact) { addMes("Exception: ErrorWeb 028"); throw new Exception(Error028); }

            string res = sendClient(socketSelect, sql);

            if (res.Equals(socketError) || res.Equals(""))
            {
                res = sendClient(socketSelect, sql);
                if (res.Equals(socketError) || res.Equals(""))
                    throw new Exception(Error024);
            }

            try
            {
                return new ArbDbCursorMySQL(res);
            }
            catch
            {
                res = sendClient(socketSelect, sql);
                if (res.Equals(socketError) || res.Equals(""))
                    throw new Exception(Error024);
                return new ArbDbCursorMySQL(res);
            }
        }

        public ArbDbStatementMySQL compileStatement(string sql)
        {
            return new ArbDbStatementMySQL(this, sql);
        }

        /// <summary>
        /// No retry here, unlike sendExecSQL: any reply that isOk rejects is logged with the data
        /// and throws Error022.
        /// </summary>
        public bool statementExecuteInsert(string data)
        {
            if (!isContact) { addMes("Exception: ErrorWeb 035"); throw new Exception(Error035); }
            string res = sendClient(socketStatementExecuteInsert, data);

            if (!isOk(res))
            {
                addMes("-------------------------ErrorWeb 022: '" + res + "'");
                addMes(data);
                throw new Exception(Error022);
            }
            return true;
        }
        
        /// <summary>
        /// Also sends once with no retry; a non-OK reply throws Error015.
        /// </summary>
        public bool statementExecute(string data)
        {
            if (!isContact) { addMes("Exception: ErrorWeb 036"); throw new Exception(Error036); }
            string res = sendClient(socketStatementExecute, data);

            if (!isOk(res))
            {
                addMes("ErrorWeb 015: "+res);
                throw new Exception(Error015);
            }
            return true;
        }

        /// <summary>
        /// After trimming whitespace, it accepts socketOK with or without a trailing ";". A null
        /// reply counts as failure.
        /// </summary>
        public bool isOk(string res)
        {
            try
            {
                if (res == null)
                    return false;
                res = res.Trim();
                if ((res.Equals(socketOK)) || (res.Equals("o@k;")))
                    return true;
                return false;
            }
            catch (Exception exc)
            {
                addError(Error026, exc);
                return false;
            }
        }

        /// <summary>
        /// Builds the body as postUser + "&amp;" + para, UTF-8 encoded. The old argument is only
        /// logged. Any exception, including a timeout or an HTTP error status, is logged and
        /// returns "", so an empty result covers both a failed request and an empty reply.
        /// </summary>
        public string getURL(string connectionURL, string old, string para, bool isMes)
        {
            try
            {
                // Runs on every request, before the body is built.
                checkThreed(old,para);
                if (isMes)
                {
                    addMes("----------------------------getURL");
                    addMes(old);
                }

                para = postUser + "&" + para;
                string szData = para;
                string res = string.Empty;
                byte[] dataStream = Encoding.UTF8.GetBytes(szData);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(connectionURL);
                // The 20000 ms (20 s) timeout applies to both GetRequestStream and GetResponse.
                request.Timeout = 20000;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = dataStream.Length;

                // ContentLength is already set, so exactly dataStream.Length bytes must be written
                // before GetResponse.
                using (var streamWriter = request.GetRequestStream())
                {
                    streamWriter.Write(dataStream, 0, dataStream.Length);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (StreamReader readerWin = new StreamReader(stream, Encoding.UTF8))
                {
                    res = readerWin.ReadToEnd();
                }

                if (isMes)
                    addMes(res);
                return res.Trim();
            }
            catch (Exception exc)
            {
                addError("QuasaLin1246", exc);
                return "";
            }
        }

        /// <summary>
        /// InvokeRequired is false when the caller is on the form's own thread (or the handle does
        /// not exist yet). In that case the request is only logged, never blocked. Logging errors
        /// are swallowed.
        /// </summary>
        private void checkThreed(string old, string para)
        {
            try
            {
                if (from != null)
                {
                    if (!from.InvokeRequired)
                    {
                        addMes("--------------Thread Not");
                        addMes(from.Name);
                        addMes(old);
                        addMes(para);
                    }
                }
            }
            catch (Exception exc)
            {
                addError("QuasaLin1170", exc);
            }
        }

        /// <summary>
        /// For example, operation "select" with data "q" becomes "select;q".
        /// </summary>
        private string sendClient(string operation, string data)
        {
            return sendClient(operation + ";" + data);
        }

        /// <summary>
        /// The framed text gets a trailing newline and is sent as the main_sql form field after
        /// correctString64. It returns socketError when not connected or when an exception occurs,
        /// and "" when the reply lacks either marker, which is also what a failed getURL produces.
        /// </summary>
        private string sendClient(string data)
        {
            try
            {
                if (!isContact)
                {
                    addMes(Error027);
                    return socketError;
                }

                string txt = socketStart + data + socketEnd;
                txt += "\n";

                string res = getURL(serverName, txt, "main_sql=" + ArbDBGlobal.correctString64(txt), false);
                int start = res.IndexOf(socketStart);
                int end = res.IndexOf(socketEnd);
                if ((start >= 0) && (end > 0))
                    return res.Substring(start + socketStart.Length, end - (start + socketStart.Length));
                return "";
            }
            catch (Exception exc)
            {
                addError(Error006, exc);
                return socketError;
            }
        }

        /// <summary>
        /// Reads the named column of the first row only. The defaultValue comes back when there are
        /// no rows, when the value is null, or when anything throws, including rawQuery's retries
        /// running out. The finally block closes the cursor on every path.
        /// </summary>
        public string getValueSQL(string sql, string field, string defaultValue)
        {
            try
            {
                ArbDbCursorMySQL cursor = null;
                try
                {
                    cursor = rawQuery(sql);
                    cursor.moveToFirst();
                    if (cursor.isAfterLast())
                        return defaultValue;

                    string value = cursor.getString(cursor.getColumnIndex(field));
                    if (value == null)
                        value = defaultValue;

                    return value;
                }
                finally
                {
                    if (cursor != null)
                        cursor.close();
                }
            }
            catch (Exception exc)
            {
                addError(Error006, exc);
                addMes(sql);
                return defaultValue;
            }
        }

        /// <summary>
        /// For example, ("t", "f", "a=1", d) becomes " select f from t where a=1 limit 1 ". An
        /// empty where omits the clause, and a null where throws inside the try and returns
        /// defaultValue.
        /// </summary>
        public string getValue(string tableName, string field, string where, string defaultValue)
        {
            try
            {
                string sql = " select " + field + " from " + tableName;
                if (!where.Equals(""))
                    sql += " where " + where;
                sql += " limit 1 ";

                return getValueSQL(sql, field, defaultValue);
            }
            catch (Exception exc)
            {
                addError(Error006, exc);
                return defaultValue;
            }
        }

        /// <summary>
        /// An empty string from getValue means no row, a null value or an error, and all three map
        /// to defaultValue. Conversion failures are also caught and return defaultValue.
        /// </summary>
        public int getValueInt(string tableName, string field, string where, int defaultValue)
        {
            string data = getValue(tableName, field, where, "");

            if (data.Equals(""))
                return defaultValue;
            try
            {
                return ArbConvert.StrToInt(data);
            }
            catch (Exception exc)
            {
                addError(Error006, exc);
                return defaultValue;
            }
        }

        /// <summary>
        /// Count(*) is aliased as Num so getValueSQL can find the column by name. Any failure
        /// yields the "0" default or the trailing return 0.
        /// </summary>
        public int getCount(string tableName, string where)
        {
            string sql = "";
            try
            {
                sql = " select Count(*) as Num from " + tableName;
                if (where != "")
                    sql += " where " + where;
                return ArbConvert.StrToInt32(getValueSQL(sql, "Num", "0"));
            }
            catch (Exception exc) { addError(Error006, exc, sql); }
            return 0;
        }

        /// <summary>
        /// Unlike getCount, this has no try block, so an exception from StrToInt32 reaches the
        /// caller. Query failures still become "0" inside getValueSQL.
        /// </summary>
        public int getValueMax(string tableName, string field, string where)
        {
            string sql = " select Max(" + field + ") as Num from " + tableName;
            if (!where.Equals(""))
                sql += " where " + where;
            return ArbConvert.StrToInt32(getValueSQL(sql, "Num", "0"));
        }

        /// <summary>
        /// All logging in this class goes through these three methods, so setting isShowMesInfo to
        /// false silences it. The upload methods check the flag themselves.
        /// </summary>
        public void addError(string mes, Exception e)
        {
            if (isShowMesInfo)
                ArbGlobal.addError(mes, e);
        }

        public void addError(string mes,Exception e, string sql)
        {
            if (isShowMesInfo)
                ArbGlobal.addError(mes, e, sql);
        }

        public void addMes(string value)
        {
            if (isShowMesInfo)
                ArbGlobal.addMes(value);
        }

        /// <summary>
        /// The credentials and operation go in the query string after serverName's "?", and the
        /// file body is posted through WebClient.UploadFile. It succeeds only when the reply is
        /// "true" in any letter case, and any exception returns false. It does not check isContact.
        /// </summary>
        public  bool uploadImage(string fileName)
        {
            try
            {
                string str = postUser + "&check_connect=upload_image";
                byte[] responseArray;

                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("Content-Type", "binary/octet-stream");
                responseArray = myWebClient.UploadFile(serverName + str, "POST", fileName);

                string s = System.Text.Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);

                if (isShowMesInfo)
                {
                    ArbGlobal.addMes("-----------------------------");
                    ArbGlobal.addMes("url:" + serverName);
                    ArbGlobal.addMes("fileName:" + fileName);
                    ArbGlobal.addMes("res:" + s);
                    ArbGlobal.addMes("---------");

                }
                return (s.ToUpper().Equals("TRUE"));
            }
            catch { return false; }
        }

        /// <summary>
        /// Same flow as uploadImage, differing only in the check_connect operation.
        /// </summary>
        public bool uploadLogo(string fileName)
        {
            try
            {
                string str = postUser + "&check_connect=upload_logo";

                byte[] responseArray;

                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("Content-Type", "binary/octet-stream");
                responseArray = myWebClient.UploadFile(serverName + str, "POST", fileName);

                string s = System.Text.Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);

                if (isShowMesInfo)
                {
                    ArbGlobal.addMes("-----------------------------");
                    ArbGlobal.addMes("url:" + serverName);
                    ArbGlobal.addMes("fileName:" + fileName);
                    ArbGlobal.addMes("res:" + s);
                    ArbGlobal.addMes("---------");

                }
                return (s.ToUpper().Equals("TRUE"));
            }
            catch { return false; }
        }

        /// <summary>
        /// Same flow as uploadImage, with the upload_bills operation.
        /// </summary>
        public bool uploadBills(string fileName)
        {
            try
            {
                string str = postUser + "&check_connect=upload_bills";

                byte[] responseArray;

                WebClient myWebClient = new WebClient();
                myWebClient.Headers.Add("Content-Type", "binary/octet-stream");
                responseArray = myWebClient.UploadFile(serverName + str, "POST", fileName);

                string s = System.Text.Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);

                if (isShowMesInfo)
                {
                    ArbGlobal.addMes("-----------------------------");
                    ArbGlobal.addMes("url:" + serverName);
                    ArbGlobal.addMes("fileName:" + fileName);
                    ArbGlobal.addMes("res:" + s);
                    ArbGlobal.addMes("---------");

                }
                return (s.ToUpper().Equals("TRUE"));
            }
            catch { return false; }
        }
    }
}
