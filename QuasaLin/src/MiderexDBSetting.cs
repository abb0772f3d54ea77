/*
 * Stores settings as key/value rows in an Options table and keeps an in-memory array cache,
 * settingHold, in front of it. Each row is keyed by KeyName, UserGUID and SystemID. Reads go
 * through getStr, which scans the cache and falls back to getSQL on a miss. getSQL reads the row,
 * or, for a user GUID other than the null one, inserts the default and caches it. Writes go
 * through setSQL, which updates the cache, deletes and reinserts the table row, then caches again;
 * until reloadMemorySetting has filled the cache, every read goes to the table and nothing is
 * cached.
 */
using SolveRix;
using System;

namespace QuasaLin
{
    /// <summary>
    /// ArbDBSetting class.
    /// </summary>
    public partial class ArbDBSetting : ArbSetting
    {
        #region variable

        public static int maxUseMemorySize = 4;
        public static int partPosType = 1;

        /// <summary>
        /// Reset to the null GUID by clearMemorySetting.
        /// </summary>
        public static string lastLoginUserGUID = ArbGlobal.nullGUID;

        public static bool isPrintPreview = true; //"Print"
        public static bool isShowCode = true; //show code in system

        public static bool isMesFileSQL = false;

        public static string invoiceServerCMD = "";
        public static string invoiceServerURL = "";

        public static bool isUseMarginsPrintWin = true; //"Print"
        public static bool isDefPrintA4Bill = true; //"Print
        public static bool isFormationPrinter = false;
        public static bool isDefPrintA4Pos = false; //"Print"
        public static bool isUseLatinName = false;
        /// <summary>
        /// -1 means no print language has been chosen, so getIndexLangPrint falls back to
        /// indexLangApp.
        /// </summary>
        public static int indexLangPrint = -1;

        /// <summary>
        /// clearMemorySetting resets this to English.
        /// </summary>
        public static int indexLangPrintLatin = ArbConst.langEnglish;

        public static int showMaxSearch = 100;

        public static bool isAutoSizeImage = true;

        public static bool isAllowNamesRepeat = false;
        public static bool isAllowCustNameRepeat = false;

        public static bool isNewAfterAdd = true; //"Grid"
        public static bool isNewAfterModified = true;
        public static bool isNewAfterDelete = true;
        public static bool isNewAfterPrint = true;
        public static bool isPrintStopThreed = false;
        public static bool isButtonsLeftRight = false;
        public static bool isUnifyTableSettingsAllUsers = false;
        public static bool isUseBranchNumber = false; //"Form Sell"
        public static bool isShowLatinNameSearch = false; //"Form Sell"

        public static bool isPrintLogoAll = false; //bill pdf

        public static bool isDeleteFinalDB = false; //"Form Trees"
        public static bool isModifiedBillDB = false; //"Form Trees"
        public static bool isModifedWithoutUser = false; //"Form Trees"

        public static bool isUseBranchInfoPrint = false; //"Form Buy/Sell"
        public static bool isUseSavePredictionPrint = true;
        public static bool isUseSavePredictionAuto = true;
        public static bool isAutoSaveExportPDF = false;

        public static bool isUseDelaySearch = true;
        public static bool isConnectionInternetSlow = false;

        public static bool isUseEncryptionBackup = true;
        public static bool isCheckBeforeSavingBill1 = true;

        public static bool isRepeatPrintSeparately = false;

        public static bool isCrystalPrint_Old = false;

        public static bool isUseLatinPrintAll = false;

        public static bool isUseEnterNextCell = true;
        public static bool isUseBuffersSerach = false;

        public static bool isUseFieldsTranslation = true;

        public static bool isShowMessageAddSuccessfully = false;
        public static bool isShowMessageModifiedSuccessfully = false;
        public static bool isShowMessageDeleteSuccessfully = false;
        public static bool isShowMessageCopySuccessfully = true;
        public static bool isShowMessageModifiedConfirmation = false;
        public static bool isOrderReportNumbers  = true;

        public static int allowedPrintMax = 0;

        public static int countAdditionalCode = 2;


        public static string fromEmail = "";
        public static string toEmailAdmin = "";
        public static string toEmailBranch = "";
        public static string passwordEmail = "";
        public static string smtpEmail = "";
        public static string mesEmail = "";

        public static int portEmail = 25;

        public static bool isPdfEmail = true;
        public static bool isSendEmailDelete = false;
        public static bool isSendEmailBillMange = false;

        public static bool isTaxPrintQr = false;
        public static bool isPrintCustInfoQr = false;
        public static bool isPrintBarcodeInvoice = false;
        public static int indexPrintQrType = 3;



        public static bool isZipBackup = true;

        /// <summary>
        /// Setting cache with four columns per row: 0 KeyName, 1 value, 2 UserGUID, 3 SystemID. A
        /// row whose KeyName is empty is free. It is null until reloadMemorySetting builds it.
        /// </summary>
        private static string[,] settingHold = null;

        public static bool isTimeoutBig = false;

        public static double accuracyExportPDF = 2.0;
        #endregion variable

        #region clearMemory

        /// <summary>
        /// Clears the memory in a memory.
        /// </summary>
        public static void clearMemorySetting()
        {
            try
            {
                ArbGlobal.addMes("clearMemorySetting");

                lastLoginUserGUID = ArbGlobal.nullGUID;

                // With the cache null, later getStr calls log a message and go straight to the
                // table, and setMemorySetting stores nothing, until reloadMemorySetting rebuilds
                // it.
                settingHold = null;
                indexLangPrintLatin = ArbConst.langEnglish;
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1005", ex);
            } //catch1
        }

        #endregion clearMemory

        #region registry

        /// <summary>
        /// Gets ID username system.
        /// </summary>
        public static string getSystemID(bool isSystem)
        {
            // The result becomes the SystemID part of every key. Machine-wide settings use this
            // PC's name from infoDB, and ordinary ones use an empty string, so the same key can
            // hold separate rows per machine and per user.
            if (isSystem)
            {
                return ArbGlobal.infoDB.NamePC;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the unique identifier of the user.
        /// </summary>
        public static string getUserGUID()
        {
            // Reads that name no user are stored under whatever GUID ArbDBUser.GuidValue holds at
            // the moment of the call.
            return ArbDBUser.GuidValue;
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        public static string getStr(string key, string defaultValue)
        {
            return getStr(key, defaultValue, getUserGUID());
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        public static string getGUID(string key, string defaultValue, string userGUID)
        {
            // The stored text is upper-cased on the way out; setGUID also upper-cases on the way
            // in.
            return getStr(key, defaultValue, userGUID).ToUpper();
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        public static string getGUID(string key, string defaultValue)
        {
            return getStr(key, defaultValue, getUserGUID()).ToUpper();
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        public static string getGUID(string key, string defaultValue, bool isSystem)
        {
            if (isSystem)
            {
                // Machine-wide GUIDs live under the null user GUID and this PC's SystemID. getSQL
                // never inserts rows for the null user, so a missing key just returns the
                // upper-cased default and is not stored.
                return getStr(key, defaultValue, ArbGlobal.nullGUID, true).ToUpper();
            }
            else
            {
                return getStr(key, defaultValue, getUserGUID()).ToUpper();
            }
        }

        public static DateTime getDate(string key, DateTime defaultValue, string userGUID)
        {
            string n;
            DateTime dt;

            // getStr is given an empty default here, not defaultValue. For a missing key and a
            // non-null user, getSQL therefore stores an empty value, and defaultValue is returned
            // only because IsCorrectDate decides on that text.
            n = getStr(key, "", userGUID).ToUpper();
            if (ArbConvert.IsCorrectDate(n) == false)
            {
                dt = defaultValue;
            }
            else
            {
                dt = ArbConvert.strToDate(n);
            } //if1

            return dt;
        }

        public static void setDate(string key, DateTime value, string userGUID)
        {
            setDate(ArbDBGlobal.conMain, key, value, userGUID);
        }

        /// <summary>
        /// Sets a date.
        /// </summary>
        public static void setDate(ArbConnection con, string key, DateTime value, string userGUID)
        {
            // The text from quotedDate has its single quotes and any " 00:00:00" suffix removed,
            // so a date-only value is stored as a plain string, ready for getDate to parse.
            string s = ArbDBConvert.quotedDate(value);

            s = s.Replace("'", "");
            s = s.Replace(" 00:00:00", "");
            setSQL(con, key, s, userGUID, false);
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        public static string getStr(string key, string defaultValue, string userGUID)
        {
            return getStr(key, defaultValue, userGUID, false);
        }

        public static string getStr(string key, string defaultValue, string userGUID, bool isSystem)
        {
            try
            {
                string systemID;
                // If the cache has not been built, or has been cleared, the lookup is skipped and
                // the table is read directly.
                if (settingHold != null)
                {
                    systemID = getSystemID(isSystem);

                    for (int i = 0; i <= settingHold.GetLength(0) - 1; i++)
                    {
                        // A cache hit needs all three parts to match. KeyName is compared exactly
                        // and is case-sensitive, UserGUID ignores case, and SystemID is compared
                        // exactly. Slots freed by deleteSQL have an empty KeyName and do not match
                        // a real key.
                        if ((settingHold[i, 0].Equals(key))
                            && (settingHold[i, 2].ToUpper().Equals(userGUID.ToUpper()))
                            && settingHold[i, 3].Equals(systemID)
                            )
                        {
                            return settingHold[i, 1];
                        } //if1
                    } //for2
                } //if1
                else
                {
                    ArbGlobal.addMes("settingHold = NULL");
                }
            } //try1
            catch (Exception ex1)
            {
                ArbGlobal.addError("QuasaLin1371", ex1);
            } //catch1

            // Reached on a cache miss, when the cache is null, or after an exception while
            // scanning. getSQL then reads the table and refills the cache.
            return getSQL(ArbDBGlobal.conMain, key, defaultValue, userGUID, isSystem);
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        public static string getSQL(ArbConnection con, string key, string defaultValue, string userGUID, bool isSystem)
        {
            string sql;
            ArbDbCursor cursor;
            string systemID;

            systemID = getSystemID(isSystem);
            try
            {
                // Key, user and system ID are written into the SQL text through the ArbDBConvert
                // quoting helpers rather than bound as parameters.
                sql = " select Name" +
                    " from Options " +
                    " where KeyName = " + ArbDBConvert.quotedStr(key) +
                    " and UserGUID = " + ArbDBConvert.quotedGuid(userGUID) +
                    " and SystemID = " + ArbDBConvert.quotedStr(systemID);
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                // Only the first row returned is used; the query has no ORDER BY.
                if (!cursor.isAfterLast())
                {
                    string str = cursor.getStr("Name");

                    // Caches the value read, so the next getStr for this key triple is answered
                    // from memory.
                    setMemorySetting(key, str, userGUID, isSystem);
                    return str;
                } //if2
                else
                {
                    // A missing row is written back with defaultValue, so later reads hit the
                    // cache or the table. Rows for the null user GUID are never created here, so
                    // for them the default is returned each time without being stored.
                    if (userGUID.Equals(ArbGlobal.nullGUID) == false)
                    {
                        sql = " insert into  Options  ( GUID, KeyName, Name, UserGUID, SystemID) values (" +
                          ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " +
                          ArbDBConvert.quotedStr(key) + ", " +
                          ArbDBConvert.quotedStr(defaultValue) + ", " +
                          ArbDBConvert.quotedGuid(userGUID) + ", " +
                          ArbDBConvert.quotedStr(systemID) + ")";

                        con.execute(sql);
                        setMemorySetting(key, defaultValue, userGUID, isSystem);
                    } //if2

                    return defaultValue;
                } //if2
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1384", ex);
                // On any failure the caller gets defaultValue and nothing is cached.
                return defaultValue;
            } //catch1
        }

        public static void setMemorySetting(string keyName, string name, string userGUID, bool isSystem)
        {
            string systemID;

            try
            {
                // If the cache is null the call does nothing, so values are cached only after
                // reloadMemorySetting has run.
                if (settingHold != null)
                {
                    systemID = getSystemID(isSystem);
                    for (int i = 0; i <= settingHold.GetLength(0) - 1; i++)
                    {
                        if ((settingHold[i, 0].Equals(keyName))
                            && (settingHold[i, 2].ToUpper().Equals(userGUID.ToUpper()))
                            && settingHold[i, 3].Equals(systemID)
                            )
                        {
                            // An existing row for the key triple is updated in place and the
                            // method returns, so one key triple never takes two cache rows through
                            // this method.
                            settingHold[i, 1] = name;

                            return;
                        } //if1
                    } //for2

                    // Otherwise the first free slot is used. Free slots come from the padding
                    // reloadMemorySetting adds and from rows deleteSQL blanks. When none is left
                    // the value is not cached, and reads of that key keep going to the table.
                    for (int i = 0; i <= settingHold.GetLength(0) - 1; i++)
                    {
                        if (settingHold[i, 0].Equals(""))
                        {
                            settingHold[i, 0] = keyName;
                            settingHold[i, 1] = name;
                            settingHold[i, 2] = userGUID;
                            settingHold[i, 3] = systemID;

                            break;
                        } //if1
                    } //for2
                } //if1
            } //try1
            catch (Exception ex1)
            {
                ArbGlobal.addError("QuasaLin1370", ex1);
            } //catch1
        }

        /// <summary>
        /// Gets the int.
        /// </summary>
        public static int getInt(string key, int defaultValue)
        {
            return getInt(key, defaultValue, getUserGUID());
        }

        /// <summary>
        /// Gets the int.
        /// </summary>
        public static int getInt(string key, int defaultValue, string userGUID)
        {
            string str;

            // The default is passed as text, so a missing key is stored and returned as
            // defaultValue.ToString() and then parsed by StrToInt.
            str = getStr(key, defaultValue.ToString(), userGUID);

            return ArbConvert.StrToInt(str);
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        public static double getDouble(string key, double defaultValue)
        {
            return getDouble(key, defaultValue, getUserGUID());
        }

        /// <summary>
        /// Gets the double.
        /// </summary>
        public static double getDouble(string key, double defaultValue, string userGUID)
        {
            string str;

            // Both the default here and setDouble's value use double.ToString() with the current
            // culture; StrToDouble parses the stored text back.
            str = getStr(key, defaultValue.ToString(), userGUID);

            return ArbConvert.StrToDouble(str);
        }

        /// <summary>
        /// Gets the bool.
        /// </summary>
        public static bool getBool(string key, bool defaultValue)
        {
            return getBool(key, defaultValue, getUserGUID());
        }

        /// <summary>
        /// Gets the bool.
        /// </summary>
        public static bool getBool(string key, bool defaultValue, string userGUID)
        {
            string str;

            // A default written here comes from ArbConvert.boolToStr, while setBool stores the
            // text from ArbDBConvert.quotedBool.
            str = getStr(key, ArbConvert.boolToStr(defaultValue), userGUID);

            return ArbConvert.strToBool(str);
        }

        /// <summary>
        /// Sets the string.
        /// </summary>
        public static void setStr(string key, string value, string userGUID)
        {
            setStr(key, value, userGUID, false);
        }

        /// <summary>
        /// Sets the string.
        /// </summary>
        public static void setStr(string key, string value, string userGUID, bool isSystem)
        {
            setSQL(ArbDBGlobal.conMain, key, value, userGUID, isSystem);
        }

        /// <summary>
        /// Sets the string.
        /// </summary>
        public static void setSQL(ArbConnection con, string key, string value, string userGUID, bool isSystem)
        {
            string sql;

            string systemID;

            systemID = getSystemID(isSystem);
            try
            {
                // The cache is updated before the table. If the cached value already equals the
                // new one, the method returns without running any SQL.
                if (settingHold != null)
                {
                    for (int i = 0; i <= settingHold.GetLength(0) - 1; i++)
                    {
                        if ((settingHold[i, 0].Equals(key))
                            && (settingHold[i, 2].ToUpper().Equals(userGUID.ToUpper()))
                            && settingHold[i, 3].Equals(systemID)
                            )
                        {
                            // The comparison is exact and case-sensitive, so a value that differs
                            // only in case is still written.
                            if (settingHold[i, 1].Equals(value))
                            {
                                return;
                            } //if1
                            else
                            {
                                settingHold[i, 1] = value;
                            } //if1
                        } //if1
                    } //for2
                } //if1
            } //try1
            catch (Exception ex1)
            {
                ArbGlobal.addError("QuasaLin1372", ex1);
            } //catch1

            try
            {
                // Deleting before inserting replaces the row. When both statements succeed,
                // exactly one row exists for the key triple, with a fresh GUID each time.
                sql = " delete from Options  where KeyName = " + ArbDBConvert.quotedStr(key) +
                    " and UserGUID = " + ArbDBConvert.quotedGuid(userGUID) +
                    " and SystemID = " + ArbDBConvert.quotedStr(systemID);
                con.execSQL(sql);

                sql = " insert into Options  ( GUID, KeyName, Name, UserGUID, SystemID) values (" +
                    ArbDBConvert.quotedGuid(ArbDBGlobal.newGuid()) + ", " +
                    ArbDBConvert.quotedStr(key) + ", " +
                    ArbDBConvert.quotedStr(value) + ", " +
                    ArbDBConvert.quotedGuid(userGUID) + ", " +
                    ArbDBConvert.quotedStr(systemID) + ")";
                con.execSQL(sql);
                // This repeats the cache update and also adds a cache row when the key had not
                // been cached before.
                setMemorySetting(key, value, userGUID, isSystem);
            } //try1
            catch (Exception ex)
            {
                // A failure whose message contains the invalid-column text for SystemID is not
                // logged; any other failure is. A cache row that already existed was updated
                // above, so after a failure here the cached value can differ from the table.
                if (ex.Message.IndexOf("Invalid column name 'SystemID'.") < 0)
                {
                    ArbGlobal.addError("QuasaLin1368", ex);
                }
            } //catch1
        }

        public static void deleteStr(string key)
        {
            deleteSQL(ArbDBGlobal.conMain, key, getUserGUID(), false);
        }

        public static void deleteStr(string key, string userGUID)
        {
            deleteSQL(ArbDBGlobal.conMain, key, userGUID, false);
        }

        /// <summary>
        /// Deletes the setting row and frees its cache row, so the next read gets the default.
        /// </summary>
        public static void deleteSQL(ArbConnection con, string key, string userGUID, bool isSystem)
        {
            string systemID = getSystemID(isSystem);
            try
            {
                // Unlike the other statements in this class, this delete binds key, user and
                // system ID as parameters through ArbDbStatement.
                ArbDbStatement st = con.compileStatement(" delete from Options  where KeyName = @KeyName and UserGUID = @UserGUID and SystemID = @SystemID");
                st.bindStr("@KeyName", key);
                st.bindGuid("@UserGUID", userGUID);
                st.bindStr("@SystemID", systemID);
                st.executeUpdate();

                if (settingHold != null)
                {
                    for (int i = 0; i <= settingHold.GetLength(0) - 1; i++)
                    {
                        // Every matching cache row has its KeyName blanked, not just the first.
                        // This frees the slot for setMemorySetting and makes the next read miss
                        // the cache. getSQL then stores the caller's default for a non-null user.
                        if ((settingHold[i, 0].Equals(key))
                            && (settingHold[i, 2].ToUpper().Equals(userGUID.ToUpper()))
                            && settingHold[i, 3].Equals(systemID)
                            )
                        {
                            // Only the key column is cleared; the old value stays in the slot
                            // until the slot is reused.
                            settingHold[i, 0] = "";
                        } //if1
                    } //for2
                } //if1
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1368", ex);
            } //catch1
        }

        /// <summary>
        /// Sets the int.
        /// </summary>
        public static void setInt(string key, int value)
        {
            setInt(key, value, getUserGUID());
        }

        /// <summary>
        /// Sets the int.
        /// </summary>
        public static void setInt(string key, int value, string userGUID)
        {
            // Every typed setter ends in setStr, and from there in setSQL on conMain with an empty
            // SystemID.
            setStr(key, value.ToString(), userGUID);
        }

        /// <summary>
        /// Sets the double.
        /// </summary>
        public static void setDouble(string key, double value)
        {
            setDouble(key, value, getUserGUID());
        }

        /// <summary>
        /// Sets the double.
        /// </summary>
        public static void setDouble(string key, double value, string userGUID)
        {
            setStr(key, value.ToString(), userGUID);
        }

        /// <summary>
        /// Sets the bool.
        /// </summary>
        public static void setBool(string key, bool value)
        {
            setBool(key, value, getUserGUID());
        }

        /// <summary>
        /// Sets the bool.
        /// </summary>
        public static void setBool(string key, bool value, string userGUID)
        {
            // The stored form is whatever ArbDBConvert.quotedBool returns for the value.
            setStr(key, ArbDBConvert.quotedBool(value), userGUID);
        }

        /// <summary>
        /// Sets the version.
        /// labelDBVersion
        /// </summary>
        public static void setVersion(string ver)
        {
            // Stored under the null user GUID, so all users of the database share one row, and
            // getSQL never creates it with a default.
            setStr("Version", ver, ArbGlobal.nullGUID);
        }

        /// <summary>
        /// Sets the version code.
        /// labelDBVersion
        /// </summary>
        public static void setVersionCode(int ver)
        {
            // Shares the null-user row scheme of setVersion.
            setInt("VersionCode", ver, ArbGlobal.nullGUID);
        }

        /// <summary>
        /// Sets the string.
        /// </summary>
        public static void setStr(string key, string value)
        {
            setStr(key, value, getUserGUID());
        }

        /// <summary>
        /// Sets the unique identifier.
        /// </summary>
        public static void setGUID(string key, string value, string userGUID)
        {
            // GUID values are upper-cased before storing, matching getGUID, which upper-cases on
            // read.
            setStr(key, value.ToUpper(), userGUID);
        }

        /// <summary>
        /// Sets the unique identifier.
        /// </summary>
        public static void setGUID(string key, string value)
        {
            setStr(key, value.ToUpper(), getUserGUID());
        }

        /// <summary>
        /// Sets the unique identifier.
        /// </summary>
        public static void setGUID(string key, string value, bool isSystem)
        {
            // The system branch uses the null user GUID and this PC's SystemID, so it reads back
            // only through getGUID's system branch on the same machine.
            if (isSystem)
            {
                setStr(key, value.ToUpper(), ArbGlobal.nullGUID, true);
            }
            else
            {
                setStr(key, value.ToUpper(), getUserGUID());
            }
        }

        /// <summary>
        /// Sets the value db on by default.
        /// </summary>
        public static void setStartDB(ArbConnection con)
        {
            // indexLangDB starts at 0 and becomes 1 when the language's default type is EngToArb.
            int db = 0;
            if (ArbGlobal.lang.defType == ArbClass.LanguageType.EngToArb)
            {
                db = 1;
            } //if1

            // These writes go through setSQL on the connection passed in, not on conMain. They all
            // use the null user and an empty SystemID, and each one deletes and reinserts its row.
            setSQL(con, "isStartDemo", ArbDBConvert.quotedBool(false), ArbGlobal.nullGUID, false);
            setSQL(con, "Version", "data", ArbGlobal.nullGUID, false);
            // VersionCode is stored as one less than MiderexDBConst.versionCode.
            setSQL(con, "VersionCode", ArbDBConvert.quotedInt32(MiderexDBConst.versionCode - 1), ArbGlobal.nullGUID, false);
            setSQL(con, "startLangDB", ArbDBConvert.quotedBool(false), ArbGlobal.nullGUID, false);
            setSQL(con, "indexLangDB", ArbDBConvert.quotedInt32(db), ArbGlobal.nullGUID, false);
            // Stores the current value of the static partPosType field.
            setSQL(con, "partPosType", ArbDBConvert.quotedInt32(partPosType), ArbGlobal.nullGUID, false);

            setSQL(con, "isUseInfoCompanyNew", ArbDBConvert.quotedBool(true), ArbGlobal.nullGUID, false);
        }

        public static void reloadMemorySetting()
        {
            try
            {
                string sql;
                ArbDbCursor cursor;

                ArbGlobal.addMes("reloadMemorySetting");

                sql = " select KeyName, Name, UserGUID, SystemID" +
                       " from Options ";

                cursor = ArbDBGlobal.conMain.rawQuery(sql);
                // The cache is sized at twice the row count plus 500 spare slots. For 40 option
                // rows that gives 580 slots: 40 filled and 540 free for keys added later.
                int r = cursor.rowCount * 2;

                ArbGlobal.addMes("reloadMemorySetting: " + r.ToString());

                // Replacing the array drops the previous cache entirely, including values that
                // setSQL cached but the table lacks.
                settingHold = new string[r + 500, 4];

                int i = -1;
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    i = i + 1;
                    settingHold[i, 0] = cursor.getStr("KeyName");
                    settingHold[i, 1] = cursor.getStr("Name");
                    // UserGUID is read with getGuid; lookups compare it ignoring case.
                    settingHold[i, 2] = cursor.getGuid("UserGUID");
                    settingHold[i, 3] = cursor.getStr("SystemID");
                    cursor.moveToNext();
                } //for2

                // Unused slots get empty strings and the null GUID rather than staying null. The
                // lookup loops call Equals and ToUpper on the columns of every row, and an empty
                // KeyName is what setMemorySetting treats as free.
                for (int j = i + 1; j <= settingHold.GetLength(0) - 1; j++)
                {
                    settingHold[j, 0] = "";
                    settingHold[j, 1] = "";
                    settingHold[j, 2] = ArbGlobal.nullGUID;
                    settingHold[j, 3] = "";
                } //for2
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1360", ex);
            } //catch1
        }

        public static bool isSyncStartup()
        {
            // All four checks must pass: sync open in infoDB, the registry flag set, the main
            // database a server, and a sync master connection available. The first check that
            // fails returns false.
            if (ArbGlobal.infoDB.isOpenSync == false)
            {
                return false;
            } //if1

            if (ArbDBReg.getIsSyncStartup() == false)
            {
                return false;
            } //if1

            if (ArbDBGlobal.databaseMain.IsServer == false)
            {
                return false;
            } //if1

            if (ArbDBGlobal.conSyncMaster() == null)
            {
                return false;
            } //if1

            return true;
        }

        /// <summary>
        /// Gets registry setting.
        /// </summary>
        public static bool getBoolR(string key, bool defaultValue)
        {
            // The R-suffixed methods skip the Options table and the cache entirely and read or
            // write through ArbDBReg.
            return ArbDBReg.getBool(key, defaultValue);
        }

        /// <summary>
        /// Sets registry setting.
        /// </summary>
        public static void setBoolR(string key, bool value)
        {
            ArbDBReg.setBool(key, value);
        }

        /// <summary>
        /// Gets registry setting.
        /// </summary>
        public static string getStrR(string key, string defaultValue)
        {
            return ArbDBReg.getStr(key, defaultValue);
        }

        /// <summary>
        /// Gets registry setting.
        /// </summary>
        public static int getIntR(string key, int defaultValue)
        {
            return ArbDBReg.getInt(key, defaultValue);
        }

        /// <summary>
        /// Sets registry setting.
        /// </summary>
        public static void setStrR(string key, string value)
        {
            ArbDBReg.setStr(key, value);
        }

        /// <summary>
        /// Sets registry setting.
        /// </summary>
        public static void setIntR(string key, int value)
        {
            ArbDBReg.setInt(key, value);
        }

        public static int getIndexLangPrint()
        {
            // Any value other than -1 is returned as it stands; -1 falls back to the application
            // language.
            if (indexLangPrint != -1)
            {
                return indexLangPrint;
            } //if1
            else
            {
                return indexLangApp;
            } //if1
        }
        #endregion registry
    }
}
