/*
 * Keeps the database and the application folder in step. refreshDatabase can copy card images,
 * logos and report files between disk and database tables. It then reapplies the stored-procedure
 * scripts, runs proUpdateCards and reloads cached quick data. Image and report syncing each pass
 * through a check method that orders the two copy directions by connection type, then through
 * helpers that move one file or row at a time. maximumImageSize supplies the shared size limit.
 * updateBillExtra and updateQuickBalance are separate maintenance passes, and most methods catch
 * and log their own errors under a code instead of rethrowing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using QuasaLin;
using SolveRix;
using System.Drawing;
using System.Linq;
using System.Threading;

namespace DorleVel
{
    /// <summary>
    /// Has no fields, so an instance carries no state between calls; everything comes from the
    /// parameters and the global settings objects.
    /// </summary>
    public class ArbPluginRefreshDatabase
    {

        /// <summary>
        /// Default refresh with only the update flag set: no images or reports are synced, the
        /// procedure scripts are reapplied, proUpdateCards runs with cost clearing and start off,
        /// and the success message is logged.
        /// </summary>
        public void refreshDatabase(ArbFormGeneral form, QuasaLin.ArbConnection con)
        {
            refreshDatabase(form, con, true, false, false, false, false, false, false);
        }

        /// <summary>
        /// Startup variant: isStart is true, which skips every image, logo and report sync branch
        /// even if these local flags were changed, and is also passed as the third proUpdateCards
        /// argument.
        /// </summary>
        public void refreshDatabaseStart(ArbFormGeneral form, QuasaLin.ArbConnection con)
        {
            bool isUploadImageDB = false;
            bool isDownloadImageDB = false;

            refreshDatabase(form, con, true, true, false, false, false, isUploadImageDB, isDownloadImageDB);
        }

        /// <summary>
        /// Steps run in a fixed order: file syncing (only when not starting), procedure refresh,
        /// proUpdateCards, quick refresh, message. The sync helpers catch their own errors, so a
        /// failed sync does not stop the run. An exception from refreshProcedure or the card update
        /// skips every later step and is logged here.
        /// </summary>
        public void refreshDatabase(ArbFormGeneral form, QuasaLin.ArbConnection con, bool isUpdateDatabase, bool isStart, bool isCostClear, bool isUploadReport, bool isDownloadReport, bool isUploadImage, bool isDownloadImage)
        {
            try
            {
                if (!isStart)
                {
                    if (isUploadImage || isDownloadImage)
                    {
                        checkCardImage(con, "Images", isUploadImage, isDownloadImage);
                    }
                }

                if (!isStart)
                {
                    // Logos are synced only when the plugin setting allows it, and they use the
                    // same direction flags as card images.
                    if (ArbPluginSetting.isUploadLogoImagesDB == true && (isUploadImage || isDownloadImage))
                    {
                        checkCardImage(con, "Logo", isUploadImage, isDownloadImage);
                    }

                }

                if (!isStart)
                {
                    if (isUploadReport || isDownloadReport)
                    {
                        checkReportFile(con, isUploadReport, isDownloadReport);
                    }
                }

                // Runs on every call, whatever the flags, and always before proUpdateCards.
                refreshProcedure(con);

                if (isUpdateDatabase)
                {
                    // Builds five quoted boolean arguments in this order: constant true, cost
                    // clearing, start, whether the main form reports an active cost center, and
                    // constant true. For refreshDatabase(form, con) they come out as true, false,
                    // false, the cost-center state, true.
                    string sql = "execute proUpdateCards " + ArbDBConvert.quotedBool(true);
                    sql = sql + ", " + ArbDBConvert.quotedBool(isCostClear);
                    sql = sql + ", " + ArbDBConvert.quotedBool(isStart);
                    sql = sql + ", " + ArbDBConvert.quotedBool(ArbGlobal.frmMain.isActiveCostCenter());
                    sql = sql + ", " + ArbDBConvert.quotedBool(true);
                    con.execute(sql);
                }

                // Called even when isUpdateDatabase is false, so cached quick data is reloaded
                // after every refresh that gets this far.
                ArbPluginGlobal.refreshQuick(true);

                if (isUpdateDatabase)
                {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Database updated successfully"));
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin862", ex);
            }
        }

        /// <summary>
        /// Runs report.ini first; only when it returns true is the rest of the report folder
        /// executed, with that ini passed along. Errors are logged, not thrown.
        /// </summary>
        public void refreshDatabaseReport(QuasaLin.ArbConnection con)
        {
            try
            {
                ArbGlobal.addMes("refreshReport");
                bool flag = con.executeFile(ArbFiles.PathDefReports + "report.ini");
                if (flag)
                {
                    con.executeDir(ArbFiles.PathDefReports, ArbFiles.PathDefReports + "report.ini");
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin866", ex);
            }
        }

        /// <summary>
        /// Executes delete_procedure.sql, and executes it a second time only when the first call
        /// returns true. There is no catch here, so failures reach the caller.
        /// </summary>
        public void deleteProcedure(QuasaLin.ArbConnection con)
        {
            ArbGlobal.addMes("deleteProcedure");
            bool flag = con.executeFile(ArbFiles.PathScripts + "delete_procedure.sql");
            if (flag)
            {
                con.executeFile(ArbFiles.PathScripts + "delete_procedure.sql");
            }
        }

        /// <summary>
        /// Same two-step pattern as the report refresh, applied to the scripts folder and
        /// procedure.ini. It has no catch, so an error here lands in refreshDatabase's handler and
        /// skips the card update.
        /// </summary>
        public void refreshProcedure(QuasaLin.ArbConnection con)
        {
            ArbGlobal.addMes("refreshProcedure");
            bool flag = con.executeFile(ArbFiles.PathScripts + "procedure.ini");
            if (flag)
            {
                con.executeDir(ArbFiles.PathScripts, ArbFiles.PathScripts + "procedure.ini");
            }
        }

        /// <summary>
        /// The order of the two directions depends on the connection type. A Server uploads its
        /// local files first, so the download step reads a table that already includes them. Any
        /// other type downloads first, so local files are refreshed from the table before being
        /// uploaded again.
        /// </summary>
        public void checkCardImage(QuasaLin.ArbConnection con, string tableName, bool isUploadImage, bool isDownloadImage)
        {
            try
            {

                if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Server)
                {
                    if (isUploadImage)
                    {
                        saveImageSQL(con, tableName);
                    }

                    if (isDownloadImage)
                    {
                        saveImageLocal(con, tableName);
                    }
                }
                else
                {
                    if (isDownloadImage)
                    {
                        saveImageLocal(con, tableName);
                    }

                    if (isUploadImage)
                    {
                        saveImageSQL(con, tableName);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin953", ex);
            }
        }

        /// <summary>
        /// Maps a GUID to its file name. Only the exact, case-sensitive table name "Logo" selects
        /// the logo helper; every other name, including "Images", uses the card image helper.
        /// </summary>
        public string getFileImage(string tableName, string guid)
        {
            string filename = "";

            if (tableName.Equals("Logo"))
            {
                filename = ArbFiles.getFileLogo(guid, false);
            }
            else
            {
                filename = ArbFiles.getFileImage(guid);
            }

            return filename;
        }

        /// <summary>
        /// Path counterpart of getFileImage with the same Logo test; saveImageLocal uses it to
        /// decide where each stored row is written.
        /// </summary>
        public string getFileImagePath(string tableName, string guid)
        {
            string filename = "";

            if (tableName.Equals("Logo"))
            {
                filename = ArbFiles.getFileLogoPath(guid);
            }
            else
            {
                filename = ArbFiles.getFileImagePath(guid);
            }

            return filename;
        }



        /// <summary>
        /// Uploads images for the IsView=1 rows of Groups, Materials, Notes, Gallery and Branchs
        /// into tableName. Each record's own file name comes from getFileImage, so with "Logo" its
        /// logo file is uploaded instead. Records whose file is missing are skipped inside the
        /// per-image overload.
        /// </summary>
        public void saveImageSQL(QuasaLin.ArbConnection con, string tableName)
        {
            try
            {
                string filename = "";
                string sql = "";
                QuasaLin.ArbDbCursor cursor;


                sql = " select GUID from Groups where (IsView=1)";
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImage(tableName, cursor.getGuid("GUID"));
                    saveImageSQL(con, tableName, cursor.getGuid("GUID"), filename);
                    cursor.moveToNext();
                }

                sql = " select GUID from Materials where (IsView=1) ";
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImage(tableName, cursor.getGuid("GUID"));
                    saveImageSQL(con, tableName, cursor.getGuid("GUID"), filename);
                    cursor.moveToNext();
                }

                sql = " select GUID from Notes where (IsView=1) ";
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImage(tableName, cursor.getGuid("GUID"));
                    saveImageSQL(con, tableName, cursor.getGuid("GUID"), filename);
                    cursor.moveToNext();
                }

                sql = " select GUID from Gallery where (IsView=1) ";
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImage(tableName, cursor.getGuid("GUID"));
                    saveImageSQL(con, tableName, cursor.getGuid("GUID"), filename);
                    cursor.moveToNext();
                }

                // Branches carry up to four more image slots besides their own GUID. These slots
                // always resolve through ArbFiles.getFileImage, not the Logo-aware helper. A slot
                // is skipped when its GUID equals the all-zero string.
                sql = " select GUID, ScreenGUID, Photo00GUID, Photo01GUID, Photo02GUID from Branchs where (IsView=1) ";
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImage(tableName, cursor.getGuid("GUID"));
                    saveImageSQL(con, tableName, cursor.getGuid("GUID"), filename);

                    if (cursor.getGuid("ScreenGUID").Equals("00000000-0000-0000-0000-000000000000") == false)
                    {
                        filename = ArbFiles.getFileImage(cursor.getGuid("ScreenGUID"));
                        saveImageSQL(con, tableName, cursor.getGuid("ScreenGUID"), filename);
                    }

                    if (cursor.getGuid("Photo00GUID").Equals("00000000-0000-0000-0000-000000000000") == false)
                    {
                        filename = ArbFiles.getFileImage(cursor.getGuid("Photo00GUID"));
                        saveImageSQL(con, tableName, cursor.getGuid("Photo00GUID"), filename);
                    }

                    if (cursor.getGuid("Photo01GUID").Equals("00000000-0000-0000-0000-000000000000") == false)
                    {
                        filename = ArbFiles.getFileImage(cursor.getGuid("Photo01GUID"));
                        saveImageSQL(con, tableName, cursor.getGuid("Photo01GUID"), filename);
                    }

                    if (cursor.getGuid("Photo02GUID").Equals("00000000-0000-0000-0000-000000000000") == false)
                    {
                        filename = ArbFiles.getFileImage(cursor.getGuid("Photo02GUID"));
                        saveImageSQL(con, tableName, cursor.getGuid("Photo02GUID"), filename);
                    }

                    cursor.moveToNext();
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin954", ex);
            }
        }

        /// <summary>
        /// Writes every row of tableName out as a JPEG at the path that getFileImagePath gives for
        /// its GUID.
        /// </summary>
        public void saveImageLocal(QuasaLin.ArbConnection con, string tableName)
        {
            try
            {
                string filename = "";
                string sql = "";

                sql = " select GUID, Data from " + tableName;
                QuasaLin.ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    filename = getFileImagePath(tableName, cursor.getGuid("GUID"));

                    // On a Client connection an existing file is deleted first, so every stored
                    // image overwrites the local copy. On other connection types existing files
                    // are kept and only missing ones are written.
                    if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Client)
                    {
                        if (System.IO.File.Exists(filename))
                        {
                            System.IO.File.Delete(filename);
                        }
                    }

                    if (System.IO.File.Exists(filename) == false)
                    {
                        Bitmap bmp = cursor.getBmp("Data");
                        ArbImage.saveImageJpg(bmp, filename, false);
                    }

                    cursor.moveToNext();
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin853", ex);
            }
        }

        /// <summary>
        /// Returns the setting times 1000, with 0 replaced by 500. For example, setting 0 gives
        /// 500000 and setting 200 gives 200000. A negative setting is kept, which makes the limit
        /// negative. The same value caps image resizing and the byte length of uploaded report
        /// files.
        /// </summary>
        public int maximumImageSize()
        {
            int iMaximumImageSize = ArbSetting.maximumImageSize;

            if (iMaximumImageSize == 0)
            {
                iMaximumImageSize = 500;
            }

            return (iMaximumImageSize * 1000);
        }


        /// <summary>
        /// Stores one image. The file is resized against maximumImageSize, and only when that
        /// yields a bitmap is the old row for the GUID deleted and a new one inserted. A missing
        /// file or a failed resize therefore leaves any existing row untouched.
        /// </summary>
        public void saveImageSQL(QuasaLin.ArbConnection co, string tableName, string guid, string file)
        {
            try
            {
                if (File.Exists(file))
                {
                    Bitmap bmp = ArbImage.resizeImageAuto(file, maximumImageSize());
                    if (bmp != null)
                    {
                        co.execute("delete from " + tableName + " where GUID = " + ArbDBConvert.quotedGuid(guid));
                        string sql = "insert into " + tableName + " (GUID, Data) values (@guid, @img)";
                        QuasaLin.ArbDbStatement statement = co.compileStatement(sql);
                        statement.bindGuid("@guid", guid);
                        statement.bindBmp("@img", bmp);
                        statement.executeInsert();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin865", ex);
            }
        }

        /// <summary>
        /// Selects auto-entry bills with a positive Extra, within a fixed ModifiedDate cutoff,
        /// whose generated entry has a line on the pattern's default extra account. It rebuilds the
        /// entry of any bill whose line disagrees with Extra.
        /// </summary>
        public void updateBillExtra(QuasaLin.ArbDbForm form, QuasaLin.ArbConnection con, bool isStart)
        {
            try
            {
                string sql = " select Bills.Number, BillsPatterns.Name, Bills.GUID, EntryBondsItems.AccountGUID, Bills.Extra, EntryBondsItems.Debit, EntryBondsItems.Credit, BillsPatterns.IsInput, Bills.CustAccGUID, IsNull(Customers.Name, '') as CustName from Bills\r\n                        inner join BillsPatterns on BillsPatterns.GUID = Bills.BillsPatternsGUID\r\n                        inner join EntryBonds on EntryBonds.GUID = Bills.EntryGUID\r\n                        inner join EntryBondsItems on EntryBondsItems.ParentGUID = EntryBonds.GUID\r\n                        left join Customers on Customers.GUID = Bills.CustGUID\r\n                        where (Bills.Extra > 0)\r\n                        and (Bills.ModifiedDate >= '2019-10-01')\r\n                        and (EntryBondsItems.AccountGUID = BillsPatterns.DefExtraAccGUID)\r\n                        and (BillsPatterns.IsAutoEntry = 1 and Bills.EntryGUID <> 0x0) \r\n                        ";
                QuasaLin.ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (cursor.isAfterLast() == false)
                {
                    double extra = cursor.getDouble("Extra");
                    double debit = cursor.getDouble("Debit");
                    double credit = cursor.getDouble("Credit");
                    bool isInput = cursor.getBool("IsInput");
                    double balance;
                    // Input bills are compared with the line's debit and all others with its
                    // credit. Example: Extra 10 on an input bill with Debit 8 leaves 2, which
                    // isBalanceZero rejects, so the bill is logged and its entry is rebuilt.
                    if (isInput)
                    {
                        balance = debit;
                    }
                    else
                    {
                        balance = credit;
                    }
                    bool isError = ArbPluginGlobal.isBalanceZero(extra - balance) == false;
                    if (isError)
                    {
                        ArbGlobal.addMes("----------Bill Extra  Error");
                        ArbGlobal.addMes("Number: " + cursor.getStr("Number"));
                        ArbGlobal.addMes("Name: " + cursor.getStr("Name"));
                        ArbGlobal.addMes("GUID: " + cursor.getGuid("GUID"));
                        ArbGlobal.addMes("extra: " + extra.ToString());
                        ArbGlobal.addMes("balance: " + balance.ToString());
                        ArbGlobal.addMes("debit: " + debit.ToString());
                        ArbGlobal.addMes("credit: " + credit.ToString());
                        // The entry is regenerated through ArbPluginEntryBills, with the bill's
                        // customer account as defCashAcc and the customer name as notesCust. The
                        // name is empty when no customer joins.
                        new ArbPluginEntryBills(con)
                        {
                            defCashAcc =
                            {
                                guid = cursor.getGuid("CustAccGUID")
                            }
                            ,
                            notesCust = cursor.getStr("CustName")
                        }.execute(form, cursor.getGuid("GUID"));
                    }
                    cursor.moveToNext();
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin763", ex);
            }
        }

        /// <summary>
        /// Chooses the copy direction the same way checkCardImage does: a Server uploads first, any
        /// other type downloads first.
        /// </summary>
        public void checkReportFile(QuasaLin.ArbConnection con, bool isUploadReport, bool isDownloadReport)
        {
            try
            {
                string pathReports = ArbSetting.pathFolderApp.Trim();

                // Ensures a trailing backslash before "reports\" is appended, so C:\App becomes
                // C:\App\reports\. An empty setting makes Substring throw, and the catch below
                // logs it.
                if (pathReports.Substring(pathReports.Length - 1, 1) != @"\")
                {
                    pathReports = pathReports + @"\";
                }

                pathReports = pathReports + "reports" + @"\";

                // Without a reports folder nothing is synced in either direction.
                if (!Directory.Exists(pathReports))
                {
                    return;
                }

                if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Server)
                {
                    if (isUploadReport)
                    {
                        checkReportServer(con, pathReports);
                    }

                    if (isDownloadReport)
                    {
                        checkReportClient(con, pathReports);
                    }
                }
                else
                {
                    if (isDownloadReport)
                    {
                        checkReportClient(con, pathReports);
                    }

                    if (isUploadReport)
                    {
                        checkReportServer(con, pathReports);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin956", ex);
            }
        }

        private void checkReportServer(QuasaLin.ArbConnection con, string pathReports)
        {
            try
            {
                // Only files whose extension matches MiderexDBPrinter.getTypeFile(true) are
                // considered.
                string[] files = Directory.GetFiles(pathReports, "*" + MiderexDBPrinter.getTypeFile(true));

                foreach (string file in files)
                {

                    FileInfo fileInfo = new FileInfo(file);
                    string fileName = pathReports + fileInfo.Name;

                    // A file is uploaded only if its name lacks "_delete" and its length is below
                    // maximumImageSize(), for example under 500000 bytes with the default setting.
                    bool b = File.Exists(fileName) && !fileName.Contains("_delete") && fileInfo.Length < maximumImageSize();
                    if (b)
                    {
                        ArbGlobal.addMes("fileName: " + fileName);
                        // Rows are keyed by file name: an existing row with the same Name is
                        // removed and replaced under a fresh GUID, so each name holds one current
                        // copy.
                        con.execSQL("delete from Files where Name = " + ArbDBConvert.quotedStr(fileInfo.Name));

                        string sql = "insert into Files\r\n                                        (GUID, Name, Data)\r\n                                        values \r\n                                        (@GUID, @Name, @Data)";
                        ArbDbStatement statement = con.compileStatement(sql);

                        statement.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        statement.bindStr("@Name", fileInfo.Name);
                        statement.bindFile("@Data", fileName);
                        statement.executeInsert();
                    }
                }

            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin955", ex);
            }
        }


        /// <summary>
        /// Writes stored report rows back into the reports folder, one file per row.
        /// </summary>
        private void checkReportClient(QuasaLin.ArbConnection con, string pathReports)
        {
            try
            {
                ArbDbCursor cursor = con.rawQuery("select Name, Data from Files");
                while (!cursor.isAfterLast())
                {
                    string fileName = pathReports + cursor.getStr("Name");
                    // Names that resolve outside the reports folder, such as ..\x, are skipped, so
                    // a stored name cannot write anywhere else.
                    if (!isFileInFolder(pathReports, fileName))
                    {
                        cursor.moveToNext();
                        continue;
                    }
                    // Client connections remove the existing copy through deleteHestoryFile so the
                    // stored version replaces it; other types only fill in missing files.
                    if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Client)
                    {
                        if (System.IO.File.Exists(fileName))
                        {
                            ArbDBGlobal.deleteHestoryFile(fileName);
                        }
                    }
                    if (System.IO.File.Exists(fileName) == false)
                    {
                        cursor.getFile("Data", fileName);
                    }
                    cursor.moveToNext();
                }

            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin957", ex);
            }
        }

        /// <summary>
        /// True only when path resolves strictly inside folder. The added trailing separator keeps
        /// C:\a\reports from matching C:\a\reportsX\f, the length check rejects the folder itself,
        /// case is ignored, and a path GetFullPath cannot resolve yields false.
        /// </summary>
        private static bool isFileInFolder(string folder, string path)
        {
            try
            {
                string fullFolder = Path.GetFullPath(folder);
                if (!fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    fullFolder = fullFolder + Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(path);
                return fullPath.Length > fullFolder.Length && fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs proUpdateQuickBalance with the three flags on a new thread and returns without
        /// waiting. The thread uses ArbDBGlobal.con(), not the con argument. It marks itself as a
        /// background thread so it does not keep the process alive, and it logs its own errors. The
        /// outer catch covers only creating and starting the thread.
        /// </summary>
        public void updateQuickBalance(QuasaLin.ArbConnection con, bool isBalanceAcc, bool isQtyAcc, bool isQtyPos)
        {
            try
            {
                Thread threadRefresh = new Thread(new ThreadStart(() =>
                {
                    try
                    {
                        Thread.CurrentThread.IsBackground = true;
                        string sql = "execute proUpdateQuickBalance " + ArbDBConvert.quotedBool(isBalanceAcc) + "," + ArbDBConvert.quotedBool(isQtyAcc) + "," + ArbDBConvert.quotedBool(isQtyPos);
                        ArbDBGlobal.con().execSQL(sql);
                        ArbGlobal.addProcessLang("Quick Balance Update");
                    }
                    catch (System.Exception ex)
                    {
                        ArbGlobal.addError("ArbPlugin957", ex);
                    }
                }));
                threadRefresh.Start();
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin957", ex);
            }
        }

    }
}
