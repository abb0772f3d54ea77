/*
 * Defines the shared types of the report layout code: enums for object kinds, export targets,
 * alignment, line and border styles, paper size, value formats, selection handles and special
 * fields, plus plain data classes nested in ZenteRexClass. TFieldObject is the central record for
 * one placed object and holds its position, bounds, colours, font flags, bound field names and
 * formulas. Its copy constructor, copy, clear and setFormatPainter each transfer or reset a
 * different set of those members. TFieldExcel takes a snapshot of a TFieldObject's styling
 * together with a separately supplied rectangle and text. The other classes declare only fields
 * with initial values, apart from ToString overrides.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
namespace ZenteRex
{
    //================================================================
    public class ZenteRexClass
    //================================================================
    {
        //================================================================
        public ZenteRexClass()
        //================================================================
        {
        }
        //================================================================
        public enum TExportReport
        //================================================================
        {
            /// <summary>
            /// Values are implicit and follow position, from None 0 to Save 6, so inserting a
            /// member shifts the value of every member after it.
            /// </summary>
            None, Pdf, Bmp, CSV, Excel, Word, Save
        }
        //================================================================
        public delegate void EventReportChange(object sender, EventArgs e, bool isChange);
        //================================================================
        public enum TObjectType
        //================================================================
        {
            /// <summary>
            /// None is 0, the default of this type. TFieldObject.Type starts as None and clear
            /// resets it to None, while Parent starts as Page and is reset to Page.
            /// </summary>
            None,
            Page,
            ReportHeader,
            PageHeader,
            DetailsHeader,
            DetailsPage,
            ReportFooter,
            PageFooter,
            TextObject,
            LineObject,
            BoxObject,
            SpecialObject,
            FieldObiect
        }
        //=====================================================
        public enum TSizePaper
        //=====================================================
        {
            /// <summary>
            /// GeneralPaper is 0 and is the initial SizePaper of a new TFieldObject, but
            /// TFieldObject.clear sets ThermalPaper instead.
            /// </summary>
            GeneralPaper,
            ThermalPaper,
            StickerPaper
        }
        //=====================================================
        public enum TFormatField
        //=====================================================
        {
            /// <summary>
            /// TFieldObject.FormatField starts at None. Only the copy constructor transfers it;
            /// copy and setFormatPainter do not.
            /// </summary>
            None,
            Price, Qty, Date, Time, DateTime,
            NumberToText,
            NumberToTextLatin,
            Translation,
            NumberToBarcode,
            TextToQR
        }
        //=====================================================
        public enum TTypeSelect
        //=====================================================
        {
            /// <summary>
            /// Eight members have the same names as the corner and mid-edge rectangles of
            /// TSelectObject; None and MoveAll have no rectangle of that name.
            /// </summary>
            None,
            CenterLeft, CenterTop, CenterRight, CenterBottom,
            LeftTop, RightTop,
            LeftBottom, RightBottom,
            MoveAll,
        }
        //=====================================================
        public enum TLineStyle
        //=====================================================
        {
            /// <summary>
            /// TFieldObject starts at None, and the TFieldExcel constructor takes the field's value
            /// over as it is.
            /// </summary>
            None, Single, Stroke, Point, DottedDashed
        }
        //=====================================================
        public enum TTextAlign
        //=====================================================
        {
            /// <summary>
            /// TFieldObject and TFieldExcel both default to Center here, and to Middle in
            /// TLineAlign below.
            /// </summary>
            Left, Center, Right
        }
        //=====================================================
        public enum TLineAlign
        //=====================================================
        {
            Top, Middle, Bottom
        }
        //=====================================================
        // الأنواع اللي هتطبعها
        public enum TSpecialField
        //=====================================================
        {
            /// <summary>
            /// None is the 0 value and what TFieldObject.SpecialField holds until set. The copy
            /// constructor and copy transfer it; setFormatPainter does not.
            /// </summary>
            None,
            PrintDate,
            PrintTime,
            PrintDateTime,
            PrintPageNofM,
            SystemName,
            PrintUser,
            NoItems,
            CompanyLogo,
            CompanyScreenLogo,
            CompanyPhoto01,
            CompanyPhoto02,
            CompanyPhoto03,
            CompanyName,
            CompanyNameLatin,
            CompanyInformation,
            CompanyInformationLatin,
            CompanyTaxNumber,
            CompanyVatNumber,
            CompanyCommercialRegistry,
            CompanyMobile,
            CompanyPhone,
            CompanyEmail,
            CompanyLatitude,
            CompanyLongitude,
            CompanyBuildingNo,
            CompanyPostalCode,
            CompanyStreetName,
            CompanyFloor,
            CompanyRoom,
            CompanyID,
            CompanyAddress,
            CompanyRegion,
            CompanyCity,
            CompanyCountry,
            CompanyCountryCode,
            CompanyPlotIdentification,
            CompanyDistrict,
            CompanyNotes,
            CompanyURL,
            PrinterInformation,
            PrinterInformationLatin,
            BranchLogo,
            BranchScreenLogo,
            BranchPhoto01,
            BranchPhoto02,
            BranchPhoto03,
            BranchName,
            BranchLatinName,
            BranchTaxNumber,
            BranchVatNumber,
            BranchCommercialRegistry,
            BranchPhone,
            BranchMobile,
            BranchEmail,
            BranchLatitude,
            BranchLongitude,
            BranchCompanyInfo,
            BranchPrintInfo,
            BranchCompanyLatinInfo,
            BranchPrintLatinInfo,
            BranchBuildingNo,
            BranchDistrict,
            BranchCity,
            BranchCountry,
            BranchCountryCode,
            BranchPlotIdentification,
            BranchPostalCode,
            BranchStreetName,
            BranchFloor,
            BranchRoom,
            BranchID,
            BranchAddress,
            BranchNotes,
            BranchURL,
            ImageBarcode,
            ImageBillQR,
            ImageInfoQR,
            ImageCard,
            TitleItems,
            FieldItems,
            TitleReport,
            FieldReport,
            TitleReportSum,
            FieldReportSum
        }
        //=====================================================
        public enum TImageBox
        //=====================================================
        {
            /// <summary>
            /// TFieldObject.ImageBox defaults to None, and setFormatPainter leaves it unchanged.
            /// </summary>
            None, Whatsapp, Facebook, Twitter, Instagram, YouTube,
            Android, Apple,
            Web, Phone, Mobile
        }
        //=====================================================
        public enum TGroupType
        //=====================================================
        {
            /// <summary>
            /// Hide is the 0 value, yet TFieldReport.Group is initialised to Other, so a new
            /// TFieldReport is not in the Hide group.
            /// </summary>
            Hide,
            Company, Branch, Images, Accounts, Customers, Employees, Groups, Parts, Materials,
            Hosts, Tables, Showrooms, Subscription, Users, Report, Title, Items,
            Total, VAT, Options, NumberWriting, Balance, Currency, CurrencySecond, Barcode,
            Print, Points, Other
        }
        //=====================================================
        public enum TBorderStyle
        //=====================================================
        {
            /// <summary>
            /// Covers each non-empty combination of the four sides exactly once: 4 single sides, 6
            /// pairs, 4 triples and All. TFieldObject and TFieldExcel both start at All.
            /// </summary>
            All, Left, Right, Top, Bottom, LeftRight, LeftTop, RightTop, LeftBottom, RightBottom,
            TopBottom, LeftRightTop, LeftRightBottom, LeftTopBottom, RightTopBottom
        }
        //=====================================================
        public class TFieldReport
        //=====================================================
        {
            public string Name = "";
            public string Title = "";
            /// <summary>
            /// Has no initializer, so it holds the zero value of that enum until assigned.
            /// </summary>
            public ArbDBClass.TDataType Type;
            public ZenteRexClass.TGroupType Group = ZenteRexClass.TGroupType.Other;
            //=========================================
            public override string ToString()
            //=========================================
            {
                // Controls that show items through ToString, such as ListBox and ComboBox, display
                // the Title rather than the Name.
                return this.Title;
            }
        }
        //=====================================================
        public class TFieldObject
        //=====================================================
        {
            /// <summary>
            /// Every member is a value type (int, bool, enum, Rectangle, Color) or a string. Each
            /// copying method below therefore gives an object that shares nothing mutable with its
            /// source.
            /// </summary>
            public string Name = "";
            public int Left = 0;
            public int Top = 0;
            public int Height = 0;
            public int Width = 0;
            /// <summary>
            /// The copy constructor, copy, setFormatPainter and clear all leave Margins alone, so a
            /// copied object starts at 0 and a cleared one keeps its old value.
            /// </summary>
            public int Margins = 0;
            /// <summary>
            /// Starts at 1 and clear restores 1. It is the only size that setFormatPainter
            /// transfers.
            /// </summary>
            public int LineThickness = 1;

            public string Text = "";
            public string FieldName = "";
            public string FieldList = "";
            public string TextFormula = "";
            public string WorkFormula = "";
            public string MathFormula = "";
            public ZenteRexClass.TObjectType Type = ZenteRexClass.TObjectType.None;
            /// <summary>
            /// Defaults to Page rather than None, and clear returns it to Page.
            /// </summary>
            public ZenteRexClass.TObjectType Parent = ZenteRexClass.TObjectType.Page;
            public Rectangle RectTitle = new Rectangle();
            /// <summary>
            /// Nothing in this class keeps Rect in step with Left, Top, Width and Height; each
            /// method copies or resets them separately.
            /// </summary>
            public Rectangle Rect = new Rectangle();
            public Color BorderColor = Color.Black;
            public Color BackColor = Color.White;
            public Color TextColor = Color.Black;
            public ZenteRexClass.TLineStyle LineStyle = ZenteRexClass.TLineStyle.None;
            public ZenteRexClass.TTextAlign TextAlign = ZenteRexClass.TTextAlign.Center;
            public ZenteRexClass.TLineAlign LineAlign = ZenteRexClass.TLineAlign.Middle;
            public ZenteRexClass.TFormatField FormatField = ZenteRexClass.TFormatField.None;
            public ZenteRexClass.TBorderStyle BorderStyle = ZenteRexClass.TBorderStyle.All;
            public ZenteRexClass.TSpecialField SpecialField = TSpecialField.None;
            public ZenteRexClass.TImageBox ImageBox = ZenteRexClass.TImageBox.None;
            /// <summary>
            /// The copy constructor, copy and setFormatPainter skip SizePaper. Only clear writes
            /// it, and it writes ThermalPaper rather than this GeneralPaper default.
            /// </summary>
            public ZenteRexClass.TSizePaper SizePaper = ZenteRexClass.TSizePaper.GeneralPaper;

            public string FontName = "Arial";
            public int FontSize = 10;
            public Boolean IsFontBold = false;
            public Boolean IsFontItalic = false;
            public Boolean IsFontUnderline = false;
            /// <summary>
            /// copy and setFormatPainter skip IsFontStrikeout and IsFontRegular; only the copy
            /// constructor and clear write them.
            /// </summary>
            public Boolean IsFontStrikeout = false;
            public Boolean IsFontRegular = false;

            public bool IsTransparent = true;
            public bool IsZero = true;
            public bool IsAutoHide = false;
            public bool IsRightToLeft = true;


            //=========================================
            public override string ToString()
            //=========================================
            {
                return this.Name;
            }
            //=========================================
            public TFieldObject()
            //=========================================
            {
            }
            //=========================================
            public TFieldObject(TFieldObject f)
            //=========================================
            {
                // Transfers every member except Margins and SizePaper, which keep their initial
                // values of 0 and GeneralPaper in the new object. f must not be null.
                Name = f.Name;
                Left = f.Left;
                Top = f.Top;
                Height = f.Height;
                Width = f.Width;
                Text = f.Text;
                FieldName = f.FieldName;
                FieldList = f.FieldList;
                TextFormula = f.TextFormula;
                WorkFormula = f.WorkFormula;
                MathFormula = f.MathFormula;
                Type = f.Type;
                Parent = f.Parent;
                RectTitle = f.RectTitle;
                Rect = f.Rect;
                BorderColor = f.BorderColor;
                BackColor = f.BackColor;
                TextColor = f.TextColor;
                LineStyle = f.LineStyle;
                TextAlign = f.TextAlign;
                LineAlign = f.LineAlign;
                FormatField = f.FormatField;
                BorderStyle = f.BorderStyle;
                SpecialField = f.SpecialField;
                ImageBox = f.ImageBox;
                LineThickness = f.LineThickness;
                FontName = f.FontName;
                FontSize = f.FontSize;
                IsFontBold = f.IsFontBold;
                IsFontItalic = f.IsFontItalic;
                IsFontUnderline = f.IsFontUnderline;
                IsFontStrikeout = f.IsFontStrikeout;
                IsFontRegular = f.IsFontRegular;
                IsTransparent = f.IsTransparent;
                IsZero = f.IsZero;
                IsAutoHide = f.IsAutoHide;
                IsRightToLeft = f.IsRightToLeft;

            }
            //=========================================
            public void clear()
            //=========================================
            {
                // Returns each member to its initializer value with two exceptions: SizePaper
                // becomes ThermalPaper instead of GeneralPaper, and Margins keeps its current
                // value.
                Name = "";
                Left = 0;
                Top = 0;
                Height = 0;
                Width = 0;
                Text = "";
                FieldName = "";
                FieldList = "";
                TextFormula = "";
                WorkFormula = "";
                MathFormula = "";
                Type = ZenteRexClass.TObjectType.None;
                Parent = ZenteRexClass.TObjectType.Page;
                RectTitle = new Rectangle();
                Rect = new Rectangle();
                LineThickness = 1;
                BorderColor = Color.Black;
                BackColor = Color.White;
                TextColor = Color.Black;
                LineStyle = ZenteRexClass.TLineStyle.None;
                TextAlign = ZenteRexClass.TTextAlign.Center;
                LineAlign = ZenteRexClass.TLineAlign.Middle;
                FormatField = ZenteRexClass.TFormatField.None;
                BorderStyle = ZenteRexClass.TBorderStyle.All;
                SpecialField = TSpecialField.None;
                ImageBox = ZenteRexClass.TImageBox.None;
                SizePaper = ZenteRexClass.TSizePaper.ThermalPaper;
                FontName = "Arial";
                FontSize = 10;
                IsFontBold = false;
                IsFontItalic = false;
                IsFontUnderline = false;
                IsFontStrikeout = false;
                IsFontRegular = false;
                IsTransparent = true;
                IsZero = true;
                IsAutoHide = false;
                IsRightToLeft = true;
            }
            //=========================================
            public void copy(TFieldObject copy)
            //=========================================
            {
                // Copies a narrower set than the copy constructor. TextFormula, WorkFormula,
                // MathFormula, FormatField, IsFontStrikeout, IsFontRegular, Margins and SizePaper
                // keep this object's own values.
                Name = copy.Name;
                Left = copy.Left;
                Top = copy.Top;
                Height = copy.Height;
                Width = copy.Width;
                Text = copy.Text;
                FieldName = copy.FieldName;
                FieldList = copy.FieldList;
                Type = copy.Type;
                Parent = copy.Parent;
                RectTitle = copy.RectTitle;
                Rect = copy.Rect;
                LineThickness = copy.LineThickness;
                BorderColor = copy.BorderColor;
                BackColor = copy.BackColor;
                TextColor = copy.TextColor;
                LineStyle = copy.LineStyle;
                TextAlign = copy.TextAlign;
                LineAlign = copy.LineAlign;
                BorderStyle = copy.BorderStyle;
                SpecialField = copy.SpecialField;
                ImageBox = copy.ImageBox;
                FontName = copy.FontName;
                FontSize = copy.FontSize;
                IsFontBold = copy.IsFontBold;
                IsFontItalic = copy.IsFontItalic;
                IsFontUnderline = copy.IsFontUnderline;
                IsTransparent = copy.IsTransparent;
                IsZero = copy.IsZero;
                IsAutoHide = copy.IsAutoHide;
                IsRightToLeft = copy.IsRightToLeft;
            }
            //=========================================
            public void setFormatPainter(TFieldObject copy)
            //=========================================
            {
                // Takes only the look from copy: colours, line and border style, alignment, font
                // name, size, bold, italic, underline, line thickness and the display flags. Name,
                // position, size, Rect, RectTitle, Text, field names, formulas, Type, Parent,
                // FormatField, SpecialField, ImageBox, the strikeout and regular flags, Margins
                // and SizePaper stay as they are.
                BorderColor = copy.BorderColor;
                BackColor = copy.BackColor;
                TextColor = copy.TextColor;
                LineStyle = copy.LineStyle;
                TextAlign = copy.TextAlign;
                LineAlign = copy.LineAlign;
                BorderStyle = copy.BorderStyle;
                FontName = copy.FontName;
                FontSize = copy.FontSize;
                IsFontBold = copy.IsFontBold;
                IsFontItalic = copy.IsFontItalic;
                IsFontUnderline = copy.IsFontUnderline;
                IsTransparent = copy.IsTransparent;
                IsZero = copy.IsZero;
                IsAutoHide = copy.IsAutoHide;
                IsRightToLeft = copy.IsRightToLeft;
                LineThickness = copy.LineThickness;
            }
            //=========================================
            public class ReportProperties
            //=========================================
            {
                /// <summary>
                /// Holds flags named after TFieldObject members or groups of them (isFont,
                /// isFormat), with no logic of its own. Ten are true by default: Left, Top, Width,
                /// Height, the three colours, LineStyle, WorkFormula and Parent; all others are
                /// false.
                /// </summary>
                public bool isText = false;
                public bool isLeft = true;
                public bool isTop = true;
                public bool isWidth = true;
                public bool isHeight = true;
                public bool isMargins = false;
                public bool isLineThickness = false;
                public bool isName = false;
                public bool isBorderColor = true;
                public bool isBackColor = true;
                public bool isTextColor = true;
                public bool isLineStyle = true;
                public bool isSizePaper = false;
                public bool isFieldName = false;
                public bool isFieldList = false;
                public bool isFormat = false;
                public bool isTextFormula = false;
                public bool isWorkFormula = true;
                public bool isMathFormula = false;
                public bool isSpecialField = false;
                public bool isParent = true;
                public bool isImageBox = false;
                public bool isTransparent = false;
                public bool isZero = false;
                public bool isAutoHide = false;
                public bool isRightToLeft = false;
                public bool isFont = false;
                public bool isBorderStyle = false;
            }
        }
        //====================================================================
        public class TFieldTreeNode : TreeNode
        //====================================================================
        {
            /// <summary>
            /// Adds an object kind, starting at None, and a field name to a standard TreeNode.
            /// </summary>
            public ZenteRexClass.TObjectType ObjectType = ZenteRexClass.TObjectType.None;
            public string FieldName = "";
        }
        //====================================================================
        public class TInfoPageA4
        //====================================================================
        {
            /// <summary>
            /// Holds three int counters that start at 0, with no logic in this class.
            /// </summary>
            public int Num = 0;
            public int IndexDetails = 0;
            public int CountDetails = 0;
        }
        //====================================================================
        public class TFieldList
        //====================================================================
        {
            public string FieldName = "";
            public string Title = "";
            /// <summary>
            /// Width is a double that starts at 1, unlike the int sizes of TFieldObject.
            /// </summary>
            public double Width = 1;
        }
        //====================================================================
        public class TSelectObject
        //====================================================================
        {
            /// <summary>
            /// index starts at -1. Every Rectangle here has no initializer and, being a struct,
            /// starts as Rectangle.Empty.
            /// </summary>
            public int index = -1;
            public Rectangle Rect;
            public Rectangle LineTop;
            public Rectangle LineBottom;
            public Rectangle LineLeft;
            public Rectangle LineRight;
            public Rectangle LeftTop;
            public Rectangle RightTop;
            public Rectangle LeftBottom;
            public Rectangle RightBottom;
            public Rectangle CenterLeft;
            public Rectangle CenterTop;
            public Rectangle CenterRight;
            public Rectangle CenterBottom;
        }
        //=====================================================
        public class TFieldExcel
        //=====================================================
        {
            /// <summary>
            /// The only constructor assigns all fourteen fields, so these initial values never show
            /// in a constructed object.
            /// </summary>
            public string Text = "";
            public int Width = 0;
            public int Height = 0;
            public Color BorderColor = Color.Black;
            public Color BackColor = Color.White;
            public Color TextColor = Color.Black;
            public ZenteRexClass.TTextAlign TextAlign = TTextAlign.Center;
            public ZenteRexClass.TLineAlign LineAlign = TLineAlign.Middle;
            public bool IsTransparent = true;
            public bool IsFontBold = false;
            public bool IsFontItalic = false;
            public bool IsFontUnderline = false;
            public ZenteRexClass.TBorderStyle BorderStyle = TBorderStyle.All;
            public ZenteRexClass.TLineStyle LineStyle = ZenteRexClass.TLineStyle.None;
            //=========================================
            public TFieldExcel(TFieldObject field, Rectangle rect, string text)
            //=========================================
            {
                // Text and size come from the text and rect arguments, not from field.Text,
                // field.Width or field.Height. For example, a field 100 wide passed with a 120 by
                // 20 rect gives Width 120 and Height 20.
                Text = text;
                Width = rect.Width;
                Height = rect.Height;
                // Only colours, alignment, transparency, bold, italic, underline, border style and
                // line style come from field, which must not be null. FontName, FontSize and
                // strikeout are not carried over.
                BorderColor = field.BorderColor;
                BackColor = field.BackColor;
                TextColor = field.TextColor;
                TextAlign = field.TextAlign;
                LineAlign = field.LineAlign;
                IsTransparent = field.IsTransparent;
                IsFontBold = field.IsFontBold;
                IsFontItalic = field.IsFontItalic;
                IsFontUnderline = field.IsFontUnderline;
                BorderStyle = field.BorderStyle;
                LineStyle = field.LineStyle;
            }
        }
    }
}
