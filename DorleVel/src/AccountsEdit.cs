/*
 * Drives the account search box. Each execute variant sets a type filter on account rows, chooses
 * balance and currency columns from the user's rights and settings, adds the user's account
 * restriction and fills the list from viewSearchAccounts. The variant used also sets flags that
 * later pick the watermark text. Menu clicks open the account card or ledger dialogs, and
 * getReportGUID falls back to the user's own customer account. isCheckCurrencyAccount compares a
 * document's currency and rate with values held on the selected account, asking or refusing
 * according to per-account modes.
 */
using QuasaLin;
using SolveRix;
using System;
using System.Linq;

namespace DorleVel
{
    public class AccountsEdit : QuasaLin.MiderexDBSearchEdit
    {
        /// <summary>
        /// Set true by executeParent and by executeAssembly or executeDistributive, and read only
        /// by setWatermarkTextAuto; nothing in this class sets them back to false.
        /// </summary>
        private bool isTypeParent = false;
        private bool isTypeAssembly = false;
        /// <summary>
        /// When false, setDefaultAccount adds no per-user account restriction.
        /// </summary>
        private bool isCustomizeAcc = true;

        public AccountsEdit()
        {
            TableName = "Accounts";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Account";

            // Default filter for use before any execute variant replaces it.
            Where = " IsView = 1 ";
            IsMenuAcc = true;
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsCustomizeAcc
        {
            get { return isCustomizeAcc; }
            set { isCustomizeAcc = value; }
        }

        public void execute(ArbConnection con)
        {
            // Leaf detail accounts only: Type 1 rows whose GUID is not the ParentGuid of any other
            // account.
            execute(con, " (IsView = 1) and (Type = 1) and (Accounts.GUID not in (select ParentGuid from Accounts)) ");
        }

        public void executeParent(ArbConnection con)
        {
            isTypeParent = true;

            // Unlike execute(con), parents are kept, since the ParentGuid exclusion is dropped.
            execute(con, " (IsView = 1) and (Type = 1) ");
        }

        public void executeAssembly(ArbConnection con)
        {
            isTypeAssembly = true;

            execute(con, " (IsView = 1) and (Type = 1 or Type = 3) ");
        }

        public void executeDistributive(ArbConnection con)
        {
            isTypeAssembly = true;

            // Type 1 or 4 leaf accounts; it reuses the assembly flag, so the watermark shows the
            // assembly wording.
            execute(con, " (IsView = 1) and (Type = 1 or Type = 4) and (Accounts.GUID not in (select ParentGuid from Accounts)) ");
        }

        public void executeFinal(ArbConnection con)
        {
            execute(con, " (IsView = 1) and (Type = 2) ");
        }

        public void execute(ArbConnection con, string w)
        {
            base.restartFieldCard(false);

            Connection = con;
            IsNewCard = ArbDBUser.isView(ArbPluginConst.cardAccountsID);

            if (ArbDBUser.isView(ArbPluginConst.showAccountBalancesID))
            {
                // Setting 2 computes the balance live through funGetBalanceAccount as of the
                // current time, setting 1 shows the BalanceDef column and any other value shows
                // BalanceAcc.
                if (ArbPluginSetting.balancAccSearch == 2)
                {
                    if (ArbPluginSetting.balancAccSearch == 2 && ArbDBUser.isView(ArbPluginConst.showAccountBalancesID))
                    {
                        FieldTotal = "BalanceReal";
                        FieldFunTotal = " dbo.funGetBalanceAccount("
                       + ArbDBConvert.quotedDate(DateTime.Now)
                       + ", GUID, CurrencyGUID, 0x0, '', 1) as BalanceReal ";
                    }
                    else
                    {
                        FieldTotal = "BalanceAcc";
                    }
                }
                else if (ArbPluginSetting.balancAccSearch == 1)
                {
                    FieldTotal = "BalanceDef";
                }
                else
                {
                    FieldTotal = "BalanceAcc";
                }

                FieldTotalTitle = ArbGlobal.getLang("Balance");

                // With currencies active the currency code column is shown, except under setting
                // 1.
                if (ArbGlobal.frmMain.isActiveCurrency())
                {
                    if (ArbPluginSetting.balancAccSearch == 1)
                    {
                        FieldCurrency = "";
                    }
                    else
                    {
                        FieldCurrency = "CurrencyCode";
                    }
                }
            }
            else
            {
                FieldTotal = "";
            }

            // The filter is applied to viewSearchAccounts, so table qualifiers are stripped; for
            // example "(Accounts.GUID not in (select ParentGuid from Accounts))" becomes "(GUID
            // not in (select ParentGuid from Accounts))", since only the text with a trailing dot
            // is replaced.
            Where = w.Replace("Accounts.", "");

            TableName = "viewSearchAccounts";

            // Must run after Where is set and before base.execute, because it appends the user's
            // account restriction to that Where, which base.execute fills the list from.
            setDefaultAccount();

            base.execute();
        }

        public void executeEmployee(ArbConnection con)
        {
            FieldName = ArbDBGlobal.getFieldName();

            Connection = con;
            IsNewCard = ArbDBUser.isView(ArbPluginConst.cardAccountsID);

            // Restricts to leaf detail accounts referenced by an Employees row; TableName is not
            // changed here, so it stays as set by the constructor or by an earlier execute call.
            Where = " IsView = 1 and "
                + " (IsView = 1) and (Type = 1) and (Accounts.GUID not in (select ParentGuid from Accounts)) "
                +" and (GUID in (select AccountGUID from Employees))";

            base.execute();

            setDefaultAccount();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_accounts", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel819", ex);
            }
        }
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_accounts", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel820", ex);
            }
        }
        protected override void clickShowReport1(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("report_ledger", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel817", ex);
            }
        }
	  
	    private void setDefaultAccount()
        {
            // Applies only to non-admin users limited to their own accounts.
            if (isCustomizeAcc)
            {
                if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
                {
                    // An empty filter is replaced by a base condition so the user's clause is
                    // appended to an existing condition.
                    if (Where.Trim().Equals(""))
                    {
                        Where = " (IsView = 1) ";
                    }

                    string where = ArbDBUser.getAccountWhere();

                    if (!where.Equals(""))
                    {
                        Where += where;

                        // Called only when a restriction was actually appended.
                        setColorUsers();
                    }
                }
            }
        }

        public string getReportGUID()
        {
            string guid = getGUID();

            // For restricted non-admin users with no selection, the user's customer account
            // becomes the selection, both in the box and in the returned value.
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
            {
                if (guid.Equals(ArbGlobal.nullGUID)
                    && !ArbDBUser.CustAccGUID.Equals(ArbGlobal.nullGUID))
                {
                    GuidValue = ArbDBUser.CustAccGUID;

                    return ArbDBUser.CustAccGUID;
                }
            }

            return guid;
        }

        public override void setWatermarkTextAuto()
        {
            // Assembly wording wins when both flags are set.
            if (isTypeAssembly)
            {
                WatermarkText = ArbGlobal.getLang("Detailed")
                    + " + " + ArbGlobal.getLang("Main")
                    + " + " + ArbGlobal.getLang("Assembly");

            }
            else if (isTypeParent)
            {
                WatermarkText = ArbGlobal.getLang("Detailed")
                    + " + " + ArbGlobal.getLang("Main");
            }
            else
            {
                WatermarkText = ArbGlobal.getLang("Detailed");
            }
        }

        public bool isCheckCurrencyAccount(string currencyGUID, double currencyVal, string titleName)
        {
            try
            {
                if (!ArbGlobal.frmMain.isActiveCurrency())
                {
                    return true;
                }

                // The selected row's held values are read as the account currency GUID, the
                // currency check mode, the rate check mode, whether the rate check is enabled, and
                // the account's default rate.
                string guidCur = getHold().ToUpper();

                int currencyType = ArbConvert.StrToInt(getHold2());

                int currencyValType = ArbConvert.StrToInt(getHold3());

                bool isValCur = ArbConvert.strToBool(getHold4());
                double currencyValDef = getHoldDouble();

                // Mode 0 skips the check, 1 asks the user and returns false if they decline, 2
                // warns and returns false; for example, mode 2 with a differing currency GUID
                // rejects.
                if (currencyType != 0)
                {
                    if (!currencyGUID.Equals(guidCur))
                    {
                        if (currencyType == 1)
                        {
                            string mes = ((ArbFormLang)FormParent).getLang("Please note that the " + titleName + " currency is not the account currency")
                                + System.Environment.NewLine
                                + ((ArbFormLang)FormParent).getLang("Do you want to continue with the process?");

                            if (!((MiderexFormMes)FormParent).showQuestion(mes))
                            {
                                return false;
                            }
                        }
                        else if (currencyType == 2)
                        {
                            ((MiderexFormMes)FormParent).showWarning("Please note that the " + titleName + " currency is not the account currency");

                            return false;
                        }
                    }
                }

                // The rate is compared only when the currencies match; a differing rate under mode
                // 1 asks, and under mode 2 warns and rejects.
                if (isValCur && currencyValType != 0)
                {
                    if (currencyGUID.Equals(guidCur) && currencyVal != currencyValDef)
                    {
                        if (currencyValType == 1)
                        {
                            string mes = ((ArbFormLang)FormParent).getLang("Please note that the " + titleName + " Tie is not the account Tie")
                                + System.Environment.NewLine
                                + ((ArbFormLang)FormParent).getLang("Do you want to continue with the process?");

                            if (!((MiderexFormMes)FormParent).showQuestion(mes))
                            {
                                return false;
                            }
                        }
                        else if (currencyValType == 2)
                        {
                            ((MiderexFormMes)FormParent).showWarning("Please note that the " + titleName + " Tie is not the account Tie");

                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the method falls through to return true, so a failure here
                // does not block the process.
                ArbGlobal.addError("DorleVel969", ex);
            }

            return true;
        }
    }
}
