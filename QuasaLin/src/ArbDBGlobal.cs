/*
 * Static helpers shared across the program sit on top of ArbGlobal: they hold the main and sync
 * connections, choose between them, and build the next free record code from the largest numeric
 * code or the largest Number. They also write timed and daily backups, optionally handing a daily
 * copy to an external tool, and turn spaced search text into LIKE filters. Other helpers wait for
 * memory, pick a default data folder and load the print logo. Most methods catch their own
 * exceptions, log them through addError with a fixed tag, and return a neutral value ("", false,
 * null or true) instead of throwing.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using SolveRix;
using System.Data;
using System.Data.Common;

namespace QuasaLin
{
    /// <summary>
    /// Holds process-wide state in static fields, so every caller shares the same two connections
    /// and databases.
    /// </summary>
    public class ArbDBGlobal : ArbGlobal
    {
        /// <summary>
        /// The leading and trailing spaces let this collation clause be appended straight after a
        /// column name in SQL text.
        /// </summary>
        public const string unicodeDatabase = " COLLATE ARABIC_CI_AI ";

        /// <summary>
        /// Connection for the application database, returned by con() and conAppMaster() and used
        /// by the automatic backups.
        /// </summary>
        public static ArbConnection conMain = new ArbConnection();
        /// <summary>
        /// Connection for the sync database, returned by conSyncMaster() and by conSync() when
        /// startup sync is on.
        /// </summary>
        public static ArbConnection conSync1 = new ArbConnection();

        public static ArbDatabase databaseMain = new ArbDatabase();
        public static ArbDatabase databaseSync = new ArbDatabase();

        #region con
        public static ArbConnection conSyncMaster()
        {
            return conSync1;
        }

        public static ArbConnection conAppMaster()
        {
            return conMain;
        }

        public static ArbConnection con()
        {
            return ArbDBGlobal.conMain;
        }

        /// <summary>
        /// Offline mode wins over the sync setting: when infoDB.isConOffline1 is set the caller's
        /// own connection is returned even if sync is enabled at startup.
        /// </summary>
        public static ArbConnection conSync(ArbConnection con)
        {
            if (infoDB.isConOffline1)
                return con;

            if (ArbDBSetting.isSyncStartup())
                return conSync1;

            return con;
        }

        /// <summary>
        /// Returns the GUID in uppercase 36-character form and draws again if the all-zero form
        /// comes up.
        /// </summary>
        public static string newGuid()
        {
            string r = "";

            r = Convert.ToString(Guid.NewGuid()).ToUpper();

            while (r.Equals("00000000-0000-0000-0000-000000000000"))
            {
                r = Convert.ToString(Guid.NewGuid()).ToUpper();
            }

            return r;
        }

        #endregion

        public static string userGUID
        {
            get
            {
                return ArbDBUser.GuidValue;
            }
        }

        #region getFieldData
        public static string getFieldCode()
        {
            return ArbDBSetting.isUseLatinName ? "LatinCode" : "Code";
        }

        public static string getFieldName()
        {
            return ArbDBSetting.isUseLatinName ? "LatinName" : "Name";
        }

        /// <summary>
        /// Returns whichever name column getFieldName() did not pick, so the two always name
        /// opposite columns.
        /// </summary>
        public static string getFieldNameLatin()
        {
            return ArbDBSetting.isUseLatinName ? "Name" : "LatinName";
        }

        public static int getMaxNumber(ArbConnection co, string table)
        {
            return getMaxNumber(co, table, "");
        }

        /// <summary>
        /// An empty where means the maximum Number is taken over the whole table.
        /// </summary>
        public static int getMaxNumber(ArbConnection co, string table, string where)
        {
            return co.getValueMaxE(table, "Number", where);
        }
        #endregion

        #region code
        /// <summary>
        /// Rows whose code is non-numeric are counted first. If none exist, the row with the
        /// largest code cast to bigint supplies the base. With isCheckNum false, its successor is
        /// returned if free, or "" if taken. Otherwise, or when non-numeric codes exist, the code
        /// falls back to the maximum Number. If that number's successor is taken, it tries the
        /// successor of the Code stored on the row with that Number. Returns "" when every
        /// candidate is taken or a query fails.
        /// </summary>
        public static string getCode(ArbConnection co, string tableName, string FieldCode, string where, bool isCheckNum)
        {
            string code = "";
            string Query = "";
            try
            {
                string wCode = " ((ISNUMERIC([" + FieldCode + "]) = 0) or (Code = '.')) ";
                if (!where.Equals(""))
                    wCode = wCode + " and " + where;

                // The max-code query casts every code to bigint, so it is only attempted when the
                // count finds no non-numeric codes under the same filter.
                if (co.getCountE(tableName, wCode) == 0)
                {
                    string wCode1 = " (ISNUMERIC([" + FieldCode + "]) = 1) ";
                    wCode1 = " (1 = 1) ";

                    Query = " select " + FieldCode + " as Code from " + tableName;
                    Query = Query + " where " + wCode1;
                    Query = Query + " and (CAST([" + FieldCode + "] as bigint) = (SELECT Max(COALESCE(CAST([" + FieldCode + "] as bigint), 0)) ";
                    Query = Query + " from " + tableName + " where " + wCode1;
                    if (!where.Equals(""))
                        Query = Query + " and " + where;
                    Query = Query + " )) ";
                    // The caller's filter is added both inside the MAX subquery and to the outer
                    // select, so the maximum and the returned row come from the same group.
                    if (!where.Equals(""))
                        Query = Query + " and " + where;
                    

                    ArbDbCursor cursor = co.rawQuery(Query);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                        code = cursor.getStr("Code");
                        
                    

                    if (!isCheckNum)
                    {
                        string c = getCodeNext(code);
                        bool r = checkCodeAvailable(co, tableName, FieldCode, c, where);
                        if (r)
                            return c;
                        else
                            return "";
                    }
                }
            }
            catch (Exception ez)
            {
                addError("QuasaLin1363", ez, Query, false);
                code = "";
            }

            try
            {
                int num = 0; 
                // The Number fallback runs only when no code was read; num stays 0 when a code was
                // found, which skips the lookup by Number further down.
                if (code.Equals(""))
                {
                    // آخر رقم في تسلسل المستندات
                    num = co.getValueMaxE(tableName, "Number", where);
                    code = num.ToString();
                }


                // Example: Number maximum 41 gives code "41" and candidate "42", which is returned
                // only if no row in the filtered group already has that code.
                string codeNext = getCodeNext(code);
                bool b = checkCodeAvailable(co, tableName, FieldCode, codeNext, where);
                if (b)
                    return codeNext;


                if (num != 0)
                { 
                    // البحث عن اخر كود في المجموعة المحددة
                    string wx = where;
                    if (!wx.Equals(""))
                        wx += " and ";
                    wx += " Number = " + num.ToString();
                    code = co.getValueStr(tableName, "Code", wx, "");
                
                    codeNext = getCodeNext(code);
                    bool a = checkCodeAvailable(co, tableName, FieldCode, codeNext, where);

                    if (a)
                        return codeNext;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1296", ex);
            }

            return "";
        }

        /// <summary>
        /// Only the last run of digits counts, and any prefix or suffix is dropped: "INV-12A"
        /// becomes "13". Empty input, or input with no digits, gives "1".
        /// </summary>
        public static string getCodeNext(string s)
        {
            string r = "0";
            try
            {
                s = s.Trim();
                if (s == "")
                    r = "1";
                else if (s != "")
                {
                    long a = strToIntLast(s);
                    r = (a + 1).ToString();
                }
                else
                    r = "1";
            }
            catch (Exception ex)
            {
                addError("QuasaLin1172", ex);
                r = "1";
            }

            return r;
        }

        /// <summary>
        /// Returns true only when no row under the filter has this exact code; a failed count is
        /// logged and treated as not available.
        /// </summary>
        static bool checkCodeAvailable(ArbConnection con, string tableName, string FieldCode, string code, string where)
        {
            try
            {
                string z = "";
                if (where != "")
                    z = where + " and ";
                z = z + FieldCode + " = '" + code + "'";
                if (con.getCountE(tableName, z) == 0)
                    return true;
            }
            catch (Exception ex)
            {
                addError("QuasaLin1173", ex);
            }

            return false;
        }

        /// <summary>
        /// The scan runs from the end: lPos marks the last digit, digits are prepended to symbolNum
        /// until fPos marks the first non-digit before them. For "INV-12A": 'A' is skipped, '2' and
        /// '1' give "12", '-' sets fPos and ends collection. No digits gives 0; an exception gives
        /// 1.
        /// </summary>
        static long strToIntLast(string s)
        {
            long vNewNo;

            try
            {
                long num = 0;

                string symbolNum = "";
                int fPos = -1;
                int lPos = -1;


                for (int i = s.Length - 1; i >= 0; i--)
                {
                    string chr = s.Substring(i, 1);
                    if (chr == "0" || chr == "1" || chr == "2" || chr == "3" || chr == "4" || chr == "5" || chr == "6" || chr == "7" || chr == "8" || chr == "9")
                    {
                        if (lPos == -1)
                            lPos = i;

                        if (lPos >= 0 && fPos == -1)
                            symbolNum = chr + symbolNum;
                    }
                    else
                    {
                        if (lPos > i && fPos == -1)
                            fPos = i;
                    }

                }

                if (symbolNum != "")
                    num = ArbConvert.StrToInt64(symbolNum, 0L);

                vNewNo = num;
            }
            catch (Exception ex)
            {
                addError("QuasaLin1174", ex);
                vNewNo = 1;
            }

            return vNewNo;
        }
        #endregion

        #region backup
        public static bool backupTime()
        {
            return backupNow(conMain, "", true, true);
        }

        public static bool backupDate()
        {
            return backupNow(conMain, "", false, true);
        }

        /// <summary>
        /// The backup runs only when the current hour and minute match the given time, so it fires
        /// once if called each minute. The time becomes part of the file name with ':' and '-'
        /// turned into '_', e.g. "14:30" gives "_14_30".
        /// </summary>
        public static bool backupTime(string time)
        {
            try
            {
                DateTime t = ArbConvert.strToTime(time);
                if (t.Hour == DateTime.Now.Hour && t.Minute == DateTime.Now.Minute)
                {
                    return backupNow(conMain, time.Replace(":", "_").Replace("-", "_"), true, true);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1176", ex);
            }

            return false;
        }

        /// <summary>
        /// Timed backups go under DefPathBackupTime, named with the date plus either the minute or
        /// the supplied time. Daily backups go under DefPathBackupDate, named with the date only.
        /// Each gets its own folder holding the .bakw file next to a .zip, or a .txt when backup
        /// encryption is on for timed runs. Existing files with the same name stop the run, so each
        /// name is written at most once.
        /// </summary>
        public static bool backupNow(ArbConnection co, string time, bool isTime, bool IsAuto)
        { 
            bool isTrue = false;

            try
            {
                string fileName, pathBackup, pathFileName, pathFileZip;

                if (isTime)
                {
                    if (time.Equals(""))
                        fileName = "auto_" + co.Database.getBackupName() + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm");
                    else
                        fileName = "auto_" + co.Database.getBackupName() + "_" + DateTime.Now.ToString("yyyy_MM_dd") + "_" + time;
                    
                    string p = ArbFiles.DefPathBackupTime;
                    pathBackup = p + fileName + "\\";
                    pathFileName = pathBackup + fileName + ".bakw";
                    
                    if (ArbDBSetting.isUseEncryptionBackup)
                        pathFileZip = p + fileName + ".txt";
                    else
                        pathFileZip = p + fileName + ".zip";
                }
                else
                {
                    string p = ArbFiles.DefPathBackupDate;
                    fileName = "auto_" + co.Database.getBackupName() + "_" + DateTime.Now.ToString("yyyy_MM_dd");
                    pathBackup = p + fileName + "\\";
                    pathFileName = pathBackup + fileName + ".bakw";
                    pathFileZip = p + fileName + ".zip";
                }


                // Either the raw .bakw or the archive already existing counts as done, which is
                // what limits daily backups to one per day.
                if (!File.Exists(pathFileName) && !File.Exists(pathFileZip))
                {
                    if (!Directory.Exists(pathBackup))
                        Directory.CreateDirectory(pathBackup);

                    isTrue = co.backupFile(pathFileName, pathBackup, pathFileZip, ArbDBSetting.isZipBackup);

                    // The online copy is only for daily backups that succeeded, on a non-server
                    // database, when the online path differs from the program's own folder. An
                    // empty online path only shows a red message.
                    if (!isTime && isTrue && !pathBackup.Equals("") && !co.Database.IsServer && !ArbFiles.DefBackupOnile.Equals(ArbFiles.DefPath))
                    {
                        string on = ArbFiles.DefBackupOnile;
                        if (on.Equals(""))
                        {
                            addProcess(getLang("Please select an online backup path"), Color.Red, true);
                        }
                        else
                        {
                            BackupNowOnline(co, pathBackup, fileName, pathFileZip);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                addError("QuasaLin1176", ex);
            }

            return isTrue;
        }

        /// <summary>
        /// The online archive name reuses fileName under DefBackupOnile.
        /// </summary>
        static void BackupNowOnline(ArbConnection con, string pathBackup, string fileName, string fileZip)
        {
            try
            {
                string pathOnline = ArbFiles.DefBackupOnile;
                
                string zipOnline = pathOnline + fileName + ".zip";
                
                // These paths are passed to ObbevexBackup.exe through ArbReg before it starts. The
                // tool is started only if the online zip does not exist yet.
                ArbReg.pathBackupOnlineFile = pathBackup;
                ArbReg.pathBackupOnlineHold = fileZip;
                ArbReg.pathBackupOnlineZip = zipOnline;         // zip online
                        
                if (!File.Exists(ArbReg.pathBackupOnlineZip))
                {       
                    openExe(ArbFiles.PathTools + "ObbevexBackup.exe");
                }
            }
            catch (Exception ex)
            {
                addError("QuasaLin1310", ex);
            }
        }
        #endregion

        /// <summary>
        /// Whitespace-only input is returned unchanged. Otherwise the UTF-8 bytes are
        /// Base64-encoded and '+' is swapped for "_!" among other replacements before the result
        /// goes through currectString. Example: "a" encodes to "YQ==". On error the original text
        /// is returned.
        /// </summary>
        public static string correctString64(string n)
        {
            string r = "";
            try
            {
                if (n.Trim().Equals(""))
                    return n;

                byte[] encData = Encoding.UTF8.GetBytes(n);
                string ed = Convert.ToBase64String(encData);

                ed = ed.Replace(",", "__");
                ed = ed.Replace("\n", "_-");
                ed = ed.Replace(";", "_^");
                ed = ed.Replace("+", "_!");
                ed = ed.Replace("?", "-^");

                r = currectString(ed);
            }
            catch (Exception ez)
            {
                addError("QuasaLin1171", ez);
                r = n;
            }

            return r;
        }

        /// <summary>
        /// The file is copied to the first free name from vFile_delete_1 to vFile_delete_999 before
        /// the original is deleted. If all 999 names are taken, it is deleted without a copy.
        /// </summary>
        public static void deleteHestoryFile(string vFile)
        {
            try
            {
                if (File.Exists(vFile))
                {
                    for (int i = 1; i < 1000; i++)
                    {
                        if (!File.Exists(vFile + "_delete_" + i.ToString()))
                        {
                            File.Copy(vFile, vFile + "_delete_" + i.ToString());
                            break;
                        }
                    }

                    File.Delete(vFile);
                }
            }
            catch (Exception ex)
            {
                addError("QuasaLin1171", ex);
            }
        }

        /// <summary>
        /// Image order: the branch image when branch printing is on and the branch GUID is set,
        /// then the company image, then the built-in print logo. Returns null only if an exception
        /// occurs.
        /// </summary>
        public static Bitmap reloadInfoCompany()
        {

            try
            {
                if (ArbDBSetting.isUseBranchInfoPrint && !branchInfo.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    string filePath = ArbFiles.getFileImage(branchInfo.GUID);
                    if(File.Exists(filePath))
                        return new Bitmap(filePath);
                }


                string file = ArbFiles.getFileImage(companyInfo.GUID);
                if (File.Exists(file))
                    return new Bitmap(file);

                return ArbResources.getLogoPrint();
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("QuasaLin1171", ex);
            }
            return null;
        }

        #region search
        /// <summary>
        /// Splits the text on spaces into words and joins one LIKE '%word%' condition per word with
        /// "and". Example for field Name and "red big car": Name LIKE '%red%' and Name LIKE '%big%'
        /// and Name LIKE '%car%'. Text with no space, or one starting with a space, gives "".
        /// </summary>
        public static string getDecodeSearchSpace(string fieldName, string search)
        {

            if (search.IndexOf(" ") < 0) return "";
            try
            {
                string r = "";

                int pos = search.IndexOf(" ");
                while (pos > 0)
                {
                    string a = search.Substring(0, pos).Trim();
                    // The loop stops when no space remains; the leftover word is added after the
                    // loop, and only if at least one condition was already built.
                    search = search.Substring(pos, search.Length - pos).Trim();

                    pos = search.IndexOf(" ");
                    if (!a.Equals(""))
                    {
                        if (!r.Equals(""))
                            r += " and ";
                        r = r + fieldName + " LIKE " + ArbDBConvert.quotedStr("%" + a + "%");
                    }
                }


                if (!r.Equals("") && !search.Equals(""))
                    r = r + " and " + fieldName + " LIKE " + ArbDBConvert.quotedStr("%" + search + "%");

                return r;
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("QuasaLin1314", ex);
                return "";
            }
        }

        /// <summary>
        /// A loose test: any 36-character string with a hyphen after its first character passes.
        /// </summary>
        public static bool isValueGUID(string search)
        {
            return (search.Length == 36 && search.IndexOf("-") > 0);
        }
        #endregion

        /// <summary>
        /// The setting is multiplied by 1000 and compared with private memory divided by 1,000,000,
        /// so a setting of 2 allows about 2000 MB. A zero or negative limit, including one that
        /// overflows int, disables the check. With isWhile false it only reports whether usage is
        /// below the limit.
        /// </summary>
        public static bool checkUseMemory(bool isWhile)
        {
            if (ArbDBSetting.maxUseMemorySize == 0)
                return true;

            try
            {
                int maxMemory = ArbDBSetting.maxUseMemorySize * 1000;
                if (maxMemory <= 0)
                    return true;

                int co = 0;

                long usedMemory = System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64 / 1000000;

                if (!isWhile)
                    return (usedMemory < maxMemory);

                // Waits in one-second steps for usage to drop, at most 60 times, then returns true
                // whether or not memory fell.
                while (usedMemory > maxMemory && co < 60)
                {
                    co++;

                    System.Threading.Thread.Sleep(1000);

                    usedMemory = System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64 / 1000000;
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure to read memory is logged and treated as within the limit, so callers
                // are never blocked by it.
                SolveRix.ArbGlobal.addError("QuasaLin1314", ex);
                return true;
            }
        }

        #region deef path
        /// <summary>
        /// Drives are tried in the order D, E, F, G and then C, and the first ObbevexData folder that
        /// exists or can be created wins. Returns "" if none can be used.
        /// </summary>
        public static string setPathAppDef()
        {
            try
            {
                string[] arr = new string[] {"D", "E", "F", "G", "C"};

                for (int i = 0; i < arr.Length; i++)
                {
                    // The inner catch lets a drive that throws, such as an unready or read-only
                    // one, be skipped in favour of the next letter.
                    try
                    {
                        string drv = arr[i];
                        string p = drv + ":\\ObbevexData\\";
                        // The folder is created only when the drive root exists; the check after
                        // it returns the path whether it was just made or already present.
                        if (Directory.Exists(drv + ":\\"))
                        {
                            if (!Directory.Exists(p))
                                Directory.CreateDirectory(p);
                        }

                        if (Directory.Exists(p))
                            return p;
                    }
                    catch { }
                }
            }
            catch
            {
                addProcess(getLang("Please confirm the folder path in the program settings"), Color.Red, true);
            }

            return "";
        }

        #endregion
    }
}
