using System;
using System.Windows.Forms;

namespace SolveRix
{
  ///<summary>ArbClass</summary>
  public class ArbClass
  {

    #region Delegate

    public delegate void EventChangePrice(object sender, EventArgs e, int row, int col, double price);
    public delegate void EventChangeText(object sender, EventArgs e, string textBefore, string textAfter);
    public delegate double EventColSize(object sender, EventArgs e, int col);
    public delegate void EventChangeCalculator(object sender, EventArgs e, int row, int col, double qty);
    public delegate void EventEndShowCalculator(object sender, EventArgs e, bool isEnable);

    public delegate void EventStyle(object sender, EventArgs e);
    public delegate void EventChangeStyle(object sender, EventArgs e);
    public delegate void EventReloadSize(object sender, EventArgs e);

    public delegate void EventGrid(object sender, EventArgs e, EventGridProperty property);
    public delegate void EventGridPrice(object sender, EventArgs e, int row, ref ArbClass.MaterialPrices price);
    public delegate void EventPicture(object sender, EventArgs e, string fileName);

        #endregion

    #region Class Grid Event Property
    public class EventGridProperty
    {
      public int row = -1, id = 0;
      public double qty = 0;
    }
    #endregion

    #region Class Language

    public class LanguageField
    {
      public string Arabic="", English = "", Latin = "";
      public string EnglishLower="", ArabicLower="", LatinLower = "";
    }

    public class Translation
    {
      public string Name = "";
      public string Value = "";
    }

    public enum LanguageType { None, EngToArb, EngToLat, ArbToEng, LatToEng, laSyStem, laSortName, laSysReplace, laSysReplaceSort }

    #endregion

    #region THexRes : Class

    public class THexRes
    {
      public string text = "";
      public int len = 0;
    }
    #endregion

    #region Excel

    public class FieldExcel
    {
      public string Text = "";
      public int Width = 1;
      public System.Drawing.Color colorText = System.Drawing.Color.Black;
      public System.Drawing.Color backColor = System.Drawing.Color.White;
    }

    #endregion

    #region Process

    public class HistoryProcess
    {
      public string Mes = "";
      public System.Drawing.Color color = System.Drawing.Color.Black;
      public bool isBond = false;
    }

    #endregion

    #region TMaterialPrices : Class
    public class MaterialPrices
    {
      public double wholesale = 0, wholesaleHalf = 0, distributor = 0, export = 0, mafraq = 0, consumer = 0, last = 0, lastDeductionsAdditions = 0, averagePurchase = 0, max = 0, middle = 0, offer = 0, lastSales = 0, price = -1, currencyVal = -1;
      public string currencyCode = "";
    }
    #endregion

    #region TBranchInfo : Class

    public class BranchInfo
    {
      public string Name = "";
      public string GUID = "00000000-0000-0000-0000-000000000000";
      public string ScreenGUID = "00000000-0000-0000-0000-000000000000";
      public string Photo00GUID = "00000000-0000-0000-0000-000000000000";
      public string Photo01GUID = "00000000-0000-0000-0000-000000000000";
      public string Photo02GUID = "00000000-0000-0000-0000-000000000000";
      public int TaxSystem = 0;
      public string LatinName = "";
      public string TaxNumber = "";
      public string VatNumber = "";
      public string CommercialRegistry = "";
      public string Phone = "";
      public string Mobile = "";
      public string Email = "";
      public string Latitude = "";
      public string Longitude = "";
      public string CompanyInfo = "";
      public string CompanyLatinInfo = "";
      public string PrintInfo = "";
      public string PrintLatinInfo = "";
      public string Region = "";
      public string City = "";
      public string CountryCode = "";
      public string Country = "";
      public string PostalCode = "";
      public string StreetName = "";
      public string Notes = "";
      public string PlotIdentification = "";
      public string WebURL = "";
      public string BuildingNumber = "";
      public string Floor = "";
      public string Room = "";
      public string Address = "";
      public string ID = "";
      public string DeviceSerialNumber = "";
      public string ActivityCode = "";
      public string ClientID = "";
      public string ClientSecret = "";
      public string License = "";
      public string DialingCode = "";
    }

    #endregion

    #region AppType

    public enum StyleApp { tpClassic, tpBlue, tpGreen, tpAndroid, tpGray, tpRed };
    public enum ArTypeGradient { tgClassic, tgVertical, tgHorizontal, tgBackwardDiagonal, tgForwardDiagonal };
    public enum StyleForm { Normal, Title, Total, Panel };

    public enum TTypeDateTime { DateTime, Date, Time };
    public enum TNumbersWindow { Price, Qty, Number };
    public enum RegType { rtLoad, rtWrite, rtDelete };

    public enum TypeConnection { Server, Client, Offline, CloudOnline, HTTP, LocalServer };
    public enum TypeShowApp { None, Acc, HR, Pos, Search, Tables, ChileForm, TouchScreen, TopBottomTouchScreen, MainGun, MainRes, trader, factory, traderFactory, factoryTrader, admin };
    #endregion

    #region TypeTable & StringField

    public class StateApp
    {
      public bool isRunApp = false;
      public bool isHideSplash = false;
      public bool isOpenDB = false;
      public bool isLogin = false;
      public bool isLockScreen = false;
      public int timeLock = 0;

      public TypeShowApp typeShow = TypeShowApp.None;

      public void clear()
      {
        isRunApp = false;
        isHideSplash = false;
        isOpenDB = false;
        isLogin = false;
        isLockScreen = false;
        timeLock = 0;
      }

      public bool isAll()
      {
        return isRunApp && isOpenDB && isLogin && !isLockScreen;
      }

      public void clearTimeLock()
      {
        timeLock = 0;
      }
    }


    #endregion

    #region TInfoDB

    public class InfoDB
    {
                
      public string CurrencyDefGUID = "00000000-0000-0000-0000-000000000000";
      public string CurrencyDefCode = "";
      public string CurrencyDefName = "";
      public double CurrencyDefPartPrecision = 1;
      public int CurrencyDefDecimals = -1;
      public string NamePC = "";
      public TypeConnection typeConnection = TypeConnection.Server;
      public bool isUpdateDB = false;
      public bool isConOffline1 = false;
      public bool isOpenSync = false;
      public string databaseOffline = "";
      public string printerDef = "";
      public int versionCodeDB = 0;

      public bool isServerPC()
      {
        return ArbReg.isManualServerPC? true: typeConnection != TypeConnection.Client;
      }
    }

    #endregion

    #region Icons

    public enum TypeIcon
    {
      None, Setting, Calculator, Search, Exit, Preview,
      Bill, Card, Print, Report, Pos, App
    }

    #endregion
    #region Images

    public enum TypeImage
    {
      None, Print, Option, Save, Ok, Close, Cancel, ArrowMenu, Add, Grid, Delete, Empty, Modified, Barcode,
      Left, Right, Start, Last, CSV, PDF, Design, Excel, Preview, Refresh, Sketch, Dollar, ArrowDown, ArrowUp,
      Graph, Report, Lock, Fingerprint,Save32, Folder32, Add32, Empty32, Print32, Zoom, PDF32, XML32, Map32, Json32, Mail32
    }

    #endregion
    #region TypeMes

    public enum TypeMes { Message, Warning, Info, Error };

    #endregion
  }
}
