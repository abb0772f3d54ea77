/*
 * Shows a PrintDocument in a preview window where the user can page through it, zoom, print,
 * change page setup and export through a SmartPrint object. Call setPrintDocument before anything
 * else. It stores the document and SmartPrint, hooks the document's print events, binds the
 * document to the preview and fills the zoom list. On every print pass, BeginPrint resets
 * totalPages, each PrintPage adds one, and EndPrint calls reloadSetting to bring the page box,
 * total label and navigation buttons in line with printPreview.StartPage. Navigation goes through
 * setStartPage, and handler errors go to ArbGlobal.addError instead of being rethrown.
 */
using static QuasaLin.ArbDBClass;

namespace ZenteRex
{
    #region USING

    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using QuasaLin;
    using SolveRix;
    #endregion

    public partial class frmPrintPreviewDialog : ArbDbForm
    {

        #region CLASS VARIABLE(1)
        /// <summary>
        /// Assigned only in setPrintDocument; the print, setup and preview handlers rely on that
        /// call having been made.
        /// </summary>
        private PrintDocument reportDocument;
        /// <summary>
        /// Created on the first Print click and kept for later clicks.
        /// </summary>
        private PrintDialog printDialog;
        /// <summary>
        /// Created on the first Page Settings click and kept for later clicks.
        /// </summary>
        private PageSetupDialog pageSetupDialog;
        /// <summary>
        /// Zero-based index of the page shown first, copied from printPreview.StartPage in
        /// reloadSetting.
        /// </summary>
        private int indexPages = 0;
        /// <summary>
        /// Page count of the most recent print pass: zeroed at BeginPrint and incremented once per
        /// PrintPage.
        /// </summary>
        private int totalPages = 0;
        /// <summary>
        /// Stays true until setPrintDocument completes, so editZoom_SelectedIndexChanged ignores
        /// the selections made while the zoom list is being filled; if setup throws first, zoom
        /// selections stay ignored.
        /// </summary>
        private bool isRunStart = true;
        /// <summary>
        /// Target of every export handler; set by setPrintDocument or by callers through this
        /// public field.
        /// </summary>
        public SmartPrint smartPrint;

        /// <summary>
        /// Suggested file name passed to each save-file dialog.
        /// </summary>
        public string fileNameExport = "";
        /// <summary>
        /// Read only by reloadSetting, which enables XML export only for Bills or Pos.
        /// </summary>
        public TTypePrintInfo typePrintInfo = TTypePrintInfo.None;
        #endregion


        #region CONSTRUCTOR(1)
        public frmPrintPreviewDialog()
        {
            InitializeComponent();
        }
        #endregion


        #region METHOD PUBLIC(1)
        /// <summary>
        /// The handlers are attached before the document is bound to the preview, so the pass the
        /// preview runs to draw its pages is counted and ends in reloadSetting.
        /// </summary>
        public void setPrintDocument(PrintDocument reportDocument,SmartPrint smartPrint)
        {
            try
            {
                this.reportDocument = reportDocument;
                this.smartPrint = smartPrint;

                // event print
                reportDocument.BeginPrint += new PrintEventHandler(mDocument_BeginPrint);
                reportDocument.PrintPage += new PrintPageEventHandler(mDocument_PrintPage);
                reportDocument.EndPrint += new PrintEventHandler(mDocument_EndPrint);


                printPreview.Document = reportDocument;
                // A zoom of 1 is 100%, which matches the list entry selected below.
                printPreview.Zoom = 1;

                //Add ComboBox item
                editZoom.addDBRow(new string[] { "Auto", "10%", "25%", "50%", "75%", "100%", "150%", "200%", "300%", "400%", "500%" });
                //Set selected zoom 100%
                editZoom.setNumber(5);


                // Cleared only after the zoom list and its selection are set, so setup does not
                // trigger a zoom change.
                isRunStart = false;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001",ex);
            }
        }
        #endregion


        #region EVENT FOR DOCUMENT(3)
        private void mDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            totalPages = 0;
        }

        private void mDocument_EndPrint(object sender, PrintEventArgs e)
        {
            // EndPrint comes after the last PrintPage, so totalPages is final when reloadSetting
            // reads it.
            reloadSetting();
        }

        private void mDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            totalPages++;
        }
        #endregion


        #region METHOD NAVIGATOR(7)
        /// <summary>
        /// Reload Setting prviewControl
        /// </summary>
        private void reloadSetting()
        {
            try
            {
                // StartPage is zero-based and the page box is one-based: StartPage 0 shows "1".
                indexPages = printPreview.StartPage;
                editNumber.setInt(indexPages + 1);

                // For example, a 5-page document shows "5 /".
                textTotalPage.Text = totalPages.ToString() + " /";

                bool isFirst = false;
                bool isPrior = false;
                bool isNext = false;
                bool isLast = false;

                // With 5 pages at index 2, all four buttons are enabled; at index 4, Next and Last
                // are disabled. With one page or none, all four stay disabled and the page box is
                // disabled too.
                bool isPages = totalPages > 1;
                if (isPages)
                {
                    isFirst = indexPages > 0;
                    isPrior = indexPages > 0;
                    isNext = indexPages < totalPages - 1;
                    isLast = indexPages < totalPages - 1;
                }
                else
                {
                    editNumber.setEnabled(false);
                }

                buttonFirst.Enabled = isFirst;
                buttonPrior.Enabled = isPrior;
                buttonNext.Enabled = isNext;
                buttonLast.Enabled = isLast;

                //Enabled XML
                buttonExportXML.Enabled = (typePrintInfo == TTypePrintInfo.Bills || typePrintInfo == TTypePrintInfo.Pos);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        private void buttonFirst_Click(object sender, EventArgs e)
        {
            setStartPage(0);
        }

        private void buttonPrior_Click(object sender, EventArgs e)
        {
            // No lower bound check here; it relies on reloadSetting disabling this button on page
            // 0.
            setStartPage(indexPages - 1);
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            setStartPage(indexPages + 1);
        }

        private void buttonLast_Click(object sender, EventArgs e)
        {
            // Index of the last page, for example 4 for a 5-page document.
            setStartPage(totalPages - 1);
        }

        private void setStartPage(int pos)
        {
            try
            {
                // reloadSetting reads StartPage back from the control, so indexPages follows
                // whatever value the control keeps.
                printPreview.StartPage = pos;
                reloadSetting();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }

        /// <summary>
        /// Jump to page
        /// </summary>
        private void editNumber_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Turns the one-based number typed by the user into a page index. With 5
                    // pages, typing 7 gives 6, clamped to 4; typing 0 gives -1, clamped to 0. The
                    // upper clamp runs last, so with totalPages 0 the result is -1.
                    int num = editNumber.getInt() - 1;

                    //Less
                    if (num < 0)
                    {
                        num = 0;
                    }

                    //Max
                    if (num > totalPages - 1)
                    {
                        num = totalPages - 1;
                    }

                    setStartPage(num);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }
        #endregion

        #region METHOD PRINT PREVIEW(4)
        /// <summary>
        /// Zoom Report
        /// </summary>
        private void editZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isRunStart)
            {
                try
                {
                    // Index 0 is the "Auto" entry.
                    if (editZoom.SelectedIndex == 0)
                    {
                        printPreview.AutoZoom = true;
                    }
                    else
                    {
                        // Strips the percent sign and divides by 100: "150%" gives 150, then a
                        // scale of 1.5.
                        double num = ArbConvert.StrToDouble(editZoom.Text.Replace("%", ""), 100);
                        double scale = num / 100;

                        printPreview.Zoom = scale;
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("MiderexDBReport0001", ex);
                    // After a failure, the preview falls back to 100%.
                    printPreview.Zoom = 1;
                }
            }
        }

        /// <summary>
        /// Auto Zwoom
        /// </summary>
        private void buttonZoom_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles between Auto and 100%. Only the selection changes here; the zoom is
                // applied by the selection handler.
                if (editZoom.SelectedIndex == 0)
                {
                    editZoom.setNumber(5);//Set selected zoom 100%
                }
                else
                {
                    editZoom.setNumber(0);//Set selected zoom Auto
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }


        /// <summary>
        /// Print
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (printDialog == null)
                {
                    printDialog = new PrintDialog();
                }

                // Print raises the same BeginPrint, PrintPage and EndPrint handlers, so a real
                // print also recounts pages and calls reloadSetting.
                printDialog.Document = reportDocument;
                if (printDialog.ShowDialog(this) == DialogResult.OK)
                {
                    reportDocument.Print();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }


        /// <summary>
        /// Settings
        /// </summary>
        private void butSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (pageSetupDialog == null)
                {
                    pageSetupDialog = new PageSetupDialog();
                }

                pageSetupDialog.Document = reportDocument;

                if (pageSetupDialog.ShowDialog() == DialogResult.OK)
                {
                    // Makes the preview regenerate its pages with the new settings; that pass
                    // recounts totalPages and refreshes navigation through EndPrint.
                    printPreview.InvalidatePreview();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }
        #endregion

        #region METHOD EXPORT(7)
        /// <summary>
        /// Export Pdf
        /// </summary>
        private void buttonExportPDF_Click(object sender, EventArgs e)
        {
            //Show Jumping
            showDialogWaiting();

            try
            {
                // An empty name is taken as no file chosen, and nothing is exported. The finally
                // block closes the waiting dialog whether export happens, is skipped or fails.
                string fileName = ArbFiles.saveFileDialogPDF(fileNameExport);

                bool isOk = !(fileName.Equals(""));
                if (isOk)
                {
                    smartPrint.ExportPDF(fileName);
                    //Open after save PDF!
                    openFileAfterSave(fileName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
            finally
            {
                closeDialogWaiting1();
            }
        }


        private void buttonExportRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Only repaints the control; unlike InvalidatePreview after page setup, it does
                // not regenerate the pages.
                printPreview.Refresh();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
        }


        /// <summary>
        /// Export CSV
        /// </summary>
        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            //Show Jumping
            showDialogWaiting();

            try
            {
                string fileName = ArbFiles.saveFileDialogCSV(fileNameExport);

                bool isOk = !(fileName.Equals(""));
                if (isOk)
                {
                    // CSV and Excel exports pass this form to SmartPrint; PDF, XML and JSON
                    // exports pass only the file name.
                    smartPrint.ExportCSV(this, fileName);
                    //Open after save CSV
                    openFileAfterSave(fileName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
            finally
            {
                closeDialogWaiting1();
            }
        }


        /// <summary>
        /// Export Excel
        /// </summary>
        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            //Show Jumping
            showDialogWaiting();

            try
            {
                string fileName = ArbFiles.saveFileDialogExcel(fileNameExport);

                bool isOk = !(fileName.Equals(""));
                if (isOk)
                {
                    smartPrint.ExportExcel(this, fileName);
                    //Open after save excel
                    openFileAfterSave(fileName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
            finally
            {
                closeDialogWaiting1();
            }
        }

        private void showDialogWaiting()
        {
            // Shorthand for the string overload with empty text, used before each export.
            showDialogWaiting("");
        }

        /// <summary>
        /// Export XML
        /// </summary>
        private void buttonExportXML_Click(object sender, EventArgs e)
        {
            //Show Jumping
            showDialogWaiting();

            try
            {
                // Reachable only when reloadSetting has enabled the XML button, which happens for
                // Bills or Pos alone.
                string fileName = ArbFiles.saveFileDialogXML(fileNameExport);

                bool isOk = !(fileName.Equals(""));
                if (isOk)
                {
                    //Export XML
                    smartPrint.ExportXML(fileName);
                    //Open after save XML
                    openFileAfterSave(fileName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
            finally
            {
                //Close jumping
                closeDialogWaiting1();
            }
        }

        private void buttonExportJson_Click(object sender, EventArgs e)
        {
            //Show Jumping
            showDialogWaiting();

            try
            {
                // Same flow as the other exports: choose a file, export through SmartPrint, open
                // the file, then close the waiting dialog in finally.
                string fileName = ArbFiles.saveFileDialogJSON(fileNameExport);

                bool isOk = !(fileName.Equals(""));
                if (isOk)
                {
                    //Export JSON
                    smartPrint.ExportJSON(fileName);
                    //Open after save JSON
                    openFileAfterSave(fileName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0001", ex);
            }
            finally
            {
                //Close jumping
                closeDialogWaiting1();
            }
        }
        #endregion
    }
}
