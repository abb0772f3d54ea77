// Stand-in for the Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine,
// CrystalDecisions.Shared, CrystalDecisions.Windows.Forms): only the members the parts call.
// No report engine is here: a template is loaded and bound, but printing or exporting it
// fails with the message the real runtime gives when it is not installed, and the callers
// show their "install Crystal Reports" message.
using System;
using System.IO;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat = 0, CrystalReport = 1, RichText = 2, WordForWindows = 3, Excel = 4,
        PortableDocFormat = 5, HTML32 = 6, HTML40 = 7, ExcelRecord = 8, Text = 9,
        CharacterSeparatedValues = 10, TabSeperatedText = 11, EditableRTF = 12, Xml = 13,
        RPTR = 14, ExcelWorkbook = 15
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class EngineException : Exception
    {
        public EngineException(string message) : base(message) { }
    }

    public class LoadSaveReportException : EngineException
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
    }

    public class ReportDocument : IDisposable
    {
        // The message the runtime gives when its engine is missing; callers look for the type name in it.
        internal const string NotInstalled = "The type initializer for 'CrystalDecisions.CrystalReports.Engine.ReportDocument' threw an exception: the Crystal Reports runtime is not installed.";

        private string fileName = "";
        private object dataSource;

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public string FileName { get { return fileName; } }

        public bool IsLoaded { get { return !fileName.Equals(""); } }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new LoadSaveReportException("Load report failed: " + filename);
            fileName = filename;
        }

        public void SetDataSource(object dataSet)
        {
            if (!IsLoaded)
                throw new LoadSaveReportException("Load report failed.");
            dataSource = dataSet;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            throw new EngineException(NotInstalled);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            throw new EngineException(NotInstalled);
        }

        public void Close()
        {
            fileName = "";
            dataSource = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None = 0, GroupTree = 1, ParameterPanel = 2 }

    /// <summary>The viewer shows an empty panel: there is no engine to draw the report.</summary>
    public class CrystalReportViewer : System.Windows.Forms.UserControl
    {
        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; } = -1;
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";
        public ToolPanelViewType ToolPanelView { get; set; } = ToolPanelViewType.None;
    }
}
