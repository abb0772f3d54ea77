/*
 * Renders a report onto one tall page sized to hold every section and every row of the main
 * cursor. Excute first works out the page width and height from the field objects and the row
 * count. It then draws the report header, page header, details header, one details band per cursor
 * row, report footer and page footer in that order, passing the running top offset through each
 * drawReport call. With a Graphics it draws onto that and returns null; otherwise it draws onto a
 * new Bitmap and returns it, or null on any exception.
 */
using QuasaLin;
using static ZenteRex.ZenteRexClass;
using SolveRix;
using System;
using System.Drawing;

namespace ZenteRex
{


    class PrintingThermal : ObjectPrint
    {

        /// <summary>
        /// Height of one details row; stays 50 unless a DetailsPage field object supplies its own
        /// Height.
        /// </summary>
        public int detailsPageHeight = 50;

        public Bitmap Excute(
            ArbFormGeneral act,
            Graphics graphics, 
            TFieldObject[] fieldObject, 
            ArbDbCursor cursorMain, 
            Font fontMain)
        {
            this.act = act;
            // Progress marker extended after each step so the logged error shows how far drawing
            // got; a failure inside the details bands logs "00,01,02,03,04,05".
            var indx = "00";
            Bitmap bitmap = null;
            Canvas canvas;
            try
            {
                this.fieldObject = fieldObject;
                this.cursorMain = cursorMain;
                // Must run after cursorMain is assigned, since it counts rows, and before the
                // canvas is built, since it sets pageWidth and pageHeight.
                this.setSizePage();
                reloadFieldReport();
                int top = 0;

                startPrintPage();
                indx += ",01";
                if (graphics != null)
                {
                    canvas = new Canvas(graphics, this.pageWidth, this.pageHeight);
                }
                else
                {
                    bitmap = new Bitmap(this.pageWidth, this.pageHeight);
                    canvas = new Canvas(bitmap);
                }
                canvas.FontMain = fontMain;
                indx += ",02";
                canvas.drawColor(Color.White);

                top = this.drawReport(canvas, top, TObjectType.ReportHeader, false, false);
                indx += ",03";
                top = this.drawReport(canvas, top, TObjectType.PageHeader, false, false);
                indx += ",04";
                top = this.drawReport(canvas, top, TObjectType.DetailsHeader, false, true);
                indx += ",05";
                top = this.drawDetailsPage(canvas, top);
                indx += ",06";
                top = this.drawReport(canvas, top, TObjectType.ReportFooter, false, true);
                indx += ",07";
                top = this.drawReport(canvas, top, TObjectType.PageFooter, false, true);
                indx += ",08";
                // Logs the precomputed page height beside the final top so the estimate can be
                // compared with what was drawn.
                ArbGlobal.addMes("PageHeight: " + pageHeight.ToString() +" / "+ top.ToString());
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0038", e, indx);
                return null;
            }
            return bitmap;
        }

        /// <summary>
        /// Width and direction come from the first Page object and row height from the first
        /// DetailsPage object. Height is the sum of all header and footer heights plus one row
        /// height per cursor row; footers of 120 in total with 10 rows of 50 give 620.
        /// </summary>
        private void setSizePage()
        {
            this.pageHeight = 0;
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.Page)
                {
                    this.pageWidth = this.fieldObject[i].Width;
                    this.isRightToLeft = this.fieldObject[i].IsRightToLeft;
                    break;
                }
            }

            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.DetailsPage)
                {
                    this.detailsPageHeight = this.fieldObject[i].Height;
                    break;
                }
            }

            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.ReportHeader ||
                    this.fieldObject[i].Type == TObjectType.PageHeader ||
                    this.fieldObject[i].Type == TObjectType.DetailsHeader ||
                    this.fieldObject[i].Type == TObjectType.ReportFooter ||
                    this.fieldObject[i].Type == TObjectType.PageFooter)
                {
                    this.pageHeight += this.fieldObject[i].Height;
                }
            }
            Int32 countRow = cursorMain.getCountRow();
            this.pageHeight += this.detailsPageHeight * countRow;
        }

        /// <summary>
        /// Each row draws one DetailsPage band and advances top, then the cursor is rewound to the
        /// first row for the footers drawn next.
        /// </summary>
        public int drawDetailsPage(Canvas canvas, int top)
        {
            this.cursorMain.moveToFirst();
            while (!this.cursorMain.isAfterLast())
            {
                top = this.drawReport(canvas, top, TObjectType.DetailsPage, true, false);
                this.cursorMain.moveToNext();
            }
            this.cursorMain.moveToFirst();
            return top;
        }



    }
}
