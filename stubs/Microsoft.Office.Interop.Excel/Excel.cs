// Stand-in for Microsoft.Office.Interop.Excel: only the members the parts call.
// Excel itself is not installed here, so creating Application fails the way the real
// interop fails on such a machine (class not registered); callers show their
// "Excel is not installed" message.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public enum XlLineStyle { xlContinuous = 1, xlDashDot = 4, xlDash = -4115, xlDot = -4118, xlLineStyleNone = -4142 }

    public class _Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Application : _Application
    {
        public Application()
        {
            throw new COMException("Retrieving the COM class factory for component Excel.Application failed: class not registered.", unchecked((int)0x80040154));
        }
    }

    public class Workbooks
    {
        public _Workbook Add(object Template) { return new _Workbook(); }
    }

    public class _Workbook
    {
        public dynamic ActiveSheet { get; } = new _Worksheet();

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) { }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class _Worksheet
    {
        public string Name { get; set; } = "Sheet1";
        public bool DisplayRightToLeft { get; set; }
        public Range Cells { get; } = new Range();
        public Range Columns { get; } = new Range();
        public RangeOfCells Range { get; } = new RangeOfCells();
    }

    public class RangeOfCells
    {
        public Range this[object Cell1, object Cell2] { get { return new Range(); } }
    }

    public class Range
    {
        public dynamic this[object RowIndex, object ColumnIndex] { get { return new Range(); } set { } }
        public object Value { get; set; }
        public Borders Borders { get; } = new Borders();
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public object HorizontalAlignment { get; set; }

        public object Merge(object Across = null) { return null; }

        public object AutoFit() { return null; }
    }

    public class Borders
    {
        public object Weight { get; set; }
        public object LineStyle { get; set; }
    }

    public class Font
    {
        public object Color { get; set; }
        public object Bold { get; set; }
        public object Italic { get; set; }
        public object Underline { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }
}
