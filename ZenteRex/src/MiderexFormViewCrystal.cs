/*
 * Shows a Crystal Reports report in a maximized form whose viewer fills the client area, and binds
 * a private copy of a DataTable to it as the data source. The report comes in through SourceReport
 * and the data through SourceTable, in either order. Whichever of the SourceTable setter or the
 * Load handler runs once both are present calls SetDataSource. The report object must be a
 * ReportClass for that cast to work.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using CrystalDecisions.CrystalReports.Engine;
namespace ZenteRex
{
    //===============================================================================
    public class MiderexFormViewCrystal : MiderexFormMenu
    //===============================================================================
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;
        /// <summary>
        /// Holds the copy made in the SourceTable setter, not the caller's table, so later edits to
        /// the caller's table do not reach the report.
        /// </summary>
        private System.Data.DataTable m_SourceTable;
        private System.ComponentModel.IContainer components = null;
        //===========================================================================
        public MiderexFormViewCrystal()
        //===========================================================================
        {
            InitializeComponent();
        }
        //===========================================================================
        private void ArFormViewPrint_Load(object sender, EventArgs e)
        //===========================================================================
        {
            try
            {
                // Covers the case where the table was set before the report: the setter could not
                // bind then, so binding happens here once both exist.
                if (crystalReportViewer.ReportSource != null && m_SourceTable != null)
                {
                    ((ReportClass)crystalReportViewer.ReportSource).SetDataSource(m_SourceTable);
                }
            }
            catch (Exception ex)
            {
                // A failed bind, including a ReportSource that is not a ReportClass, is shown in a
                // message box and the form still opens.
                MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
        }
        //===========================================================================
        public DataTable SourceTable
        //===========================================================================
        {
            set
            {
                m_SourceTable = new DataTable();
                // Copy() needs a non-null value, so a null table throws here before any binding.
                m_SourceTable = value.Copy();
                // Binds at once when a report is already set, otherwise the Load handler binds
                // later. Unlike Load, a cast or bind failure here is not caught.
                if (crystalReportViewer.ReportSource != null)
                {
                    ((ReportClass)crystalReportViewer.ReportSource).SetDataSource(m_SourceTable);
                }
            }
            get
            {
                return m_SourceTable;
            }
        }
        //===========================================================================
        public object SourceReport
        //===========================================================================
        {
            set
            {
                // Setting a new report does not bind the stored table to it; that happens only on
                // the next SourceTable set or on Load.
                crystalReportViewer.ReportSource = value;
            }
            get
            {
                return crystalReportViewer.ReportSource;
            }
        }
        //===========================================================================
        protected override void Dispose(bool disposing)
        //===========================================================================
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //===========================================================================
        private void InitializeComponent()
        //===========================================================================
        {
            this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer
            // 
            this.crystalReportViewer.ActiveViewIndex = -1;
            this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer.Name = "crystalReportViewer";
            this.crystalReportViewer.SelectionFormula = "";
            this.crystalReportViewer.Size = new System.Drawing.Size(810, 476);
            this.crystalReportViewer.TabIndex = 2;
            this.crystalReportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer.ViewTimeSelectionFormula = "";
            // 
            // MiderexFormViewCrystal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 476);
            this.Controls.Add(this.crystalReportViewer);
            this.Name = "MiderexFormViewCrystal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ArFormViewPrint_Load);
            this.ResumeLayout(false);

        }
        
    }
}
