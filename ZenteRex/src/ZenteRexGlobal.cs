using System;
using SolveRix;
using QuasaLin;

namespace ZenteRex
{
    /// <summary>
    /// Shared helpers of the report designer and printers: enum to combo-number conversions,
    /// border sides, the property panel of each object kind, field groups, field lists and the
    /// names given to exported and mailed reports.
    /// </summary>
    public class ZenteRexGlobal
    {
        //================================================================
        // Border sides: All draws every side, the other names list the sides drawn.
        //================================================================
        public static bool isBorderStyleLeft(ZenteRexClass.TBorderStyle b)
        {
            return b == ZenteRexClass.TBorderStyle.All || b.ToString().IndexOf("Left") >= 0;
        }
        public static bool isBorderStyleRight(ZenteRexClass.TBorderStyle b)
        {
            return b == ZenteRexClass.TBorderStyle.All || b.ToString().IndexOf("Right") >= 0;
        }
        public static bool isBorderStyleTop(ZenteRexClass.TBorderStyle b)
        {
            return b == ZenteRexClass.TBorderStyle.All || b.ToString().IndexOf("Top") >= 0;
        }
        public static bool isBorderStyleBottom(ZenteRexClass.TBorderStyle b)
        {
            return b == ZenteRexClass.TBorderStyle.All || b.ToString().IndexOf("Bottom") >= 0;
        }

        //================================================================
        // The designer combos are filled from the enums, so a row number is the enum value.
        //================================================================
        public static int convertLineStyle(ZenteRexClass.TLineStyle v) { return (int)v; }
        public static int convertSizePaper(ZenteRexClass.TSizePaper v) { return (int)v; }
        public static int convertFormatField(ZenteRexClass.TFormatField v) { return (int)v; }
        public static int convertSpecialField(ZenteRexClass.TSpecialField v) { return (int)v; }
        public static int convertImageBox(ZenteRexClass.TImageBox v) { return (int)v; }
        public static int convertParent(ZenteRexClass.TObjectType v) { return (int)v; }
        public static int convertTextAlign(ZenteRexClass.TTextAlign v) { return (int)v; }
        public static int convertLineAlign(ZenteRexClass.TLineAlign v) { return (int)v; }
        /// <summary>
        /// Button index 0, 1, 2 to Left, Center, Right.
        /// </summary>
        public static ZenteRexClass.TTextAlign convertTextAlign(int i) { return (ZenteRexClass.TTextAlign)i; }
        /// <summary>
        /// Button index 0, 1, 2 to Top, Middle, Bottom.
        /// </summary>
        public static ZenteRexClass.TLineAlign convertLineAlign(int i) { return (ZenteRexClass.TLineAlign)i; }
        /// <summary>
        /// A field name equal to a special field's name gives that field, any other None.
        /// </summary>
        public static ZenteRexClass.TSpecialField convertSpecialField(string fieldName)
        {
            return new ZenteRexXML().convertSpecialField(fieldName);
        }

        //================================================================
        /// <summary>
        /// Which rows of the property panel an object kind shows.
        /// </summary>
        public static ZenteRexClass.TFieldObject.ReportProperties getReportProperties(ZenteRexClass.TObjectType type)
        {
            ZenteRexClass.TFieldObject.ReportProperties p = new ZenteRexClass.TFieldObject.ReportProperties();
            switch (type)
            {
                case ZenteRexClass.TObjectType.Page:
                    // The page sets the paper, its margins and the direction of the whole report.
                    p.isLeft = false; p.isTop = false; p.isParent = false; p.isWorkFormula = false;
                    p.isTextColor = false; p.isLineStyle = false; p.isBorderColor = false;
                    p.isMargins = true; p.isSizePaper = true; p.isRightToLeft = true;
                    break;
                case ZenteRexClass.TObjectType.ReportHeader:
                case ZenteRexClass.TObjectType.PageHeader:
                case ZenteRexClass.TObjectType.DetailsHeader:
                case ZenteRexClass.TObjectType.DetailsPage:
                case ZenteRexClass.TObjectType.ReportFooter:
                case ZenteRexClass.TObjectType.PageFooter:
                    // A section spans the page: only its height and look are set.
                    p.isLeft = false; p.isTop = false; p.isWidth = false; p.isParent = false;
                    p.isTextColor = false;
                    break;
                case ZenteRexClass.TObjectType.TextObject:
                    p.isText = true; p.isName = true; p.isTextFormula = true; p.isMathFormula = true;
                    p.isFormat = true; p.isZero = true; p.isTransparent = true; p.isRightToLeft = true;
                    p.isFont = true; p.isBorderStyle = true; p.isLineThickness = true;
                    break;
                case ZenteRexClass.TObjectType.LineObject:
                    p.isName = true; p.isBackColor = false; p.isTextColor = false; p.isLineThickness = true;
                    break;
                case ZenteRexClass.TObjectType.BoxObject:
                    p.isName = true; p.isTextColor = false; p.isImageBox = true; p.isTransparent = true;
                    p.isBorderStyle = true; p.isLineThickness = true;
                    break;
                case ZenteRexClass.TObjectType.SpecialObject:
                    p.isName = true; p.isSpecialField = true; p.isFieldList = true; p.isFormat = true;
                    p.isZero = true; p.isTransparent = true; p.isRightToLeft = true; p.isFont = true;
                    p.isBorderStyle = true; p.isLineThickness = true;
                    break;
                case ZenteRexClass.TObjectType.FieldObiect:
                    p.isName = true; p.isFieldName = true; p.isFormat = true; p.isTextFormula = true;
                    p.isMathFormula = true; p.isZero = true; p.isAutoHide = true; p.isTransparent = true;
                    p.isRightToLeft = true; p.isFont = true; p.isBorderStyle = true; p.isLineThickness = true;
                    break;
            }
            return p;
        }

        //================================================================
        /// <summary>
        /// Field-name beginnings and the designer group they fall in, tried in this order; a name
        /// that matches none is Other.
        /// </summary>
        private static readonly string[] groupPrefix = new string[]
        {
            "Company", "Branch", "Image", "Logo", "Photo", "Print", "Barcode", "Account", "Customer",
            "Employee", "Group", "Part", "Material", "Host", "Table", "Showroom", "Subscription",
            "User", "Title", "Report", "CurrencySecond", "Currency", "VAT", "Tax", "Total", "Balance", "Point"
        };
        private static readonly ZenteRexClass.TGroupType[] groupOfPrefix = new ZenteRexClass.TGroupType[]
        {
            ZenteRexClass.TGroupType.Company, ZenteRexClass.TGroupType.Branch, ZenteRexClass.TGroupType.Images,
            ZenteRexClass.TGroupType.Images, ZenteRexClass.TGroupType.Images, ZenteRexClass.TGroupType.Print,
            ZenteRexClass.TGroupType.Barcode, ZenteRexClass.TGroupType.Accounts, ZenteRexClass.TGroupType.Customers,
            ZenteRexClass.TGroupType.Employees, ZenteRexClass.TGroupType.Groups, ZenteRexClass.TGroupType.Parts,
            ZenteRexClass.TGroupType.Materials, ZenteRexClass.TGroupType.Hosts, ZenteRexClass.TGroupType.Tables,
            ZenteRexClass.TGroupType.Showrooms, ZenteRexClass.TGroupType.Subscription, ZenteRexClass.TGroupType.Users,
            ZenteRexClass.TGroupType.Title, ZenteRexClass.TGroupType.Report, ZenteRexClass.TGroupType.CurrencySecond,
            ZenteRexClass.TGroupType.Currency, ZenteRexClass.TGroupType.VAT, ZenteRexClass.TGroupType.VAT,
            ZenteRexClass.TGroupType.Total, ZenteRexClass.TGroupType.Balance, ZenteRexClass.TGroupType.Points
        };

        /// <summary>
        /// Group of a report column, from its name: GUID columns are hidden, item columns end in
        /// "Items", number-in-words columns end in "Text", the rest go by their beginning.
        /// </summary>
        public static ZenteRexClass.TGroupType getGroupType(string fieldName)
        {
            if (fieldName.ToUpper().EndsWith("GUID")) return ZenteRexClass.TGroupType.Hide;
            if (fieldName.EndsWith("Items")) return ZenteRexClass.TGroupType.Items;
            if (fieldName.EndsWith("Text")) return ZenteRexClass.TGroupType.NumberWriting;
            for (int i = 0; i < groupPrefix.Length; i++)
            {
                if (fieldName.StartsWith(groupPrefix[i])) return groupOfPrefix[i];
            }
            if (fieldName.StartsWith("Is")) return ZenteRexClass.TGroupType.Options;
            return ZenteRexClass.TGroupType.Other;
        }

        //================================================================
        /// <summary>
        /// Reads a field list saved by frmFieldList as "[name;title;width]" entries into a
        /// 100-slot array; unused slots stay null, entries past 100 are dropped.
        /// </summary>
        public static ZenteRexClass.TFieldList[] getFieldList(string data)
        {
            ZenteRexClass.TFieldList[] result = new ZenteRexClass.TFieldList[100];
            if (data == null) return result;
            string[] items = data.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
            int count = 0;
            for (int i = 0; i < items.Length && count < result.Length; i++)
            {
                string[] parts = items[i].Split(';');
                if (parts[0].Trim().Equals("")) continue;
                ZenteRexClass.TFieldList f = new ZenteRexClass.TFieldList();
                f.FieldName = parts[0].Trim();
                f.Title = (parts.Length > 1) ? parts[1].Trim() : f.FieldName;
                if (parts.Length > 2 && !parts[2].Trim().Equals("")) f.Width = ArbConvert.StrToDouble(parts[2].Trim());
                result[count++] = f;
            }
            return result;
        }

        //================================================================
        /// <summary>
        /// Subject, date and time for an exported or mailed report; fileName is the report name
        /// (Bill, Bond, Pos_sales ...), shown translated. A deleted document says so.
        /// </summary>
        public static ArbDBClass.TFileNamePrinter getFileName(string fileName, bool isDelete)
        {
            ArbDBClass.TFileNamePrinter r = new ArbDBClass.TFileNamePrinter();
            DateTime now = DateTime.Now;
            r.dateText = now.ToString("yyyy-MM-dd");
            r.timeText = now.ToString("HH:mm:ss");
            r.subjectText = fileName.Equals("") ? ArbGlobal.getLang("Print") : ArbGlobal.getLang(fileName);
            if (isDelete)
            {
                r.subjectText = ArbGlobal.getLang("Delete") + " " + r.subjectText;
                r.bodyMes = ArbGlobal.getLang("This document has been deleted");
            }
            return r;
        }
    }
}
