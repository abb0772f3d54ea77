/*
 * Draws a single sticker. It takes the page size from the Page object, expands the column
 * placeholders, prepares the export grids and draws only the report-header section at the top of a
 * white canvas. No cursor paging is done here.
 */
namespace ZenteRex
{
    using QuasaLin;
    using static ZenteRex.ZenteRexClass;
    using SolveRix;
    using System;
    using System.Drawing;

    internal class PrintingSticker : ObjectPrint
    {
        public int detailsPageHeight = 50;

        /// <summary>
        /// Draws onto the given Graphics and returns null, or onto a new bitmap that is returned.
        /// Errors are logged and also return null. setSizePage must run before startPrintPage so
        /// the export grid gets the sticker's size.
        /// </summary>
        public Bitmap Excute(ArbFormGeneral act, Graphics graphics, TFieldObject[] fieldObject, ArbDbCursor cursorMain, Font fontMain)
        {
            this.act = act;
            Bitmap bitmap = null;
            try
            {
                this.fieldObject = fieldObject;
                this.cursorMain = cursorMain;
                this.setSizePage();
                this.reloadFieldReport();
                this.startPrintPage();
                Canvas canvas;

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
                canvas.drawColor(Color.White);
                this.drawReport(canvas, 0, TObjectType.ReportHeader, false, false);
                return bitmap;
            }
            catch (Exception E)
            {
                ArbGlobal.addError("MiderexDBReport0038", E);
                return null;
            }
        }

        /// <summary>
        /// Uses the first Page object only and sets no margin.
        /// </summary>
        private void setSizePage()
        {
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.Page)
                {
                    this.pageWidth = this.fieldObject[i].Width;
                    this.pageHeight = this.fieldObject[i].Height;
                    this.isRightToLeft = this.fieldObject[i].IsRightToLeft;
                    return;
                }
            }
        }
    }
}
