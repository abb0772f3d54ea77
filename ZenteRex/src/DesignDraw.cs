/*
 * Lays out a report design page on an off-screen bitmap, paints it, shows it in the picture box,
 * and maps mouse points back to report bands. drawBitmap drives each redraw. It rebuilds the
 * bitmaps when the page size changes, stacks the bands from top to bottom, places each child
 * object inside its band, computes the selection handles, then paints bands, objects and handles
 * in layers. getParentObject, checkRect and repairParent hit-test the rectangles that layout
 * writes into fieldObject, so a redraw or calcObject must come before them. repairParent moves
 * objects whose rectangle no longer touches their parent band into a band they now overlap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using SolveRix;
using static ZenteRex.ZenteRexClass;
using QuasaLin;

namespace ZenteRex
{
    /// <summary>
    /// Layout writes straight into the entries of fieldObject (Rect, RectTitle, Text) and
    /// selectObject (handle rectangles), so the layout state lives in those arrays rather than in
    /// fields of this class.
    /// </summary>
    public class DesignDraw: DesignObject
    {
        /// <summary>
        /// Receives all band and object painting. The same instance goes to pictureDesign on every
        /// redraw and is replaced only when the page size changes.
        /// </summary>
        public Bitmap bmpDraw;
        /// <summary>
        /// Same-size companion bitmap, created and disposed together with bmpDraw. Nothing here
        /// paints on it; it is exposed through canvasMove.
        /// </summary>
        public Bitmap bmpMove;
        /// <summary>
        /// Drawing wrapper over bmpDraw, recreated with it. checkRect calls into it, so hit-testing
        /// before the first allocation throws a NullReferenceException.
        /// </summary>
        Canvas canvas;
        public Canvas canvasMove;
        /// <summary>
        /// Title-strip colour for an unselected band, drawn with white text; backSelectColor is
        /// used with black text for a selected band.
        /// </summary>
        Color backTitleColor;
        Color backSelectColor;
        /// <summary>
        /// Copied into both canvases only when they are created. A later change reaches the band
        /// titles, which receive it directly, but reaches canvas.FontMain only after the bitmaps
        /// are rebuilt.
        /// </summary>
        public Font fontMain;
        /// <summary>
        /// Localized band captions, resolved once in the constructor and written into each band's
        /// Text during layout.
        /// </summary>
        string reportHeaderText;
        string stickerPaperText;
        string pageHeaderText;
        string detailsHeaderText;
        string detailsPageText;
        string reportFooterText;
        string pageFooterText;
        /// <summary>
        /// Background image already scaled to the page object's size. freeBmp disposes it, and
        /// drawBitmap reloads it from fileBackPath when it rebuilds the bitmaps.
        /// </summary>
        Bitmap bmpBackDefault = null;
        /// <summary>
        /// Size the bitmaps were last allocated for. Starting at 0 makes the first non-zero size
        /// count as a change.
        /// </summary>
        int widthPage = 0;
        int heightPage = 0;
        /// <summary>
        /// Changed only by setFileBackground, and only when the image loads without an exception;
        /// empty means no background.
        /// </summary>
        string fileBackPath = "";
        /// <summary>
        /// Must be assigned before drawBitmap. Otherwise the final Image assignment throws, and the
        /// catch in drawBitmap logs the error.
        /// </summary>
        public ArbPictureBox pictureDesign;

        /// <summary>
        /// Re-entry guard: a drawBitmap call made while another is running on this object returns
        /// without drawing.
        /// </summary>
        bool isRunDraw = false;
        //***
        public TTypeSelect typeSelect = TTypeSelect.None;//тип отмеченных полей для передвижения
        //***
        public DesignDraw()
        {
            // Captions are translated once here. They are not refreshed if the language changes
            // after construction.
            reportHeaderText = ArbGlobal.getLang("Report Header");
            pageHeaderText = ArbGlobal.getLang("Page Header");
            detailsHeaderText = ArbGlobal.getLang("Details Header");
            detailsPageText = ArbGlobal.getLang("Details");
            reportFooterText = ArbGlobal.getLang("Report Footer");
            pageFooterText = ArbGlobal.getLang("Page Footer");
            stickerPaperText = ArbGlobal.getLang("Sticker Paper");
            // The normal title background and the one used while the band is selected.
            backTitleColor = ArbConvert.HexToColor("4682b4");
            backSelectColor = ArbConvert.HexToColor("6fb0e3");
        }
        //----------
        public void drawBitmap()
        {
            // The flag is cleared in finally, so an exception cannot leave drawing permanently
            // disabled.
            if (isRunDraw == false)
            {
                isRunDraw = true;
                try
                {
                    //*** вычислим параметры страницы
                    int width = getWidthPageDesign();
                    int height = getHeightPageDesign();
                    // A zero width or height means there is no page to draw. Nothing is allocated,
                    // painted or assigned to the picture box.
                    if (width != 0 && height != 0)
                    {
                        // A size change disposes all three bitmaps, including the background, so
                        // the block below rebuilds them at the new size.
                        if (widthPage != width || heightPage != height)
                        {
                            ArbGlobal.addMes("drawBitmap: Start");
                            freeBmp();
                            widthPage = width;
                            heightPage = height;
                        }
                        //
                        if (bmpDraw == null)
                        {
                            // Both bitmaps and both canvases are created here together, and
                            // freeBmp releases the bitmaps together, so bmpMove is always
                            // allocated at the same size as bmpDraw.
                            bmpDraw = new Bitmap(width, height);
                            canvas = new Canvas(bmpDraw);
                            canvas.FontMain = fontMain;
                            //
                            bmpMove = new Bitmap(width, height);
                            canvasMove = new Canvas(bmpMove);
                            canvasMove.FontMain = fontMain;
                            //
                            if (!fileBackPath.Equals("") && File.Exists(fileBackPath))
                            {
                                setFileBackground(fileBackPath);
                            }
                        }
                        //*** очистка
                        ArbGlobal.addMes("drawBitmap: " + width.ToString());
                        // The bitmap is reused between draws, so it is cleared to white before
                        // anything is painted.
                        canvas.drawColor(Color.White);
                        //*** определим положение объектов в листе
                        int top = 0;
                        //***
                        if (getSizePaper() == TSizePaper.StickerPaper)
                        {
                            // Sticker paper lays out only the ReportHeader band, captioned as
                            // sticker paper. The other bands keep their earlier Rect, and
                            // drawFieldObject skips them.
                            top = calcReportHeader(top, getIndexObject(TObjectType.ReportHeader), stickerPaperText);
                        }
                        else
                        {
                            // Bands stack in this order, each starting where the previous body
                            // ended. For example, with a title height of 20 and band heights 100
                            // and 60, ReportHeader gets title 0–20 and body 20–120, and PageHeader
                            // gets title 120–140 and body 140–200.
                            top = calcReportHeader(top, getIndexObject(TObjectType.ReportHeader), reportHeaderText);
                            top = calcReportHeader(top, getIndexObject(TObjectType.PageHeader), pageHeaderText);
                            top = calcReportHeader(top, getIndexObject(TObjectType.DetailsHeader), detailsHeaderText);
                            top = calcReportHeader(top, getIndexObject(TObjectType.DetailsPage), detailsPageText);
                            top = calcReportHeader(top, getIndexObject(TObjectType.ReportFooter), reportFooterText);
                            top = calcReportHeader(top, getIndexObject(TObjectType.PageFooter), pageFooterText);
                        }
                        //***
                        calcObject();
                        // calcObject, just above, first gives each child object its page Rect. The
                        // handles are built from those Rects, so this order matters.
                        calcSelect();
                        //*** отрисуем таблицу
                        drawFieldObject();
                        //***
                        if (getObjectPage().SizePaper == TSizePaper.GeneralPaper)
                            drawPageBorders();
                        //***
                        pictureDesign.Image = bmpDraw;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during layout or painting is logged under this code instead of
                    // propagating to the caller.
                    ArbGlobal.addError("MiderexDBReport0061", ex);
                }
                finally
                {
                    isRunDraw = false;
                }
            }
        }
        //---------
        public void setFileBackground(string filePath)
        {
            // The image is scaled to the page object's Width and Height once, so drawBackDefault
            // can copy band-sized slices without further scaling.
            try
            {
                if (!filePath.Equals(""))
                {
                    bmpBackDefault = ArbImage.resizeImage(getObjectPage().Width, getObjectPage().Height, filePath);
                }
                else
                {
                    bmpBackDefault = null;
                }
                // The path is stored only after loading succeeds, so drawBitmap can reload the
                // same image when it rebuilds the bitmaps.
                fileBackPath = filePath;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0089", ex);
                // On failure the background is dropped, but the previous path stays.
                bmpBackDefault = null;
            }
        }
        //---------
        void freeBmp()
        {
            try
            {
                // Each field is nulled after disposal so drawBitmap sees bmpDraw == null and
                // reallocates. The canvases are not reset here; they are replaced at that
                // reallocation.
                if (bmpDraw != null)
                    bmpDraw.Dispose();
                bmpDraw = null;
                if (bmpMove != null)
                    bmpMove.Dispose();
                bmpMove = null;
                if (bmpBackDefault != null)
                    bmpBackDefault.Dispose();
                bmpBackDefault = null;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0025", ex);
            }
        }
        //----------
        int calcReportHeader(int top,int index,string text)
        {
            // Puts a title strip heightTitle high at top and the band body, with the band's own
            // Height, directly below it. Both span the full page width. The body's bottom is
            // returned as the next band's top.
            fieldObject[index].RectTitle = new Rectangle(0,top,widthPage,heightTitle);
            fieldObject[index].Text = text;
            top = top + heightTitle;
            fieldObject[index].Rect = new Rectangle(0, top, widthPage, fieldObject[index].Height);

            return fieldObject[index].Rect.Bottom;
        }
        //----------
        /// <summary>
        /// расчитать размещение объектов
        /// </summary>
        void calcObject()
        {
            // Only the five child object kinds are positioned here. Their Top is stored relative
            // to the parent, so the value getTopParent returns for that parent is added while Left
            // is used unchanged; for example, Top 15 under a parent at 140 gives a Rect Y of 155.
            for (int i = 0; i < fieldObject.Length; i++)
            {
                if (fieldObject[i].Type == TObjectType.TextObject ||
                    fieldObject[i].Type == TObjectType.SpecialObject||
                    fieldObject[i].Type == TObjectType.LineObject||
                    fieldObject[i].Type == TObjectType.BoxObject||
                    fieldObject[i].Type==TObjectType.FieldObiect)
                {
                    int top = getTopParent(fieldObject[i].Parent);
                    fieldObject[i].Rect = new Rectangle(fieldObject[i].Left, fieldObject[i].Top + top, fieldObject[i].Width, fieldObject[i].Height);
                }
            }
        }
        //-------------
        public void calcSelect()
        {
            // The handles for the i-th selected index go into selectObject[i], so the two arrays
            // line up by selection position, not by fieldObject index.
            int[] selectArray = getSelectArray1();
            for (int i = 0; i < selectArray.Length; i++)
            {
                int index = selectArray[i];
                Rectangle rect = fieldObject[index].Rect;
                // Thickness is 4 for the band grip and the outline strips, and is switched to 5
                // for the square handles.
                int k = 4;
                if (isTypePage(fieldObject[index].Type) && fieldObject[index].Type!=TObjectType.Page)
                {
                    // A selected band gets only a 4×4 grip ending at its horizontal centre, just
                    // inside the body's bottom edge. For example, a body spanning 0–120 and 600
                    // wide gives (296,116,4,4).
                    selectObject[i].CenterBottom = new Rectangle(rect.Left + rect.Width / 2 - k, rect.Bottom - k, k, k);
                    return;
                }
                else
                {
                    // Rect mirrors the object, and the strips after it lie just outside it. For
                    // example, Rect (100,50,80,20) gives LineTop (100,46,80,4), LineBottom
                    // (100,70,80,4), LineLeft (96,50,4,20) and LineRight (180,50,4,20).
                    selectObject[i].Rect = new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);
                    //*** линии выбора объекта
                    selectObject[i].LineTop = new Rectangle(rect.Left, rect.Top - k, rect.Width, k);
                    selectObject[i].LineBottom = new Rectangle(rect.Left, rect.Bottom, rect.Width, k);
                    selectObject[i].LineLeft = new Rectangle(rect.Left - k, rect.Top, k, rect.Height);
                    selectObject[i].LineRight = new Rectangle(rect.Right, rect.Top, k, rect.Height);
                    //*** квадраты выбора объекта
                    k = 5;
                    // Corner squares sit diagonally outside each corner. For the same Rect,
                    // LeftTop is (95,45,5,5) and RightBottom is (180,70,5,5).
                    selectObject[i].LeftTop = new Rectangle(rect.Left - k, rect.Top - k, k, k);
                    selectObject[i].RightTop = new Rectangle(rect.Right, rect.Top - k, k, k);
                    selectObject[i].LeftBottom = new Rectangle(rect.Left - k, rect.Bottom, k, k);
                    selectObject[i].RightBottom = new Rectangle(rect.Right, rect.Bottom, k, k);
                    //***
                    selectObject[i].CenterTop = new Rectangle(rect.Left + rect.Width / 2 - k, rect.Top - k, k, k);
                    // Edge squares start at the midpoint minus k, so each ends exactly at the
                    // centre of its edge. For the same Rect, CenterTop is (135,45,5,5) and
                    // CenterLeft is (95,55,5,5).
                    selectObject[i].CenterBottom = new Rectangle(rect.Left + rect.Width / 2 - k, rect.Bottom, k, k);
                    selectObject[i].CenterLeft = new Rectangle(rect.Left - k, rect.Top + rect.Height / 2 - k, k, k);
                    selectObject[i].CenterRight = new Rectangle(rect.Right, rect.Top + rect.Height / 2 - k, k, k);
                }
            }
        }
        //------------
        void drawPageBorders()
        {
            // The two vertical guides are drawn only when half of the page Margins is non-zero;
            // for example, Margins 40 gives a margin of 20.
            int margin = getObjectPage().Margins / 2;
            if (margin != 0)
            {
                // The left guide sits at half of margin, which is a quarter of Margins: Margins 40
                // puts it at x = 10.
                int x = margin / 2;
                canvas.drawLineStroke(x, 0, x, heightPage, Color.SlateGray);
                x = widthPage - margin;
                // Rounds the right guide up to a multiple of 5. widthPage 597 with margin 20 gives
                // 577, moved to 580, while 575 would stay.
                if (x % 5 > 0)
                {
                    x = x + (5 - x % 5);
                }
                canvas.drawLineStroke(x, 0, x, heightPage, Color.SlateGray);
            }
        }
        //-------------
        void drawFieldObject()
        {
            // Paints in four passes so later layers cover earlier ones: first bands with lines and
            // boxes, then special fields, then database and text fields, and last the selection
            // handles of child objects.
            for (int i = 0; i < fieldObject.Length; i++)
            {
                // Every band except the Page object is drawn, but on sticker paper only
                // ReportHeader is, matching the layout done in drawBitmap.
                if(isTypePage(fieldObject[i].Type) && fieldObject[i].Type!=TObjectType.Page
                    && (getSizePaper()!=TSizePaper.StickerPaper || fieldObject[i].Type==TObjectType.ReportHeader))
                {
                    if (isSelectIndex(i))
                    {
                        canvas.drawTitleDesign(fieldObject[i].RectTitle, fieldObject[i].Text, fontMain, backSelectColor, Color.Black);
                    }
                    else
                    {
                        canvas.drawTitleDesign(fieldObject[i].RectTitle, fieldObject[i].Text, fontMain, backTitleColor, Color.White);
                    }
                    // The band fill goes down before the background slice, so the image covers the
                    // fill wherever both are drawn.
                    canvas.drawRect(fieldObject[i].Rect, fieldObject[i].BackColor);
                    //***
                    if (!fileBackPath.Equals("") && bmpBackDefault != null)
                    {
                        drawBackDefault(fieldObject[i]);
                    }
                    //***
                    if (isSelectIndex(i))
                    {
                        // The band grip from calcSelect is drawn after the background so the image
                        // cannot hide it.
                        canvas.drawRect(getSelectObject(i).CenterBottom, Color.DeepSkyBlue);
                    }
                }
                //***
                if (fieldObject[i].Type == TObjectType.LineObject)
                {
                    // Lines and boxes are painted in the band pass, before any text, so fields
                    // drawn later appear on top of them.
                    canvas.drawLineObject(fieldObject[i].Rect, fieldObject[i].BackColor, fieldObject[i].LineStyle);
                }
                if (fieldObject[i].Type == TObjectType.BoxObject)
                {
                    canvas.drawBoxObject(fieldObject[i].Rect, fieldObject[i].BackColor, fieldObject[i].BorderColor, fieldObject[i].LineStyle, fieldObject[i].BorderStyle, fieldObject[i].ImageBox, fieldObject[i].LineThickness);
                }
            }
            //*** вывод специал полей
            for (int i = 0; i < fieldObject.Length; i++)
            {
                if (fieldObject[i].Type == TObjectType.SpecialObject)
                {
                    // The caption is the name of the SpecialField value, translated through
                    // getLang when field translation is enabled.
                    string str = fieldObject[i].SpecialField.ToString();
                    if (ArbDBSetting.isUseFieldsTranslation)
                    {
                        str = ArbGlobal.getLang(str);
                    }
                    canvas.drawSpecialObject(fieldObject[i].Rect, str, fieldObject[i].TextColor, fieldObject[i].BackColor,
                        fieldObject[i].BorderColor, fieldObject[i].LineStyle, fieldObject[i].BorderStyle,
                        fieldObject[i].TextAlign, fieldObject[i].LineAlign,
                        fieldObject[i].FontName, fieldObject[i].FontSize, fieldObject[i].IsFontBold,
                        fieldObject[i].IsFontItalic, fieldObject[i].IsFontUnderline, fieldObject[i].IsFontStrikeout, fieldObject[i].IsFontRegular,
                        fieldObject[i].IsTransparent, fieldObject[i].IsRightToLeft, fieldObject[i].LineThickness, fieldObject[i].SpecialField, true);
                }
            }
            //*** вывод полей БД
            for (int i = 0; i < fieldObject.Length; i++)
            {
                if (fieldObject[i].Type == TObjectType.FieldObiect)
                {
                    // A database field is shown by its field name rather than by data, translated
                    // when field translation is on.
                    string str=fieldObject[i].FieldName;
                    if (ArbDBSetting.isUseFieldsTranslation)
                    {
                        str = ArbGlobal.getLang(str);
                    }
                    // Number-to-text formats get a " Text" suffix so they can be told apart from
                    // plain numeric fields. With translation on, NumberToTextLatin also gets the
                    // translated word for Latin.
                    if (fieldObject[i].FormatField == TFormatField.NumberToText)
                    {
                        if (ArbDBSetting.isUseFieldsTranslation)
                        {
                            str = str + " " + ArbGlobal.getLang("Text");
                        }
                        else
                        {
                            str = str + " Text";
                        }
                    }
                    else if (fieldObject[i].FormatField == TFormatField.NumberToTextLatin)
                    {
                        if (ArbDBSetting.isUseFieldsTranslation)
                        {
                            str = str + " " + ArbGlobal.getLang("Text") + " " + ArbGlobal.getLang("Latin");
                        }
                        else
                        {
                            str = str + " Text";
                        }
                    }
                    canvas.drawTextObject(fieldObject[i].Rect, str, fieldObject[i].TextColor, fieldObject[i].BackColor,
                        fieldObject[i].BorderColor, fieldObject[i].LineStyle, fieldObject[i].BorderStyle,
                        fieldObject[i].TextAlign,fieldObject[i].LineAlign,
                        fieldObject[i].FontName, fieldObject[i].FontSize, fieldObject[i].IsFontBold,
                        fieldObject[i].IsFontItalic, fieldObject[i].IsFontUnderline, fieldObject[i].IsFontStrikeout, fieldObject[i].IsFontRegular,
                        fieldObject[i].IsTransparent,fieldObject[i].IsRightToLeft, fieldObject[i].LineThickness, true);
                }
                if (fieldObject[i].Type == TObjectType.TextObject)
                {
                    // Text objects show their literal Text, untranslated.
                    canvas.drawTextObject(fieldObject[i].Rect, fieldObject[i].Text, fieldObject[i].TextColor, fieldObject[i].BackColor,
                        fieldObject[i].BorderColor,fieldObject[i].LineStyle,fieldObject[i].BorderStyle,
                        fieldObject[i].TextAlign, fieldObject[i].LineAlign,
                        fieldObject[i].FontName, fieldObject[i].FontSize, fieldObject[i].IsFontBold,
                        fieldObject[i].IsFontItalic, fieldObject[i].IsFontUnderline, fieldObject[i].IsFontStrikeout, fieldObject[i].IsFontRegular,
                        fieldObject[i].IsTransparent, fieldObject[i].IsRightToLeft, fieldObject[i].LineThickness, true);
                }
            }
            //*** отрисовка полей соответствующих объектам
            for (int i = 0; i < fieldObject.Length; i++)
            {
                // Handles of selected child objects come in this last pass so no object painted
                // later can hide them.
                if (fieldObject[i].Type == TObjectType.SpecialObject || fieldObject[i].Type == TObjectType.LineObject ||
                    fieldObject[i].Type == TObjectType.BoxObject ||
                    fieldObject[i].Type == TObjectType.TextObject || fieldObject[i].Type == TObjectType.FieldObiect)
                {
                    if (isSelectIndex(i))
                    {
                        canvas.drawSelectObject(getSelectObject(i));
                    }
                }
            }
        }
        //----------
        void drawBackDefault(TFieldObject field)
        {
            // Each band gets the slice of the page-sized background that matches its role;
            // PageHeader takes the top rows of the image.
            if (field.Type == TObjectType.PageHeader)
            {
                Rectangle selectRect = new Rectangle(0, 0, field.Rect.Width, field.Rect.Height);
                canvas.drawBitmap(bmpBackDefault, selectRect, field.Rect);
            }
            else if (field.Type == TObjectType.PageFooter)
            {
                // PageFooter takes the bottom rows of the image. For example, an 842-pixel-high
                // image and a 60-pixel footer copy rows 782–842.
                int top = bmpBackDefault.Height - field.Rect.Height;
                Rectangle selectRect = new Rectangle(0, top, field.Rect.Width, field.Rect.Height);
                canvas.drawBitmap(bmpBackDefault, selectRect, field.Rect);
            }
            else if (field.Type == TObjectType.DetailsPage)
            {
                // DetailsPage starts in the image right below the page header's height, so the
                // header and details slices are contiguous.
                int top = getObject(TObjectType.PageHeader).Height;
                Rectangle selectRect = new Rectangle(0, top, field.Rect.Width, field.Rect.Height);
                canvas.drawBitmap(bmpBackDefault, selectRect, field.Rect);
            }
        }
        //-----------
        /// <summary>
        /// попадают ли координаты (x,y) в rect
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool checkRect(Rectangle rect,int x,int y)
        {
            return canvas.checkRect(rect, x, y);
        }
        //-----------
        public TObjectType getParentObject(int x, int y)
        {
            // Returns the first band, in fieldObject order, whose body Rect contains the point.
            // Title strips are not tested. If no band matches or an exception is logged, the
            // result is None.
            try
            {
                // вычисляем родителя
                //*** родительские объекты
                for (int i = 0; i < fieldObject.Length; i++)
                {
                    if (fieldObject[i].Type == TObjectType.ReportHeader || fieldObject[i].Type == TObjectType.PageHeader ||
                        fieldObject[i].Type == TObjectType.DetailsHeader ||
                        fieldObject[i].Type == TObjectType.DetailsPage ||
                        fieldObject[i].Type == TObjectType.ReportFooter || fieldObject[i].Type == TObjectType.PageFooter)
                    {
                        if (checkRect(fieldObject[i].Rect, x, y))
                            return fieldObject[i].Type;
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0019",e);
            }
            //*** нет данных
            return TObjectType.None;
        }
        //----------
        /// <summary>
        /// проверяет пересекает ли любая точка rect2 прямоугольник rect1
        /// </summary>
        /// <param name="rect1"></param>
        /// <param name="rect2"></param>
        /// <returns></returns>
        public bool checkRect(Rectangle rect1, Rectangle rect2)
        {
            //*** пересечение коорд-х точек
            if (checkRect(rect1, rect2.Left, rect2.Top))
                return true;
            //***
            if (checkRect(rect1, rect2.Right, rect2.Top))
                return true;
            //***
            if (checkRect(rect1, rect2.Left, rect2.Bottom))
                return true;
            //***
            if (checkRect(rect1, rect2.Right, rect2.Bottom))
                return true;
            //*** пересечение в верхней и нижней середине (допускает горизонт. сдвиг)
            if (checkRect(rect1, rect2.Left + rect2.Width / 3, rect2.Top))
                return true;
            //***
            if (checkRect(rect1, rect2.Right - rect2.Width / 3, rect2.Top))
                return true;
            //***
            if (checkRect(rect1, rect2.Left + rect2.Width / 3, rect2.Bottom))
                return true;
            //***
            if (checkRect(rect1, rect2.Right - rect2.Width / 3, rect2.Bottom))
                return true;
            //*** пересечение в левой и правой середине (допускает вертикал.сдвиг)
            if (checkRect(rect1, rect2.Left, rect2.Top+rect2.Height/3))
                return true;
            //***
            if (checkRect(rect1, rect2.Right, rect2.Top + rect2.Height / 3))
                return true;
            //***
            if (checkRect(rect1, rect2.Left, rect2.Bottom - rect2.Height / 3))
                return true;
            //***
            if (checkRect(rect1, rect2.Right, rect2.Bottom - rect2.Height / 3))
                return true;
            // Reaching here means none of the twelve sampled points of rect2 lies in rect1. The
            // samples are the four corners, two points a third in from each end of the top and
            // bottom edges, and two points a third along the left and right edges; for example, a
            // rect2 90 wide is sampled at Left+30 and Right−30. A rect2 that covers rect1 only
            // between samples, or encloses it, returns false.
            return false;
        }
        //
        public override bool repairParent()
        {
            //---------
            base.repairParent();
            //---------
            calcObject();
            // calcObject, called just above, refreshed every Rect so these tests use current
            // positions. isRun is set by the branches below that assign it and is then returned.
            bool isRun = false;
            for (int i = 0; i < fieldObject.Length; i++)
            {
                // Only child objects are examined. An object stays where it is as long as any
                // sampled point of its Rect lies in its current parent band.
                if (fieldObject[i].Type != TObjectType.Page && !isTypePage(fieldObject[i].Type))
                {
                    Rectangle rect1 = getRectParent(fieldObject[i].Parent);
                    if (!checkRect(rect1, fieldObject[i].Rect))
                    {
                        //***проверяем ReportHeader
                        Rectangle rect2 = getRectParent(TObjectType.ReportHeader);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            // Rebasing Top by the difference of the two parent tops keeps the page
                            // position: Top 130 under a parent at 20 (page y 150), moved to a
                            // parent at 140, becomes 10, still page y 150. The checks are not
                            // exclusive, so an object touching several bands ends in the last one
                            // that matches, and each step rebases from the parent the previous
                            // step set.
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.ReportHeader) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.ReportHeader;
                            isRun = true;
                        }
                        //***проверяем PageHeader
                        rect2 = getRectParent(TObjectType.PageHeader);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.PageHeader) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.PageHeader;
                            isRun = true;
                        }
                        //***проверяем DetailsHeader
                        rect2 = getRectParent(TObjectType.DetailsHeader);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.DetailsHeader) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.DetailsHeader;
                        }
                        //***проверяем DetailsPage
                        rect2 = getRectParent(TObjectType.DetailsPage);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.DetailsPage) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.DetailsPage;
                            isRun = true;
                        }
                        //***проверяем ReportFooter
                        rect2 = getRectParent(TObjectType.ReportFooter);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.ReportFooter) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.ReportFooter;
                            isRun = true;
                        }
                        //***проверяем PageFooter
                        rect2 = getRectParent(TObjectType.PageFooter);
                        if (checkRect(rect2, fieldObject[i].Rect))
                        {
                            fieldObject[i].Top = fieldObject[i].Top - (getTopParent(TObjectType.PageFooter) - getTopParent(fieldObject[i].Parent));
                            fieldObject[i].Parent = TObjectType.PageFooter;
                            isRun = true;
                        }
                    }
                }
            }
            //***
            checkHeightParent();
            return isRun;
        }
    }
}
