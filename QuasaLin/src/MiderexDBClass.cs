/*
 * Groups the shared data types of the database layer as nested members of ArbDBClass: field
 * holders for toolbar button state, graph and report columns, QR invoice values, printer and print
 * settings, lookup rows and form controls, plus the enums and delegate signatures these use.
 * Almost all of it is state with no behaviour. The logic is the button reset, the print-option
 * copy constructor and the GetDBRow overloads. Those overloads chain into a single builder that
 * fills a DBRow and composes its display text from the code, number and name according to the
 * global ArbDBSetting.isShowCode flag.
 */
namespace QuasaLin
{
   /// <summary>
   /// MiderexDbClass - مجموعه کلاس های عمومی پایگاه داده ها
   /// </summary>
   public class ArbDBClass : SolveRix.ArbClass
   {
      #region TStateButtonQueryController

      /// <summary>
      /// Holds one enabled flag per navigation and edit button; every flag starts true because the
      /// constructor runs startSetting.
      /// </summary>
      public class TStateButtonQry
      {
         public bool isNewButton, isAddButton, isModifiedButton, isDeleteButton;
         public bool isFirstButton, isPriorButton, isNextButton, isLastButton;
         public bool isGridButton;

         /// <summary>
         /// Save has no flag of its own and is available whenever adding or modifying is; for
         /// example, isAddButton false with isModifiedButton true still gives true.
         /// </summary>
         public bool isSaveButton() { return (isAddButton || isModifiedButton); }

         public TStateButtonQry() { startSetting(); }

         /// <summary>
         /// Sets all nine flags back to true, so calling it again undoes any disabling done since
         /// construction.
         /// </summary>
         public void startSetting()
         {
            isNewButton = true;
            isAddButton = true;
            isModifiedButton = true;
            isDeleteButton = true;
            isFirstButton = true;
            isPriorButton = true;
            isNextButton = true;
            isLastButton = true;
            isGridButton = true;
         }

      }

      #endregion TStateButtonQueryController

      /// <summary>
      /// Carries one data point with up to five numeric series values, a label text and an id, all
      /// zero or empty until set.
      /// </summary>
      public class GraphRow
      {
         public double amount0 = 0;
         public double amount1 = 0;
         public double amount2 = 0;
         public double amount3 = 0;
         public double amount4 = 0;
         public string text = "";
         public int id = 0;

      }

      /// <summary>
      /// Keeps the date, time, subject, message body and user parts as separate strings, each empty
      /// by default.
      /// </summary>
      public class TFileNamePrinter
      {
         public string dateText = "";

         public string timeText = "";

         public string subjectText = "";

         public string bodyMes = "";

         public string bodyUser = "";

      }

      /// <summary>
      /// Keeps the invoice values both as plain values and as hex strings in parallel fields.
      /// Nothing here derives one form from the other, so callers must fill both sides
      /// consistently.
      /// </summary>
      public class TFullQR
      {
         public string companyName = "";

         public string taxNumber = "";

         public string datetime = "";

         public double totalFinal = 0;

         public double totalVat = 0;

         public string billGUID = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string companyNameHex = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string taxNumberHex = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string datetimeHex = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string totalFinalHex = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string totalVatHex = "";
         /// <summary>
         /// Hex
         /// </summary>
         public string billGUIDHex = "";

         /// <summary>
         /// Starts false, so a new instance is switched off until a caller sets it.
         /// </summary>
         public bool isEnable = false;

      }

      #region ReportController

      /// <summary>
      /// Describes one report column: its visibility, source field, titles, width, wrap and zero
      /// handling, and its value type, which defaults to plain text.
      /// </summary>
      public class ReportColInfo
      {
         public bool IsView = false;
         public string FieldName = "";
         public string Title = "";
         public string ParentTitle = "";
         public double Width = 0;
         public bool IsWrapMode = false;
         public bool IsZero = false;
         public TypeFieldReport Type = TypeFieldReport.Text;
         /// <summary>
         /// Every column without an explicit order shares the default value 100.
         /// </summary>
         public int Order = 100;
      }

      #endregion ReportController

      /// <summary>
      /// Describes a selectable graph field, with flags that mark it as the master field or as one
      /// of five amount series; ToString returns Text, so list controls display that text.
      /// </summary>
      public class RowGraph
      {
         public override string ToString()
         {
            return Text;
         }
         public string Field = "";
         public string Text = "";
         public string Name = "";
         public int Column = 0;
         public bool isGraphMaster = false;
         public bool isGraphAmount0 = false;
         public bool isGraphAmount1 = false;
         public bool isGraphAmount2 = false;
         public bool isGraphAmount3 = false;
         public bool isGraphAmount4 = false;
      }

      #region Property And Enum

      #region Row

      /// <summary>
      /// Holds a value in several typed slots next to its field name. The slots are independent
      /// fields, so more than one can be set at once; Type defaults to dtString.
      /// </summary>
      public class RowField
      {
         public int ValueInt;
         public double ValueDouble;
         public string ValueStr;
         public string ValueGuid;
         public bool ValueBool;
         public System.DateTime ValueDateTime;
         public TDataType Type = TDataType.dtString;
         public string Field = "";
         public bool IsSecond = true;
      }

      /// <summary>
      /// Pairs a field name with its data type, defaulting to an empty name and dtString.
      /// </summary>
      public class TFieldData
      {
         public string Name = "";

         public TDataType Type = TDataType.dtString;

      }

      /// <summary>
      /// Bundles one reference per bound control type; each starts null, and only the ones a caller
      /// assigns are set.
      /// </summary>
      public class RowComponent
      {
         public ArbDBTextBox textBox;

         public ArbDBButtonTextBox buttonTextBox;

         public ArbDBComboBox comboBox;

         public MiderexDBSearchEdit searchEdit;

         public ArbDBCheckBox checkBox;

         public MiderexDBLabel label;

         public ArbDBColorBox colorBox;

         public ArbDBDateTimePicker dateTimePicker;

         public ArbDBPictureBox pictureBox;

         public MiderexDBGroupRadio groupRadio;

         public ArbDBCheckedListBox checkedListBox;

      }

      /// <summary>
      /// Stores permission levels per key for view, add, modify, delete and browse, which all
      /// default to Low; newID alone defaults to Allow.
      /// </summary>
      public class UserPower
      {
         public string keyName = "";
         public TypeFieldUser viewID = TypeFieldUser.Low;
         public TypeFieldUser addID = TypeFieldUser.Low;
         public TypeFieldUser modifiedID = TypeFieldUser.Low;
         public TypeFieldUser deleteID = TypeFieldUser.Low;
         public TypeFieldUser browseID = TypeFieldUser.Low;
         public TypeFieldUser newID = TypeFieldUser.Allow;
      }

      /// <summary>
      /// Describes a grid column's name, display text, title, visibility, line break, read-only
      /// state, size, order and width; ToString returns Text for display in lists.
      /// </summary>
      public class GridProperty
      {
         public override string ToString()
         {
            return Text;
         }

         public string Name = "";

         public string Text = "";

         public string Title = "";

         public string Reg = "";

         public bool IsView = true;

         public bool IsNewLine = false;

         public bool IsReadOnly = false;

         public double Size = 0;

         public int Order = 0;

         public int Width = 0;

      }

      public class FieldReportTitle
      {
         public string Field = "";

         public string Title = "";

      }

      /// <summary>
      /// Currency record with local and Latin names for the unit and for its part unit, plus a
      /// precision value for the part.
      /// </summary>
      public class CurrencyCard
      {
         public string Code;
         public string Name;
         public string LatinName;
         public string PartName;
         public string PartLatinName;
         public int PartPrecision;
         public bool isLatinShow = false;

         /// <summary>
         /// Returns LatinName when isLatinShow is set and Name otherwise, so one object can be
         /// listed in either language by toggling a single flag. A null chosen name yields null.
         /// </summary>
         public override string ToString()
         {
            if (isLatinShow) return LatinName;
            return Name;
         }

      }

      /// <summary>
      /// Describes a search field by title, field name, type, table and filter text;
      /// EventFieldSmart passes it by ref, so a handler can edit or replace it.
      /// </summary>
      public class FieldSmart
      {
         public string Title = "";

         public string Field = "";

         public TypeField Type = TypeField.String;

         public string TableName = "";

         public string Where = "";

         public bool IsSearch = false;


      }

      public enum PowerTemp
      {
         None,

         Block,

         Allow,

      }

      public enum StateUserLog
      {
         Login,

         Logout,

      }

      /// <summary>
      /// Result of a printer choice, pairing a display name with an identifier string.
      /// </summary>
      public class PrinterResult
      {
         public string printerName = "";

         public string printerGUID = "00000000-0000-0000-0000-000000000000";

      }

      public enum TTypePrintInfo
      {
         None,
         Bills,
         Pos,
         Bond,

      }

      /// <summary>
      /// Carries the settings for one print or export request: target file and printer, language,
      /// preview, PDF, bitmap and email outputs, copy count, templates, and which header blocks to
      /// include.
      /// </summary>
      public class PrintOption
      {
         #region Value

         public string fieldFileName = "";
         public string fileName = "";
         public string printerName = "";
         public string titleName = "";
         public string billGUID = "00000000-0000-0000-0000-000000000000";
         public string printerGUID = "00000000-0000-0000-0000-000000000000";
         public bool isLatin = false;
         public bool isPreview = false;
         public bool isExportPDF = false;
         public bool isSavePDF = false;
         public bool isExportBmp = false;
         public bool isSendEmail = false;
         public string tableName = "";
         public bool isSaveFile = false;
         public bool isDeleteEmail = false;
         public bool isSpecialPrinting = false;
         public bool isPrintCardImage = false;
         public bool isMes = false;
         public int countPrint = 1;
         public bool isPrintA4 = false;
         /// <summary>
         /// Sized to one element. The constructor stores None in it, because a fresh enum array
         /// element holds the first member, Cancel.
         /// </summary>
         public TPrintTemplates[] templates = new TPrintTemplates[1];
         public bool isThread = false;
         public bool isNotModified = false;
         public string emailTo1 = "";
         public string emailTo2 = "";
         public string[] fieldAmountText = null;
         public string fieldCurrencyCode = "CurrencyCode";
         public string fieldCard = "";
         public string specialGUID = "";
         public bool isInfo = true;
         public bool isInfoLogo = true;
         public bool isInfoCompanyName = true;
         public bool isInfoCompanyInformation = true;
         public bool isInfoPrinterInformation = true;
         public bool isInfoCompanyNameLatin = true;
         public bool isInfoCompanyInformationLatin = true;
         public bool isInfoPrinterInformationLatin = true;
         public bool isInfoTaxNumber = true;
         public bool isInfoBranchInformation = true;
         public bool isInfoBranchTable = true;
         public string guidHold = "00000000-0000-0000-0000-000000000000";
         public TTypePrintInfo typePrintInfo = TTypePrintInfo.None;

         /// <summary>
         /// Returns specialGUID only while isSpecialPrinting is on and an empty string otherwise,
         /// so a leftover identifier is ignored once special printing is turned off.
         /// </summary>
         public string getSpecialGUID()
         {
            if (isSpecialPrinting) return specialGUID;
            return "";
         }

         #endregion Value

         /// <summary>
         /// True for Bills and Pos, and false for None and Bond.
         /// </summary>
         public bool typePrintBill()
         {
            return typePrintInfo == TTypePrintInfo.Bills || typePrintInfo == TTypePrintInfo.Pos;
         }





         /// <summary>
         /// Without this assignment, the single template slot would read as Cancel, the zero value
         /// of TPrintTemplates.
         /// </summary>
         public PrintOption()
         {
            templates[0] = TPrintTemplates.None;
         }

         /// <summary>
         /// Copies the fields from p one at a time, so any field added to the class must also be
         /// added here, or the copy keeps that field's initializer. Strings and values are copied,
         /// but the arrays templates and fieldAmountText are shared references, so an element
         /// changed through either instance shows in both. A null p throws NullReferenceException
         /// on the first read.
         /// </summary>
         public PrintOption(PrintOption p)
         {
            titleName = p.titleName;
            fileName = p.fileName;
            printerName = p.printerName;
            printerGUID = p.printerGUID;
            billGUID = p.billGUID;
            isLatin = p.isLatin;
            isPreview = p.isPreview;
            isSendEmail = p.isSendEmail;
            isSaveFile = p.isSaveFile;
            isDeleteEmail = p.isDeleteEmail;
            isSpecialPrinting = p.isSpecialPrinting;
            isPrintCardImage = p.isPrintCardImage;
            guidHold = p.guidHold;
            tableName = p.tableName;
            isMes = p.isMes;
            countPrint = p.countPrint;
            isPrintA4 = p.isPrintA4;
            isThread = p.isThread;
            isNotModified = p.isNotModified;
            emailTo1 = p.emailTo1;
            emailTo2 = p.emailTo2;
            fieldAmountText = p.fieldAmountText;
            fieldCurrencyCode = p.fieldCurrencyCode;
            fieldCard = p.fieldCard;
            specialGUID = p.specialGUID;
            isInfo = p.isInfo;
            isInfoLogo = p.isInfoLogo;
            isInfoCompanyName = p.isInfoCompanyName;
            isInfoCompanyInformation = p.isInfoCompanyInformation;
            isInfoTaxNumber = p.isInfoTaxNumber;
            isInfoBranchInformation = p.isInfoBranchInformation;
            isExportPDF = p.isExportPDF;
            isSavePDF = p.isSavePDF;
            isExportBmp = p.isExportBmp;
            isInfoPrinterInformation = p.isInfoPrinterInformation;
            typePrintInfo = p.typePrintInfo;
            templates = p.templates;
            isInfoBranchTable = p.isInfoBranchTable;
            isInfoCompanyNameLatin = p.isInfoCompanyNameLatin;
            isInfoCompanyInformationLatin = p.isInfoCompanyInformationLatin;
            isInfoPrinterInformationLatin = p.isInfoPrinterInformationLatin;
            fieldFileName = p.fieldFileName;
         }
      }

      #region Db

      /// <summary>
      /// General lookup row holding a numeric id, names, GUID strings, a code, spare Hold values,
      /// search texts, a barcode, a factor and a price; ToString returns NameShow, so controls
      /// display the composed text.
      /// </summary>
      public class DBRow
      {
         public override string ToString()
         {
            return NameShow;
         }

         /// <summary>
         /// Defaults to -1. GetDBRow treats this like any value of zero or below and leaves the
         /// number out of the display text.
         /// </summary>
         public int Number = -1;

         public string NameValue = "";

         public string LatinNameValue = "";
         public string HoldName = "";

         public string NameShow = "";

         public string GuidValue = "00000000-0000-0000-0000-000000000000";

         public string ParentGuid = "00000000-0000-0000-0000-000000000000";

         public string Code = "";

         public string Hold = "";
         public string Hold2 = "";
         public string Hold3 = "";
         public string Hold4 = "";
         public string Hold5 = "";

         public string Notes = "";

         public string FieldData = "";

         public double HoldDouble = 0;
         public double HoldDouble2 = 0;

         /// <summary>
         /// Defaults to -1, but the shorter GetDBRow overloads pass 0, so rows built through them
         /// start at 0.
         /// </summary>
         public int HoldInt = -1;
         public bool HoldBool = false;

         public bool Enable = false;

         public bool IsEnableView = true;

         public bool IsDrawLine = false;

         public string FieldSearch = "";

         public string FieldSearch2 = "";

         public string FieldSearch3 = "";

         public double FieldSearchTotal = 0;

         public string barcode = "";

         public double Fact = 0;

         public double Price = 0;

         /// <summary>
         /// Resets the names, code, both GUID strings, the five Hold strings, Notes, both
         /// HoldDouble values and Enable. HoldInt, HoldBool, FieldData, IsEnableView, IsDrawLine,
         /// the search fields, barcode, Fact and Price keep their current values.
         /// </summary>
         public void clear()
         {
            Number = -1;
            NameValue = "";
            LatinNameValue = "";
            HoldName = "";
            NameShow = "";
            GuidValue = "00000000-0000-0000-0000-000000000000";
            ParentGuid = "00000000-0000-0000-0000-000000000000";
            Code = "";
            Hold = "";
            Hold2 = "";
            Hold3 = "";
            Hold4 = "";
            Hold5 = "";
            Notes = "";
            HoldDouble = 0;
            HoldDouble2 = 0;
            Enable = false;
         }
      }

      /// <summary>
      /// Reads the lookup from cursor columns named by the prefix plus "GUID", the prefix plus
      /// "Code", and the prefix plus the name suffix from ArbDBGlobal.getFieldName(). Number
      /// is -1 and Enable is false.
      /// </summary>
      public static DBRow GetDBRow(ArbDbCursor c, string fieldName)
      {
         return GetDBRow(-1, c.getGuid(fieldName + "GUID"), c.getStr(fieldName + "Code"),
            c.getStr(fieldName + ArbDBGlobal.getFieldName()), false);
      }

      /// <summary>
      /// Fills in an empty Hold, a HoldInt of 0 and a HoldDouble of 0, then hands over to the full
      /// overload.
      /// </summary>
      public static DBRow GetDBRow(int u_Id, string u_Guid, string u_Code, string u_Name, bool u_Enable = false)
      {
         return GetDBRow(u_Id, u_Guid, u_Code, u_Name, u_Enable, "", 0, 0);
      }

      /// <summary>
      /// Builds the row from the arguments, storing the name in both NameValue and HoldName, and
      /// then composes NameShow.
      /// </summary>
      public static DBRow GetDBRow(int u_Id, string u_Guid, string u_Code, string u_Name, bool u_Enable, string u_Hold, int u_HoldInt, double u_HoldDouble)
      {
         var rowDB = new DBRow();
         rowDB.Number = u_Id;
         rowDB.Code = u_Code;
         rowDB.NameValue = u_Name;
         rowDB.HoldName = u_Name;
         rowDB.GuidValue = u_Guid;
         rowDB.Enable = u_Enable;
         rowDB.Hold = u_Hold;
         rowDB.HoldDouble = u_HoldDouble;
         rowDB.HoldInt = u_HoldInt;
         // With isShowCode on, the prefix is the code if there is one, otherwise a positive id,
         // otherwise nothing. For example, code "A1" with name "Cash" gives "A1-Cash"; an empty
         // code with id 5 gives "5-Cash"; an empty code with id -1 gives "Cash".
         if (ArbDBSetting.isShowCode)
         {
            if (u_Code != "") rowDB.NameShow = u_Code + "-" + u_Name;
            else
            {
               if (u_Id > 0) rowDB.NameShow = System.Convert.ToString(u_Id) + "-" + u_Name;
               else rowDB.NameShow = u_Name;
            }
            // Blanks a display text that came out as the separator alone.
            if (rowDB.NameShow == "-") rowDB.NameShow = "";
         }
         else
         {
            // NameValue already equals u_Name here. NameShow copies it with no prefix, so neither
            // the code nor the id is shown.
            rowDB.NameValue = u_Name;
            rowDB.NameShow = rowDB.NameValue;
         }
         return rowDB;
      }




      #endregion Db

      #region Print

      /// <summary>
      /// Column definition for printed reports, covering source fields, titles, display text,
      /// visibility and style flags, graph role flags, text color and value type; ToString returns
      /// Text.
      /// </summary>
      public class FieldReport
      {
         public string Field = "";

         public string Field2 = "";

         public string ColumnName = "";

         public string FieldHold = "";

         public string Title = "";

         public string ParentTitle = "";

         public string Text = "";

         public bool isVisible = true;

         public bool isEnable = true;

         public bool isWrapMode = false;

         public bool isView = true;

         public bool isCurrencyDef = false;

         public bool isBold = false;

         public bool isZero = false;

         public bool isGraphMaster = false;

         public bool isGraphAmount0 = false;

         public bool isGraphAmount1 = false;

         public bool isGraphAmount2 = false;

         public bool isGraphAmount3 = false;

         public bool isGraphAmount4 = false;

         public System.Drawing.Color color = System.Drawing.Color.Black;

         /// <summary>
         /// Starts at 1, whereas ReportColInfo.Width starts at 0.
         /// </summary>
         public double Width = 1;

         public TypeFieldReport TypeField = TypeFieldReport.Text;

         public override string ToString()
         {
            return Text;
         }
      }

      #endregion Print

      #endregion Row

      #endregion Property And Enum

      #region Enum

      /// <summary>
      /// dtString is the zero value, so an unassigned TDataType reads as dtString.
      /// </summary>
      public enum TDataType
      {
         dtString,

         dtInt,

         dtBoolean,

         dtDateTime,

         dtDate,

         dtTime,

         dtGuid,

         dtDouble,

         dtImage,

      }

      /// <summary>
      /// Cancel is the zero value, so an unassigned TPrintTemplates, including a fresh array
      /// element, reads as Cancel rather than None.
      /// </summary>
      public enum TPrintTemplates
      {
         Cancel,
         None,
         Templates1,
         Templates2,
         Templates3,
         Templates4,
         Templates5,

      }

      public enum TTypePicture
      {
         tpCard,

         tpGallery,

         tpLogo,

      }

      public enum TEditType
      {
         etList,

         etBox,
      }

      /// <summary>
      /// Shares the member names dtInt and dtBoolean with TDataType, but as a separate enum it
      /// cannot be used in place of TDataType without a cast.
      /// </summary>
      public enum TGroupRadioType
      {
         dtInt,

         dtBoolean,
      }

      public enum TypeSecurity
      {
         None,
         Low,
         Medium,
         High,
      }

      public enum TypeGraph
      {
         None,
         Add,
         Big,
      }

      #region Report

      public enum TypeFieldReport
      {
         Int,
         Text,
         Lang,
         DateTime,
         Date,
         Time,
         IntToTime,
         TimeS,
         Price,
         Qty,
         BackColor,
         FontColor,
         MatGUID,
         AccGUID,
         CustGUID,
         PosGUID,
         BillGUID,
         EntryGUID,
         BondPosGUID,
         BondGUID,
         EmployeeGUID,
         CardGUID,
         Permanence10GUID,
         Permanence11GUID,
         Permanence20GUID,
         Permanence21GUID,
         ReconciliationGUID,
         FieldCustomizeGUID,
         ManufacturingFormGUID,
         ManufacturingOperationGUID,
         Location,
      }

      /// <summary>
      /// Block is the zero value, so an unassigned TypeFieldUser reads as Block; UserPower sets its
      /// fields explicitly to Low or Allow.
      /// </summary>
      public enum TypeFieldUser
      {
         Block,
         Allow,
         Low,
         Medium,
         High,

      }

      #endregion Report

      #endregion Enum

      #region Events

      #region Object

      /// <summary>
      /// Passes the pressed key along with the usual sender and event arguments.
      /// </summary>
      public delegate void EventKey(object sender, System.EventArgs e, System.Windows.Forms.Keys keyData);

      #region DB.Qry

      public delegate void EventPrint(object sender, System.EventArgs e, PrintOption printState);

      public delegate void EventGetRow(object sender, System.EventArgs e, QryRow qryRow);

      public delegate void EventGetRowCursor(object sender, System.EventArgs e, QryRow qryRow, ArbDbCursor c);

      public delegate string EventWhere(object sender, System.EventArgs e, string value);

      public delegate string EvenSearchWhere(object sender, System.EventArgs e);

      public delegate void EvenRecalculate(object sender, System.EventArgs e);

      public delegate void EvenReloadBuffers(object sender, System.EventArgs e);

      public delegate string EventGetGUID(object sender, System.EventArgs e);

      public delegate void EventButtonGUID(object sender, System.EventArgs e, string guid);

      public delegate void EventButtonCount(object sender, System.EventArgs e, int count);

      public delegate void EventField(object sender, System.EventArgs e, string uField);

      public delegate void EventFieldTable(object sender, System.EventArgs e, string uField, string uTable);

      public delegate void EventFieldNull(object sender, System.EventArgs e, string uField);

      public delegate void EventMessage(object sender, System.EventArgs e, string mes, string title);

      public delegate bool EventCheckModified(object sender, System.EventArgs e, ArbDbCursor c);

      public delegate void EventMenu(object sender, System.EventArgs e, int menuID);

      /// <summary>
      /// num is passed by reference, so the handler can change the number the raiser continues
      /// with.
      /// </summary>
      public delegate void EventChangeNumber(object sender, System.EventArgs e, ref int num);

      public delegate void EventStateRow(object sender, System.EventArgs e, QryRow qryRow);

      public delegate void EventSetCell(object sender, System.EventArgs e, int uRow, int uCol);

      /// <summary>
      /// value and uResult are passed by reference, so the handler can adjust the cell value and
      /// report a result back to the raiser.
      /// </summary>
      public delegate void EventControlCell(object sender, System.EventArgs e, int row, int col, ref double value, ref bool uResult);

      /// <summary>
      /// uResult is passed by reference, so the handler can report a result for the searched cell.
      /// </summary>
      public delegate void EventSearchCell(object sender, System.EventArgs e, int row, int col, string search, ref bool uResult);

      /// <summary>
      /// uResult is passed by reference, so the handler can hand a verdict on the row back to the
      /// raiser.
      /// </summary>
      public delegate void EventQry(object sender, System.EventArgs e, QryRow qryRow, ref bool uResult);

      public delegate void EventDBButton(object sender, System.EventArgs e, ArbDBClass.DBRow rowDB);

      public delegate void EventDBTree(object sender, System.EventArgs e, DBTreeNode rowDB);



      public delegate System.Drawing.Color EventSelectedIndexColor(object sender, System.EventArgs e, string uGuid, ArbDbCursor c);

      /// <summary>
      /// buttonInfo is passed by reference, so the handler can replace the whole array rather than
      /// only edit its elements.
      /// </summary>
      public delegate void EventSelectedIndexColorGroup(object sender, System.EventArgs e, ArbDbCursor c, ref MiderexDBButton[] buttonInfo);

      /// <summary>
      /// The ref parameter lets the handler swap in a different FieldSmart instance.
      /// </summary>
      public delegate void EventFieldSmart(object sender, System.EventArgs e, ref FieldSmart fieldSmart);

      public delegate void EventFullGrid(object sender, System.EventArgs e, ReportColInfo[] fieldReport, ArbDBGrid gridBody);



      #endregion DB.Qry

      #region Permission

      public delegate bool EventPowerNew(object sender, System.EventArgs e);

      #endregion Permission

      #region Print

      /// <summary>
      /// isLatin is passed by reference, so the handler can switch the language flag that the
      /// raiser uses afterwards.
      /// </summary>
      public delegate void EventDesignPrint(object sender, System.EventArgs e, ref bool isLatin);

      #endregion Print

      #region ColorBox
      /// <summary>
      /// Returns a bool for each column name, so the handler decides column by column.
      /// </summary>
      public delegate bool EventRegistryView(object sender, System.EventArgs e, string colName);
      #endregion ColorBox
      #endregion

      #endregion Events

   }
}
