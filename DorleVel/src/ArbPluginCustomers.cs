/*
 * Creates customer rows and reads a customer's balance summary through a shared ArbConnection.
 * createCustomer fills gaps in the CustomerField it is given, changing it in place. It may create
 * a linked account first, then inserts one Customers row. It reports success as a bool and logs
 * failures instead of throwing them. funGetCustomerInfo runs the proGetCustomerInfo procedure and
 * turns its first row into display strings formatted through the caller's form.
 */
using QuasaLin;
using static DorleVel.ArbPluginClass;
using ZenteRex;
using SolveRix;
using System;
using System.Windows.Forms;

namespace DorleVel
{
    public class ArbPluginCustomers
    {
        /// <summary>
        /// Returns false without touching the database when the trimmed name is empty. Any
        /// exception, including one from a null text field, is logged under ArbPlugin257 and also
        /// yields false. The caller's field object keeps the values filled in below.
        /// </summary>
        public bool createCustomer(ArbConnection con, string guid, CustomerField field)
        {
            try
            {
                if (field.Name.Trim().Equals(""))
                {
                    return false;
                }

                if (field.LatinName.Equals(""))
                {
                    field.LatinName = field.Name;
                }

                // Phone and Mobile fill each other: Phone "" with Mobile "555" ends with both set
                // to "555". When both are empty, both stay empty.
                if (field.Phone.Equals(""))
                {
                    field.Phone = field.Mobile;
                }
                if (field.Mobile.Equals(""))
                {
                    field.Mobile = field.Phone;
                }

                // The new Number is one above the value getValueMaxE returns, so 41 gives 42. It
                // is read in a separate call before the insert runs.
                int number = con.getValueMaxE("Customers", "Number", "") + 1;
                string accountGUID = field.accountGUID;
                // Only the all-zero GUID triggers creating a fresh account under
                // ArbPluginSetting.parentCustomerDef, using the customer name for both name
                // arguments. Any other value is stored as given.
                if (accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    accountGUID = ArbPluginAccounts.getAccountNew(con, ArbPluginSetting.parentCustomerDef, field.Name, field.Name, 0);
                }

                string sql = @" insert into Customers " +
                    @"  (Number, GUID, Code, Name, LatinName, Password, Phone, Mobile, Address, Address2, Email, Latitude, Longitude, Notes, Fingerprint, AccountGUID, IsViewPos, IsWeb, IsView, ModifiedDate, UserGUID) " +
                    @"  values " +
                    @"  (
                    " + ArbDBConvert.quotedInt32(number) + @" , 
                    " + ArbDBConvert.quotedGuid(guid) + @" ,
                    " + ArbDBConvert.quotedStr(ArbDBGlobal.getCode(con, "Customers", "Code", "", true)) + @" ,
                    " + ArbDBConvert.quotedStr(field.Name.Trim()) + @" ,
                    " + ArbDBConvert.quotedStr(field.LatinName.Trim()) + @" ,
                    " + ArbDBConvert.quotedStr(field.Password) + @" ,
                    " + ArbDBConvert.quotedStr(field.Phone) + @" ,
                    " + ArbDBConvert.quotedStr(field.Mobile) + @" ,
                    " + ArbDBConvert.quotedStr(field.Address1) + @" ,
                    " + ArbDBConvert.quotedStr(field.Address2) + @" ,
                    " + ArbDBConvert.quotedStr(field.Email) + @" ,
                    " + ArbDBConvert.quotedStr(field.Latitude) + @" ,
                    " + ArbDBConvert.quotedStr(field.Longitude) + @" ,
                    " + ArbDBConvert.quotedStr(field.Notes) + @" ,
                    " + ArbDBConvert.quotedStr(field.Fingerprint) + @" ,
                    " + ArbDBConvert.quotedGuid(accountGUID) + @" ,
                    " + ArbDBConvert.quotedBool(field.IsViewPos) + @" ,
                    " + ArbDBConvert.quotedBool(field.IsWeb) + @" ,
                    " + ArbDBConvert.quotedBool(field.IsView) + @" ,
                    " + ArbDBConvert.quotedDateTimeNow() + @" ,
                    " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + @"
                    )";
                if (con.execute(sql))
                {
                    return true;
                }
                else
                {
                    // When execute reports failure, the full statement text is logged before
                    // returning false.
                    ArbGlobal.addMes(sql);
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin257", ex);
            }
            return false;
        }

        /// <summary>
        /// Returns an empty CustomerInfo for the all-zero customer GUID without querying. Unlike
        /// createCustomer, this method has no catch, so query or cast errors reach the caller.
        /// </summary>
        public static CustomerInfo funGetCustomerInfo(ArbPluginForm form, ArbConnection con, string custGUID, string currencyGUID, string billGUID, string costGUID, bool isIncludePOS, bool isLastBill)
        {
            // A currency matching the database default, compared case-insensitively, is passed to
            // the procedure as the all-zero GUID.
            if (currencyGUID.ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
            {
                currencyGUID = "00000000-0000-0000-0000-000000000000";
            }

            CustomerInfo info = new CustomerInfo();
            if (custGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return info;
            }

            string sql = @"exec proGetCustomerInfo " +
                        ArbDBConvert.quotedGuid(custGUID) + @", " +
                        ArbDBConvert.quotedGuid(currencyGUID) + @", " +
                        ArbDBConvert.quotedGuid(billGUID) + @", " +
                        ArbDBConvert.quotedGuid(costGUID) + @", " +
                        ArbDBConvert.quotedBool(isIncludePOS) + @", " +
                        ArbDBConvert.quotedBool(isLastBill);

            ArbDbCursor cursor = con.rawQuery(sql);
            // Only the first row is read. With no rows, the info object is returned with whatever
            // defaults CustomerInfo has.
            cursor.moveToFirst();
            if (!cursor.isAfterLast())
            {
                info.Balance = cursor.getDouble("Balance");
                info.TotalNet = cursor.getDouble("TotalFinal");
                info.Date = cursor.getDate("Date", false);
                info.CurrencyBill = cursor.getStr("CurrencyBill");
                info.CurrencyBalance = cursor.getStr("CurrencyBalance");

                // form must be a MiderexFormStyle, otherwise the cast throws. BalanceText and
                // BalanceCurrency both start from the same priceFormat output of Balance.
                info.BalanceText = ArbGlobal.getLang("Current balance") + @": " + ((MiderexFormStyle)form).priceFormat(info.Balance, true);
                info.BalanceCurrency = ((MiderexFormStyle)form).priceFormat(info.Balance, true);
                info.TotalNetText = ((MiderexFormStyle)form).priceFormat(info.TotalNet, true);

                // The currency text is appended only when it is neither empty nor "1".
                if (!info.CurrencyBalance.Equals("") && !info.CurrencyBalance.Equals("1"))
                {
                    info.BalanceText = info.BalanceText + @" " + info.CurrencyBalance;
                    info.BalanceCurrency = info.BalanceCurrency + @" " + info.CurrencyBalance;
                }

                if (!info.CurrencyBill.Equals("") && !info.CurrencyBill.Equals("1"))
                {
                    info.TotalNetText = info.TotalNetText + @" " + info.CurrencyBill;
                }
                // An empty formatted result is replaced with "0", so a returned row never leaves
                // these two strings empty.
                if (info.BalanceCurrency.Equals(""))
                {
                    info.BalanceCurrency = @"0";
                }
                if (info.TotalNetText.Equals(""))
                {
                    info.TotalNetText = @"0";
                }
            }
            return info;
        }

    }
}
