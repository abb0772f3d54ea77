/*
 * Creates child accounts under a parent in the Accounts table, reads cost-center and type details
 * for an account, and checks the accounts of an entry or POS bill against maximum-balance and
 * nature rules. It also loads a customer's balance summary through a database function. Every
 * method is static, takes an ArbConnection and builds its SQL by concatenating values quoted with
 * the ArbDBConvert helpers. Both balance checks use the same two settings and two user permissions
 * to decide whether a broken rule is skipped, shown as a warning on the form, or thrown as an
 * ExceptionQry.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using ZenteRex;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Stateless helper class; nothing is stored between calls, so any method can be called on its
    /// own with an open connection.
    /// </summary>
    public class ArbPluginAccounts{

        /// <summary>
        /// Shortcut overload that always uses a freshly generated GUID and passes isSync as false,
        /// so the new account is never replayed on the sync connection.
        /// </summary>
        public static string getAccountNew(ArbConnection con, string parentGuid, string name, string latinName, int typeBalance){
            string newGuid    = ArbDBGlobal.newGuid();

            return ArbPluginAccounts.getAccountNew(
                                        con, 
                                        parentGuid, 
                                        name,
                                        latinName, 
                                        typeBalance,
                                        newGuid,
                                        false);
        }

        /// <summary>
        /// Inserts one account under parentGuid and returns its GUID, or the all-zero GUID if the
        /// insert fails. Number comes from the whole table, and Code is the parent's code plus a
        /// three-digit child suffix. Type, currency and final account are copied from the parent
        /// row.
        /// </summary>
        public static string getAccountNew(ArbConnection con, string parentGuid, string name, string latinName, int typeBalance, string accGUID, bool isSync){
            // An all-zero accGUID is treated as "not given" and replaced, so callers may pass it
            // to request a new GUID.
            bool flag = accGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (flag){accGUID = ArbDBGlobal.newGuid();}
                  
            // An empty latin name falls back to the local name, so LatinName is only left empty
            // when name is also empty.
            if (latinName == "") { latinName = name; }

            // Number is the table-wide maximum plus one, not a per-parent counter. For example, a
            // current maximum of 57 gives 58.
            int number = con.getValueMaxE("Accounts", "Number", "") + 1;
            // The suffix search starts at the current child count, with a minimum of 1. A parent
            // with four children starts at 4, and a parent with none starts at 1.
            int codeVal = con.getCountE("Accounts", "ParentGuid = " + ArbDBConvert.quotedStr(parentGuid));
            if (codeVal <= 0) { codeVal = 1; }
            
            string codeStr = "";
            string qry = " select Code from Accounts " +
                         "  where GUID = " + ArbDBConvert.quotedStr(parentGuid);
            
            // The parent's own code is the prefix of every child code. This is the same row the
            // insert below copies its inherited columns from.
            string stParentCode = con.getValueStr(qry, "Code");

            bool isFlag = true;
            // Tries suffixes upward until a full code is free among this parent's children. For
            // example, parent code "12" with children 12001 to 12004 starts at 4, finds "12004"
            // taken, then takes "12005". codeVal is also incremented after the free value is
            // found, but codeStr already holds the chosen suffix.
            while (isFlag) {
                codeStr = codeVal.ToString();
                // Left-pads to three digits: 7 becomes "007". Values of 1000 and above are not
                // trimmed, so the suffix simply becomes longer.
                while (codeStr.Length < 3) { codeStr = "0" + codeStr; }
                int exist = con.getCountE("Accounts", "ParentGUID = " + ArbDBConvert.quotedStr(parentGuid) + " and Code = " + ArbDBConvert.quotedStr(stParentCode + codeStr));
                if (exist == 0) { isFlag = false; }
                codeVal++;
            }


            // Insert-select reads from the parent's row. The parent's GUID becomes the new
            // ParentGUID, and FinalGUID, Type, CurrencyGUID and CurrencyVal are inherited. If
            // parentGuid matches no row, the select produces nothing and no account is inserted.
            // Notes is empty, IsView is 1, and the current user and time are stamped.
            qry = " insert into Accounts ( " +
                  "     Number, " +
                  "     Code, " +
                  "     Name, " +
                  "     LatinName, " +
                  "     ParentGUID, " +
                  "     FinalGUID, " +
                  "     Type, " +
                  "     CurrencyGUID, " +
                  "     CurrencyVal, " +
                  "     TypeBalance, " +
                  "     Notes, " +
                  "     IsView, " +
                  "     ModifiedDate, " +
                  "     UserGUID, " +
                  "     Guid " +
                  " ) " +
                  " Select " +
                              ArbDBConvert.quotedInt32(number) + "," +
                              ArbDBConvert.quotedStr(stParentCode + codeStr) + "," +
                              ArbDBConvert.quotedStr(name) + "," +
                              ArbDBConvert.quotedStr(latinName) + ", " +

                  "           GUID, " +  // ParentGUID
                  "           FinalGUID, " +
                  "           Type, " +
                  "           CurrencyGUID, " +
                  "           CurrencyVal, " +
                              ArbDBConvert.quotedInt32(typeBalance) + ", " +
                  "           '', " +
                  "           1," +
                              ArbDBConvert.quotedDateTimeNow() + "," +
                              ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," +
                              ArbDBConvert.quotedGuid(accGUID) +
                  " from Accounts " +
                  " where GUID = " + ArbDBConvert.quotedStr(parentGuid);
            
            // The same SQL text, including the already chosen GUID and code, is replayed on the
            // sync connection. This happens only when the local insert succeeded, sync is enabled
            // at startup and the caller asked for it. The result of the replay is not checked.
            bool resault = con.execute(qry);
            if (resault){
                if (ArbDBSetting.isSyncStartup() && isSync){
                    ArbDBGlobal.conSync(con).execute(qry);
                }

                return accGUID;
            }else{
                // The all-zero GUID is the failure value that callers must test for.
                return "00000000-0000-0000-0000-000000000000";
            }
        }

        /// <summary>
        /// Returns the account's CostGUID only when cost centers are active in the main form and
        /// the account has IsForceCostCenter set. In every other case, including a missing row or
        /// an exception, it returns the all-zero GUID. Errors are logged under the code
        /// "DorleVel717" and are not rethrown.
        /// </summary>
        public static string getCostAccount(ArbConnection con, string accGUID){
            try{
                bool flag = !ArbGlobal.frmMain.isActiveCostCenter();
                if (flag){return "00000000-0000-0000-0000-000000000000";}

                flag = accGUID.Equals("00000000-0000-0000-0000-000000000000");
                if (flag){return "00000000-0000-0000-0000-000000000000";}
                
            string qry = "select Accounts.IsForceCostCenter, Accounts.CostGUID from Accounts " +
                               " where Accounts.GUID = " + ArbDBConvert.quotedGuid(accGUID);
                // The lookup runs through ArbDBGlobal.conSync(con) rather than con itself.
                ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(qry);
                cursor.moveToFirst();
                if (!cursor.isAfterLast()){
                    if (cursor.getBool("IsForceCostCenter")){
                        return cursor.getGuid("CostGUID");
                    }
                }
            }catch(Exception ex){
                ArbGlobal.addError("DorleVel717", ex);
            }
            return "00000000-0000-0000-0000-000000000000";
        }
        
        /// <summary>
        /// Fills acc.costGUID and acc.type from the account row. A zero GUID, a missing row or an
        /// error leaves acc unchanged. Unlike getCostAccount, this method does not check whether
        /// cost centers are active. It logs errors under the same code.
        /// </summary>
        public static void getInfoAccount(ArbConnection con, ref AccountField acc){
            try{
                bool flag = acc.guid.Equals("00000000-0000-0000-0000-000000000000");
                if (!flag){
                    string qry = "select Accounts.IsForceCostCenter, Accounts.CostGUID, Accounts.Type from Accounts " +
                               " where Accounts.GUID = " + ArbDBConvert.quotedGuid(acc.guid);
                    ArbDbCursor cursor = ArbDBGlobal.conSync(con).rawQuery(qry);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast()){
                        if (cursor.getBool("IsForceCostCenter")){
                            acc.costGUID = cursor.getGuid("CostGUID");
                        }else{
                            acc.costGUID = "00000000-0000-0000-0000-000000000000";
                        }
                        acc.type = cursor.getInt("Type");
                    }
                }
            }catch(Exception ex){
                ArbGlobal.addError("DorleVel717", ex);
            }
        }

        
        /// <summary>
        /// Checks every line of one entry bond against its account's limits. It returns true when
        /// nothing was reported, and false when at least one warning was shown. When the user lacks
        /// the matching permission, it throws an ExceptionQry at the first violation. All rows are
        /// visited, so several warnings can appear one after another.
        /// </summary>
        private static bool chackAcountBalances(ArbDbForm form, ArbConnection con, string entryGUID){
            // Nothing can be reported when both warning settings are off and the user holds both
            // permissions, so the query is skipped.
            bool flag = !ArbPluginSetting.isAccNatureWarning && !ArbPluginSetting.isAccBalancesWarning && isAllowNatureAccount() && isAllowBalanceAccount();
            if (flag){
                return true;
            }

            bool status       = true;
            // A zero entry GUID means there is nothing to check, and the method passes.
            bool flagEntryGUID = entryGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (flagEntryGUID){
                return status;
            }

            // Balance is the stored Debit minus Credit of the account, so a positive value is a
            // debit balance. Rows follow the entry's line order, which sets the order of the
            // messages. getFieldName selects the local or latin name column.
            string qry = " select " + ArbDBGlobal.getFieldName() + " as Name, TypeBalance, MaxBalance, WarnBalance, (Accounts.Debit - Accounts.Credit) as Balance from EntryBondsItems " +
                            " inner join Accounts on Accounts.GUID = EntryBondsItems.AccountGUID" +
                            " where EntryBondsItems.ParentGUID = " + ArbDBConvert.quotedStr(entryGUID) +
                            " order by EntryBondsItems.Number ";

            ArbDbCursor cursor = con.rawQuery(qry);
            cursor.moveToFirst();

            while (!cursor.isAfterLast()) {
                double maxBalance = cursor.getDouble("MaxBalance");
                double balance = cursor.getDouble("Balance");
                int warnBalance = cursor.getInt("WarnBalance");
                int typeBalance = cursor.getInt("TypeBalance");

                // A rule is checked if its warning setting is on, or if the user lacks the
                // permission. Lacking the permission turns the rule into a hard stop even with the
                // setting off. WarnBalance 0 disables the check for that account.
                bool flagWarnBalance = (ArbPluginSetting.isAccBalancesWarning || !isAllowBalanceAccount()) && warnBalance != 0;
                if (flagWarnBalance){
                    // WarnBalance 1 caps the debit side. For example, MaxBalance 1000 with balance
                    // 1200 triggers the rule, while 1000 exactly does not.
                    if (warnBalance == 1){
                        if (maxBalance < balance){
                            string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                            msg += "\n" + ArbGlobal.getLang("Account exceeded the maximum balance");
                            msg += "\n" + ArbGlobal.getLang("Estimated budget") + ": " + ArbFormat.price(maxBalance, true);
                            msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                            if (!isAllowBalanceAccount()){
                                throw new ExceptionQry(msg);
                            }else{
                                ((MiderexFormMes)form).showWarning(msg);
                                status = false;
                            }
                        }
                    } else if (warnBalance == 2){
                        // WarnBalance 2 caps the credit side against the negated maximum. For
                        // example, MaxBalance 500 with balance -600 triggers the rule because -500
                        // > -600. The message shows the budget as -500.
                        if (maxBalance * -1 > balance){
                            string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                            msg += "\n" + ArbGlobal.getLang("Account exceeded the maximum balance");
                            msg += "\n" + ArbGlobal.getLang("Estimated budget") + ": " + ArbFormat.price(maxBalance * -1, true);
                            msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                            if (!isAllowBalanceAccount()){
                                throw new ExceptionQry(msg);
                            } else {
                                ((MiderexFormMes)form).showWarning(msg);
                                status = false;
                            }
                        }
                    }
                }

                // TypeBalance 1 expects a debit nature and 2 expects a credit nature. A balance of
                // exactly zero never triggers either rule.
                bool flagTypeBalance = (ArbPluginSetting.isAccNatureWarning || !isAllowNatureAccount()) && typeBalance != 0;
                if (flagTypeBalance){
                    if (typeBalance == 1 && balance < 0){
                        string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                        msg += "\n" + ArbGlobal.getLang("Please note the nature of the account has become creditor");
                        msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                        if (!isAllowNatureAccount()){
                            throw new ExceptionQry(msg);
                        } else {
                            ((MiderexFormMes)form).showWarning(msg);
                            status = false;
                        }
                    } else if (typeBalance == 2 && balance > 0){
                        string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                        msg += "\n" + ArbGlobal.getLang("Please note the nature of the account has become debitor");
                        msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                        if (!isAllowNatureAccount()){
                            throw new ExceptionQry(msg);
                        } else {
                            ((MiderexFormMes)form).showWarning(msg);
                            status = false;
                        }
                    }
                }

                cursor.moveToNext();
            }

            return status;
        }
        /// <summary>
        /// POS-aware variant. When POS alerts are off, it falls back to the entry-only check and
        /// ignores posGUID and bondPosGUID. Otherwise a stored procedure supplies the rows, and the
        /// same rules, outcomes and return value apply as in the private overload.
        /// </summary>
        public static bool chackAcountBalances(ArbDbForm form, ArbConnection con, string entryGUID, string posGUID, string bondPosGUID){
            bool flag = !ArbPluginSetting.isShowAlertAccPos;
            if (flag){
                return ArbPluginAccounts.chackAcountBalances(form, con, entryGUID);
            }

            flag = !ArbPluginSetting.isAccNatureWarning && !ArbPluginSetting.isAccBalancesWarning && isAllowNatureAccount() && isAllowBalanceAccount();
            if (flag){
                return true;
            }

            bool status = true;
            // The check is skipped only when all three GUIDs are zero. Any one of them being set
            // is enough to run the procedure.
            bool flagEntryGUID = entryGUID.Equals("00000000-0000-0000-0000-000000000000") && posGUID.Equals("00000000-0000-0000-0000-000000000000") && bondPosGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (flagEntryGUID){
                return status;
            }

            // The procedure receives the three GUIDs, the latin-name setting and whether POS
            // amounts count toward the balance. The loop below expects it to return Name,
            // MaxBalance, Balance, WarnBalance and TypeBalance columns.
            string qry = " exec proCheckAccountBalances " + ArbDBConvert.quotedGuid(entryGUID) + " , " +
                                                            ArbDBConvert.quotedGuid(posGUID) + " , " +
                                                            ArbDBConvert.quotedGuid(bondPosGUID) + ", " +
                                                            ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) + ", " +
                                                            ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeAccBalancePOS);

            ArbDbCursor cursor = con.rawQuery(qry);
            cursor.moveToFirst();

            while (!cursor.isAfterLast()) {
                double maxBalance = cursor.getDouble("MaxBalance");
                double balance = cursor.getDouble("Balance");
                int warnBalance = cursor.getInt("WarnBalance");
                int typeBalance = cursor.getInt("TypeBalance");

                // This is the same rule logic as in the private overload, applied to the
                // procedure's rows.
                bool flagWarnBalance = (ArbPluginSetting.isAccBalancesWarning || !isAllowBalanceAccount()) && warnBalance != 0;
                if (flagWarnBalance){
                    if (warnBalance == 1){
                        if (maxBalance < balance){
                            string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                            msg += "\n" + ArbGlobal.getLang("Account exceeded the maximum balance");
                            msg += "\n" + ArbGlobal.getLang("Estimated budget") + ": " + ArbFormat.price(maxBalance, true);
                            msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                            if (!isAllowBalanceAccount()){
                                throw new ExceptionQry(msg);
                            }else{
                                ((MiderexFormMes)form).showWarning(msg);
                                status = false;
                            }
                        }
                    } else if (warnBalance == 2){
                        // This is a credit-side cap, as in the private overload. For example,
                        // MaxBalance 500 fails for any balance below -500.
                        if (maxBalance * -1 > balance){
                            string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                            msg += "\n" + ArbGlobal.getLang("Account exceeded the maximum balance");
                            msg += "\n" + ArbGlobal.getLang("Estimated budget") + ": " + ArbFormat.price(maxBalance * -1, true);
                            msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                            if (!isAllowBalanceAccount()){
                                throw new ExceptionQry(msg);
                            } else {
                                ((MiderexFormMes)form).showWarning(msg);
                                status = false;
                            }
                        }
                    }
                }

                bool flagTypeBalance = (ArbPluginSetting.isAccNatureWarning || !isAllowNatureAccount()) && typeBalance != 0;
                if (flagTypeBalance){
                    if (typeBalance == 1 && balance < 0){
                        string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                        msg += "\n" + ArbGlobal.getLang("Please note the nature of the account has become creditor");
                        msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                        if (!isAllowNatureAccount()){
                            throw new ExceptionQry(msg);
                        } else {
                            ((MiderexFormMes)form).showWarning(msg);
                            status = false;
                        }
                    } else if (typeBalance == 2 && balance > 0){
                        string msg = ArbGlobal.getLang("Account") + ": " + cursor.getStr("Name");
                        msg += "\n" + ArbGlobal.getLang("Please note the nature of the account has become debitor");
                        msg += "\n" + ArbGlobal.getLang("Current balance") + ": " + ArbFormat.price(balance, true);

                        if (!isAllowNatureAccount()){
                            throw new ExceptionQry(msg);
                        } else {
                            ((MiderexFormMes)form).showWarning(msg);
                            status = false;
                        }
                    }
                }

                cursor.moveToNext();
            }

            return status;
        }

        /// <summary>
        /// Builds a display summary for a customer account from the first row returned by
        /// dbo.funGetAccountInfo. A zero custGUID returns a default CustomerInfo without querying.
        /// Formatted texts use the form's price formatting, with currency labels appended when the
        /// function returns one.
        /// </summary>
        public static CustomerInfo funGetAccountInfo(
                    ArbPluginForm form,
                    ArbConnection con,
                    string custGUID,
                    string currencyGUID,
                    string billGUID,
                    string costGUID,
                    bool isPos){
            // The default currency is compared case-insensitively and replaced by the zero GUID
            // before the call, so the database function receives zero for the default currency.
            bool flag = currencyGUID.ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper());
            if (flag){
                currencyGUID = "00000000-0000-0000-0000-000000000000";
            }

            CustomerInfo result = new CustomerInfo();
            bool flagCustGUID = custGUID.Equals("00000000-0000-0000-0000-000000000000");
            if (flagCustGUID){
                return result;
            }

            string qrySelect = "select * from dbo.funGetAccountInfo(" + ArbDBConvert.quotedGuid(custGUID) + ", " + 
                                                               ArbDBConvert.quotedGuid(currencyGUID) + ", " +
                                                               ArbDBConvert.quotedGuid(billGUID) + ", " +
                                                               ArbDBConvert.quotedGuid(costGUID) + ", " +
                                                               ArbDBConvert.quotedBool(isPos) + ", " +
                                                               ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) +
                               ")";
            
            ArbDbCursor cursor = con.rawQuery(qrySelect);
            cursor.moveToFirst();
            // If the function returns no row, the result is returned with its default field
            // values.
            if (!cursor.isAfterLast()){
                result.Balance = cursor.getDouble("Balance");
                result.TotalNet = cursor.getDouble("TotalNet");
                result.Date = cursor.getDate("Date", false);
                result.CurrencyBill = cursor.getStr("CurrencyBond");
                result.CurrencyBalance = cursor.getStr("CurrencyBalance");
                result.Name = cursor.getStr("AccName");

                // BalanceText carries the localized label, while BalanceCurrency holds only the
                // formatted amount and its optional currency.
                result.BalanceText = ArbGlobal.getLang("Current balance") + ": " + form.priceFormat(result.Balance, true);
                result.BalanceCurrency = form.priceFormat(result.Balance, true);
                result.TotalNetText = form.priceFormat(result.TotalNet, true);

                // A currency label is appended after a space unless it is empty or "1". This
                // applies to both balance strings here, and to TotalNetText for the bill currency
                // below.
                flag = !result.CurrencyBalance.Equals("") && !result.CurrencyBalance.Equals("1");
                if (flag){
                    result.BalanceText = result.BalanceText + " " + result.CurrencyBalance;
                    result.BalanceCurrency = result.BalanceCurrency + " " + result.CurrencyBalance;
                }
                flag = !result.CurrencyBill.Equals("") && !result.CurrencyBill.Equals("1");
                if (flag){
                    result.TotalNetText = result.TotalNetText + " " + result.CurrencyBill;
                }

                // If formatting produced an empty string, "0" is shown instead so the display
                // fields are never blank.
                flag = result.BalanceCurrency.Equals("");
                if (flag){result.BalanceCurrency = "0";}

                flag = result.TotalNetText.Equals("");
                if (flag){result.TotalNetText = "0";}


            }

            return result;
        }


        /// <summary>
        /// When this returns true, nature violations become dismissible warnings. When it returns
        /// false, they throw ExceptionQry and are checked even if the nature warning setting is
        /// off.
        /// </summary>
        public static bool isAllowNatureAccount() {
            return ArbDBUser.isView("allow_nature_account");
        }

        /// <summary>
        /// This is the same switch as above for maximum-balance violations, read from the
        /// "allow_balance_account" user permission.
        /// </summary>
        public static bool isAllowBalanceAccount() {
            return ArbDBUser.isView("allow_balance_account");
        }
    }
}
