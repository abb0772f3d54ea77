using System;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Shared state and helpers of the plug-ins: the loaded plug-in application, opening forms by
    /// their menu tag, and small calculations used by cards, bills and the point of sale. Each
    /// plug-in's Global class derives from it.
    /// </summary>
    public class ArbPluginGlobal : ArbDBGlobal
    {
        public static ArbPluginApp pluginApp = null;
        /// <summary>
        /// Addresses opened by openWeb and openYoutube; the main program sets them.
        /// </summary>
        public static string webUrl = "";
        public static string youtubeUrl = "";

        #region Plug-in application

        public static ArbPluginFormMain frmPluginMain()
        {
            return (ArbPluginFormMain)ArbGlobal.frmMain;
        }

        /// <summary>
        /// Loads every plug-in of the program folder and builds its menus on the given strip.
        /// </summary>
        public static void createPluginApp(ArbPluginFormMain form, MenuStrip menuStrip)
        {
            try
            {
                pluginApp = new ArbPluginApp();
                pluginApp.ParentForm = form;
                pluginApp.MenuStrip = menuStrip;
                pluginApp.Execute();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1050", ex);
            }
        }

        /// <summary>
        /// The main window handles its own tags first (runMenuAsync true ends it); any other tag
        /// runs the plug-in menu entry of that tag.
        /// </summary>
        public static bool showForm(MenuClick menuClick, bool isLast)
        {
            try
            {
                if (menuClick.pluginApp == null) menuClick.pluginApp = pluginApp;
                if (frmPluginMain() != null && frmPluginMain().runMenuAsync(menuClick)) return true;
                if (pluginApp != null) return pluginApp.runMenu(menuClick, isLast);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1051", ex);
            }
            return false;
        }

        public static bool showForm(MenuClick menuClick)
        {
            return showForm(menuClick, false);
        }

        private static MenuClick newMenuClick(string tag, string guid, ArbFormGeneral parentForm, bool isDialog)
        {
            MenuClick menuClick = new MenuClick();
            menuClick.pluginApp = pluginApp;
            menuClick.parentForm = parentForm;
            menuClick.GuidValue = guid;
            menuClick.Tag = tag;
            menuClick.isDialog = isDialog;
            return menuClick;
        }

        public static bool showForm(string tag, string guid, ArbFormGeneral parentForm, bool isLast)
        {
            return showForm(newMenuClick(tag, guid, parentForm, false), isLast);
        }

        public static bool showForm(string tag, string guid, ArbFormGeneral parentForm)
        {
            return showForm(tag, guid, parentForm, false);
        }

        public static bool showForm(string tag, ArbFormGeneral parentForm)
        {
            return showForm(tag, ArbGlobal.nullGUID, parentForm, false);
        }

        /// <summary>
        /// Opens a report form; the store and cost centre reach it as the StoreGUID and CostGUID
        /// extras that ArbPluginManager.showFormReport reads.
        /// </summary>
        public static bool showFormReport(string tag, string guid, string storeGUID, string costGUID, ArbFormGeneral parentForm)
        {
            MenuClick menuClick = newMenuClick(tag, guid, parentForm, false);
            menuClick.putExtra("StoreGUID", storeGUID);
            menuClick.putExtra("CostGUID", costGUID);
            return showForm(menuClick, false);
        }

        public static bool showDialogForm(string tag, string guid, ArbFormGeneral parentForm, int type)
        {
            MenuClick menuClick = newMenuClick(tag, guid, parentForm, true);
            menuClick.putExtra("Type", type);
            return showForm(menuClick, false);
        }

        public static bool showDialogForm(string tag, string guid, ArbFormGeneral parentForm)
        {
            return showForm(newMenuClick(tag, guid, parentForm, true), false);
        }

        public static bool showDialogForm(string tag, ArbFormGeneral parentForm)
        {
            return showDialogForm(tag, ArbGlobal.nullGUID, parentForm);
        }

        /// <summary>
        /// Opens a new card whose name field starts with the given text (the "Name" extra).
        /// </summary>
        public static bool showDialogFormName(string tag, string name, ArbFormGeneral parentForm, int type)
        {
            MenuClick menuClick = newMenuClick(tag, ArbGlobal.nullGUID, parentForm, true);
            menuClick.putExtra("Name", name);
            menuClick.putExtra("Type", type);
            return showForm(menuClick, false);
        }

        public static bool showDialogFormName(string tag, string name, ArbFormGeneral parentForm)
        {
            MenuClick menuClick = newMenuClick(tag, ArbGlobal.nullGUID, parentForm, true);
            menuClick.putExtra("Name", name);
            return showForm(menuClick, false);
        }

        /// <summary>
        /// Runs the quick balance update; true also refreshes the quantities.
        /// </summary>
        public static void refreshQuick(bool isAll)
        {
            try
            {
                if (ArbDBGlobal.databaseMain != null && ArbDBGlobal.databaseMain.IsOpen)
                {
                    new ArbPluginRefreshDatabase().updateQuickBalance(ArbDBGlobal.con(), true, isAll, isAll);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1052", ex);
            }
        }

        /// <summary>
        /// Applies the current application style to every open window.
        /// </summary>
        public static void refreshStyle()
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is MiderexFormStyle)
                    {
                        ((MiderexFormStyle)form).reloadStyle(ArbGlobal.styleApplication);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1053", ex);
            }
        }

        public static void reloadBalance()
        {
            if (ArbGlobal.frmMain != null) ArbGlobal.frmMain.reloadBalance();
        }

        public static void openWeb()
        {
            if (!webUrl.Equals("")) ArbGlobal.openUrl(webUrl);
        }

        public static void openYoutube()
        {
            if (!youtubeUrl.Equals("")) ArbGlobal.openUrl(youtubeUrl);
        }

        public static string encrypt(string text)
        {
            return new ArbAES().Encrypt(text);
        }

        #endregion

        #region Dates and numbers

        /// <summary>
        /// Current date and time as "yyyy-MM-dd HH:mm:ss", the text the statements and SQL take.
        /// </summary>
        public static string getDateTimeNow()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", ArbDBConvert.getCultureInfo());
        }

        public static string getDateNow()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", ArbDBConvert.getCultureInfo());
        }

        /// <summary>
        /// True when a balance is zero apart from floating-point noise.
        /// </summary>
        public static bool isBalanceZero(double balance)
        {
            return Math.Abs(balance) < 0.0001;
        }

        /// <summary>
        /// VAT of an amount. Tax type 1 adds the rate on top of the amount (100 at 15 gives 15);
        /// tax type 0 means the amount already holds the tax (115 at 15 gives 15).
        /// </summary>
        public static double getCalcVAT(ArbFormGeneral form, double amount, double rate, int vatType)
        {
            if (vatType == 0)
            {
                return amount * rate / (100 + rate);
            }
            return amount * rate / 100;
        }

        /// <summary>
        /// A negative rate stands for tax type 0 (see ArbPluginClass.BillItems.updateVAT).
        /// </summary>
        public static double getCalcVAT(ArbFormGeneral form, double amount, double rate)
        {
            if (rate < 0)
            {
                return getCalcVAT(form, amount, rate * -1, 0);
            }
            return getCalcVAT(form, amount, rate, 1);
        }

        /// <summary>
        /// With restarting day numbers, the number shown counts from 1 to maxDaily again.
        /// </summary>
        public static string converNumberDay(int numberDay)
        {
            if (ArbPluginSetting.maxDaily <= 0 || numberDay <= 0) return numberDay.ToString();
            return (((numberDay - 1) % ArbPluginSetting.maxDaily) + 1).ToString();
        }

        /// <summary>
        /// Field name of a price index of itemsPriceField; an unknown index gives the empty price.
        /// </summary>
        public static string getPriceField(int index)
        {
            if (index < 0 || index >= ArbPluginConst.itemsPriceField.Length) return ArbPluginConst.priceNull;
            return ArbPluginConst.itemsPriceField[index];
        }

        public static string getDistributorText()
        {
            return ArbGlobal.getLang(ArbGlobal.frmMain != null && ArbGlobal.frmMain.isActiveDistribution() ? "Distributor" : "Editor");
        }

        /// <summary>
        /// The country of the company card, when it names one of CountryRegister.
        /// </summary>
        public static CountryRegister getCountryRegister()
        {
            CountryRegister country;
            if (Enum.TryParse(ArbGlobal.companyInfo.Country.Trim(), true, out country)) return country;
            return CountryRegister.None;
        }

        #endregion

        #region Database

        public static bool isCurrencyDef(string currencyGUID)
        {
            return ArbPluginConst.currencyDefGUID.ToUpper().Equals(currencyGUID.ToUpper());
        }

        /// <summary>
        /// Rate of a currency on a date; the default currency is always 1.
        /// </summary>
        public static double getCurrencyVal(ArbConnection con, string currencyGUID, string date)
        {
            if (isCurrencyDef(currencyGUID)) return 1;
            string sql = "select dbo.funGetCurrencyVal(GUID, " + ArbDBConvert.quotedDate(ArbConvert.strToDate(date)) +
                ") as CurrencyVal from Currency where GUID = " + ArbDBConvert.quotedGuid(currencyGUID);
            double val = ArbDBGlobal.conSync(con).getDoubleSQL(sql, "CurrencyVal", 1);
            return val == 0 ? 1 : val;
        }

        /// <summary>
        /// The account and all accounts below it, as a quoted list for "in (...)".
        /// </summary>
        public static string getParentAcccount(ArbConnection con, string accountGUID)
        {
            string list = ArbDBConvert.quotedGuid(accountGUID);
            string level = list;
            while (!level.Equals(""))
            {
                ArbDbCursor cursor = con.rawQuery("select GUID from Accounts where ParentGUID in (" + level + ")");
                level = "";
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    level += (level.Equals("") ? "" : ", ") + ArbDBConvert.quotedGuid(cursor.getGuid("GUID"));
                    cursor.moveToNext();
                }
                if (!level.Equals("")) list += ", " + level;
            }
            return list;
        }

        /// <summary>
        /// True when no material of the table holds the barcode in any of its five barcodes.
        /// </summary>
        public static bool checkBarcode(ArbConnection con, string tableName, string barcode)
        {
            string b = ArbDBConvert.quotedStr(barcode);
            return con.getCountE(tableName, "Barcode = " + b + " or Barcode2 = " + b + " or Barcode3 = " + b +
                " or Barcode4 = " + b + " or Barcode5 = " + b) == 0;
        }

        /// <summary>
        /// A free barcode: barcodeBeginCreate followed by the material number, padded with zeros to
        /// barcodeCount digits, counting up while the barcode is taken.
        /// </summary>
        public static string getGeneratingBarcode(ArbConnection con, string matGUID)
        {
            string begin = ArbPluginSetting.barcodeBeginCreate;
            long number = con.getValueIntE("Materials", "Number", "GUID = " + ArbDBConvert.quotedGuid(matGUID), 0);
            string barcode;
            do
            {
                number++;
                barcode = begin + number.ToString().PadLeft(Math.Max(ArbPluginSetting.barcodeCount - begin.Length, 1), '0');
            }
            while (!checkBarcode(con, "Materials", barcode));
            return barcode;
        }

        public static int getCountBill()
        {
            return ArbDBGlobal.conMain.getCountE("Bills", "1 = 1") + ArbDBGlobal.conMain.getCountE("Pos", "1 = 1");
        }

        /// <summary>
        /// Next number and day number of a sales point bill. The number series is shared as in
        /// FormPosBase: by all points, by points of the same TypeMerge (typeMerge -1 reads it from
        /// the pattern) or per point, narrowed to the branch unless the branch is all zeros.
        /// </summary>
        public static InfoBillPos getInfoBill(ArbConnection con, string patternsGUID, DateTime date,
            bool isNum, bool isNumDay, int typeMerge, string branchGUID)
        {
            InfoBillPos info = new InfoBillPos();
            try
            {
                string where;
                if (ArbPluginSetting.isConsolidateNumberPOS)
                {
                    if (ArbPluginSetting.isConsolidateTypePOS)
                    {
                        where = " (1 = 1) ";
                    }
                    else
                    {
                        if (typeMerge == -1)
                            typeMerge = con.getValueIntE("PosPatterns", "TypeMerge", "GUID = " + ArbDBConvert.quotedGuid(patternsGUID), 0);
                        where = " PosPatternsGUID in (select GUID from PosPatterns where TypeMerge = " + typeMerge + ") ";
                    }
                }
                else
                {
                    where = " (PosPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + ") ";
                }
                if (!branchGUID.Equals(ArbGlobal.nullGUID))
                {
                    where += " and PosPatternsGUID in (select GUID from PosPatterns where BranchGUID = " + ArbDBConvert.quotedGuid(branchGUID) + ") ";
                }
                info.date = date.ToString("yyyy-MM-dd", ArbDBConvert.getCultureInfo());
                info.dateTime = date.ToString("yyyy-MM-dd HH:mm:ss", ArbDBConvert.getCultureInfo());
                info.dateMigrate = info.date;
                if (isNum)
                {
                    info.number = con.getValueMaxE("Pos", "Number", where) + 1;
                }
                if (isNumDay)
                {
                    info.numberDay = con.getValueMaxE("Pos", "NumberDay", where + " and Date = " + ArbDBConvert.quotedDate(date)) + 1;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1054", ex);
            }
            return info;
        }

        #endregion
    }
}
