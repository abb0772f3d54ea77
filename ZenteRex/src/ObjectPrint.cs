/*
 * Turns a flat array of TFieldObject entries into drawn report sections and expands column-list
 * placeholders into real text and field objects. reloadFieldReport runs once after fieldObject is
 * set. It replaces each body, total and items special object with one generated object per visible
 * column, written into entries of the same array whose Type is None. drawReport then draws one
 * section at a given vertical offset and returns the offset just below it. It works on new objects
 * built from that section's children, so auto-hide can drop and shift them for that draw.
 * startPrintPage must run before drawing a CSV, Save or Excel export, because it allocates and
 * empties the grids those exports use.
 */
namespace ZenteRex
{
    using QuasaLin;
    using static ZenteRex.ZenteRexClass;
    using SolveRix;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    internal class ObjectPrint : SpecialPrint
    {
        /// <summary>
        /// Page size set by the subclasses from the Page object. startPrintPage uses pageWidth as
        /// the column count and pageHeight as the row count of the export grid, so a grid made
        /// before they are set has 265 columns and no rows.
        /// </summary>
        public int pageWidth = 265;
        public int pageHeight = 0;
        /// <summary>
        /// Subtracted from pageHeight by getPageHeight(true) in PrintingGeneral; zero means the
        /// full height is usable.
        /// </summary>
        public int pageMargin = 0;
        public bool isRightToLeft = false;
        /// <summary>
        /// Column descriptions that reloadFieldReportBody and reloadFieldReportTotal expand into
        /// placeholders; when one is null, its placeholders are left as they are.
        /// </summary>
        public ArbDBClass.ReportColInfo[] reportColInfoBady = null;
        public ArbDBClass.ReportColInfo[] reportColInfoTotal = null;
        /// <summary>
        /// All layout objects: the Page entry, section entries whose Type names the section,
        /// children linked to a section by Parent, and entries with Type None that setSpecialReport
        /// reuses for generated columns.
        /// </summary>
        public TFieldObject[] fieldObject;

        /// <summary>
        /// Prepares the export grid for a new page. The grid is allocated only while it is null, so
        /// a grid made earlier keeps its first size even if the page size changes. Every cell is
        /// then reset to null, so nothing from the previous page carries over.
        /// </summary>
        public void startPrintPage()
        {
            if ((exportReport == TExportReport.CSV) || (exportReport == TExportReport.Save))
            {
                if (dataCSV == null)
                {
                    dataCSV = new string[pageWidth, pageHeight];
                }
                for (int i = 0; i < dataCSV.GetLength(1); i++)
                {
                    for (int j = 0; j < dataCSV.GetLength(0); j++)
                    {
                        dataCSV[j, i] = null;
                    }
                }
            }
            if (exportReport == TExportReport.Excel)
            {
                if (dataExcel == null)
                {
                    dataExcel = new TFieldExcel[pageWidth, pageHeight];
                }
                for (int i = 0; i < dataExcel.GetLength(1); i++)
                {
                    for (int j = 0; j < dataExcel.GetLength(0); j++)
                    {
                        dataExcel[j, i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the children of one section in two passes: first it counts them to size the
        /// result exactly, then it fills in a new TFieldObject built from each match. It returns
        /// null, not an empty array, when no child has this Parent.
        /// </summary>
        public TFieldObject[] getFieldParent(TObjectType parent)
        {
            int Count = 0;
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Parent == parent)
                {
                    Count++;
                }
            }
            if (Count == 0)
            {
                return null;
            }
            TFieldObject[] fieldParent = new TFieldObject[Count];
            int indexField = -1;
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Parent == parent)
                {
                    indexField++;
                    fieldParent[indexField] = new TFieldObject(this.fieldObject[i]);
                }
            }
            return fieldParent;
        }

        /// <summary>
        /// Draws every child of the section whose Type equals parent, offset down by top, and
        /// returns top plus the section height. Children are layered by kind: work formulas are
        /// evaluated first, then boxes are drawn, then lines, then special fields, and text and
        /// field objects last, so each later kind paints over the earlier ones. With isStart set
        /// and a CSV or Save export, it also marks a row boundary in the CSV grid.
        /// </summary>
        public int drawReport(Canvas canvas, int top, TObjectType parent, bool isAutoHide, bool isStart)
        {
            // The height comes from the first section entry of that type. A missing section or a
            // zero height draws nothing and leaves top unchanged.
            int reportHeight = 0;
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == parent)
                {
                    reportHeight = this.fieldObject[i].Height;
                    break;
                }
            }
            if (reportHeight == 0)
            {
                return top;
            }
            // The CSV grid is indexed by pixel row, so top must be below pageHeight. An empty
            // string in column 0 of the row just above, or of this row if that one is taken or top
            // is 0, marks where the section starts.
            if (isStart && ((exportReport == TExportReport.CSV) || (exportReport == TExportReport.Save)))
            {
                if ((top > 0) && (dataCSV[0, top - 1] == null))
                {
                    dataCSV[0, top - 1] = "";
                }
                else
                {
                    dataCSV[0, top] = "";
                }
            }
            // These are new objects, so the auto-hide changes below affect only this draw and
            // leave the fieldObject entries in place.
            TFieldObject[] fieldParent = getFieldParent(parent);
            if (fieldParent != null)
            {
                int i;
                // An auto-hide field whose value is empty is dropped by setting its Type to None.
                // When several are dropped, only the last one's Top and Height are kept for the
                // shift that follows.
                if (isAutoHide)
                {
                    i = -1;
                    int reportheightfield = -1;
                    for (int j = 0; j < fieldParent.Length; j++)
                    {
                        if ((fieldParent[j].Type != TObjectType.None) && (fieldParent[j].Parent == parent))
                        {
                            if ((fieldParent[j].Type == TObjectType.FieldObiect) && fieldParent[j].IsAutoHide)
                            {
                                string text = getFieldValue(fieldParent[j].FieldName, false, TFormatField.None);
                                if (text.Equals(""))
                                {
                                    i = fieldParent[j].Top;
                                    reportheightfield = fieldParent[j].Height;
                                    fieldParent[j].Type = TObjectType.None;
                                }
                            }
                        }
                    }
                    // Closes the gap: every remaining child below the hidden field moves up by its
                    // height, and the section shrinks by the same amount. For example, hiding a
                    // field at Top 20 with Height 15 moves a child at Top 40 to 25 and turns a
                    // section height of 100 into 85.
                    if (reportheightfield > 0)
                    {
                        for (int j = 0; j < fieldParent.Length; j++)
                        {
                            if ((fieldParent[j].Type != TObjectType.None) && (fieldParent[j].Parent == parent))
                            {
                                if (fieldParent[j].Top > i)
                                {
                                    fieldParent[j].Top -= reportheightfield;
                                }
                            }
                        }
                        reportHeight -= reportheightfield;
                    }
                }
                // Work formulas run in a pass of their own, before anything is drawn, so every
                // object drawn afterwards sees their effect regardless of its order in the array.
                for (i = 0; i < fieldParent.Length; i++)
                {
                    if ((fieldParent[i].Type != TObjectType.None) && (fieldParent[i].Parent == parent))
                    {
                        if (!fieldParent[i].WorkFormula.Equals(""))
                        {
                            setWorkFormula(ref fieldParent[i]);
                        }
                    }
                }
                for (i = 0; i < fieldParent.Length; i++)
                {
                    if ((fieldParent[i].Type != TObjectType.None) && (fieldParent[i].Parent == parent))
                    {
                        if (fieldParent[i].Type == TObjectType.BoxObject)
                        {
                            Rectangle rec = new Rectangle(fieldParent[i].Left, top + fieldParent[i].Top, fieldParent[i].Width, fieldParent[i].Height);
                            drowBox(canvas, rec, fieldParent[i]);
                        }
                    }
                }
                for (i = 0; i < fieldParent.Length; i++)
                {
                    if ((fieldParent[i].Type != TObjectType.None) && (fieldParent[i].Parent == parent))
                    {
                        if (fieldParent[i].Type == TObjectType.LineObject)
                        {
                            Rectangle rec = new Rectangle(fieldParent[i].Left, top + fieldParent[i].Top, fieldParent[i].Width, fieldParent[i].Height);
                            drowLine(canvas, rec, fieldParent[i]);
                        }
                    }
                }
                for (i = 0; i < fieldParent.Length; i++)
                {
                    if ((fieldParent[i].Type != TObjectType.None) && (fieldParent[i].Parent == parent))
                    {
                        // A SpecialField value of 0 or below is skipped and not drawn.
                        if ((fieldParent[i].Type == TObjectType.SpecialObject) && (((int) fieldParent[i].SpecialField) > 0))
                        {
                            Rectangle rec = new Rectangle(fieldParent[i].Left, top + fieldParent[i].Top, fieldParent[i].Width, fieldParent[i].Height);
                            drowSpecialField(canvas, rec, fieldParent[i]);
                        }
                    }
                }
                for (i = 0; i < fieldParent.Length; i++)
                {
                    if ((fieldParent[i].Type != TObjectType.None) && (fieldParent[i].Parent == parent))
                    {
                        if (fieldParent[i].Type == TObjectType.TextObject)
                        {
                            Rectangle rec = new Rectangle(fieldParent[i].Left, top + fieldParent[i].Top, fieldParent[i].Width, fieldParent[i].Height);
                            // When both formulas are set, the math formula is assigned last and
                            // its result is the text that gets drawn.
                            if (!fieldParent[i].TextFormula.Equals(""))
                            {
                                fieldParent[i].Text = getTextFormula(fieldParent[i].TextFormula, fieldParent[i].IsZero);
                            }
                            if (!fieldParent[i].MathFormula.Equals(""))
                            {
                                fieldParent[i].Text = getMathFormula(fieldParent[i].MathFormula, fieldParent[i].IsZero, fieldParent[i].FormatField);
                            }
                            drowText(canvas, rec, fieldParent[i]);
                        }
                        if (fieldParent[i].Type == TObjectType.FieldObiect)
                        {
                            Rectangle rec = new Rectangle(fieldParent[i].Left, top + fieldParent[i].Top, fieldParent[i].Width, fieldParent[i].Height);
                            drowField(canvas, rec, fieldParent[i]);
                        }
                    }
                }
            }
            // The returned offset uses the height after any auto-hide shrink, so the next section
            // starts right below the visible content.
            return (top + reportHeight);
        }

        /// <summary>
        /// Returns the index of the first free entry (Type None), or -1 when there is none.
        /// setSpecialReport uses the index directly, so the array must hold one free entry for
        /// every generated column.
        /// </summary>
        private int getIndexNoneObject()
        {
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.None)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Body columns are expanded first, then total columns, then item columns, and each step
        /// takes the next free entries. Any exception is logged under the given code, and the
        /// remaining steps are skipped.
        /// </summary>
        public void reloadFieldReport()
        {
            try
            {
                this.reloadFieldReportBody();
                this.reloadFieldReportTotal();
                this.reloadFieldItems();
            }
            catch (Exception E)
            {
                ArbGlobal.addError("MiderexDBReport0029", E);
            }
        }

        /// <summary>
        /// Each body title or body field placeholder becomes one object per visible column, and
        /// then the placeholder itself is cleared. Generated objects are text or field objects,
        /// never special ones, so this loop does not expand them again.
        /// </summary>
        private void reloadFieldReportBody()
        {
            if (this.reportColInfoBady != null)
            {
                for (int i = 0; i < this.fieldObject.Length; i++)
                {
                    if ((this.fieldObject[i].Type == TObjectType.SpecialObject) && ((((TSpecialField) this.fieldObject[i].SpecialField) == TSpecialField.TitleReport) || (((TSpecialField) this.fieldObject[i].SpecialField) == TSpecialField.FieldReport)))
                    {
                        this.setSpecialReport(this.fieldObject[i], this.reportColInfoBady);
                        this.fieldObject[i].clear();
                    }
                }
            }
        }

        private void reloadFieldReportTotal()
        {
            if (this.reportColInfoTotal != null)
            {
                for (int i = 0; i < this.fieldObject.Length; i++)
                {
                    if ((this.fieldObject[i].Type == TObjectType.SpecialObject) && ((((TSpecialField) this.fieldObject[i].SpecialField) == TSpecialField.TitleReportSum) || (((TSpecialField) this.fieldObject[i].SpecialField) == TSpecialField.FieldReportSum)))
                    {
                        this.setSpecialReport(this.fieldObject[i], this.reportColInfoTotal);
                        this.fieldObject[i].clear();
                    }
                }
            }
        }

        /// <summary>
        /// Splits the placeholder's width among the visible columns in proportion to their Width
        /// and writes one text object (for titles) or field object (for values) per column into
        /// free entries. The placeholder's position, height, colours, fonts, formulas and alignment
        /// are copied to each column. Nothing happens when no column is visible.
        /// </summary>
        private void setSpecialReport(TFieldObject field, ArbDBClass.ReportColInfo[] reportColInfo)
        {
            int Count = 0;
            double allWidth = 0.0;
            for (int i = 0; i < reportColInfo.Length; i++)
            {
                if ((reportColInfo[i] != null) && reportColInfo[i].IsView)
                {
                    Count++;
                    allWidth += reportColInfo[i].Width;
                }
            }
            if (Count != 0)
            {
                // Pixels per width unit, truncated to an int. Example: a field 500 wide with
                // visible widths 1 and 2 gives 500/3 = 166.67, so 166; the columns get 166 and
                // 332, and the 2 pixels left over go to the last column at the end.
                int widthOne = (int) (field.Width / allWidth);
                int index = -1;
                bool isFist = true;
                // Clamps every visible column's Order into 0..100 by setting out-of-range values
                // to 100. This writes into the caller's ReportColInfo objects.
                for (int i = 0; i < 100; i++)
                {
                    for (int j = 0; j < reportColInfo.Length; j++)
                    {
                        if ((reportColInfo[j] != null) && reportColInfo[j].IsView)
                        {
                            if ((reportColInfo[j].Order > 100) || (reportColInfo[j].Order < 0))
                            {
                                reportColInfo[j].Order = 100;
                            }
                        }
                    }
                }
                // In right-to-left layout, placement starts at the right edge and moves left;
                // otherwise it starts at the left edge and moves right.
                int left = field.IsRightToLeft ? (field.Left + field.Width) : field.Left;
                // Columns are emitted in ascending Order, from 0 to 100. Columns with equal Order
                // keep their array order.
                for (int i = 0; i <= 100; i++)
                {
                    for (int j = 0; j < reportColInfo.Length; j++)
                    {
                        if (((reportColInfo[j] != null) && reportColInfo[j].IsView) && (reportColInfo[j].Order == i))
                        {
                            int width = (int) (widthOne * reportColInfo[j].Width);
                            index = this.getIndexNoneObject();
                            this.fieldObject[index].Type = TObjectType.TextObject;
                            if (field.IsRightToLeft)
                            {
                                this.fieldObject[index].Left = left - width;
                            }
                            else
                            {
                                this.fieldObject[index].Left = left;
                            }
                            this.fieldObject[index].Top = field.Top;
                            this.fieldObject[index].Width = width;
                            this.fieldObject[index].Height = field.Height;
                            this.fieldObject[index].Parent = field.Parent;
                            this.fieldObject[index].IsTransparent = field.IsTransparent;
                            this.fieldObject[index].BackColor = field.BackColor;
                            this.fieldObject[index].BorderColor = field.BorderColor;
                            this.fieldObject[index].TextColor = field.TextColor;
                            this.fieldObject[index].FontSize = field.FontSize;
                            this.fieldObject[index].LineStyle = field.LineStyle;
                            this.fieldObject[index].BorderStyle = field.BorderStyle;
                            this.fieldObject[index].IsZero = field.IsZero;
                            this.fieldObject[index].IsFontBold = field.IsFontBold;
                            this.fieldObject[index].IsFontItalic = field.IsFontItalic;
                            this.fieldObject[index].IsFontRegular = field.IsFontRegular;
                            this.fieldObject[index].IsFontStrikeout = field.IsFontStrikeout;
                            this.fieldObject[index].IsFontUnderline = field.IsFontUnderline;
                            this.fieldObject[index].TextFormula = field.TextFormula;
                            this.fieldObject[index].WorkFormula = field.WorkFormula;
                            this.fieldObject[index].MathFormula = field.MathFormula;
                            this.fieldObject[index].TextAlign = field.TextAlign;
                            this.fieldObject[index].IsRightToLeft = field.IsRightToLeft;
                            this.fieldObject[index].LineThickness = field.LineThickness;
                            // When the placeholder has a full box or a left-right-bottom border,
                            // the first column keeps that border. Each later column drops the side
                            // it shares with the column placed before it: the right side in
                            // right-to-left layout, the left side otherwise. This way adjacent
                            // columns do not draw a doubled line. Other border styles are copied
                            // unchanged.
                            if (((field.LineStyle != TLineStyle.None) && (field.BorderStyle == TBorderStyle.All)) && isFist)
                            {
                                this.fieldObject[index].BorderStyle = TBorderStyle.All;
                            }
                            else if (((field.LineStyle != TLineStyle.None) && (field.BorderStyle == TBorderStyle.All)) && !isFist)
                            {
                                if (field.IsRightToLeft)
                                {
                                    this.fieldObject[index].BorderStyle = TBorderStyle.LeftTopBottom;
                                }
                                else
                                {
                                    this.fieldObject[index].BorderStyle = TBorderStyle.RightTopBottom;
                                }
                            }
                            else if (((field.LineStyle != TLineStyle.None) && (field.BorderStyle == TBorderStyle.LeftRightBottom)) && isFist)
                            {
                                this.fieldObject[index].BorderStyle = TBorderStyle.LeftRightBottom;
                            }
                            else if (((field.LineStyle != TLineStyle.None) && (field.BorderStyle == TBorderStyle.LeftRightBottom)) && !isFist)
                            {
                                if (field.IsRightToLeft)
                                {
                                    this.fieldObject[index].BorderStyle = TBorderStyle.LeftBottom;
                                }
                                else
                                {
                                    this.fieldObject[index].BorderStyle = TBorderStyle.RightBottom;
                                }
                            }
                            // Title placeholders show the column title, followed by "/" and the
                            // parent title when one is set. Value placeholders become field
                            // objects bound to the column's field name.
                            if ((field.SpecialField == TSpecialField.TitleReport) || (field.SpecialField == TSpecialField.TitleReportSum) || (field.SpecialField == TSpecialField.TitleItems))
                            {
                                this.fieldObject[index].Type = TObjectType.TextObject;
                                this.fieldObject[index].Text = reportColInfo[j].Title;
                                if (!reportColInfo[j].ParentTitle.Equals(""))
                                {
                                    this.fieldObject[index].Text = this.fieldObject[index].Text + "/" + reportColInfo[j].ParentTitle;
                                }
                            }
                            else
                            {
                                TFormatField formatField;
                                // Price, Qty, Date, Time and DateTime map to the matching format.
                                // Every other report type, such as Int or Text, is drawn with no
                                // format.
                                if (reportColInfo[j].Type == ArbDBClass.TypeFieldReport.Price)
                                {
                                    formatField = TFormatField.Price;
                                }
                                else if (reportColInfo[j].Type == ArbDBClass.TypeFieldReport.Qty)
                                {
                                    formatField = TFormatField.Qty;
                                }
                                else if (reportColInfo[j].Type == ArbDBClass.TypeFieldReport.Date)
                                {
                                    formatField = TFormatField.Date;
                                }
                                else if (reportColInfo[j].Type == ArbDBClass.TypeFieldReport.Time)
                                {
                                    formatField = TFormatField.Time;
                                }
                                else if (reportColInfo[j].Type == ArbDBClass.TypeFieldReport.DateTime)
                                {
                                    formatField = TFormatField.DateTime;
                                }
                                else
                                {
                                    formatField = TFormatField.None;
                                }
                                this.fieldObject[index].Type = TObjectType.FieldObiect;
                                this.fieldObject[index].FormatField = formatField;
                                this.fieldObject[index].FieldName = reportColInfo[j].FieldName;
                            }
                            if (field.IsRightToLeft)
                            {
                                left -= this.fieldObject[index].Width;
                            }
                            else
                            {
                                left += this.fieldObject[index].Width;
                            }
                            isFist = false;
                        }
                    }
                }
                // After all columns are placed, the remaining width goes to the last column
                // placed, so the columns exactly cover the placeholder. In right-to-left layout
                // that column is stretched leftwards to field.Left; otherwise it is widened by the
                // unused width at the right.
                if (field.IsRightToLeft)
                {
                    if ((index != -1) && (left > field.Left))
                    {
                        this.fieldObject[index].Width += left - field.Left;
                        this.fieldObject[index].Left = field.Left;
                    }
                }
                else if ((index != -1) && ((left - field.Left) < field.Width))
                {
                    this.fieldObject[index].Width += field.Width - (left - field.Left);
                }
            }
        }

        /// <summary>
        /// Finds the items title placeholder and the items field placeholder; if several exist, the
        /// last of each wins. Both are expanded with the same column list, so headers line up with
        /// values, and then both placeholders are cleared. Nothing happens unless both exist.
        /// </summary>
        private void reloadFieldItems()
        {
            int reportHeadeIndex = -1;
            int fieldIndex = -1;
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.SpecialObject)
                {
                    if (this.fieldObject[i].SpecialField == TSpecialField.TitleItems)
                    {
                        reportHeadeIndex = i;
                    }
                    if (this.fieldObject[i].SpecialField == TSpecialField.FieldItems)
                    {
                        fieldIndex = i;
                    }
                }
            }
            if ((reportHeadeIndex != -1) && (fieldIndex != -1))
            {
                // The column list is taken from the field placeholder, or from the title
                // placeholder when the field placeholder's list is empty. Both lists are emptied
                // before expansion, so the generated columns copy no list.
                string data = this.fieldObject[fieldIndex].FieldList;
                if (data.Equals(""))
                {
                    data = this.fieldObject[reportHeadeIndex].FieldList;
                }
                ArbDBClass.ReportColInfo[] reportColInfo = this.getFieldItems(data);
                this.fieldObject[reportHeadeIndex].FieldList = "";
                this.fieldObject[fieldIndex].FieldList = "";
                this.setSpecialReport(this.fieldObject[reportHeadeIndex], reportColInfo);
                this.setSpecialReport(this.fieldObject[fieldIndex], reportColInfo);
                this.fieldObject[reportHeadeIndex].clear();
                this.fieldObject[fieldIndex].clear();
            }
        }

        /// <summary>
        /// Builds column descriptions from a field-list string and shows only columns with data in
        /// at least one cursor row. The result has 100 slots, so at most 100 non-null entries fit.
        /// Unused slots stay null, and setSpecialReport skips them.
        /// </summary>
        private ArbDBClass.ReportColInfo[] getFieldItems(string data) {
            TFieldList[] fieldList = ZenteRexGlobal.getFieldList(data);
            ArbDBClass.ReportColInfo[] output = new ArbDBClass.ReportColInfo[100];
            int count = -1;
            for (int j = 0; j < fieldList.Length; j++) {
                if (fieldList[j] != null) {
                    count++;
                    output[count] = new ArbDBClass.ReportColInfo();
                    output[count].FieldName = fieldList[j].FieldName;
                    output[count].Title = fieldList[j].Title;
                    output[count].Width = fieldList[j].Width;
                    output[count].IsView = false;
                    // A field missing from the cursor is treated as text. Booleans are read as
                    // integers, every date or time type becomes DateTime, and doubles become Qty
                    // if the name contains "Qty" and Price otherwise.
                    ArbDBClass.TDataType type = ArbDBClass.TDataType.dtString;
                    if (this.cursorMain.isFieldFound(fieldList[j].FieldName)) {
                        type = this.cursorMain.getFieldType(fieldList[j].FieldName);
                    }
                    if (type == ArbDBClass.TDataType.dtBoolean) {
                        output[count].Type = ArbDBClass.TypeFieldReport.Int;
                    }
                    else if ((type == ArbDBClass.TDataType.dtDate) || (type == ArbDBClass.TDataType.dtDateTime) || (type == ArbDBClass.TDataType.dtTime)) {
                        output[count].Type = ArbDBClass.TypeFieldReport.DateTime;
                    }
                    else if (type == ArbDBClass.TDataType.dtDouble) {
                        if (fieldList[j].FieldName.IndexOf("Qty") >= 0) {
                            output[count].Type = ArbDBClass.TypeFieldReport.Qty;
                        }
                        else {
                            output[count].Type = ArbDBClass.TypeFieldReport.Price;
                        }
                    }
                    else {
                        output[count].Type = ArbDBClass.TypeFieldReport.Text;
                    }
                }
            }
            // Scans every row. A numeric column becomes visible when some row holds a non-zero
            // value, and any other column when some row holds a non-empty string. A column that is
            // zero or empty in every row stays hidden.
            this.cursorMain.moveToFirst();
            while (!this.cursorMain.isAfterLast()) {
                for (int j = 0; j < output.Length; j++)
                {
                    if (((output[j] != null) && !output[j].FieldName.Equals("")) && this.cursorMain.isFieldFound(output[j].FieldName))
                    {
                        if ((output[j].Type == ArbDBClass.TypeFieldReport.Price) || (output[j].Type == ArbDBClass.TypeFieldReport.Qty))
                        {
                            if (this.cursorMain.getDouble(output[j].FieldName) != 0.0)
                            {
                                output[j].IsView = true;
                            }
                        }
                        else if (output[j].Type == ArbDBClass.TypeFieldReport.Int)
                        {
                            if (this.cursorMain.getInt(output[j].FieldName) != 0)
                            {
                                output[j].IsView = true;
                            }
                        }
                        else if (!this.cursorMain.getStr(output[j].FieldName).Equals(""))
                        {
                            output[j].IsView = true;
                        }
                    }
                }
                this.cursorMain.moveToNext();
            }
            // The cursor is left on its first row, which the drawing code expects.
            this.cursorMain.moveToFirst();
            return output;
        }
    }
}
