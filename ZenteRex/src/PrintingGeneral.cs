/*
 * Paginates and draws a multi-page report from the layout objects and the rows of a cursor. Excute
 * must run first. It reads the page size and section heights, plans how many detail rows go on
 * each page, and expands the column placeholders. printPage(n) then draws page n, counted from 1.
 * It places the report header only on page 1, the report footer only on the last page, one details
 * section per row from that page's plan, and the page footer pinned to the bottom.
 */
namespace ZenteRex
{
    using QuasaLin;
    using static ZenteRex.ZenteRexClass;
    using SolveRix;
    using System;
    using System.Drawing;

    internal class PrintingGeneral : ObjectPrint
    {
        /// <summary>
        /// Section heights read by setSizePage; a section that is absent keeps height 0 and takes
        /// no space.
        /// </summary>
        private int reportHeaderHeight = 0;
        private int pageHeaderHeight = 0;
        private int detailsHeaderHeight = 0;
        private int detailsPageHeight = 0;
        private int reportFooterHeight = 0;
        private int pageFooterHeight = 0;
        /// <summary>
        /// Row plan per page: which cursor row starts the page and how many rows it shows. Filled
        /// by reloadInfoPage.
        /// </summary>
        private TInfoPageA4[] infoPage = null;
        private Font fontMain;

        /// <summary>
        /// The order is required: reloadInfoPage needs the sizes from setSizePage, and the
        /// placeholders are expanded only after planning. Any exception is logged under the given
        /// code.
        /// </summary>
        public void Excute(ArbFormGeneral act, TFieldObject[] fieldObject, ArbDbCursor cursorMain, Font fontMain)
        {
            try
            {
                this.act = act;
                this.fieldObject = fieldObject;
                this.cursorMain = cursorMain;
                this.fontMain = fontMain;
                this.setSizePage();
                this.reloadInfoPage();
                this.reloadFieldReport();
            }
            catch (Exception E)
            {
                ArbGlobal.addError("MiderexDBReport0039", E);
            }
        }

        /// <summary>
        /// Draws page indexPager (counted from 1) onto the given Graphics, or onto a new bitmap of
        /// the full page height when graphics is null. The bitmap is returned in that case, and
        /// null otherwise.
        /// </summary>
        public Bitmap printPage(Graphics graphics, int indexPager)
        {
            this.startPrintPage();
            Bitmap bitmap = null;
            Canvas canvas;
            if (graphics != null)
            {
                canvas = new Canvas(graphics, this.pageWidth, this.getPageHeight(false));
            }
            else
            {
                bitmap = new Bitmap(this.pageWidth, this.getPageHeight(false));
                canvas = new Canvas(bitmap);
            }
            canvas.FontMain = this.fontMain;
            this.drawPage(canvas, indexPager);
            return bitmap;
        }

        /// <summary>
        /// The page footer does not follow the content; it always starts at the margin-adjusted
        /// page height minus its own height. For example, a page of 1100 with no margin and a
        /// footer of 50 draws the footer at 1050.
        /// </summary>
        private void drawPage(Canvas canvas, int indexPager)
        {
            canvas.drawColor(Color.White);
            int top = 0;
            if (indexPager == 1)
            {
                top = this.drawReport(canvas, 0, TObjectType.ReportHeader, false, false);
            }
            top = this.drawReport(canvas, top, TObjectType.PageHeader, false, false);
            top = this.drawReport(canvas, top, TObjectType.DetailsHeader, false, true);
            top = this.drawDetailsPage(canvas, top, indexPager);
            if (indexPager == this.CountPage)
            {
                top = this.drawReport(canvas, top, TObjectType.ReportFooter, false, true);
            }
            top = this.getPageHeight(true) - this.pageFooterHeight;
            top = this.drawReport(canvas, top, TObjectType.PageFooter, false, true);
        }

        /// <summary>
        /// Height left for detail rows on a given page. Example: page 1000, no margin, report
        /// header 100, page header 50, details header 30, page footer 40: a first page that is not
        /// the last gets 1000-100-50-30-40 = 780.
        /// </summary>
        private int getMaxDetails(int indexPager, int lastPager)
        {
            int hight = this.getPageHeight(true);
            if (indexPager == 1)
            {
                hight -= this.reportHeaderHeight;
            }
            hight -= this.pageHeaderHeight;
            hight -= this.detailsHeaderHeight;
            if (indexPager == lastPager)
            {
                hight -= this.reportFooterHeight;
            }
            return (hight - this.pageFooterHeight);
        }

        private void setSizePage()
        {
            for (int i = 0; i < this.fieldObject.Length; i++)
            {
                if (this.fieldObject[i].Type == TObjectType.Page)
                {
                    this.pageWidth = this.fieldObject[i].Width;
                    this.pageHeight = this.fieldObject[i].Height;
                    if ((this.fieldObject[i].Margins > 0) && ArbDBSetting.isUseMarginsPrintWin)
                    {
                        // The Margins value is scaled down by 1.3, so 26 becomes 20. It applies
                        // only when it is positive and the global setting enables margins.
                        this.pageMargin = (int) (this.fieldObject[i].Margins / 1.3);
                    }
                    else
                    {
                        this.pageMargin = 0;
                    }
                    this.isRightToLeft = this.fieldObject[i].IsRightToLeft;
                }
                if (this.fieldObject[i].Type == TObjectType.ReportHeader)
                {
                    this.reportHeaderHeight = this.fieldObject[i].Height;
                }
                if (this.fieldObject[i].Type == TObjectType.PageHeader)
                {
                    this.pageHeaderHeight = this.fieldObject[i].Height;
                }
                if (this.fieldObject[i].Type == TObjectType.DetailsHeader)
                {
                    this.detailsHeaderHeight = this.fieldObject[i].Height;
                }
                if (this.fieldObject[i].Type == TObjectType.DetailsPage)
                {
                    this.detailsPageHeight = this.fieldObject[i].Height;
                }
                if (this.fieldObject[i].Type == TObjectType.ReportFooter)
                {
                    this.reportFooterHeight = this.fieldObject[i].Height;
                }
                if (this.fieldObject[i].Type == TObjectType.PageFooter)
                {
                    this.pageFooterHeight = this.fieldObject[i].Height;
                }
            }
        }

        /// <summary>
        /// Moves the cursor to this page's first planned row and draws one details section per row
        /// until the planned count or the end of the data is reached. It always rewinds the cursor
        /// to the first row before returning.
        /// </summary>
        public int drawDetailsPage(Canvas canvas, int top, int indexPage)
        {
            int indexDetails = this.infoPage[indexPage - 1].IndexDetails;
            int countDetails = this.infoPage[indexPage - 1].CountDetails;
            int index = 0;
            this.cursorMain.moveToIndex(indexDetails);
            while (!this.cursorMain.isAfterLast())
            {
                index++;
                if (index > countDetails)
                {
                    this.cursorMain.moveToFirst();
                    return top;
                }
                top = this.drawReport(canvas, top, TObjectType.DetailsPage, false, false);
                this.cursorMain.moveToNext();
            }
            this.cursorMain.moveToFirst();
            return top;
        }

        /// <summary>
        /// Plans up to 1000 pages. With no details section there is a single page with no rows.
        /// Otherwise each page takes as many rows as its free height allows, until the rows run
        /// out. If the last page then has no room for the report footer, the rows that overflow
        /// move to one more page.
        /// </summary>
        public void reloadInfoPage()
        {
            this.infoPage = new TInfoPageA4[0x3e8];
            if (this.detailsPageHeight == 0)
            {
                this.infoPage[0] = new TInfoPageA4();
                this.infoPage[0].Num = 1;
                this.infoPage[0].CountDetails = 0;
                this.infoPage[0].IndexDetails = 0;
            }
            else
            {
                this.CountPage = 0;
                int beginDetailsPage = 0;
                bool isEnd = false;
                for (int i = 0; i < this.infoPage.Length; i++)
                {
                    this.CountPage++;
                    // The last-page index passed here is never reached by i+1, so the report
                    // footer is left out of this estimate; it is checked in the isEnd block below.
                    int maxDetails = this.getMaxDetails(i + 1, this.infoPage.Length + 1);
                    int countDetails = maxDetails / this.detailsPageHeight;
                    // On the final page the count shrinks to the rows that remain. For example,
                    // with 25 rows of height 50 and 780 then 880 free, page 1 takes 15 rows and
                    // page 2 takes 10. With no rows at all, the first page ends with 0 rows.
                    if ((countDetails + beginDetailsPage) >= this.cursorMain.rowCount)
                    {
                        countDetails = this.cursorMain.rowCount - beginDetailsPage;
                        isEnd = true;
                    }
                    if ((countDetails * this.detailsPageHeight) > maxDetails)
                    {
                        countDetails--;
                    }
                    this.infoPage[i] = new TInfoPageA4();
                    this.infoPage[i].Num = i + 1;
                    this.infoPage[i].CountDetails = countDetails;
                    this.infoPage[i].IndexDetails = beginDetailsPage;
                    beginDetailsPage += countDetails;
                    if (isEnd)
                    {
                        int pageHeight = ((((this.infoPage[i].CountDetails * this.detailsPageHeight) + this.pageHeaderHeight) + this.detailsHeaderHeight) + this.reportFooterHeight) + this.pageFooterHeight;
                        if (i == 0)
                        {
                            pageHeight += this.reportHeaderHeight;
                        }
                        if (pageHeight > this.getPageHeight(true))
                        {
                            // Number of rows that overflow, rounded up. Example: with 32 rows,
                            // page 2 takes 17 and measures 850+50+30+60+40 = 1030 against 1000.
                            // The 30 excess gives (29/50)+1 = 1, so page 2 keeps 16 rows and page
                            // 3 shows row 31.
                            int countOver = (((pageHeight - this.getPageHeight(true)) - 1) / this.detailsPageHeight) + 1;
                            if ((countOver == 0) && (this.infoPage[i].CountDetails > 1))
                            {
                                countOver = 1;
                            }
                            this.infoPage[i].CountDetails -= countOver;
                            i++;
                            this.CountPage++;
                            this.infoPage[i] = new TInfoPageA4();
                            this.infoPage[i].Num = i + 1;
                            this.infoPage[i].CountDetails = countOver;
                            this.infoPage[i].IndexDetails = beginDetailsPage - countOver;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// With isMargin set, the margin is taken off the height, used for layout; without it, the
        /// full height is returned, used to size the canvas.
        /// </summary>
        public int getPageHeight(bool isMargin)
        {
            if (isMargin)
            {
                return (this.pageHeight - this.pageMargin);
            }
            return this.pageHeight;
        }
    }
}
