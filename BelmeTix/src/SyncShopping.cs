/*
 * Copies records from the local database to the shop's web database, one category at a time. Each
 * category runs only if the caller set its public Is* flag before calling Execut or ExecutThread.
 * ExecutSync checks the web setting and opens GlobalShop.conExport. It then either wipes every
 * remote table (IsDeleteAll) or runs the enabled exports in a fixed order, stopping at the first
 * one that returns false. Rows are read through con or stored procedures and written with
 * positional statements on conExport; images and extra files go up after the rows, and on success
 * the current time becomes the next export date. IsExportAll switches between a full rebuild and
 * an incremental pass that filters on ModifiedDate and replaces rows by GUID.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;

using QuasaLin;
using DorleVel;
using SolveRix;


namespace BelmeTix
{
    /// <summary>
    /// A caller creates an instance, sets the flags it wants and then calls Execut or ExecutThread
    /// once. All progress, titles and messages go through the form passed to the constructor, while
    /// rows go to the shared GlobalShop.conExport.
    /// </summary>
    public class SyncShopping
    {
        /// <summary>
        /// Source connection for every rawQuery on local tables and for the customer update in
        /// blockedCustomers. exportImage declares a local con of its own, which hides this field
        /// inside that method.
        /// </summary>
        public ArbConnection con;

        /// <summary>
        /// True means a full export: getWhereDate returns "", so no ModifiedDate filter is applied.
        /// Most exports empty their remote table before the loop, the row counts are compared
        /// afterwards, and proShopMaterials receives the flag. False means only rows modified since
        /// the stored export date are sent, each one replacing its remote copy.
        /// </summary>
        public bool IsExportAll = false;

        /// <summary>
        /// Each flag enables one export step in ExecutSync. IsGroups, IsMaterials, IsGallery and
        /// IsSizeProperties also decide which image sets exportAllImage uploads when IsImage is
        /// set.
        /// </summary>
        public bool IsGroups = false;
        public bool IsMaterials = false;
        public bool IsGallery = false;
        /// <summary>
        /// When set, ExecutSync runs deleteAll and returns true straight away, so every other flag
        /// is ignored for that run.
        /// </summary>
        public bool IsDeleteAll = false;
        public bool IsCustomers = false;
        /// <summary>
        /// Exports showrooms first and then tables, and stops before tables if the showroom step
        /// fails.
        /// </summary>
        public bool IsTables = false;
        public bool IsRegions = false;
        public bool IsSizeProperties = false;
        public bool IsAdditionalBarcode = false;
        public bool IsOffers = false;
        public bool IsOptions = false;
        /// <summary>
        /// Photos are uploaded only after all enabled row exports have succeeded, and only for the
        /// tables whose own flags are also set.
        /// </summary>
        public bool IsImage = false;
        /// <summary>
        /// Uploads every file in Setting.extraFilesShop, but only when that setting is not empty.
        /// </summary>
        public bool IsExtraFiles = false;

        /// <summary>
        /// Gates the message boxes shown through act. Errors are written to the log with
        /// ArbGlobal.addError whether this is set or not.
        /// </summary>
        public bool IsShowMes = true;
        /// <summary>
        /// When set, every exported row adds an "Export Success: name" line to the process log.
        /// </summary>
        public bool IsShowProcess = false;
        /// <summary>
        /// Used only by exportImage for tables passed with isResize true (Groups and Materials). It
        /// makes the logo file the preferred source and lets the image be resized before upload.
        /// </summary>
        public bool IsUsePhotosLogo = false;


        /// <summary>
        /// The hosting form. The four progress and title helpers check it for null, but ExecutSync,
        /// exportImage, deleteAll and the error paths call it directly.
        /// </summary>
        ArbFormGeneral act = null;

        /// <summary>
        /// Stores the form and the source connection. Nothing is opened here; the shop connection
        /// is opened later by ExecutSync.
        /// </summary>
        public SyncShopping(ArbFormGeneral a, ArbConnection c)
        {
            act = a;
            con = c;

            InitializeComponent();
        }

        private void InitializeComponent()
        {

        }

        //--------------------------------------------------------------

        public void Execut()
        {
            // The bool from ExecutSync is discarded, so a caller learns about a failure only from
            // the messages and the error log.
            ExecutSync();
        }

        /// <summary>
        /// Starts the sync on a new thread and returns at once, without a handle or result, so
        /// callers cannot wait for it or see whether it succeeded.
        /// </summary>
        public void ExecutThread()
        {
            ArbGlobal.addMes("ExecutThread");

            new Thread(() =>
            {
                // Each step appends a marker, so the logged context shows how far the thread got.
                // For example, an exception thrown inside Execut is logged with
                // "ExecutThread00:ExecutThread01:ExecutThread02:".
                string strError = "";
                try
                {
                    strError += "ExecutThread00:";
                    // Marked as a background thread from inside the thread itself, so once this
                    // line runs the thread does not keep the process alive on exit.
                    Thread.CurrentThread.IsBackground = true;

                    strError += "ExecutThread01:";
                    // Gives the form a chance to set up the current-system context on this thread
                    // before any export work begins.
                    if (act != null)
                        act.setInfoCurrentSystem();

                    strError += "ExecutThread02:";
                    Execut();

                    strError += "ExecutThread03:";
                }
                catch (Exception exp)
                {
                    // Catches everything from the worker, because in .NET an unhandled exception
                    // on a plain Thread would end the whole process.
                    ArbGlobal.addError("BelmeTix700", exp, strError);
                }
            }).Start();
        }

        //--------------------------------------------------------------

        private string getWhereDate()
        {
            // A full export returns "" so no date filter is used. Otherwise it returns the stored
            // export date, which is itself "" after deleteAll clears it, and then the run also
            // reads every row.
            if (IsExportAll == true)
                return "";

            return Setting.getDateExport();
        }

        private string getWhere()
        {
            // Builds the incremental filter as a fragment starting with " and", so every query
            // that uses it must already have a Where clause. That is why some exports add "Where
            // (1=1)". With a stored date D the result is " and ModifiedDate >= " plus D quoted by
            // ArbDBConvert; with no date it is "".
            string dateExport = getWhereDate();
            if (dateExport.Equals("") == false)
                return " and ModifiedDate >= " + ArbDBConvert.quotedDateTime(dateExport);

            return "";
        }

        //--------------------------------------------------------------

        private void showSyncDialog(string title)
        {
            try
            {
                // Each part of the title goes through the form's getLang. For title "Groups" the
                // waiting title becomes the translated "Sync", the translated "Groups" and the
                // translated "Please wait" followed by "...".
                if (act != null)
                    act.setTitleWaiting(act.getLang("Sync") + " " + act.getLang(title) + ". " + act.getLang("Please wait") + "...");
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix687", exp);
            }
        }

        /// <summary>
        /// Unlike showSyncDialog, the text is not translated; the raw table name is placed into a
        /// fixed English sentence.
        /// </summary>
        private void showImageDialog(string title)
        {
            try
            {
                if (act != null)
                    act.setTitleWaiting("Sync " + title + " photos. Please wait...");
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix684", exp);
            }
        }

        /// <summary>
        /// Null-tolerant wrapper. Any exception from the form is logged and swallowed so a UI
        /// problem cannot abort an export. IncProgress follows the same pattern.
        /// </summary>
        private void setMaxProgress(int value)
        {
            try
            {
                if (act != null)
                    act.setMaxProgress(value);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix685", exp);
            }
        }

        /// <summary>
        /// Called once per processed row (or file, or deleted table), so the bar reaches the
        /// maximum set by the preceding setMaxProgress call.
        /// </summary>
        private void IncProgress()
        {
            try
            {
                if (act != null)
                    act.IncProgress();
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix686", exp);
            }
        }

        //--------------------------------------------------------------

        private bool ExecutSync()
        {
            // With no web server configured the run stops before any connection is opened. This
            // line calls act without a null check.
            if (ArbPluginSetting.serverWeb == "")
            {
                act.showError("Please select your web settings");
                return false;
            }

            // GlobalShop.conExport is used by every export below, so nothing may run unless
            // openConnectionShop succeeds.
            if (GlobalShop.openConnectionShop() == false)
                return false;

            // deleteAll reports its own outcome; its bool is not passed on, and this path always
            // returns true.
            if (IsDeleteAll == true)
            {
                deleteAll();
                return true;
            }

            // The steps below run in this fixed order. The first one to return false ends the run,
            // so later steps, image upload and the export-date update are all skipped.
            if (IsGallery == true)
                if (exportGallery() == false)
                    return false;

            if (IsGroups == true)
                if (exportGroups() == false)
                    return false;

            if (IsMaterials == true)
                if (exportMaterials() == false)
                    return false;

            // Showrooms are written before tables, and tables are not attempted if the showroom
            // export fails.
            if (IsTables == true)
            {
                if (exportShowrooms() == false)
                    return false;
                if (exportTables() == false)
                    return false;
            }

            if (IsRegions == true)
                if (exportRegions() == false)
                    return false;

            if (IsSizeProperties == true)
                if (exportSizeProperties() == false)
                    return false;

            if (IsAdditionalBarcode == true)
                if (exportAdditionalBarcode() == false)
                    return false;

            // Offers and additional barcodes are always fully replaced, whatever IsExportAll says,
            // because those exports empty their remote table and read without a date filter.
            if (IsOffers == true)
                if (exportOffers() == false)
                    return false;

            if (IsCustomers == true)
                if (exportCustomers() == false)
                    return false;

            // The options step sends about forty settings. An exception inside it is logged and
            // still counts as success, but any single key that returns false stops the run.
            if (IsOptions == true)
                if (exportOptions() == false)
                    return false;

            //-------------------------------------

            if (IsImage == true)
                if (exportAllImage() == false)
                    return false;

            // Images have already been uploaded by exportAllImage when IsImage is set. The logo
            // upload reports nothing, so a failure here does not stop the run. Next, the current
            // time is saved as the export date, so the next incremental run only picks up rows
            // modified after this point.
            if (IsExtraFiles == true)
                if (Setting.extraFilesShop.Equals("") == false)
                    uploadLogo();

            //-------------------------------------

            Setting.setDateExport1(ArbConvert.formatDateTime(DateTime.Now));

            // The success message is shown only when all enabled steps returned true.
            if (IsShowMes == true)
                act.showMes("Export Success");

            return true;
        }

        /// <summary>
        /// Nested exception type with a fixed message. Nothing shown here throws it.
        /// </summary>
        class ExceptionExport : Exception
        {
            public ExceptionExport()
                : base("Warning Therewas an error")
            {
            }
        }

        //--------------------------------------------------------------

        private bool exportImage(string tableName, bool isResize,
            string w)
        {
            // Uploads one photo per visible row of tableName, optionally adding the extra
            // condition w and the incremental date filter. Up to three upload failures are
            // tolerated; the fourth makes the method return false and stops the image phase. Rows
            // without a photo file are skipped but still move the progress bar.
            showImageDialog(tableName);

            // Opens a separate connection to ArbDBGlobal.databaseMain and starts a transaction on
            // it; all queries in this method use this connection, not the field.
            ArbConnection con = new ArbConnection();
            con.Database = ArbDBGlobal.databaseMain;
            con.Open(act, true);
            con.transactionBegin();
            int countError = 0;

            try
            {
                string strSQL;
                // For Groups with w "(IsWeb=1)" the query becomes "select Name, GUID from Groups
                // Where (IsView=1)  and (IsWeb=1)", followed by the date fragment from getWhere.
                strSQL = "select Name, GUID from " + tableName;
                strSQL += " Where (IsView=1) ";
                if (w.Equals("") == false)
                    strSQL += " and " + w;
                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                // The progress bar is sized to the number of selected rows, one step per row
                // whether or not a file was uploaded.
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    string itemGUID = dbCursor.getGuid("GUID");
                    // An empty fileName means no usable file has been found yet, and the fallbacks
                    // below test for that.
                    string fileName = "";

                    //--------------------

                    if (IsUsePhotosLogo == true
                        && isResize == true)
                    {
					    // The logo file is preferred; if it does not exist the regular image file
					    // is tried. Each candidate is reset to "" when it is missing on disk, so
					    // only an existing path survives.
					    fileName = ArbFiles.getFileLogo(itemGUID, false);
                        if (File.Exists(fileName) == false)
                            fileName = "";

                        if (fileName.Equals("") == true)
                            fileName = ArbFiles.getFileImage(itemGUID);

                        if (File.Exists(fileName) == false)
                            fileName = "";


                        // Resizing happens only when a source file was found and
                        // Setting.imageSizeShop is non-zero. The target box is imageSizeShop by
                        // imageSizeShop pixels, passed to ArbImage.resizeImage with false as its
                        // third argument.
                        if (fileName.Equals("") == false
                            && Setting.imageSizeShop != 0) //Pictures with width
                        {
                            // The resized copy goes to a per-GUID shopping path. Any old file
                            // there is deleted first, so the later File.Exists check only sees a
                            // file written on this pass.
                            string tempFile = ArbFiles.getFileShoppingPath(itemGUID);

                            // sourceImage keeps the loaded bitmap so it can be disposed even if
                            // resizeImage returns a different object. When the two references
                            // differ both are disposed; when they are the same,
                            // sourceImage.Dispose is the only call.
                            System.Drawing.Bitmap image = new System.Drawing.Bitmap(fileName);
                            System.Drawing.Bitmap sourceImage = image;

                            if (image != null)
                            {
                                image = ArbImage.resizeImage(image, new System.Drawing.Size()
                                {
                                    Height = Setting.imageSizeShop,
                                    Width = Setting.imageSizeShop
                                }, false);
                            }
                            if (File.Exists(tempFile) == true)
                                File.Delete(tempFile);
                            // The resized bitmap is written as JPEG, whatever format the source
                            // file had.
                            ArbImage.saveImageJpg(image, tempFile);
                            if (image != null && image != sourceImage)
                                image.Dispose();
                            sourceImage.Dispose();

							// Logs large results for inspection. The size is in whole kilobytes by
							// integer division: 210,000 bytes gives 205 and is logged, while
							// 204,800 bytes gives exactly 200 and is not.
							if (File.Exists(tempFile) == true)
							{
								string f = tempFile;
								FileInfo t = new FileInfo(f);
								long fileSize = (t.Length / 1024);
								if (fileSize > 200)
								{
									ArbGlobal.addMes("Big Name: " + fileSize.ToString());
									ArbGlobal.addMes(itemGUID);
								}
							}


							// The resized file replaces the source path only if it was actually
							// written. Otherwise the original logo or image path found above is
							// uploaded unchanged.
							if (File.Exists(tempFile) == true)
                                fileName = tempFile;
                        }
                    }

                    // For Property rows the logo path is always used. It overrides anything chosen
                    // above and falls back to the image file only if getFileLogo returned "".
                    if (tableName.Equals("Property"))
                    {
                        fileName = ArbFiles.getFileLogo(itemGUID, false);
                    }
                    if (fileName.Equals(""))
                        fileName = ArbFiles.getFileImage(itemGUID);

                    // A path that does not exist is skipped without counting as an error.
                    if (File.Exists(fileName) == true)
                    {
                        // Each failed upload is logged with the GUID in upper case. The counter is
                        // not reset between rows, so the fourth failure anywhere in the table ends
                        // the method.
                        if (uploadFile(fileName) == false)
                        {
                            ArbGlobal.addMes("exportImage: Error: " + itemGUID.ToUpper());

                            countError++;

                            if (countError > 3)
                                return false;
                        }
                    }

                    IncProgress();
                    dbCursor.moveToNext();
                }
                // Reached only after every row has been handled; the transaction on the local
                // connection is committed before returning true.
                con.transactionSuccess();
                return true;

            }
            catch (Exception exp)
            {
                // Any exception rolls back the local transaction, shows an error box through act
                // and returns false, which stops the image phase.
                con.transactionRollback();
                act.showError("Error sending images");
                ArbGlobal.addError("BelmeTix688", exp);
                return false;
            }
        }

        /// <summary>
        /// Uploads images in a fixed order: Property, Gallery, Groups, Materials. Only Groups and
        /// Materials may be resized. Materials are limited to web items whose group is also a web
        /// group, and the first set that fails stops the rest.
        /// </summary>
        private bool exportAllImage()
        {
            if (IsSizeProperties == true)
                if (exportImage("Property", false, "") == false)
                    return false;

            if (IsGallery == true)
                if (exportImage("Gallery", false, "") == false)
                    return false;

            if (IsGroups == true)
                if (exportImage("Groups", true, "(IsWeb=1)") == false)
                    return false;

            if (IsMaterials == true)
                if (exportImage("Materials", true, "(IsWeb=1) and GroupGUID in (select GUID from Groups where IsWeb=1)") == false)
                    return false;
            return true;
        }

        //--------------------------------------------------------------

        private bool exportOptions()
        {
            try
            {
                // Each setting is written as a KeyName/Name pair through the overload below.
                // Non-string settings are sent with ToString(), so booleans arrive as "True" or
                // "False". Every key is written in its own call, and the first key that fails
                // makes this method return false.
                if (exportOptions("webMessage", Setting.webMessage0) == false)
                    return false;
                if (exportOptions("webMessage1", Setting.webMessage1) == false)
                    return false;

                if (exportOptions("webLatinMessage", Setting.webLatinMessage0) == false)
                    return false;
                if (exportOptions("webLatinMessage1", Setting.webLatinMessage1) == false)
                    return false;


                if (exportOptions("webMessageStop", Setting.webMessageStop0) == false)
                    return false;
                if (exportOptions("webMessageStop1", Setting.webMessageStop1) == false)
                    return false;

                if (exportOptions("webLatinMessageStop", Setting.webLatinMessageStop0) == false)
                    return false;
                if (exportOptions("webLatinMessageStop1", Setting.webLatinMessageStop1) == false)
                    return false;

                if (exportOptions("webUpdateImageGUID", Setting.webUpdateImageGUID) == false)
                    return false;

                if (exportOptions("minimumOrderShop", Setting.minimumOrderShop.ToString()) == false)
                    return false;

                if (exportOptions("shippingAmountShop", Setting.shippingAmountShop.ToString()) == false)
                    return false;

                if (exportOptions("groupsColumnShop", Setting.groupsColumnShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseTablesSystemShop", Setting.isUseTablesSystemShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseMaterialPropertiesShop", Setting.isUseMaterialPropertiesShop.ToString()) == false)
                    return false;

                if (exportOptions("isShortMaterialShop", Setting.isShortMaterialShop.ToString()) == false)
                    return false;

                if (exportOptions("maxQtyShop", Setting.maxQtyShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseOrderExternalShop", Setting.isUseOrderExternalShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseOrderDeliveryShop", Setting.isUseOrderDeliveryShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseFingerprintShop", Setting.isUseFingerprintShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseBarcodeShop", Setting.isUseBarcodeShop.ToString()) == false)
                    return false;

                if (exportOptions("isUsePaymentMethodsShop", Setting.isUsePaymentMethodsShop.ToString()) == false)
                    return false;

                if (exportOptions("isUseUnitsShop", Setting.isUseUnitsShop.ToString()) == false)
                    return false;

                if (exportOptions("isHidePriceShop", Setting.isHidePriceShop.ToString()) == false)
                    return false;

                if (exportOptions("isHideMaterialsShop", Setting.isHideMaterialsShop.ToString()) == false)
                    return false;

                if (exportOptions("isShowEmailShop", Setting.isShowEmailShop.ToString()) == false)
                    return false;

                if (exportOptions("isShowRegionsShop", Setting.isShowRegionsShop.ToString()) == false)
                    return false;

                if (exportOptions("isMatStoreHideShop", Setting.isMatStoreHideShop.ToString()) == false)
                    return false;

                if (exportOptions("isSizeStoreHideShop", Setting.isSizeStoreHideShop.ToString()) == false)
                    return false;

                if (exportOptions("isNotSalesMatFoundStoreShop", Setting.isNotSalesMatFoundStoreShop.ToString()) == false)
                    return false;

                if (exportOptions("isShowTwitterShop", Setting.isShowTwitterShop.ToString()) == false)
                    return false;

                if (exportOptions("isStretchImageShop", Setting.isStretchImageShop.ToString()) == false)
                    return false;

                if (exportOptions("isAllowAddressNullShop", Setting.isAllowAddressNullShop.ToString()) == false)
                    return false;

                if (exportOptions("countPhoneShop", Setting.countPhoneShop.ToString()) == false)
                    return false;

                if (exportOptions("indexStyleShop", Setting.indexStyleShop.ToString()) == false)
                    return false;

                if (exportOptions("phoneHintShop", Setting.phoneHintShop) == false)
                    return false;

                if (exportOptions("isShowMainInterfaceShop", Setting.isShowMainInterfaceShop.ToString()) == false)
                    return false;

                if (exportOptions("isAllowReceivingwithoutLoginShop", Setting.isAllowReceivingwithoutLoginShop.ToString()) == false)
                    return false;

                if (exportOptions("defDiscShop", Setting.defDiscShop.ToString()) == false)
                    return false;

                if (exportOptions("miniDiscShop", Setting.miniDiscShop.ToString()) == false)
                    return false;

                if (exportOptions("webUrl", Setting.webUrl) == false)
                    return false;
            }
            catch (Exception exp)
            {
                // An exception thrown while reading the settings is only logged. The method then
                // falls through and returns true, so ExecutSync carries on.
                ArbGlobal.addError("BelmeTix492", exp);
            }
            return true;
        }

        /// <summary>
        /// Updates the in-memory setting, stores it locally and then pushes it to the remote
        /// options table. The remote write needs GlobalShop.conExport; this method does not open it
        /// itself, and the push's result is ignored. The remote value is formatted with
        /// ArbConvert.boolToStr instead of the ToString() used by exportOptions().
        /// </summary>
        public void setWebReceive(bool isWebReceive)
        {
            Setting.isWebReceive = isWebReceive;
            ArbDBSetting.setBool("isWebReceive", isWebReceive, "00000000-0000-0000-0000-000000000000");
            exportOptions("isWebReceive", ArbConvert.boolToStr(Setting.isWebReceive));
        }

        //--------------------------------------------------------------

        private bool deleteAll()
        {
            try
            {
                // Twenty delete statements follow, matching the progress maximum of 20; adding or
                // removing a table here means changing this number too.
                setMaxProgress(20);

                string strSQL;
                // Each delete runs on its own with no enclosing transaction. If one fails, the
                // tables before it stay empty, the rest are untouched, and the catch returns
                // false.
                strSQL = "delete from gallery";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from groups";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from mats";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from branches";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from orderitems";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from orders";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from register";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from requests";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from customers";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from offers";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from property";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from propertyitems";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from tables";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from showrooms";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from addy";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from payments";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from options";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from last_order";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from last_orderitems";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                strSQL = "delete from statebill";
                GlobalShop.conExport.execSQL(strSQL);
                IncProgress();

                // Clearing the stored export date makes getWhereDate return "", so the next run
                // reads every row even when IsExportAll is false.
                Setting.setDateExport1("");

                // This confirmation is shown without the IsShowMes check that the export methods
                // use.
                act.showInfo("Deleted successfully");
                return true;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix854", exp);
                return false;
            }
        }

        private bool exportGallery()
        {
            try
            {
                // Sends visible gallery rows. A full export first empties the remote table; an
                // incremental one replaces each changed row by GUID. Any exception aborts the
                // whole table and returns false.
                showSyncDialog("Gallery");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from gallery";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                // "Where (IsView=1)" is needed before getWhere, because the date fragment begins
                // with " and".
                strSQL = " select Number, GUID, Code, Name, LatinName, GroupGUID, MaterialGUID, Ord, IsView from Gallery ";
                strSQL += " Where (IsView=1) ";
                strSQL += getWhere();

                // A null source connection is only logged here; the rawQuery on the next line then
                // throws, and the catch turns that into a false result.
                if (con == null)
                    ArbGlobal.addMes("con=NULL");

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");
                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    string groupGUID = dbCursor.getGuid("GroupGUID");
                    string materialGUID = dbCursor.getGuid("MaterialGUID");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string itemGUID = dbCursor.getStr("GUID");

                    // IsImage on the web row records whether a photo file exists locally for this
                    // GUID, using the same path rule as isImageFound.
                    bool isImageFound = this.isImageFound(itemGUID);

                    //------Insert to WebMySql------

                    if (IsExportAll == false)
                    {
                        // Deleting by GUID before inserting makes an incremental export replace
                        // the row instead of adding a duplicate. In full mode the table was
                        // already emptied above, so this delete is skipped.
                        strSQL = "delete from gallery where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    // Positional placeholders are filled in bind order, so the column list and the
                    // bind calls below must stay in the same sequence: nine values, numbered from
                    // 1.
                    strSQL = " insert into gallery "
                        + " (Number, GUID, Name, LatinName, GroupGUID, MaterialGUID, IsImage, IsView, ord) "
                        + " values "
                        + " (?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                    // A new statement is compiled for every row; the SQL text is the same each
                    // time.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindGuid(param, groupGUID);
                    param++;
                    stat.bindGuid(param, materialGUID);
                    param++;
                    stat.bindBool(param, isImageFound);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindInt(param, ord);
                    stat.executeInsert();

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    // The progress bar advances once per source row, matching the count given to
                    // setMaxProgress.
                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix778", exp);

                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                return false;
            }
            return true;
        }

        private bool exportGroups()
        {
            try
            {
                // Sends web groups using the same clear-or-replace pattern as the gallery. A full
                // export also checks afterwards that the remote row count matches the source
                // count.
                showSyncDialog("Groups");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from groups";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                // Only groups with IsWeb=1 are read; IsView is copied to the remote row rather
                // than used as a filter.
                strSQL = " select Number, GUID, Code, Name, LatinName, MaterialsCells, ParentGUID, Ord, IsView from Groups ";
                strSQL += " Where (IsWeb=1) ";

                // When main-group sync is off, only groups that contain at least one material are
                // sent.
                if (Setting.isSyncMainGroupsShop == false)
                    strSQL += " and GUID in (select GroupGUID from Materials) ";

                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);

                // countAll is kept so a full export can compare it with the remote row count after
                // the loop.
                int countAll = dbCursor.getCountRow();

                setMaxProgress(countAll);

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");
                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    string parentGUID = dbCursor.getStr("ParentGUID");

                    // With main-group sync off, every exported group gets the same fixed
                    // ParentGUID constant instead of its own parent.
                    if (Setting.isSyncMainGroupsShop == false)
                        parentGUID = "00000000-0000-0000-0000-000000000000";

                    int matCells = dbCursor.getInt("MaterialsCells");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string itemGUID = dbCursor.getStr("GUID");
                    bool isImageFound = this.isImageFound(itemGUID);

                    //------Insert to WebMySql------

                    if (IsExportAll == false)
                    {
                        strSQL = "delete from groups where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    strSQL = " insert into groups "
                        + " (Number, GUID, Name, LatinName, MaterialsCells, ParentGUID, IsImage, IsView, ord) "
                        + " values "
                        + " (?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                    // Nine binds in the order of the column list; ParentGUID is bound as a GUID
                    // even though it was read with getStr.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindInt(param, matCells);
                    param++;
                    stat.bindGuid(param, parentGUID);
                    param++;
                    stat.bindBool(param, isImageFound);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindInt(param, ord);
                    stat.executeInsert();

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }


                // The count check is only meaningful after a full export, because the remote table
                // was emptied first. For example, 120 source rows against 118 remote rows logs a
                // red error line and, if enabled, shows a message; the method still returns true.
                if (IsExportAll == true)
                {
                    int countAny = GlobalShop.conExport.getCount("groups", "");

                    ArbGlobal.addProcess(ArbGlobal.getLang("Accounting groups") + ": " + countAll.ToString());
                    ArbGlobal.addProcess(ArbGlobal.getLang("Web groups") + ": " + countAny.ToString());
                    if (countAll != countAny)
                    {
                        ArbGlobal.addProcess(ArbGlobal.getLang("An export error occurred"), Color.Red);

                        if (IsShowMes == true)
                            act.showMes("An export error occurred");
                    }
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix772", exp);

                return false;
            }
            return true;
        }

        private bool exportOffers()
        {
            try
            {
                // Offers are always rebuilt: the remote table is emptied and every OffersWeb row
                // is inserted. There is no IsExportAll check and no date filter.
                showSyncDialog("Offers");


                string strSQL;

                strSQL = "delete from offers";
                GlobalShop.conExport.execSQL(strSQL);

                strSQL = " select Number, GUID, MaterialGUID, Price from OffersWeb ";

                ArbDbCursor dbCursor = con.rawQuery(strSQL);

                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int number = dbCursor.getInt("Number");
                    string guidOffer = dbCursor.getStr("GUID");
                    string guidMaterial = dbCursor.getStr("MaterialGUID");
                    double price = dbCursor.getDouble("Price");

                    //------Insert to WebMySql------

                    strSQL = " insert into offers "
                        + " (Number, GUID, MaterialGUID, Price) "
                        + " values "
                        + " (?, ?, ?, ?) ";

                    // Four binds match Number, GUID, MaterialGUID and Price; both GUIDs were read
                    // with getStr and are bound as GUIDs.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, number);
                    param++;
                    stat.bindGuid(param, guidOffer);
                    param++;
                    stat.bindGuid(param, guidMaterial);
                    param++;
                    stat.bindDouble(param, price);
                    stat.executeInsert();

                    //----------------

                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix773", exp);

                return false;
            }
            return true;
        }

        private bool exportAdditionalBarcode()
        {
            try
            {
                // Rebuilds the remote barcodemat table from every local BarcodeMat row, with no
                // date filter. Failures are logged under BelmeTix773, the same code several other
                // exports use.
                showSyncDialog("Additional Barcode");


                string strSQL;

                strSQL = "delete from barcodemat";
                GlobalShop.conExport.execSQL(strSQL);

                strSQL = " select GUID, MaterialGUID, DefUnit, Barcode, Price from BarcodeMat ";

                ArbDbCursor dbCursor = con.rawQuery(strSQL);

                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    string guid = dbCursor.getGuid("GUID");
                    string materialGUID = dbCursor.getGuid("MaterialGUID");
                    int defUnit = dbCursor.getInt("DefUnit");
                    string barcode = dbCursor.getStr("Barcode");
                    double price = dbCursor.getDouble("Price");

                    //------Insert to WebMySql------

                    strSQL = " insert into barcodemat "
                        + " (GUID, MaterialGUID, DefUnit, Barcode, Price) "
                        + " values "
                        + " (?, ?, ?, ?, ?) ";

                    // Five binds in column order: GUID, MaterialGUID, DefUnit, Barcode, Price.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindGuid(param, guid);
                    param++;
                    stat.bindGuid(param, materialGUID);
                    param++;
                    stat.bindInt(param, defUnit);
                    param++;
                    stat.bindStr(param, barcode);
                    param++;
                    stat.bindDouble(param, price);
                    stat.executeInsert();

                    //----------------

                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix773", exp);

                return false;
            }
            return true;
        }

        private bool exportSizeProperties()
        {
            try
            {
                // Sends size properties together with their items. A full export empties both
                // remote tables first. An incremental one deletes the property and all its items
                // by GUID and ParentGUID, then reinserts them, so items removed locally also
                // disappear remotely.
                showSyncDialog("Size Properties");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from property";
                    GlobalShop.conExport.execSQL(strSQL);

                    strSQL = "delete from propertyitems";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                // No visibility or web filter is applied here; "Where (1=1)" only exists so the "
                // and ModifiedDate" fragment can follow.
                strSQL = " select Number, GUID, Name, LatinName, IsView from Property ";
                strSQL += " Where (1=1) ";
                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");
                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    bool isView = dbCursor.getBool("IsView");
                    string itemGUID = dbCursor.getStr("GUID");
                    bool isImageFound = this.isImageFound(itemGUID);

                    if (IsExportAll == false)
                    {
                        strSQL = "delete from property where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);

                        strSQL = "delete from propertyitems where ParentGUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }


                    strSQL = " insert into property "
                        + " (Number, GUID, Name, LatinName, IsImage, IsView) "
                        + " values "
                        + " (?, ?, ?, ?, ?, ?) ";

                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindBool(param, isImageFound);
                    param++;
                    stat.bindBool(param, isView);
                    stat.executeInsert();

                    // All items of the property are sent right after the parent row. An exception
                    // there ends this method through its catch.
                    exportSizePropertiesItems(itemGUID);

                    //----------------


                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }

                // When hiding by size stock is enabled, the inventory table is rebuilt from
                // proShopSize for the default shop store. Each inserted row gets a fresh GUID from
                // ArbDBGlobal.newGuid, so remote GUIDs change on every run.
                if (Setting.isSizeStoreHideShop)
                {
                    strSQL = "delete from propertiesinventory";
                    GlobalShop.conExport.execSQL(strSQL);

                    strSQL = "exec proShopSize " + ArbDBConvert.quotedGuid(Setting.defStoresShop);
                    dbCursor = con.rawQuery(strSQL);
                    // The progress bar is resized to the procedure's row count, so it restarts for
                    // this second loop.
                    setMaxProgress(dbCursor.getCountRow());

                    dbCursor.moveToFirst();
                    while (dbCursor.isAfterLast() == false)
                    {
                        strSQL = " insert into propertiesinventory "
                            + " (GUID, MaterialGUID, Size, Color, Qty) "
                            + " values "
                            + " (?, ?, ?, ?, ?) ";

                        ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                        int param = 1;
                        stat.bindGuid(param, ArbDBGlobal.newGuid());
                        param++;
                        stat.bindGuid(param, dbCursor.getGuid("GUID"));
                        param++;
                        stat.bindStr(param, dbCursor.getStr("Size"));
                        param++;
                        stat.bindStr(param, dbCursor.getStr("Color"));
                        param++;
                        stat.bindDouble(param, dbCursor.getDouble("Qty"));
                        stat.executeInsert();

                        IncProgress();

                        dbCursor.moveToNext();
                    }
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix773", exp);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Has no try/catch of its own, so any failure rises to the catch in exportSizeProperties.
        /// Reads the items of one property and inserts them with the given parent GUID bound as
        /// ParentGUID.
        /// </summary>
        private void exportSizePropertiesItems(string parentGUID)
        {
            string strSQL =
                " select Number, GUID, Name, LatinName, Color, Notes, ParentGUID from PropertyItems ";
            strSQL += " Where (ParentGUID = '" + parentGUID + "') ";

            ArbDbCursor dbCursor = con.rawQuery(strSQL);

            dbCursor.moveToFirst();
            while (dbCursor.isAfterLast() == false)
            {
                int id = dbCursor.getInt("Number");

                string name = dbCursor.getStr("Name");
                string latinName = dbCursor.getStr("LatinName");
                int color = dbCursor.getInt("Color");
                string notes = dbCursor.getStr("Notes");
                string itemGUID = dbCursor.getStr("GUID");

                strSQL = " insert into propertyitems "
                    + " (Number, GUID, Name, LatinName, Color, Notes, ParentGUID) "
                    + " values "
                    + " (?, ?, ?, ?, ?, ?, ?) ";

                // Seven binds matching Number, GUID, Name, LatinName, Color, Notes and ParentGUID;
                // Color is read and bound as an int.
                ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                int param = 1;
                stat.bindInt(param, id);
                param++;
                stat.bindGuid(param, itemGUID);
                param++;
                stat.bindStr(param, name);
                param++;
                stat.bindStr(param, latinName);
                param++;
                stat.bindInt(param, color);
                param++;
                stat.bindStr(param, notes);
                param++;
                stat.bindGuid(param, parentGUID);
                stat.executeInsert();

                dbCursor.moveToNext();
            }
        }

        private bool exportTables()
        {
            try
            {
                // Sends web tables using the clear-or-replace pattern. ExecutSync runs it only
                // after exportShowrooms has succeeded.
                showSyncDialog("Tables");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from tables";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                strSQL = " select Number, GUID, Name, LatinName, Persons, ShowroomGUID, Ord, IsView from Tables ";
                strSQL += " Where (IsWeb=1) ";
                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");

                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    // Persons and the other ints come from two different cursor getters, getInt32
                    // and getInt; both are bound with bindInt.
                    int persons = dbCursor.getInt32("Persons");
                    string showroomGUID = dbCursor.getStr("ShowroomGUID");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string itemGUID = dbCursor.getStr("GUID");


                    //------Insert to WebMySql------

                    if (IsExportAll == false)
                    {
                        strSQL = "delete from tables where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    strSQL = " insert into tables "
                    + " (Number, GUID, Name, LatinName, Persons, ShowroomGUID, IsView, ord) "
                    + " values "
                    + " (?, ?, ?, ?, ?, ?, ?, ?) ";

                    // Eight binds in column order; ShowroomGUID is bound as a GUID.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindInt(param, persons);
                    param++;
                    stat.bindGuid(param, showroomGUID);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindInt(param, ord);
                    stat.executeInsert();

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix773", exp);

                return false;
            }
            return true;
        }

        private bool exportRegions()
        {
            try
            {
                // Sends every Addy row, limited only by the date filter; there is no IsWeb or
                // IsView filter, and IsView is copied as a column.
                showSyncDialog("Regions");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from addy";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                strSQL = " select Number, GUID, Name, LatinName, Shipping, ParentGUID, MinimumOrder, Ord, IsView from Addy ";
                strSQL += " Where (1=1) ";
                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");

                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    string parentGUID = dbCursor.getStr("ParentGUID");
                    // Shipping and MinimumOrder are read as doubles and written under the remote
                    // names Shipping and MinimumOrder.
                    double shippingAmount = dbCursor.getDouble("Shipping");
                    double minimumOrder = dbCursor.getDouble("MinimumOrder");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string itemGUID = dbCursor.getStr("GUID");

                    //------Insert to WebMySql------

                    if (IsExportAll == false)
                    {
                        strSQL = "delete from addy where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    strSQL = " insert into addy "
                        + " (Number, GUID, Name, LatinName, Shipping, MinimumOrder, ParentGUID, IsView, ord) "
                        + " values "
                        + " (?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                    // Nine binds; the column list puts Shipping and MinimumOrder before
                    // ParentGUID, unlike the select, and the binds follow the insert order.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindDouble(param, shippingAmount);
                    param++;
                    stat.bindDouble(param, minimumOrder);
                    param++;
                    stat.bindGuid(param, parentGUID);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindInt(param, ord);
                    stat.executeInsert();

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix773", exp);

                return false;
            }
            return true;
        }

        private bool exportShowrooms()
        {
            try
            {
                // Sends web showrooms using the clear-or-replace pattern. The Color value is read
                // with getInt32.
                showSyncDialog("Showrooms");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from showrooms";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                strSQL = " select Number, GUID, Name, LatinName, ParentGUID, Ord, Color, IsView from Showrooms ";
                strSQL += " Where (IsWeb=1) ";
                strSQL += getWhere();

                ArbDbCursor dbCursor = con.rawQuery(strSQL);
                setMaxProgress(dbCursor.getCountRow());

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");

                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    int color = dbCursor.getInt32("Color");
                    string parentGUID = dbCursor.getStr("ParentGUID");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string itemGUID = dbCursor.getStr("GUID");


                    //------Insert to WebMySql------

                    if (IsExportAll == false)
                    {
                        strSQL = "delete from showrooms where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    strSQL = " insert into showrooms "
                    + " (Number, GUID, Name, LatinName, Color, ParentGUID, IsView, ord) "
                    + " values "
                    + " (?, ?, ?, ?, ?, ?, ?, ?) ";

                    // Eight binds in the insert's column order: Color comes before ParentGUID.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindInt(param, color);
                    param++;
                    stat.bindGuid(param, parentGUID);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindInt(param, ord);
                    stat.executeInsert();

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix774", exp);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the GUIDs of remote operations rows with ID = 0. For each one it sets IsWeb false
        /// and stamps ModifiedDate on the matching local customer, then deletes that operations
        /// row. Because exportCustomers reads only IsWeb = 1, those customers are not sent again.
        /// Errors are logged and not passed on.
        /// </summary>
        private void blockedCustomers()
        {
            try
            {
                string strSQL;

                strSQL = " select GUID from operations where ID = 0 ";

                ArbDbCursorMySQL dbCursor = GlobalShop.conExport.rawQuery(strSQL);

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    string itemGUID = dbCursor.getGuid("GUID");

                    strSQL =
                        " update customers set "
                        + "  IsWeb = @IsWeb, " 
                        + "  ModifiedDate = @ModifiedDate " 
                        + " where GUID = @GUID ";
                    // The local statement uses named @ parameters, while the remote statements in
                    // this class use positional ? placeholders.
                    ArbDbStatement stat = con.compileStatement(strSQL);
                    stat.bindBool("@IsWeb", false);
                    stat.bindDateTime("@ModifiedDate", DateTime.Now);
                    stat.bindGuid("@GUID", itemGUID);
                    stat.executeUpdate();

                    // The operations row is removed only after the local update has run, so a
                    // failed update leaves it in place for the next run.
                    GlobalShop.conExport.execSQL("delete from operations where ID = 0 and GUID = '" + itemGUID + "'");

                    dbCursor.moveToNext();
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix775", exp);
            }
        }

        private bool exportCustomers()
        {
            try
            {
                // Sends customers that are marked for web and POS and whose account has
                // TypeBalance 0 or 1. A full export empties the remote table first and then
                // compares row counts.
                showSyncDialog("Customers");

                // Runs before the customer query, so customers blocked from the web side are
                // already excluded from this run.
                blockedCustomers();

                // Allows one failed insert: the first failure is logged and the loop continues.
                // After that, inserts are no longer wrapped, so the next failure ends the method
                // with false. For example, if row 5 fails it is reported and skipped; if row 9
                // then fails, the outer catch returns false.
                bool isStop = false;

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from customers";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                strSQL = " select * from Customers ";
                strSQL += " Where (IsWeb = 1 and IsViewPos = 1) ";
                strSQL += " and AccountGUID in (select GUID from Accounts where TypeBalance = 0 or TypeBalance = 1) ";
                strSQL += getWhere();

                ArbDbCursor dbCursor = null;

                dbCursor = con.rawQuery(strSQL);

                int countAll = dbCursor.getCountRow();

                setMaxProgress(countAll);

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");

                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    string password = dbCursor.getStr("Password");
                    bool isView = dbCursor.getBool("IsView");
                    string address = dbCursor.getStr("Address");
                    string address2 = dbCursor.getStr("Address2");
                    string email = dbCursor.getStr("Email");
                    string phone = dbCursor.getStr("Phone");
                    string mobile = dbCursor.getStr("Mobile");
                    string notes = dbCursor.getStr("Notes");
                    string addyGUID = dbCursor.getGuid("AddyGUID");
                    string addy2GUID = dbCursor.getGuid("Addy2GUID");
                    string city = dbCursor.getStr("City");
                    string city2 = dbCursor.getStr("City2");
                    string streetName = dbCursor.getStr("StreetName");
                    string streetName2 = dbCursor.getStr("StreetName2");
                    string buildingNumber = dbCursor.getStr("BuildingNumber");
                    string buildingNumber2 = dbCursor.getStr("BuildingNumber2");
                    string postbox = dbCursor.getStr("Postbox");
                    string postbox2 = dbCursor.getStr("Postbox2");
                    string plotIdentification = dbCursor.getStr("PlotIdentification");
                    string plotIdentification2 = dbCursor.getStr("PlotIdentification2");
                    string fingerprint = dbCursor.getStr("Fingerprint");
                    // WebSite is always sent as an empty string; nothing is read from the source
                    // row for it.
                    string webSite = "";
                    int defPrice = dbCursor.getInt("DefPrice");
                    double extraDisc = dbCursor.getDouble("DefExtra");
                    // Customer GUIDs are read with getGuid, while the other exports in this class
                    // mostly use getStr.
                    string itemGUID = dbCursor.getGuid("GUID");


                    if (IsExportAll == false)
                    {
                        strSQL = "delete from customers where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    }

                    strSQL = " insert into customers "
                        + " (Number, GUID, Name, LatinName, IsActive, Password, Address, Address2, AddyGUID, Addy2GUID, Email, Phone, Mobile, WebSite, DefPrice, DefExtra, Notes, " +
                        "Fingerprint, Flag, City, City2, StreetName, StreetName2, BuildingNumber, BuildingNumber2, Postbox, Postbox2, PlotIdentification, PlotIdentification2) "
                        + " values "
                        + " (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                    // 29 binds in column order. IsActive receives the local IsView value and Flag
                    // is always 0.
                    ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                    int param = 1;
                    stat.bindInt(param, id);
                    param++;
                    stat.bindGuid(param, itemGUID);
                    param++;
                    stat.bindStr(param, name);
                    param++;
                    stat.bindStr(param, latinName);
                    param++;
                    stat.bindBool(param, isView);
                    param++;
                    stat.bindStr(param, password);
                    param++;
                    stat.bindStr(param, address);
                    param++;
                    stat.bindStr(param, address2);
                    param++;
                    stat.bindGuid(param, addyGUID);
                    param++;
                    stat.bindGuid(param, addy2GUID);
                    param++;
                    stat.bindStr(param, email);
                    param++;
                    stat.bindStr(param, phone);
                    param++;
                    stat.bindStr(param, mobile);
                    param++;
                    stat.bindStr(param, webSite);
                    param++;
                    stat.bindInt(param, defPrice);
                    param++;
                    stat.bindDouble(param, extraDisc);
                    param++;
                    stat.bindStr(param, notes);
                    param++;
                    stat.bindStr(param, fingerprint);
                    param++;
                    stat.bindInt(param, 0);
                    param++;
                    stat.bindStr(param, city);
                    param++;
                    stat.bindStr(param, city2);
                    param++;
                    stat.bindStr(param, streetName);
                    param++;
                    stat.bindStr(param, streetName2);
                    param++;
                    stat.bindStr(param, buildingNumber);
                    param++;
                    stat.bindStr(param, buildingNumber2);
                    param++;
                    stat.bindStr(param, postbox);
                    param++;
                    stat.bindStr(param, postbox2);
                    param++;
                    stat.bindStr(param, plotIdentification);
                    param++;
                    stat.bindStr(param, plotIdentification2);

                    // Once isStop is set, a failing insert throws straight to the outer catch.
                    if (isStop == true)
                        stat.executeInsert();
                    else
                    {
                        try
                        {
                            stat.executeInsert();
                        }
                        catch (Exception exp)
                        {
                            isStop = true;
                            if (IsShowMes == true)
                                act.showMes("An error occurred in the export process");
                            // The failing customer's name is written to the process log so the
                            // failed row can be identified.
                            ArbGlobal.addProcess(name);
                            ArbGlobal.addProcessLang("An error occurred in the export process");
                            ArbGlobal.addError("BelmeTix776", exp);
                        }
                    }

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }

                // Full-export check: source rows against remote rows. A customer that failed under
                // the isStop rule is still counted in countAll, so one such failure already makes
                // the counts differ.
                if (IsExportAll == true)
                {
                    int countAny = GlobalShop.conExport.getCount("customers", "");

                    ArbGlobal.addProcess(ArbGlobal.getLang("Accounting customers") + ": " + countAll.ToString());
                    ArbGlobal.addProcess(ArbGlobal.getLang("Web customers") + ": " + countAny.ToString());
                    if (countAll != countAny)
                    {
                        ArbGlobal.addProcess(ArbGlobal.getLang("An export error occurred"), Color.Red);

                        if (IsShowMes == true)
                            act.showMes("An export error occurred");
                    }
                }
            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix775", exp);

                return false;
            }
            return true;
        }

        private bool exportMaterials()
        {
            try
            {
                // Same single-tolerated-failure rule as exportCustomers, applied to material
                // inserts.
                bool isStop = false;

                showSyncDialog("Materials");

                string strSQL;

                if (IsExportAll == true)
                {
                    strSQL = "delete from mats";
                    GlobalShop.conExport.execSQL(strSQL);
                }

                // proShopMaterials always gets a date. When there is no export date (full export
                // or after deleteAll), ArbConvert.getDateDefault() is used instead.
                string where = getWhereDate();
                if (where.Equals(""))
                    where = ArbConvert.getDateDefault().ToString();

                // The row selection is done by the stored procedure, not by getWhere. It receives
                // the shop store, the date, two POS settings, a fixed GUID constant and
                // IsExportAll, in that order.
                strSQL = "exec proShopMaterials " + ArbDBConvert.quotedGuid(Setting.defStoresShop) + ", " + ArbDBConvert.quotedDateTime(where) +
                        ", " + ArbDBConvert.quotedBool(Setting.isExchangeMaterialsPOS) + ", "
                        + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) + ", " +
                        ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + ", " +
                        ArbDBConvert.quotedBool(IsExportAll) + "";

                ArbDbCursor dbCursor = null;

                dbCursor = con.rawQuery(strSQL);

                // countAll includes every row the procedure returns, including rows whose IsWeb is
                // false, which are never inserted.
                int countAll = dbCursor.getCountRow();

                setMaxProgress(countAll);

                dbCursor.moveToFirst();
                while (dbCursor.isAfterLast() == false)
                {
                    int id = dbCursor.getInt("Number");

                    string name = dbCursor.getStr("Name");
                    string latinName = dbCursor.getStr("LatinName");
                    bool isWeb = dbCursor.getBool("IsWeb");
                    bool isView = dbCursor.getBool("IsView");
                    int ord = dbCursor.getInt("Ord");
                    string notes = dbCursor.getStr("Notes");
                    string barcode = dbCursor.getStr("Barcode");
                    string barcode2 = dbCursor.getStr("Barcode2");
                    string barcode3 = dbCursor.getStr("Barcode3");
                    string barcode4 = dbCursor.getStr("Barcode4");
                    string barcode5 = dbCursor.getStr("Barcode5");
                    string unitName0 = dbCursor.getStr("Unity");
                    string unitName1 = dbCursor.getStr("Unit2");
                    string unitName2 = dbCursor.getStr("Unit3");
                    string unitName3 = dbCursor.getStr("Unit4");
                    string unitName4 = dbCursor.getStr("Unit5");
                    string groupGUID = dbCursor.getGuid("GroupGUID");
                    string sizeGUID = dbCursor.getGuid("SizeGUID");
                    string colorGUID = dbCursor.getGuid("ColorGUID");
                    bool isSizeProperties = dbCursor.getBool("IsSizeProperties");
                    bool isColorProperties = dbCursor.getBool("IsColorProperties");
                    string itemGUID = dbCursor.getGuid("GUID");
                    // The DefUnit column is held in a variable named defPrice and written back to
                    // the remote DefUnit column.
                    int defPrice = dbCursor.getInt("DefUnit");
                    double incQty = dbCursor.getDouble("IncQty");

                    // Conversion factors exist only for units 2 to 5; the first unit has no factor
                    // column.
                    double unit2Factor = dbCursor.getDouble("Unit2Fact");
                    double unit3Factor = dbCursor.getDouble("Unit3Fact");
                    double unit4Factor = dbCursor.getDouble("Unit4Fact");
                    double unit5Factor = dbCursor.getDouble("Unit5Fact");

                    // Seven price families with five units each give 35 values. The local Consumer
                    // columns are written to the remote Price columns, and the other families keep
                    // their names.
                    double price0 = dbCursor.getDouble("Consumer");
                    double price1 = dbCursor.getDouble("Consumer2");
                    double price2 = dbCursor.getDouble("Consumer3");
                    double price3 = dbCursor.getDouble("Consumer4");
                    double price4 = dbCursor.getDouble("Consumer5");

                    double offer0 = dbCursor.getDouble("Offer");
                    double offer1 = dbCursor.getDouble("Offer2");
                    double offer2 = dbCursor.getDouble("Offer3");
                    double offer3 = dbCursor.getDouble("Offer4");
                    double offer4 = dbCursor.getDouble("Offer5");

                    double wholesale0 = dbCursor.getDouble("Wholesale");
                    double wholesale1 = dbCursor.getDouble("Wholesale2");
                    double wholesale2 = dbCursor.getDouble("Wholesale3");
                    double wholesale3 = dbCursor.getDouble("Wholesale4");
                    double wholesale4 = dbCursor.getDouble("Wholesale5");

                    double wholesaleHalf0 = dbCursor.getDouble("WholesaleHalf");
                    double wholesaleHalf1 = dbCursor.getDouble("WholesaleHalf2");
                    double wholesaleHalf2 = dbCursor.getDouble("WholesaleHalf3");
                    double wholesaleHalf3 = dbCursor.getDouble("WholesaleHalf4");
                    double wholesaleHalf4 = dbCursor.getDouble("WholesaleHalf5");

                    double distributor0 = dbCursor.getDouble("Distributor");
                    double distributor1 = dbCursor.getDouble("Distributor2");
                    double distributor2 = dbCursor.getDouble("Distributor3");
                    double distributor3 = dbCursor.getDouble("Distributor4");
                    double distributor4 = dbCursor.getDouble("Distributor5");

                    double export0 = dbCursor.getDouble("Export");
                    double export1 = dbCursor.getDouble("Export2");
                    double export2 = dbCursor.getDouble("Export3");
                    double export3 = dbCursor.getDouble("Export4");
                    double export4 = dbCursor.getDouble("Export5");

                    double mafraq0 = dbCursor.getDouble("Mafraq");
                    double mafraq1 = dbCursor.getDouble("Mafraq2");
                    double mafraq2 = dbCursor.getDouble("Mafraq3");
                    double mafraq3 = dbCursor.getDouble("Mafraq4");
                    double mafraq4 = dbCursor.getDouble("Mafraq5");

                    // When the rounding setting is 0, prices are sent exactly as read. Otherwise
                    // all 35 values are rounded with the same precision through ArbConvert.round.
                    if (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0)
                    {
                        price0 = ArbConvert.round(price0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        price1 = ArbConvert.round(price1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        price2 = ArbConvert.round(price2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        price3 = ArbConvert.round(price3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        price4 = ArbConvert.round(price4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        offer0 = ArbConvert.round(offer0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        offer1 = ArbConvert.round(offer1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        offer2 = ArbConvert.round(offer2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        offer3 = ArbConvert.round(offer3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        offer4 = ArbConvert.round(offer4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        wholesale0 = ArbConvert.round(wholesale0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesale1 = ArbConvert.round(wholesale1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesale2 = ArbConvert.round(wholesale2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesale3 = ArbConvert.round(wholesale3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesale4 = ArbConvert.round(wholesale4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        wholesaleHalf0 = ArbConvert.round(wholesaleHalf0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesaleHalf1 = ArbConvert.round(wholesaleHalf1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesaleHalf2 = ArbConvert.round(wholesaleHalf2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesaleHalf3 = ArbConvert.round(wholesaleHalf3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        wholesaleHalf4 = ArbConvert.round(wholesaleHalf4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        distributor0 = ArbConvert.round(distributor0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        distributor1 = ArbConvert.round(distributor1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        distributor2 = ArbConvert.round(distributor2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        distributor3 = ArbConvert.round(distributor3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        distributor4 = ArbConvert.round(distributor4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        export0 = ArbConvert.round(export0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        export1 = ArbConvert.round(export1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        export2 = ArbConvert.round(export2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        export3 = ArbConvert.round(export3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        export4 = ArbConvert.round(export4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);

                        mafraq0 = ArbConvert.round(mafraq0, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        mafraq1 = ArbConvert.round(mafraq1, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        mafraq2 = ArbConvert.round(mafraq2, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        mafraq3 = ArbConvert.round(mafraq3, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                        mafraq4 = ArbConvert.round(mafraq4, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                    }

                    string size = dbCursor.getStr("Size");
                    double sizeQty = dbCursor.getDouble("Qty");
                    // The photo check uses the material GUID and the same local image path rule as
                    // the other exports.
                    bool isImageFound = this.isImageFound(itemGUID);

                    if (isWeb == false)
                    {
                        // A material that is no longer for the web is hidden remotely by setting
                        // IsView to 0 instead of being deleted. If no remote row exists, the
                        // update changes nothing and nothing is inserted.
                        strSQL = "update mats set IsView = 0 where GUID = '" + itemGUID + "'";
                        GlobalShop.conExport.execSQL(strSQL);
                    } else
                    {

                        if (IsExportAll == false)
                        {
                            // Web materials are replaced by GUID in incremental mode; in full mode
                            // the table was emptied before the loop.
                            strSQL = "delete from mats where GUID = '" + itemGUID + "'";
                            GlobalShop.conExport.execSQL(strSQL);
                        }

                        //------Insert to WebMySql------

                        strSQL = " insert into mats "
                            + " (Number, GUID, Name, LatinName, " +
                            "Notes, IncQty, DefUnit, " +
                            "Unity, Unit2, Unit3, Unit4, Unit5, " +
                            "Barcode, Barcode2, Barcode3, Barcode4, Barcode5, " +
                            "Unit2Fact, Unit3Fact, Unit4Fact, Unit5Fact, " +
                            "Price, Price2, Price3, Price4, Price5, " +
                            "Offer, Offer2, Offer3, Offer4, Offer5, " +
                            "Wholesale, Wholesale2, Wholesale3, Wholesale4, Wholesale5, " +
                            "WholesaleHalf, WholesaleHalf2, WholesaleHalf3, WholesaleHalf4, WholesaleHalf5, " +
                            "Distributor, Distributor2, Distributor3, Distributor4, Distributor5, " +
                            "Export, Export2, Export3, Export4, Export5, " +
                            "Mafraq, Mafraq2, Mafraq3, Mafraq4, Mafraq5, " +
                            "Size, Qty, SizeGUID, ColorGUID, IsSizeProperties, IsColorProperties, GroupGUID, IsImage, IsView, ord) "
                            + " values "
                            + " (?, ?, ?, ?, " +
                            "?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, " +
                            "?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                        // 66 values: 4 identity, 3 base, 5 unit names, 5 barcodes, 4 factors, 35
                        // prices and 10 trailing fields. The column list, the placeholders and
                        // these binds must stay in exactly the same order.
                        ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                        int param = 1;
                        stat.bindInt(param, id);
                        param++;
                        stat.bindGuid(param, itemGUID);
                        param++;
                        stat.bindStr(param, name);
                        param++;
                        stat.bindStr(param, latinName);
                        param++;

                        stat.bindStr(param, notes);
                        param++;
                        stat.bindDouble(param, incQty);
                        param++;
                        stat.bindInt(param, defPrice);
                        param++;

                        stat.bindStr(param, unitName0);
                        param++;
                        stat.bindStr(param, unitName1);
                        param++;
                        stat.bindStr(param, unitName2);
                        param++;
                        stat.bindStr(param, unitName3);
                        param++;
                        stat.bindStr(param, unitName4);
                        param++;

                        stat.bindStr(param, barcode);
                        param++;
                        stat.bindStr(param, barcode2);
                        param++;
                        stat.bindStr(param, barcode3);
                        param++;
                        stat.bindStr(param, barcode4);
                        param++;
                        stat.bindStr(param, barcode5);
                        param++;

                        stat.bindDouble(param, unit2Factor);
                        param++;
                        stat.bindDouble(param, unit3Factor);
                        param++;
                        stat.bindDouble(param, unit4Factor);
                        param++;
                        stat.bindDouble(param, unit5Factor);
                        param++;

                        stat.bindDouble(param, price0);
                        param++;
                        stat.bindDouble(param, price1);
                        param++;
                        stat.bindDouble(param, price2);
                        param++;
                        stat.bindDouble(param, price3);
                        param++;
                        stat.bindDouble(param, price4);
                        param++;

                        stat.bindDouble(param, offer0);
                        param++;
                        stat.bindDouble(param, offer1);
                        param++;
                        stat.bindDouble(param, offer2);
                        param++;
                        stat.bindDouble(param, offer3);
                        param++;
                        stat.bindDouble(param, offer4);
                        param++;

                        stat.bindDouble(param, wholesale0);
                        param++;
                        stat.bindDouble(param, wholesale1);
                        param++;
                        stat.bindDouble(param, wholesale2);
                        param++;
                        stat.bindDouble(param, wholesale3);
                        param++;
                        stat.bindDouble(param, wholesale4);
                        param++;

                        stat.bindDouble(param, wholesaleHalf0);
                        param++;
                        stat.bindDouble(param, wholesaleHalf1);
                        param++;
                        stat.bindDouble(param, wholesaleHalf2);
                        param++;
                        stat.bindDouble(param, wholesaleHalf3);
                        param++;
                        stat.bindDouble(param, wholesaleHalf4);
                        param++;

                        stat.bindDouble(param, distributor0);
                        param++;
                        stat.bindDouble(param, distributor1);
                        param++;
                        stat.bindDouble(param, distributor2);
                        param++;
                        stat.bindDouble(param, distributor3);
                        param++;
                        stat.bindDouble(param, distributor4);
                        param++;


                        stat.bindDouble(param, export0);
                        param++;
                        stat.bindDouble(param, export1);
                        param++;
                        stat.bindDouble(param, export2);
                        param++;
                        stat.bindDouble(param, export3);
                        param++;
                        stat.bindDouble(param, export4);
                        param++;

                        stat.bindDouble(param, mafraq0);
                        param++;
                        stat.bindDouble(param, mafraq1);
                        param++;
                        stat.bindDouble(param, mafraq2);
                        param++;
                        stat.bindDouble(param, mafraq3);
                        param++;
                        stat.bindDouble(param, mafraq4);
                        param++;

                        stat.bindStr(param, size);
                        param++;
                        stat.bindDouble(param, sizeQty);
                        param++;
                        stat.bindGuid(param, sizeGUID);
                        param++;
                        stat.bindGuid(param, colorGUID);
                        param++;
                        stat.bindBool(param, isSizeProperties);
                        param++;
                        stat.bindBool(param, isColorProperties);
                        param++;
                        stat.bindGuid(param, groupGUID);
                        param++;
                        stat.bindBool(param, isImageFound);
                        param++;
                        stat.bindBool(param, isView);
                        param++;
                        stat.bindInt(param, ord);

                        // Once isStop is set, a failing insert goes to the outer catch and ends
                        // the material export with false.
                        if (isStop == true)
                            stat.executeInsert();
                        else
                        {
                            try
                            {
                                stat.executeInsert();
                            }
                            catch (Exception exp)
                            {
                                isStop = true;
                                if (IsShowMes == true)
                                    act.showMes("An error occurred in the export process");
                                ArbGlobal.addProcess(name);
                                ArbGlobal.addProcessLang("An error occurred in the export process");
                                ArbGlobal.addError("BelmeTix776", exp);
                            }
                        }
                    }

                    //----------------

                    if (IsShowProcess == true)
                        ArbGlobal.addProcess(ArbGlobal.getLang("Export Success") + ": " + name);

                    IncProgress();

                    dbCursor.moveToNext();
                }

                // Full-export check. Any non-web row returned by the procedure counts in countAll
                // but is never inserted, so it also makes the two counts differ.
                if (IsExportAll == true)
                {
                    int countAny = GlobalShop.conExport.getCount("mats", "");

                    ArbGlobal.addProcess(ArbGlobal.getLang("Accounting materials") + ": " + countAll.ToString());
                    ArbGlobal.addProcess(ArbGlobal.getLang("Web materials") + ": " + countAny.ToString());
                    if (countAll != countAny)
                    {
                        ArbGlobal.addProcess(ArbGlobal.getLang("An export error occurred"), Color.Red);

                        if (IsShowMes == true)
                            act.showMes("An export error occurred");
                    }
                }

            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix776", exp);

                return false;
            }
            return true;
        }

        private bool exportOptions(string keyName, string name)
        {
            // Keeps one remote row per key: the old row with this KeyName is deleted, then the new
            // value is inserted. The key is placed into the delete text inside quotes, while the
            // value is bound as a parameter.
            try
            {
                string strSQL;

                strSQL = "delete from options where KeyName = '" + keyName + "'";
                GlobalShop.conExport.execSQL(strSQL);

                strSQL = " insert into options "
                    + " (KeyName, Name) "
                    + " values "
                    + " (?, ?) ";

                ArbDbStatementMySQL stat = GlobalShop.conExport.compileStatement(strSQL);
                int param = 1;
                stat.bindStr(param, keyName);
                param++;
                stat.bindStr(param, name);
                stat.executeInsert();

            }
            catch (Exception exp)
            {
                if (IsShowMes == true)
                    act.showMes("An error occurred in the export process");

                ArbGlobal.addError("BelmeTix777", exp);

                return false;
            }
            return true;
        }

        /// <summary>
        /// The image path is DefPathImages followed by the GUID in upper case, with no extension,
        /// and only its existence is checked. Any exception, such as a null guid at ToUpper, is
        /// logged and counts as no image.
        /// </summary>
        public bool isImageFound(string guid)
        {
            try
            {
                string fileName = ArbFiles.DefPathImages + guid.ToUpper();

                if (File.Exists(fileName) == true)
                    return true;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix563", exp);
            }
            return false;
        }

        /// <summary>
        /// A missing file counts as success. Otherwise the file is copied next to itself with
        /// ".jpg" appended, any stale copy being removed first, and that copy is uploaded. For
        /// example, a file named ABC is uploaded as ABC.jpg. The copy is deleted only after a
        /// successful upload; exceptions return false, which exportImage counts as a failure.
        /// </summary>
        private bool uploadFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName) == false)
                    return true;

                if (File.Exists(fileName + ".jpg") == true)
                    File.Delete(fileName + ".jpg");

                File.Copy(fileName, fileName + ".jpg");

                bool result = GlobalShop.conExport.uploadImage(fileName + ".jpg");

                if (result == true)
                {
                    if (File.Exists(fileName + ".jpg") == true)
                        File.Delete(fileName + ".jpg");
                }

                return result;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix259", exp);
                return false;
            }
        }

        //--------------------------------------------------------------

        private void uploadLogo()
        {
            // Uploads every file found directly in the extra-files folder. Errors are logged only,
            // so ExecutSync never sees a failure here.
            try
            {
                showSyncDialog("Extra files");

                string extraFilesShop = Setting.extraFilesShop;

                string[] files = Directory.GetFiles(extraFilesShop, "*.*");

                setMaxProgress(files.Length);

                foreach (string fileN in files)
                {
                    FileInfo fi = new FileInfo(fileN);
                    // The path is rebuilt by plain concatenation, so it matches the listed file
                    // only when the setting ends with a directory separator. For example, "dir\" +
                    // "a.png" exists, while "dir" + "a.png" does not and that file is skipped.
                    string logoFileName = extraFilesShop + fi.Name;
                    if (File.Exists(logoFileName) == true)
                    {
                        // The upload's outcome is not checked; the progress bar advances for every
                        // listed file whether or not it was uploaded.
                        GlobalShop.conExport.uploadLogo(logoFileName);
                    }
                    IncProgress();
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix934", exp);
            }
        }

        //--------------------------------------------------------------
    }
}
