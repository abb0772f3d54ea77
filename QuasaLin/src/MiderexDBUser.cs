/*
 * Holds the signed-in user's settings and permissions in static fields, and turns them into
 * permission answers and SQL filter fragments for the rest of the program. setGuidValue must run
 * first. It resets most fields, reads the user's row from Users, then calls reloadOption to load
 * per-key rights from UserPower, and then setDefaultPatterns to build quoted pattern lists.
 * setDefaultPatterns depends on those freshly loaded rights through isView. getField is the single
 * lookup behind the isX and getTypeX wrappers, and admins short-circuit to Allow. The getXWhere
 * builders read the same static state to produce clauses starting with " and " that callers append
 * to their own where clause.
 */
namespace QuasaLin {
    using static QuasaLin.ArbDBClass;
    using SolveRix;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// QuasaLin,用于系统配置用的类
    /// </summary>
    public class ArbDBUser {
        /// <summary>
        /// 是否管理员
        /// </summary>
        public static bool isAdmin = true;
        /// <summary>
        /// 用户名称
        /// </summary>
        public static string Name = "";
        /// <summary>
        /// 英文名
        /// </summary>
        public static string LatinName = "";
        /// <summary>
        /// 用户ID
        /// </summary>
        private static string guidValue = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string GuidValue {
            get {
                // Assigned the id passed to setGuidValue before the Users lookup, so it keeps that
                // id even when no row matches. reloadOption and the where-builders embed it in SQL
                // after escaping it.
                return guidValue;
            }
        }
        /// <summary>
        /// 用户可以设置的最大讯 率
        /// </summary>
        public static double maxDiscRate = 100;
        /// <summary>
        /// 用户可以设置的最大讯 率
        /// </summary>
        public static double MaxDiscRate {
            get {
                // checkAllowDisc reads this as a percentage ceiling. setGuidValue resets it to
                // 100, which checkAllowDisc treats as no limit, and then overwrites it from the
                // user's MaxDiscRate column.
                return maxDiscRate;
            }
        }
        /// <summary>
        /// 用户刻意的设置权限
        /// </summary>
        private static UserPower[] userPower;
        /// <summary>
        /// 是否支ｗ 用户擎定义
        /// </summary>
        private static bool isShowAccountOnly = false;
        /// <summary>
        /// 是是否支持用户定义权限
        /// </summary>
        private static bool isShowPatternsOnly = false;
        /// <summary>
        /// 是否支持用户权限定制
        /// </summary>
        private static bool isUserCustomization = false;
        /// <summary>
        /// 提醒到达最少数
        /// </summary>
        private static int alertPrice = -1;
        /// <summary>
        /// 提醒到达最少数
        /// </summary>
        public static int AlertPrice {
            get {
                // Starts at -1 and is assigned from the AlertPrice column only when setGuidValue
                // finds the user's row.
                return alertPrice;
            }
        }
        /// <summary>
        /// 禁止发生最小
        /// </summary>
        private static int banPrice = -1;
        /// <summary>
        /// 禁止发生最小
        /// </summary>
        public static int BanPrice {
            get {
                // Starts at -1 and is assigned from the BanPrice column only when setGuidValue
                // finds the user's row.
                return banPrice;
            }
        }
        /// <summary>
        /// 仓库列表
        /// </summary>
        private static string storeGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 仓库列表
        /// </summary>
        public static string StoreGUID {
            get {
                // Used by getStoreWhere. When it is not the all-zero GUID, the store clause limits
                // rows to what funGetParentStores returns for this id.
                return storeGUID;
            }
        }
        /// <summary>
        /// 成本中心列表
        /// </summary>
        private static string costGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 成本中心列表
        /// </summary>
        public static string CostGUID {
            get {
                // Feeds getCostWhere, isCustomizeCost and the fallback branch of getCustomerWhere
                // and getAccountWhere. Each of these acts on it only when it is not the all-zero
                // GUID.
                return costGUID;
            }
        }
        /// <summary>
        /// 手工限制的补 页列表
        /// </summary>
        private static string posListGUID = "";
        /// <summary>
        /// 手工限制的补 页列表
        /// </summary>
        public static string PosListGUID {
            get {
                // Either empty, or, after setDefaultPatterns, a parenthesised comma list of
                // single-quoted GUIDs such as ('a','b') that can follow an SQL in. It stays empty
                // for admins because setDefaultPatterns skips them.
                return posListGUID;
            }
        }
        /// <summary>
        /// 票据限制的补 页列表
        /// </summary>
        private static string posBondsListGUID = "";

        /// <summary>
        /// 票据限制的补 页列表
        /// </summary>
        public static string PosBondsListGUID {
            get {
                // Same format and build rules as PosListGUID, filled from the PosBondsPatternsGUID
                // column.
                return posBondsListGUID;
            }
        }
        /// <summary>
        /// 单据数据补减 页列表
        /// </summary>
        private static string billListGUID = "";
        /// <summary>
        /// 单据数据补减 页列表
        /// </summary>
        public static string BillListGUID {
            get {
                // Same format and build rules as PosListGUID, filled from the BillsPatternsGUID
                // column.
                return billListGUID;
            }
        }

        /// <summary>
        /// 结算票证补 页列表
        /// </summary>
        private static string accBondsListGUID = "";
        /// <summary>
        /// 结算票证补 页列表
        /// </summary>
        public static string AccBondsListGUID {
            get {
                // Same format and build rules as PosListGUID, filled from the BondsPatternsGUID
                // column.
                return accBondsListGUID;
            }
        }
        /// <summary>
        /// 分行
        /// </summary>
        private static string branchGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 客户账户组
        /// </summary>
        private static string custAccGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 供应商账户组
        /// </summary>
        private static string supplierAccGUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// 用户现金账户
        /// </summary>
        private static string cashAccGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 用户银行账户
        /// </summary>
        private static string bankAccGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 用户信用卡账户
        /// </summary>
        private static string creditCardAccGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 用户物料集团GUID
        /// </summary>
        private static string groupGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 仓库账户ＧＵＩＤ
        /// </summary>
        private static string storeAccGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 打印机ＧＵＩＤ
        /// </summary>
        private static string printerGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 分行
        /// </summary>
        public static string BranchGUID {
            get {
                // Loaded from the user's BranchGUID column and reset to the all-zero GUID at the
                // start of every setGuidValue call.
                return branchGUID;
            }
        }

        /// <summary>
        /// 用户现金账户
        /// </summary>
        public static string CashAccGUID {
            get {
                // The cash, bank, credit card and store account ids each add one "or GUID = ..."
                // term to getAccountWhere when set.
                return cashAccGUID;
            }
        }
        /// <summary>
        /// 用户银行账户
        /// </summary>
        public static string BankAccGUID {
            get {
                return bankAccGUID;
            }
        }
        /// <summary>
        /// 用户信用卡账户
        /// </summary>
        public static string CreditCardAccGUID {
            get {
                // Loaded from the CardAccGUID column, which does not carry this property's name.
                return creditCardAccGUID;
            }
        }
        /// <summary>
        /// 客户账户组
        /// </summary>
        public static string CustAccGUID {
            get {
                // Together with SupplierAccGUID, this decides which branch getCustomerWhere and
                // getAccountWhere take. If either is set, the account-group branch is used and
                // CostGUID is ignored.
                return custAccGUID;
            }
        }
        /// <summary>
        /// 供应商账户组
        /// </summary>
        public static string SupplierAccGUID {
            get {
                return supplierAccGUID;
            }
        }

        /// <summary>
        /// 用户物料集团GUID
        /// </summary>
        public static string GroupGUID {
            get {
                // Loaded from the GroupGUID column and reset at the start of every setGuidValue
                // call.
                return groupGUID;
            }
        }
        /// <summary>
        /// 仓库账户ＧＵＩＤ
        /// </summary>
        public static string StoreAccGUID {
            get {
                return storeAccGUID;
            }
        }

        /// <summary>
        /// 打印机ＧＵＩＤ
        /// </summary>
        public static string PrinterGUID {
            get {
                return printerGUID;
            }
        }

        /// <summary>
        /// setGuidValue resets this to true before the lookup, so a user id with no Users row still
        /// gets filtered queries. When it is false, the where-builders and isCustomizeCost apply no
        /// restriction.
        /// </summary>
        public static bool IsShowAccountOnly {
            get {
                return isShowAccountOnly;
            }
        }
        /// <summary>
        /// Assigned from the IsShowPatternsOnly column when setGuidValue finds the user row.
        /// </summary>
        public static bool IsShowPatternsOnly {
            get {
                return isShowPatternsOnly;
            }
        }
        /// <summary>
        /// Assigned from the IsUserCustomization column when setGuidValue finds the user row.
        /// </summary>
        public static bool IsUserCustomization {
            get {
                return isUserCustomization;
            }
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string escapeSql(string value) {
            // Null becomes empty and each single quote is doubled, so the value can sit inside a
            // '...' SQL literal; for example O'Neil becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// 设置用户的权限
        /// </summary>
        /// <param name="g">用户ＩＤ</param>
        public static void setGuidValue(ArbConnection co, string g, ToolStripStatusLabel textUsername) {
            // Most fields are reset before the query, so a missing row or a failure part-way
            // through leaves defaults rather than the previous user's values. Those defaults are a
            // non-admin with an empty rights array, account filtering on and a 100 percent
            // discount cap.
            try {
                storeGUID = "00000000-0000-0000-0000-000000000000";
                costGUID = "00000000-0000-0000-0000-000000000000";
                custAccGUID = "00000000-0000-0000-0000-000000000000";
                supplierAccGUID = "00000000-0000-0000-0000-000000000000";
                posListGUID = "";
                posBondsListGUID = "";
                billListGUID = "";
                accBondsListGUID = "";

                branchGUID = "00000000-0000-0000-0000-000000000000";

                cashAccGUID = "00000000-0000-0000-0000-000000000000";
                bankAccGUID = "00000000-0000-0000-0000-000000000000";
                creditCardAccGUID = "00000000-0000-0000-0000-000000000000";
                groupGUID = "00000000-0000-0000-0000-000000000000";
                storeAccGUID = "00000000-0000-0000-0000-000000000000";
                printerGUID = "00000000-0000-0000-0000-000000000000";

                // Filtering defaults to on and admin to off, so an id with no Users row is
                // restricted rather than given full rights.
                isShowAccountOnly = true;
                maxDiscRate = 100;
                isAdmin = false;
                // An empty array rather than null, so getField still reaches its fixed ViewID
                // block list when no rights are loaded.
                userPower = new UserPower[0];

                // Stored before the query, so reloadOption and the where-builders use this id even
                // if the lookup finds nothing.
                guidValue = g;
                string sql = "select * from Users where GUID = '" + escapeSql(guidValue) + "'";
                ArbDbCursor cs = co.rawQuery(sql);
                cs.moveToFirst();
                // Only the first row is read. If the cursor is already past the end, no user
                // matched and the defaults set above remain.
                if (!cs.isAfterLast()) {
                    storeGUID = cs.getGuid("StoreGUID");
                    costGUID = cs.getGuid("CostGUID");
                    branchGUID = cs.getGuid("BranchGUID");
                    custAccGUID = cs.getGuid("CustAccGUID");
                    supplierAccGUID = cs.getGuid("SupplierAccGUID");
                    maxDiscRate = cs.getDouble("MaxDiscRate");

                    cashAccGUID = cs.getGuid("CashAccGUID");
                    bankAccGUID = cs.getGuid("BankAccGUID");
                    creditCardAccGUID = cs.getGuid("CardAccGUID");
                    groupGUID = cs.getGuid("GroupGUID");
                    storeAccGUID = cs.getGuid("StoreAccGUID");
                    printerGUID = cs.getGuid("PrinterGUID");

                    isShowAccountOnly = cs.getBool("IsShowAccountOnly");
                    isShowPatternsOnly = cs.getBool("IsShowPatternsOnly");
                    isUserCustomization = cs.getBool("IsUserCustomization");

                    alertPrice = cs.getInt("AlertPrice");
                    banPrice = cs.getInt("BanPrice");

                    Name = cs.getStr("Name");
                    LatinName = cs.getStr("LatinName");
                    isAdmin = cs.getBool("IsAdmin");
                    // The label must not be null. Setting Text on a null reference throws into the
                    // catch, which skips reloadOption and setDefaultPatterns.
                    textUsername.Text = "User: " + Name;
                    // reloadOption must run before setDefaultPatterns, because setDefaultPatterns
                    // filters every pattern through isView, which reads the userPower array that
                    // reloadOption fills. isAdmin must already be assigned, since
                    // setDefaultPatterns and getField both consult it.
                    reloadOption(co);
                    setDefaultPatterns(co);
                }
            } catch (Exception er) {
                // Any exception is logged under this code and swallowed, so callers get no signal
                // and the state stays wherever the steps had reached.
                ArbGlobal.addError("QuasaLin1241", er);
            }
        }
        /// <summary>
        /// Builds the four pattern lists for non-admins from the rows of proDefaultPatterns. Each
        /// row can add one GUID to each list. A GUID is added only if it is not the all-zero GUID,
        /// isView allows it as a key, and its text is not already in that list. After the loop
        /// every non-empty list is wrapped in parentheses, so two allowed GUIDs a and b in the Pos
        /// column give ('a','b').
        /// </summary>
        private static void setDefaultPatterns(ArbConnection co) {
            try {
                // Admins skip the whole build, which leaves the lists empty as setGuidValue reset
                // them.
                if (!isAdmin) {
                    string sp = "execute proDefaultPatterns ";
                    posListGUID = "";
                    posBondsListGUID = "";
                    billListGUID = "";
                    accBondsListGUID = "";

                    // The procedure is called without arguments, so its rows are the same for
                    // every user and per-user filtering comes only from isView.
                    ArbDbCursor cs = co.rawQuery(sp);
                    cs.moveToFirst();

                    while (!cs.isAfterLast()) {
                        string PosPatternsGUID = cs.getGuid("PosPatternsGUID");
                        // The pattern GUID itself is the permission key given to isView, so a
                        // pattern is listed only if the user's ViewID for that key resolves to
                        // Allow.
                        if (!PosPatternsGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                            if (isView(PosPatternsGUID)) {
                                // The duplicate check is a substring search on the list text built
                                // so far.
                                if (posListGUID.IndexOf(PosPatternsGUID) < 0) {
                                    if (!posListGUID.Equals("")) {
                                        // A comma goes before every entry except the first.
                                        posListGUID += ",";
                                    }
                                    posListGUID = posListGUID + "'" + PosPatternsGUID + "'";
                                }
                            }
                        }
                        // The same variable is reused for the next three columns, and each column
                        // feeds its own list by the same rules.
                        PosPatternsGUID = cs.getGuid("PosBondsPatternsGUID");
                        if (!PosPatternsGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                            if (isView(PosPatternsGUID)) {
                                if (posBondsListGUID.IndexOf(PosPatternsGUID) < 0) {
                                    if (!posBondsListGUID.Equals("")) {
                                        posBondsListGUID += ",";
                                    }
                                    posBondsListGUID = posBondsListGUID + "'" + PosPatternsGUID + "'";
                                }
                            }
                        }
                        PosPatternsGUID = cs.getGuid("BillsPatternsGUID");
                        if (!PosPatternsGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                            if (isView(PosPatternsGUID)) {
                                if (billListGUID.IndexOf(PosPatternsGUID) < 0) {
                                    if (!billListGUID.Equals("")) {
                                        billListGUID += ",";
                                    }
                                    billListGUID = billListGUID + "'" + PosPatternsGUID + "'";
                                }
                            }
                        }
                        PosPatternsGUID = cs.getGuid("BondsPatternsGUID");
                        if (!PosPatternsGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                            if (isView(PosPatternsGUID)) {
                                if (accBondsListGUID.IndexOf(PosPatternsGUID) < 0) {
                                    if (!accBondsListGUID.Equals("")) {
                                        accBondsListGUID += ",";
                                    }
                                    accBondsListGUID = accBondsListGUID + "'" + PosPatternsGUID + "'";
                                }
                            }
                        }
                        // Advancing is what ends the loop: after the last row the cursor reports
                        // past-the-end.
                        cs.moveToNext();
                    }
                    // Wrapping happens only after all rows, so the comma logic above always sees
                    // the bare list, and an empty list stays empty instead of becoming ().
                    if (!posListGUID.Equals("")) {
                        posListGUID = "(" + posListGUID + ")";
                    }
                    if (!posBondsListGUID.Equals("")) {
                        posBondsListGUID = "(" + posBondsListGUID + ")";
                    }
                    if (!billListGUID.Equals("")) {
                        billListGUID = "(" + billListGUID + ")";
                    }
                    if (!accBondsListGUID.Equals("")) {
                        accBondsListGUID = "(" + accBondsListGUID + ")";
                    }
                }
            } catch (Exception er) {
                ArbGlobal.addError("QuasaLin1242", er);
            }
        }

        /// <summary>
        /// Replaces userPower with one entry per UserPower row whose ParentGUID is the current
        /// guidValue, converting each numeric right with convertToType. Because guidValue is read
        /// here, setGuidValue must have stored it first.
        /// </summary>
        private static void reloadOption(ArbConnection co) {
            try {
                String qry = " select KeyName, ViewID, AddID, ModifiedID, DeleteID, BrowseID, NewID from UserPower where ParentGUID = '" + escapeSql(guidValue) + "' ";
                int index = -1;
                ArbDbCursor cs = co.rawQuery(qry);
                // Sized up front from the cursor's row count, and the loop fills it slot by slot
                // in cursor order.
                userPower = new UserPower[cs.rowCount];
                cs.moveToFirst();
                while (!cs.isAfterLast()) {
                    // Incremented before use, so starting from -1 the first row goes into slot 0.
                    index++;
                    userPower[index] = new UserPower();
                    userPower[index].keyName = cs.getStr("KeyName");
                    userPower[index].viewID = convertToType(cs.getInt("ViewID"));
                    userPower[index].addID = convertToType(cs.getInt("AddID"));
                    userPower[index].modifiedID = convertToType(cs.getInt("ModifiedID"));
                    userPower[index].deleteID = convertToType(cs.getInt("DeleteID"));
                    userPower[index].browseID = convertToType(cs.getInt("BrowseID"));
                    userPower[index].newID = convertToType(cs.getInt("NewID"));
                    cs.moveToNext();
                }
            } catch (Exception er) {
                // Errors are logged and swallowed, and setGuidValue then goes on to
                // setDefaultPatterns.
                ArbGlobal.addError("QuasaLin1243", er);
            }
        }

        /// <summary>
        /// 转化一个数据到用户对应的类型
        /// </summary>
        /// <param name="type">数值</param>
        /// <returns>对应类型</returns>
        private static TypeFieldUser convertToType(int type) {
            // Maps stored codes 0 to 4 to Block, Allow, Low, Medium and High. Any other value,
            // including negatives, falls back to Allow.
            if (type == 0) {
                return TypeFieldUser.Block;
            } else if (type == 1) {
                return TypeFieldUser.Allow;
            } else if (type == 2) {
                return TypeFieldUser.Low;
            } else if (type == 3) {
                return TypeFieldUser.Medium;
            } else if (type == 4) {
                return TypeFieldUser.High;
            }
            // Example: code 7 yields Allow, so an unknown code counts as permitted by isView and
            // the other boolean helpers.
            return TypeFieldUser.Allow;
        }

        /// <summary>
        /// 返回用户对指定Key设置类型
        /// <para>没有指定返回Allow状态</para>
        /// </summary>
        /// <param name="field">应该返回的字段,ViewID/AddID/ModifiedID/DeleteID/BrowseID/NewID</param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getField(string field, string key) {
            // Resolution order: admins always get Allow. Otherwise the first userPower entry whose
            // keyName matches key, ignoring case, supplies the requested field. Next, a fixed list
            // of keys is blocked for ViewID only. Anything else is Allow.
            if (isAdmin) {
                return TypeFieldUser.Allow;
            }
            try {
                if (userPower != null) {
                    // Both sides are upper-cased, so "Salary_Report" and "salary_report" hit the
                    // same entry. The first match wins, and a field name not in the list below
                    // moves on to the next entry instead of returning.
                    for (int path = 0; path < userPower.Length; path++) {
                        if (userPower[path].keyName.ToUpper() == key.ToUpper()) {
                            if (field == "ViewID") {
                                return userPower[path].viewID;
                            } else if (field == "AddID") {
                                return userPower[path].addID;
                            } else if (field == "ModifiedID") {
                                return userPower[path].modifiedID;
                            } else if (field == "DeleteID") {
                                return userPower[path].deleteID;
                            } else if (field == "BrowseID") {
                                return userPower[path].browseID;
                            } else if (field == "NewID") {
                                return userPower[path].newID;
                            }
                        }
                    }
                }
                // This block list applies only to ViewID, and only when no stored entry answered
                // above, so a stored row for one of these keys overrides it. Before setGuidValue
                // runs, userPower is null and the list is skipped, but the initial isAdmin of true
                // has already returned Allow.
                if (userPower != null && field == "ViewID") {
                    // These comparisons are exact and case-sensitive, unlike the upper-cased match
                    // against stored entries.
                    if (key.Equals("groups_inventory_report")) {//تقرير ملخص حركة الحسابات
                        return TypeFieldUser.Block;
                    } else if (key.Equals("exchange_rates_difference")) {//تحديث فروقات صرف
                        return TypeFieldUser.Block;
                    } else if (key.Equals("tax_bond_report")) {//تقرير ضرائب وكمبيالات
                        return TypeFieldUser.Block;
                    } else if (key.Equals("salary_calculation_report")) {//تقرير حساب الرواتب
                        return TypeFieldUser.Block;
                    } else if (key.Equals("salary_report")) {//تقرير الرواتب
                        return TypeFieldUser.Block;
                    } else if (key.Equals("salary_statement")) {//قائمة رواتب
                        return TypeFieldUser.Block;
                    } else if (key.Equals("search_window")) {//نافذة البحث
                        return TypeFieldUser.Block;
                    } else if (key.Equals("report_journal")) {//سجل التقارير
                        return TypeFieldUser.Block;
                    } else if (key.Equals("daily_restrictions_report")) {//تقرير القيود اليومي
                        return TypeFieldUser.Block;
                    } else if (key.Equals("customers_lists")) {//قوائم العملاء
                        return TypeFieldUser.Block;
                    } else if (key.Equals("user_activity_log")) {//سجل نشاطات الموظفين
                        return TypeFieldUser.Block;
                    } else if (key.Equals("card_properties")) {//خصائص البطاقة
                        return TypeFieldUser.Block;
                    } else if (key.Equals("sub_inventory_report")) {//تقرير جرد الفرعي
                        return TypeFieldUser.Block;
                    } else if (key.Equals("material_properties_report")) {//تقرير خصائص المادة
                        return TypeFieldUser.Block;
                    } else if (key.Equals("cancel_merger")) {//فك دمج
                        return TypeFieldUser.Block;
                    } else if (key.Equals("bond_movement_report_acc")) {//تقرير حركة قيود الحسابات
                        return TypeFieldUser.Block;
                    } else if (key.Equals("bond_movement_report_pos")) {//تقرير حركة قيود نقطات البيع
                        return TypeFieldUser.Block;
                    } else if (key.Equals("shifts_pos_report")) {//تقرير ورديات نقاط البيع
                        return TypeFieldUser.Block;
                    } else if (key.Equals("paid_bill_report")) {//تقرير الفواتير المدفوعة
                        return TypeFieldUser.Block;
                    } else if (key.Equals("material_account_groups")) {//تجميعات حسابات المواد
                        return TypeFieldUser.Block;
                    } else if (key.Equals("tax_summary_report")) {//تقرير الخلاصات الضريبية
                        return TypeFieldUser.Block;
                    } else if (key.Equals("bill_processing")) {//معالجة الفواتير
                        return TypeFieldUser.Block;
                    } else if (key.Equals("bond_processing")) {//معالجة السندات
                        return TypeFieldUser.Block;
                    } else if (key.Equals("smart_accounts")) {//الحسابات الذكية
                        return TypeFieldUser.Block;
                    } else if (key.Equals("merge_report")) {//تقرير الدمج
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("inventory_store"))
                    {//تقرير جرد المستودع
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("cost_centers_balance"))
                    {//رصيد مراكز التكلفة
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("horizontal_bills_report"))
                    {//تقرير الفواتير الأفقي
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("horizontal_sales_report"))
                    {//تقرير المبيعات الأفقي
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("horizontal_materials_inventory_report"))
                    {//تقرير جرد المواد الأفقي
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("call_centre"))
                    {//مركز الاتصالات
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("show_warehouse_quantity_pos"))
                    {//إظهار كميات المستودع في نقطة البيع
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("card_points"))
                    {//نقاط البطاقات
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("points_report"))
                    {//تقرير النقاط
                        return TypeFieldUser.Block;
                    }
                    else if (key.Equals("distributor_log_report") )
                    {//تقرير سجل الموزعين
                        return TypeFieldUser.Block;
                    } else if (key.Equals("visited_list"))
                    {//لائحة العملاء المزارين
                        return TypeFieldUser.Block;
                    }
                }
                // Reached for any key and field not settled above, including keys the user has no
                // row for.
                return TypeFieldUser.Allow;
            } catch (Exception er) {
                // Any exception is logged under this code and the method answers Allow.
                ArbGlobal.addError("QuasaLin1234", er);
                return TypeFieldUser.Allow;
            }
        }
        /// <summary>
        /// 判断是否支持某条子项
        /// </summary>
        /// <param name="key">字段名</param>
        /// <returns>true/false</returns>
        public static bool isView(string key) {
            // True only for Allow, so Low, Medium and High all give false even though they are not
            // Block. isAdd, isModified and isDelete apply the same rule to their own fields.
            return getField("ViewID", key) == TypeFieldUser.Allow;
        }
        /// <summary>
        /// 判断是否支持增加
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool isAdd(string key) {
            return getField("AddID", key) == TypeFieldUser.Allow;
        }
        /// <summary>
        /// 判断是否支持编辑
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool isModified(string key) {
            return getField("ModifiedID", key) == TypeFieldUser.Allow;
        }
        /// <summary>
        /// 判断是否支持删除
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool isDelete(string key) {
            return getField("DeleteID", key) == TypeFieldUser.Allow;
        }

        /// <summary>
        /// 返回用户对指定Key设置类型
        /// <para>没有指定返回Allow状态</para>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeView(string key) {
            // Returns the level itself, so callers can tell Low, Medium and High apart where the
            // boolean helpers only say false.
            return getField("ViewID", key);
        }
        /// <summary>
        /// 判断是否支持增加
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeAdd(string key) {
            return getField("AddID", key);
        }
        /// <summary>
        /// 判断是否支持编辑
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeModified(string key) {
            return getField("ModifiedID", key);
        }
        /// <summary>
        /// 判断是否支持删除
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeDelete(string key) {
            return getField("DeleteID", key);
        }
        /// <summary>
        /// 判断是否支持浏览
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeBrowse(string key) {
            // Browse and New have no boolean helper; their levels come only from these two
            // getters.
            return getField("BrowseID", key);
        }
        /// <summary>
        /// 判断是否支持新建窗口
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static TypeFieldUser getTypeNew(string key) {
            return getField("NewID", key);
        }

        /// <summary>
        /// 更新用户同步数据
        /// </summary>
        /// <param name="con"></param>
        public static void updateSyncUsers(ArbConnection con) {
            // Skipped when ArbGlobal.infoDB.isConOffline1 is true. The update has no where clause,
            // so it stamps every Users row with the current time quoted by ArbDBConvert.
            try {
                if (!ArbGlobal.infoDB.isConOffline1) {
                    string qry = " update Users set ModifiedDate = " + ArbDBConvert.quotedDateTimeNow() + "";
                    con.execSQL(qry);
                }
            } catch (Exception er) {
                ArbGlobal.addError("QuasaLin1369", er);
            }
        }
        /// <summary>
        /// 返回搜索客户的where语句
        /// <para>必须以and 开头,不包含"where"</para>
        /// </summary>
        /// <returns></returns>
        public static string getCustomerWhere() {
            // Admins, or users with filtering off, get no restriction. Otherwise the account-group
            // branch is used when the customer or supplier group is set, the cost-centre branch
            // only when both are unset, and with all three unset the result is empty.
            if (!isShowAccountOnly || isAdmin) {
                return "";
            }
            string qry = "";
            if (!CustAccGUID.Equals("00000000-0000-0000-0000-000000000000") || !SupplierAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                // (1=2) is always false, so it seeds an or-chain that each later term extends, and
                // the group matches only if some term does. With only CustAccGUID set, the clause
                // reads: and ((1=2) or children of that group or the user's UserAcc accounts or
                // their children ).
                qry += " and ((1=2) ";
                if (!CustAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or AccountGUID in (select GUID from Accounts where ParentGUID = '" + CustAccGUID + "') ";
                }
                if (!SupplierAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or AccountGUID in (select GUID from Accounts where ParentGUID = '" + SupplierAccGUID + "') ";
                }
                // These two terms are added whichever group is set: the accounts linked to the
                // user in UserAcc, and the direct children of those accounts.
                qry += " or AccountGUID in (select AccountGUID from UserAcc where UserGUID = '" + escapeSql(GuidValue) + "') ";
                qry += " or AccountGUID in (select GUID from Accounts where ParentGUID in (select AccountGUID from UserAcc where UserGUID = '" + escapeSql(GuidValue) + "')) ";
                qry += " ) ";
            } else if (!CostGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                qry += " and ";
                // Rows with the all-zero CostGUID pass, as do rows whose CostGUID is among what
                // funGetParentCost returns for the user's cost centre.
                qry += " (CostGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + " or CostGUID in (select GUID from dbo.funGetParentCost(" + ArbDBConvert.quotedGuid(CostGUID) + ")))";
            }
            return qry;
        }
        /// <summary>
        /// 返回搜索账户的where语句
        /// <para>必须以and 开头,不包含"where"</para>
        /// </summary>
        /// <returns></returns>
        public static string getAccountWhere() {
            // Same gate and branch choice as getCustomerWhere, but it matches GUID and ParentGUID
            // of the rows directly. It admits the group accounts and their direct children, the
            // UserAcc accounts and their children, and the user's cash, bank, card and store
            // accounts when set.
            if (!isShowAccountOnly || isAdmin) {
                return "";
            }
            string qry = "";
            if (!CustAccGUID.Equals("00000000-0000-0000-0000-000000000000") || !SupplierAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                qry += " and ((1=2) ";
                if (!CustAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + CustAccGUID + "' or ParentGUID = '" + CustAccGUID + "' ";
                }
                if (!SupplierAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + SupplierAccGUID + "' or ParentGUID = '" + SupplierAccGUID + "' ";
                }
                qry += " or GUID in (select AccountGUID from UserAcc where UserGUID = '" + escapeSql(GuidValue) + "') ";
                qry += " or ParentGUID in (select AccountGUID from UserAcc where UserGUID = '" + escapeSql(GuidValue) + "') ";
                // These single accounts are added only inside the group branch. When both groups
                // are unset they have no effect and the cost clause is used instead.
                if (!CashAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + CashAccGUID + "' ";
                }
                if (!BankAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + BankAccGUID + "' ";
                }
                if (!creditCardAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + creditCardAccGUID + "' ";
                }
                if (!StoreAccGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    qry += " or GUID = '" + StoreAccGUID + "' ";
                }
                qry += " ) ";
            } else if (!CostGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                qry += " and ";
                qry += " (CostGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + " or CostGUID in (select GUID from dbo.funGetParentCost(" + ArbDBConvert.quotedGuid(CostGUID) + ")))";
            }
            return qry;
        }
        /// <summary>
        /// 返回搜索仓库的where语句
        /// <para>必须以and 开头,不包含"where"</para>
        /// </summary>
        /// <returns></returns>
        public static string getStoreWhere() {
            // Returns a clause only when filtering applies and a store is set, limiting GUID to
            // the rows funGetParentStores returns for it; otherwise it returns an empty string.
            if (!isShowAccountOnly || isAdmin) {
                return "";
            }
            string qry = "";
            if (!StoreGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                qry += " and ";
                qry += " (GUID in (select GUID from dbo.funGetParentStores(" + ArbDBConvert.quotedGuid(StoreGUID) + ")))";
            }
            return qry;
        }
        /// <summary>
        /// 返回搜索成本中心操作的where语句
        /// <para>必须以and 开头,不包含"where"</para>
        /// </summary>
        /// <returns></returns>
        public static string getCostWhere() {
            // Same pattern using CostGUID and funGetParentCost. Unlike the account builders, this
            // clause does not also let through the all-zero cost centre.
            if (!isShowAccountOnly || isAdmin) {
                return "";
            }
            string qry = "";
            if (!CostGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                qry += " and ";
                qry += " (GUID in (select GUID from dbo.funGetParentCost(" + ArbDBConvert.quotedGuid(CostGUID) + ")))";
            }
            return qry;
        }
        /// <summary>
        /// 判断用户是否支持某个折扣类型
        /// </summary>
        /// <param name="total">总额, 当isRate为false的时候进行校验</param>
        /// <param name="disc">折扣值</param>
        /// <param name="isRate">是否折扣比率</param>
        /// <returns></returns>
        public static bool checkAllowDisc(ArbDbForm form, double total, double disc, bool isRate) {
            // Returns false, after showing a warning, only for a non-admin with a cap other than
            // exactly 100 whose positive discount exceeds that cap. A rate discount is compared
            // directly, and an amount is first turned into a percentage of total. Example: total
            // 200, disc 30 and cap 10 give 100*30/200 = 15, which is above 10, so the discount is
            // refused.
            try {
                if (isAdmin) {
                    return true;
                }
                if (MaxDiscRate == 100) {
                    return true;
                }
                if (disc > 0) {
                    if (isRate) {
                        if (disc > MaxDiscRate) {
                            (form as MiderexFormMes).showWarning("Do not have the authority to discount");
                            return false;
                        }
                    } else {
                        // A zero total would make the percentage a division by zero, so any amount
                        // discount on a zero total is allowed.
                        if (total == 0) {
                            return true;
                        }
                        double rate = 100 * disc / total;
                        if (rate > MaxDiscRate) {
                            (form as MiderexFormMes).showWarning("Do not have the authority to discount");
                            return false;
                        }
                    }
                }
            } catch (Exception er) {
                // Errors are logged and fall through to the final true.
                ArbGlobal.addError("QuasaLin1349", er);
            }
            return true;
        }
        /// <summary>
        /// Checks another user's rights for one key with a single query. It takes the Users row for
        /// userGUID, excluding distribution users, left-joined to UserPower, and keeps it if the
        /// user is an admin or has a row for keyName. Missing rights read as 0, which convertToType
        /// maps to Block. With isUserAdmin true the answer is just the admin flag. Otherwise admins
        /// pass, and non-admins pass only if View, Add, Modified and New all resolve to Allow.
        /// </summary>
        public static bool powerOtherUser(ArbConnection co, string userGUID, string keyName, bool isUserAdmin)
        {
            try
            {
                String sql = @"select Users.IsAdmin, IsNull(UserPower.ViewID, 0) as ViewID, IsNull(UserPower.AddID, 0) as AddID, IsNull(UserPower.ModifiedID, 0) as ModifiedID, IsNull(UserPower.NewID, 0) as NewID from Users
                        left join UserPower on UserPower.ParentGUID = Users.GUID
                        where (Users.GUID = " + ArbDBConvert.quotedGuid(userGUID) + ") and (Users.IsDistribution = 0)\r\n" +
                        @"                        and (Users.IsAdmin = 1 or KeyName = " + ArbDBConvert.quotedGuid(keyName) + ") ";
                ArbDbCursor cs = co.rawQuery(sql);
                cs.moveToFirst();
                // Only the first row is examined. If the user has no matching row or is a
                // distribution user, the method falls through to false.
                if (!cs.isAfterLast())
                {
                    // This local shadows the static isAdmin, so the current user's admin flag
                    // plays no part here.
                    bool isAdmin = cs.getBool("IsAdmin");
                    if (isUserAdmin)
                    {
                        return isAdmin;
                    }
                    if (isAdmin)
                    {
                        return true;
                    }
                    bool v = convertToType(cs.getInt("ViewID")) == TypeFieldUser.Allow;
                    bool a = convertToType(cs.getInt("AddID")) == TypeFieldUser.Allow;
                    bool m = convertToType(cs.getInt("ModifiedID")) == TypeFieldUser.Allow;
                    bool n = convertToType(cs.getInt("NewID")) == TypeFieldUser.Allow;
                    // All four flags must be Allow; Browse and Delete rights are not part of this
                    // check.
                    bool allow = v & a & m & n;
                    if (allow)
                    {
                        return true;
                    }
                }
            }
            catch (Exception er)
            {
                // Logged under the same code as checkAllowDisc, after which the method returns
                // false.
                ArbGlobal.addError("QuasaLin1349", er);
            }
            return false;
        }
        /// <summary>
        /// True exactly when getCostWhere would return a non-empty clause: a non-admin with
        /// filtering on and a cost centre other than the all-zero GUID.
        /// </summary>
        public static bool isCustomizeCost()
        {
            if (!IsShowAccountOnly || isAdmin)
            {
                return false;
            }
            return !CostGUID.Equals("00000000-0000-0000-0000-000000000000");
        }
    }
}
