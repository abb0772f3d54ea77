/*
 * Wraps a GDI+ Graphics surface with the drawing operations for a report layout: filled boxes with
 * per-side borders, aligned text, line objects, bitmaps, and designer overlays such as selection
 * handles, move guides and corner marks. drawSpecialObject picks a bitmap for image-like fields,
 * then hands off to drawTextObject, which builds the font and StringFormat and calls
 * drawBoxObject, then drawText, then drawBorderDesign. Each method draws directly onto the one
 * Graphics held in canvas. The width and height stored at construction are used for whole-surface
 * fills and are returned by getWidth and getHeight. FontMain is public state that callers must set
 * before any method that reads it.
 */
using System;
using System.Drawing;

namespace ZenteRex
{
    public sealed class Canvas
    {
        /// <summary>
        /// Target surface for every draw call; it is set once by a constructor and shared by all
        /// methods.
        /// </summary>
        private System.Drawing.Graphics canvas;

        /// <summary>
        /// Logical width given at construction; drawColor(Color) fills up to it and getWidth
        /// returns it.
        /// </summary>
        private int widthMain;

        private int heightMain;

        /// <summary>
        /// Fallback font when drawTextObject gets an empty font name, and the label font in
        /// drawMoveObject; both dereference it, so it must be assigned before those calls.
        /// </summary>
        public System.Drawing.Font FontMain;

        /// <summary>
        /// Dash pattern for the Stroke line style, the green move guide and drawLineStroke. GDI+
        /// scales these lengths by the pen width, so a 2-pixel pen doubles every dash and gap.
        /// </summary>
        private float[] lineStroke = new float[]
        {
            4f,
            2f,
            1f
        };

        /// <summary>
        /// Short dash-and-gap pattern used for the Point line style.
        /// </summary>
        private float[] linePoint = new float[]
        {
            1f,
            2f
        };

        /// <summary>
        /// Dash pattern for DottedDashed: a long dash, gap, short dash, gap. With a 1-pixel pen
        /// that is 10, 2, 2 and 2 pixels before it repeats.
        /// </summary>
        private float[] lineDottedDashed = new float[]
        {
            10f,
            2f,
            2f,
            2f
        };

        /// <summary>
        /// Draws into a bitmap. The Graphics comes from the image itself, and the stored size is
        /// the bitmap's pixel size.
        /// </summary>
        public Canvas(System.Drawing.Bitmap bmp)
        {
            this.canvas = System.Drawing.Graphics.FromImage(bmp);
            this.widthMain = bmp.Width;
            this.heightMain = bmp.Height;
        }

        /// <summary>
        /// Draws onto an existing Graphics, such as a control or printer surface. w and h are
        /// stored as given and are not checked against the real surface size.
        /// </summary>
        public Canvas(System.Drawing.Graphics graphics, int w, int h)
        {
            this.canvas = graphics;
            this.widthMain = w;
            this.heightMain = h;
        }

        /// <summary>
        /// Draws s inside layoutRectangle using the given alignment. An empty string is skipped,
        /// and s must not be null because Equals is called on it. drawSpecialObject relies on the
        /// skip when it clears the text over an image.
        /// </summary>
        public void drawText(string s, System.Drawing.Font font, System.Drawing.SolidBrush brush, System.Drawing.RectangleF layoutRectangle, System.Drawing.StringFormat format)
        {
            bool flag = !s.Equals("");
            if (flag)
            {
                this.canvas.DrawString(s, font, brush, layoutRectangle, format);
            }
        }

        /// <summary>
        /// Fills the rectangle from (0,0) to the size given at construction, so it covers the whole
        /// surface only if that size matches it.
        /// </summary>
        public void drawColor(System.Drawing.Color c)
        {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.widthMain, this.heightMain);
            System.Drawing.Region region = new System.Drawing.Region(rect);
            this.canvas.FillRegion(brush, region);
        }

        /// <summary>
        /// Fills fillRect with a solid color. It produces the same result as drawRect.
        /// </summary>
        public void drawColor(System.Drawing.Color c, System.Drawing.Rectangle fillRect)
        {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            System.Drawing.Region region = new System.Drawing.Region(fillRect);
            this.canvas.FillRegion(brush, region);
        }

        public void drawLine(int x1, int y1, int x2, int y2, System.Drawing.Color color)
        {
            System.Drawing.Pen pen = new System.Drawing.Pen(color, 1f);
            this.canvas.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Any exception thrown while building the pen or drawing the line is caught and discarded,
        /// so the method always returns normally.
        /// </summary>
        public void drawLineStroke(int x1, int y1, int x2, int y2, System.Drawing.Color color)
        {
            try
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(color, 1f);
                pen.DashPattern = this.lineStroke;
                this.canvas.DrawLine(pen, new System.Drawing.Point(x1, y1), new System.Drawing.Point(x2, y2));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Solid fill used for backgrounds, selection handles and move bands. It also fills the
        /// inset background inside drawBoxObject.
        /// </summary>
        public void drawRect(System.Drawing.Rectangle fillRect, System.Drawing.Color c)
        {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            System.Drawing.Region region = new System.Drawing.Region(fillRect);
            this.canvas.FillRegion(brush, region);
        }

        /// <summary>
        /// Draws the outline of the ellipse inscribed in fillRect with the stock black pen.
        /// </summary>
        public void drawEllipse(System.Drawing.Rectangle fillRect, System.Drawing.Color c)
        {
            System.Drawing.Pen pen = System.Drawing.Pens.Black;
            System.Drawing.Region region = new System.Drawing.Region(fillRect);
            this.canvas.DrawEllipse(pen, fillRect);
        }

        /// <summary>
        /// Fills the ellipse inscribed in the float rectangle with a solid brush of color c.
        /// </summary>
        public void drawOval(System.Drawing.RectangleF fillRect, System.Drawing.Color c)
        {
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            this.canvas.FillEllipse(brush, fillRect);
        }

        /// <summary>
        /// Grows the rectangle by i on every side, or shrinks it when i is negative. Example:
        /// (10,10,20,20) with i=2 gives left 8, right 32, top 8, bottom 32, which becomes
        /// (8,8,24,24).
        /// </summary>
        public System.Drawing.Rectangle incRect(System.Drawing.Rectangle fillRect, int i)
        {
            int x = fillRect.Left - i;
            int num = fillRect.Right + i;
            int num2 = fillRect.Top - i;
            int num3 = fillRect.Bottom + i;
            return new System.Drawing.Rectangle(x, num2, num - x, num3 - num2);
        }

        /// <summary>
        /// Renders a field that may stand for an image. In design mode (isBorderDesign), the listed
        /// field kinds are mapped to a bitmap, and every kind then goes on to drawTextObject. A
        /// field with a bitmap is drawn stretched to fillRect. Its text is then cleared and its
        /// background is marked transparent, so the text path draws only the border and the corner
        /// marks over the image. Outside design mode, every field is drawn as a plain text box.
        /// </summary>
        public void drawSpecialObject(System.Drawing.Rectangle fillRect, string text, System.Drawing.Color fontColor, System.Drawing.Color backColor, System.Drawing.Color borderColor, ZenteRexClass.TLineStyle LineStyle, ZenteRexClass.TBorderStyle BorderStyle, ZenteRexClass.TTextAlign TextAlign, ZenteRexClass.TLineAlign LineAlign, string fontName, int size, bool isBold, bool isItalic, bool isUnderline, bool isStrikeout, bool isRegular, bool isTransparent, bool isRightToLeft, int lineThickness, ZenteRexClass.TSpecialField specialField, bool isBorderDesign)
        {
            bool flag = isBorderDesign;
            if (flag)
            {
                switch (specialField)
                {
                    case ZenteRexClass.TSpecialField.CompanyLogo:
                    case ZenteRexClass.TSpecialField.BranchLogo:
                    case ZenteRexClass.TSpecialField.CompanyScreenLogo:
                    case ZenteRexClass.TSpecialField.BranchScreenLogo:
                    case ZenteRexClass.TSpecialField.CompanyPhoto01:
                    case ZenteRexClass.TSpecialField.CompanyPhoto02:
                    case ZenteRexClass.TSpecialField.CompanyPhoto03:
                    case ZenteRexClass.TSpecialField.BranchPhoto01:
                    case ZenteRexClass.TSpecialField.BranchPhoto02:
                    case ZenteRexClass.TSpecialField.BranchPhoto03:
                    case ZenteRexClass.TSpecialField.ImageBarcode:
                    case ZenteRexClass.TSpecialField.ImageBillQR:
                    case ZenteRexClass.TSpecialField.ImageInfoQR:
                    case ZenteRexClass.TSpecialField.CompanyURL:
                    case ZenteRexClass.TSpecialField.ImageCard:
                    {
                        // The two logo kinds are resolved in this first chain. The chain that
                        // follows tests only other kinds, so for a logo it matches nothing and
                        // keeps the bitmap already chosen.
                        System.Drawing.Bitmap bitmap = null;
                        bool flag2 = specialField == ZenteRexClass.TSpecialField.CompanyLogo;
                        if (flag2)
                        {
                            // The result may be null. In that case the field falls through to
                            // ordinary text rendering below.
                            bitmap = QuasaLin.ArbDBGlobal.reloadInfoCompany();
                        }
                        else
                        {
                            bool flag3 = specialField == ZenteRexClass.TSpecialField.BranchLogo;
                            if (flag3)
                            {
                                bitmap = QuasaLin.ArbDBGlobal.reloadInfoCompany();
                            }
                        }
                        bool flag4 = specialField == ZenteRexClass.TSpecialField.CompanyScreenLogo;
                        if (flag4)
                        {
                            bitmap = ZenteRex.Properties.Resources.screen_customer;
                        }
                        else
                        {
                            bool flag5 = specialField == ZenteRexClass.TSpecialField.BranchScreenLogo;
                            if (flag5)
                            {
                                bitmap = ZenteRex.Properties.Resources.screen_customer;
                            }
                            else
                            {
                                bool flag6 = specialField == ZenteRexClass.TSpecialField.CompanyPhoto01;
                                if (flag6)
                                {
                                    bitmap = ZenteRex.Properties.Resources.photo_00;
                                }
                                else
                                {
                                    bool flag7 = specialField == ZenteRexClass.TSpecialField.CompanyPhoto02;
                                    if (flag7)
                                    {
                                        bitmap = ZenteRex.Properties.Resources.photo_01;
                                    }
                                    else
                                    {
                                        bool flag8 = specialField == ZenteRexClass.TSpecialField.CompanyPhoto03;
                                        if (flag8)
                                        {
                                            bitmap = ZenteRex.Properties.Resources.photo_02;
                                        }
                                        else
                                        {
                                            bool flag9 = specialField == ZenteRexClass.TSpecialField.BranchPhoto01;
                                            if (flag9)
                                            {
                                                bitmap = ZenteRex.Properties.Resources.photo_00;
                                            }
                                            else
                                            {
                                                bool flag10 = specialField == ZenteRexClass.TSpecialField.BranchPhoto02;
                                                if (flag10)
                                                {
                                                    bitmap = ZenteRex.Properties.Resources.photo_01;
                                                }
                                                else
                                                {
                                                    bool flag11 = specialField == ZenteRexClass.TSpecialField.BranchPhoto03;
                                                    if (flag11)
                                                    {
                                                        bitmap = ZenteRex.Properties.Resources.photo_02;
                                                    }
                                                    else
                                                    {
                                                        bool flag12 = specialField == ZenteRexClass.TSpecialField.ImageBarcode;
                                                        if (flag12)
                                                        {
                                                            bitmap = ZenteRex.Properties.Resources.barcode_print;
                                                        }
                                                        else
                                                        {
                                                            bool flag13 = specialField == ZenteRexClass.TSpecialField.ImageBillQR;
                                                            if (flag13)
                                                            {
                                                                bitmap = ZenteRex.Properties.Resources.qr_bill;
                                                            }
                                                            else
                                                            {
                                                                bool flag14 = specialField == ZenteRexClass.TSpecialField.ImageInfoQR;
                                                                if (flag14)
                                                                {
                                                                    bitmap = ZenteRex.Properties.Resources.qr_info;
                                                                }
                                                                else
                                                                {
                                                                    bool flag15 = specialField == ZenteRexClass.TSpecialField.CompanyURL;
                                                                    if (flag15)
                                                                    {
                                                                        bitmap = ZenteRex.Properties.Resources.qr_url;
                                                                    }
                                                                    else
                                                                    {
                                                                        bool flag16 = specialField == ZenteRexClass.TSpecialField.ImageCard;
                                                                        if (flag16)
                                                                        {
                                                                            bitmap = ZenteRex.Properties.Resources.material_print;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // A null bitmap leaves text and transparency untouched, so the field is
                        // drawn as a normal text box.
                        bool flag17 = bitmap != null;
                        if (flag17)
                        {
                            this.drawBitmap(bitmap, fillRect);
                            // Empty text makes drawText skip the string, and isTransparent=true
                            // stops the background fill from painting over the image just drawn.
                            text = "";
                            isTransparent = true;
                        }
                        break;
                    }
                }
            }
            this.drawTextObject(fillRect, text, fontColor, backColor, borderColor, LineStyle, BorderStyle, TextAlign, LineAlign, fontName, size, isBold, isItalic, isUnderline, isStrikeout, isRegular, isTransparent, isRightToLeft, lineThickness, isBorderDesign);
        }

        /// <summary>
        /// Builds the font and string layout from the flags, then paints in a fixed order: box
        /// (border and optional background), text, then corner marks. Each layer covers the one
        /// before it. isTransparent only suppresses the background fill; the border is still drawn.
        /// </summary>
        public void drawTextObject(System.Drawing.Rectangle fillRect, string text, System.Drawing.Color fontColor, System.Drawing.Color backColor, System.Drawing.Color borderColor, ZenteRexClass.TLineStyle LineStyle, ZenteRexClass.TBorderStyle BorderStyle, ZenteRexClass.TTextAlign TextAlign, ZenteRexClass.TLineAlign LineAlign, string fontName, int size, bool isBold, bool isItalic, bool isUnderline, bool isStrikeout, bool isRegular, bool isTransparent, bool isRightToLeft, int lineThickness, bool isBorderDesign)
        {
            // The style starts as Regular and each flag ORs in a bit. For example, bold plus
            // underline gives Bold|Underline.
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
            bool flag = isBold;
            if (flag)
            {
                fontStyle |= System.Drawing.FontStyle.Bold;
            }
            bool flag2 = isItalic;
            if (flag2)
            {
                fontStyle |= System.Drawing.FontStyle.Italic;
            }
            bool flag3 = isUnderline;
            if (flag3)
            {
                fontStyle |= System.Drawing.FontStyle.Underline;
            }
            bool flag4 = isStrikeout;
            if (flag4)
            {
                fontStyle |= System.Drawing.FontStyle.Strikeout;
            }
            // Regular is the zero value of FontStyle, so this OR leaves the style unchanged. The
            // style is set only by the four flags above.
            bool flag5 = isRegular;
            if (flag5)
            {
                fontStyle |= System.Drawing.FontStyle.Regular;
            }
            // An empty name falls back to FontMain's family. Only the name is borrowed; size and
            // style still come from the parameters.
            bool flag6 = fontName.Equals("");
            if (flag6)
            {
                fontName = this.FontMain.Name;
            }
            // size is interpreted in points, and 0 is the GDI character set argument.
            System.Drawing.Font font = new System.Drawing.Font(fontName, (float)size, fontStyle, System.Drawing.GraphicsUnit.Point, 0);
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(fontColor);
            // Left maps to Near and Right to Far. Any other TTextAlign value centers the text.
            bool flag7 = TextAlign == ZenteRexClass.TTextAlign.Left;
            if (flag7)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Near;
            }
            else
            {
                bool flag8 = TextAlign == ZenteRexClass.TTextAlign.Right;
                if (flag8)
                {
                    stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                }
                else
                {
                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                }
            }
            // Top maps to Near and Bottom to Far. Any other TLineAlign value centers the text
            // vertically.
            bool flag9 = LineAlign == ZenteRexClass.TLineAlign.Top;
            if (flag9)
            {
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            }
            else
            {
                bool flag10 = LineAlign == ZenteRexClass.TLineAlign.Bottom;
                if (flag10)
                {
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
                }
                else
                {
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                }
            }
            // With DirectionRightToLeft, Near is the right edge. Left and Right are therefore
            // swapped back so they keep their visual meaning: Left becomes Far and Right becomes
            // Near. Center is left unchanged.
            bool flag11 = isRightToLeft;
            if (flag11)
            {
                System.Drawing.StringFormatFlags formatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DisplayFormatControl;
                stringFormat.FormatFlags = formatFlags;
                bool flag12 = TextAlign == ZenteRexClass.TTextAlign.Left;
                if (flag12)
                {
                    stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                }
                else
                {
                    bool flag13 = TextAlign == ZenteRexClass.TTextAlign.Right;
                    if (flag13)
                    {
                        stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                    }
                }
            }
            // The background is filled only when the object is not transparent, and it is painted
            // before the text so the text stays on top.
            this.drawBoxObject(fillRect, backColor, borderColor, LineStyle, BorderStyle, !isTransparent, lineThickness);
            this.drawText(text, font, brush, fillRect, stringFormat);
            bool flag14 = isBorderDesign;
            if (flag14)
            {
                this.drawBorderDesign(fillRect);
            }
        }

        /// <summary>
        /// Draws gray 5-pixel ticks at the four corners to mark the object's extent in the
        /// designer. The right and bottom coordinates use Right-1 and Bottom-1 because those edges
        /// are exclusive. Example: for (0,0,50,30), the top-right tick runs from (44,0) to (49,0)
        /// and from (49,0) down to (49,5).
        /// </summary>
        public void drawBorderDesign(System.Drawing.Rectangle fillRect)
        {
            int num = 5;
            int left = fillRect.Left;
            int num2 = fillRect.Right - 1;
            int top = fillRect.Top;
            int num3 = fillRect.Bottom - 1;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Gray, 1f);
            this.canvas.DrawLine(pen, left, top, left + num, top);
            this.canvas.DrawLine(pen, left, top, left, top + num);
            this.canvas.DrawLine(pen, num2 - num, top, num2, top);
            this.canvas.DrawLine(pen, num2, top, num2, top + num);
            this.canvas.DrawLine(pen, left, num3, left + num, num3);
            this.canvas.DrawLine(pen, left, num3 - num, left, num3);
            this.canvas.DrawLine(pen, num2 - num, num3, num2, num3);
            this.canvas.DrawLine(pen, num2, num3 - num, num2, num3);
        }

        /// <summary>
        /// Draws a line object as one thick stroke along the long axis of fillRect. The pen width
        /// is the short side. Example: (0,0,4,100) is taller than wide, so a 4-pixel pen runs down
        /// x=2 from y=0 to y=100. A square counts as horizontal.
        /// </summary>
        public void drawLineObject(System.Drawing.Rectangle fillRect, System.Drawing.Color backColor, ZenteRexClass.TLineStyle LineStyle)
        {
            bool flag = fillRect.Height > fillRect.Width;
            int num;
            if (flag)
            {
                num = fillRect.Width;
            }
            else
            {
                num = fillRect.Height;
            }
            System.Drawing.Rectangle fillRect2 = this.incRect(fillRect, num * -1);
            System.Drawing.Pen pen = new System.Drawing.Pen(backColor, (float)num);
            // Only Stroke, Point and DottedDashed set a pattern. Any other style draws a solid
            // line.
            bool flag2 = LineStyle == ZenteRexClass.TLineStyle.Stroke;
            if (flag2)
            {
                pen.DashPattern = this.lineStroke;
            }
            else
            {
                bool flag3 = LineStyle == ZenteRexClass.TLineStyle.Point;
                if (flag3)
                {
                    pen.DashPattern = this.linePoint;
                }
                else
                {
                    bool flag4 = LineStyle == ZenteRexClass.TLineStyle.DottedDashed;
                    if (flag4)
                    {
                        pen.DashPattern = this.lineDottedDashed;
                    }
                }
            }
            // The orientation test repeats the one above, so the stroke direction matches the axis
            // used for the pen width.
            bool flag5 = fillRect.Height > fillRect.Width;
            if (flag5)
            {
                this.canvas.DrawLine(pen, fillRect.Left + fillRect.Width / 2, fillRect.Top, fillRect.Left + fillRect.Width / 2, fillRect.Bottom);
            }
            else
            {
                this.canvas.DrawLine(pen, fillRect.Left, fillRect.Top + fillRect.Height / 2, fillRect.Right, fillRect.Top + fillRect.Height / 2);
            }
        }

        /// <summary>
        /// Draws the box with its background always on (isBack=true), then stretches an icon bitmap
        /// over the whole fillRect when imageBox is above None. The chain below tests specific icon
        /// kinds. Any value above None that matches none of them gets the facebook bitmap.
        /// </summary>
        public void drawBoxObject(System.Drawing.Rectangle fillRect, System.Drawing.Color backColor, System.Drawing.Color borderColor, ZenteRexClass.TLineStyle LineStyle, ZenteRexClass.TBorderStyle BorderStyle, ZenteRexClass.TImageBox imageBox, int lineThickness)
        {
            this.drawBoxObject(fillRect, backColor, borderColor, LineStyle, BorderStyle, true, lineThickness);
            bool flag = imageBox > ZenteRexClass.TImageBox.None;
            if (flag)
            {
                bool flag2 = imageBox == ZenteRexClass.TImageBox.YouTube;
                System.Drawing.Bitmap bmp;
                if (flag2)
                {
                    bmp = ZenteRex.Properties.Resources.print_youtube;
                }
                else
                {
                    bool flag3 = imageBox == ZenteRexClass.TImageBox.Instagram;
                    if (flag3)
                    {
                        bmp = ZenteRex.Properties.Resources.print_instagram;
                    }
                    else
                    {
                        bool flag4 = imageBox == ZenteRexClass.TImageBox.Twitter;
                        if (flag4)
                        {
                            bmp = ZenteRex.Properties.Resources.print_twitter;
                        }
                        else
                        {
                            bool flag5 = imageBox == ZenteRexClass.TImageBox.Android;
                            if (flag5)
                            {
                                bmp = ZenteRex.Properties.Resources.print_android;
                            }
                            else
                            {
                                bool flag6 = imageBox == ZenteRexClass.TImageBox.Apple;
                                if (flag6)
                                {
                                    bmp = ZenteRex.Properties.Resources.print_apple;
                                }
                                else
                                {
                                    bool flag7 = imageBox == ZenteRexClass.TImageBox.Web;
                                    if (flag7)
                                    {
                                        bmp = ZenteRex.Properties.Resources.print_web;
                                    }
                                    else
                                    {
                                        bool flag8 = imageBox == ZenteRexClass.TImageBox.Mobile;
                                        if (flag8)
                                        {
                                            bmp = ZenteRex.Properties.Resources.print_mobile;
                                        }
                                        else
                                        {
                                            bool flag9 = imageBox == ZenteRexClass.TImageBox.Phone;
                                            if (flag9)
                                            {
                                                bmp = ZenteRex.Properties.Resources.print_phone;
                                            }
                                            else
                                            {
                                                bool flag10 = imageBox == ZenteRexClass.TImageBox.Whatsapp;
                                                if (flag10)
                                                {
                                                    bmp = ZenteRex.Properties.Resources.print_whatsapp;
                                                }
                                                else
                                                {
                                                    bmp = ZenteRex.Properties.Resources.print_facebook;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.drawBitmap(bmp, fillRect);
            }
        }

        /// <summary>
        /// Draws an optional background and up to four border sides. With LineStyle None, no border
        /// is drawn and only the background is painted, if isBack is set. Otherwise the
        /// ZenteRexGlobal tests on BorderStyle decide which sides get a line, each line being
        /// lineThickness wide and using the style's dash pattern.
        /// </summary>
        public void drawBoxObject(System.Drawing.Rectangle fillRect, System.Drawing.Color backColor, System.Drawing.Color borderColor, ZenteRexClass.TLineStyle LineStyle, ZenteRexClass.TBorderStyle BorderStyle, bool isBack, int lineThickness)
        {
            bool flag = LineStyle == ZenteRexClass.TLineStyle.None;
            if (flag)
            {
                if (isBack)
                {
                    this.drawRect(fillRect, backColor);
                }
            }
            else
            {
                bool borderStyleTop = ZenteRexGlobal.isBorderStyleTop(BorderStyle);
                bool borderStyleBottom = ZenteRexGlobal.isBorderStyleBottom(BorderStyle);
                bool borderStyleLeft = ZenteRexGlobal.isBorderStyleLeft(BorderStyle);
                bool borderStyleRight = ZenteRexGlobal.isBorderStyleRight(BorderStyle);
                // The background is inset by the full thickness on each side so it does not paint
                // under the border pen. Example: (0,0,100,50) with thickness 2 becomes
                // (2,2,96,46). A thickness of at least half the width or height gives a zero or
                // negative size.
                if (isBack)
                {
                    int num = fillRect.Left;
                    int num2 = fillRect.Right;
                    int num3 = fillRect.Top;
                    int num4 = fillRect.Bottom;
                    num += lineThickness;
                    num3 += lineThickness;
                    num2 -= lineThickness;
                    num4 -= lineThickness;
                    System.Drawing.Rectangle fillRect2 = new System.Drawing.Rectangle(num, num3, num2 - num, num4 - num3);
                    this.drawRect(fillRect2, backColor);
                }
                System.Drawing.Pen pen = new System.Drawing.Pen(borderColor, (float)lineThickness);
                bool flag2 = LineStyle == ZenteRexClass.TLineStyle.Stroke;
                if (flag2)
                {
                    pen.DashPattern = this.lineStroke;
                }
                else
                {
                    bool flag3 = LineStyle == ZenteRexClass.TLineStyle.Point;
                    if (flag3)
                    {
                        pen.DashPattern = this.linePoint;
                    }
                    else
                    {
                        bool flag4 = LineStyle == ZenteRexClass.TLineStyle.DottedDashed;
                        if (flag4)
                        {
                            pen.DashPattern = this.lineDottedDashed;
                        }
                    }
                }
                // A GDI+ pen is centered on its line, so each edge line is offset inward by half
                // the thickness to keep the stroke inside the box. Bottom and Right are exclusive,
                // so their offset is clamped to at least 1. Example: with thickness 1 the top line
                // sits on Top+0 and the bottom line on Bottom-1. With thickness 2 they sit on
                // Top+1 and Bottom-1.
                int num5 = lineThickness / 2;
                bool flag5 = num5 <= 0;
                if (flag5)
                {
                    num5 = 1;
                }
                bool flag6 = borderStyleTop;
                if (flag6)
                {
                    int left = fillRect.Left;
                    int right = fillRect.Right;
                    int num6 = fillRect.Top + lineThickness / 2;
                    this.canvas.DrawLine(pen, left, num6, right, num6);
                }
                bool flag7 = borderStyleBottom;
                if (flag7)
                {
                    int left2 = fillRect.Left;
                    int right2 = fillRect.Right;
                    int num7 = fillRect.Bottom - num5;
                    this.canvas.DrawLine(pen, left2, num7, right2, num7);
                }
                bool flag8 = borderStyleLeft;
                if (flag8)
                {
                    // The left line stops half a thickness above Bottom, using the unclamped
                    // value. With thickness 1 it reaches Bottom itself.
                    int num8 = fillRect.Left + lineThickness / 2;
                    int top = fillRect.Top;
                    int bottom = fillRect.Bottom - lineThickness / 2;
                    this.canvas.DrawLine(pen, num8, top, num8, bottom);
                }
                bool flag9 = borderStyleRight;
                if (flag9)
                {
                    // The right side uses the clamped offset, like the bottom line, so with
                    // thickness 1 it lands on the last pixel column, Right-1.
                    int num9 = fillRect.Right - num5;
                    int top2 = fillRect.Top;
                    int num10 = fillRect.Bottom - lineThickness / 2;
                    this.canvas.DrawLine(pen, num9, top2, num9, num10);
                }
            }
        }

        /// <summary>
        /// Paints the selection frame from the rectangles precomputed in rect. The four edge bars
        /// are drawn first in SkyBlue, then the eight handles in DeepSkyBlue, so a handle shows on
        /// top wherever it overlaps a bar.
        /// </summary>
        public void drawSelectObject(ZenteRexClass.TSelectObject rect)
        {
            System.Drawing.Color c = System.Drawing.Color.SkyBlue;
            this.drawRect(rect.LineTop, c);
            this.drawRect(rect.LineBottom, c);
            this.drawRect(rect.LineLeft, c);
            this.drawRect(rect.LineRight, c);
            c = System.Drawing.Color.DeepSkyBlue;
            this.drawRect(rect.LeftTop, c);
            this.drawRect(rect.RightTop, c);
            this.drawRect(rect.LeftBottom, c);
            this.drawRect(rect.RightBottom, c);
            this.drawRect(rect.CenterTop, c);
            this.drawRect(rect.CenterBottom, c);
            this.drawRect(rect.CenterLeft, c);
            this.drawRect(rect.CenterRight, c);
        }

        /// <summary>
        /// Draws a 1-pixel green dashed guide line with the Stroke pattern, typically shown while
        /// an object is being moved.
        /// </summary>
        public void drawLineMove(int x1, int y1, int x2, int y2)
        {
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Green, 1f);
            pen.DashPattern = this.lineStroke;
            this.canvas.DrawLine(pen, new System.Drawing.Point(x1, y1), new System.Drawing.Point(x2, y2));
        }

        /// <summary>
        /// Draws gray 4-pixel bands hugging the outside of rect, plus optional text labels for its
        /// position and size. The top and bottom bands extend 4 pixels past each side to close the
        /// corners. Example: rect (100,50,40,20) gives top (96,46,48,4), bottom (96,70,48,4), left
        /// (96,50,4,20) and right (140,50,4,20).
        /// </summary>
        public void drawMoveObject(System.Drawing.Rectangle rect, int topParent, bool isLeft, bool isRight, bool isTop, bool isBottom, bool isWidth, bool isHeight)
        {
            System.Drawing.Color c = System.Drawing.Color.Gray;
            int num = 4;
            System.Drawing.Rectangle fillRect = new System.Drawing.Rectangle(rect.Left - num, rect.Top - num, rect.Width + num * 2, num);
            System.Drawing.Rectangle fillRect2 = new System.Drawing.Rectangle(rect.Left - num, rect.Bottom, rect.Width + num * 2, num);
            System.Drawing.Rectangle fillRect3 = new System.Drawing.Rectangle(rect.Left - num, rect.Top, num, rect.Height);
            System.Drawing.Rectangle fillRect4 = new System.Drawing.Rectangle(rect.Right, rect.Top, num, rect.Height);
            this.drawRect(fillRect, c);
            this.drawRect(fillRect2, c);
            this.drawRect(fillRect3, c);
            this.drawRect(fillRect4, c);
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(c);
            // One StringFormat is reused for all labels. Each block sets both alignments before
            // drawing, so the blocks do not depend on each other's settings.
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            // From here, num is the side of each 100-pixel label box placed around rect. Each
            // label is aligned toward the rect's edge or corner.
            num = 100;
            bool flag = isLeft;
            if (flag)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
                // The box sits above-left of the top-left corner and is aligned to its
                // bottom-right, so the L label ends right at the corner.
                System.Drawing.Rectangle layoutRectangle = new System.Drawing.Rectangle(rect.Left - num, rect.Top - num, num, num);
                this.canvas.DrawString("L:" + rect.Left.ToString(), this.FontMain, brush, layoutRectangle, stringFormat);
            }
            bool flag2 = isRight;
            if (flag2)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
                System.Drawing.Rectangle layoutRectangle2 = new System.Drawing.Rectangle(rect.Right, rect.Bottom, num, num);
                this.canvas.DrawString("R:" + rect.Right.ToString(), this.FontMain, brush, layoutRectangle2, stringFormat);
            }
            bool flag3 = isTop;
            if (flag3)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
                System.Drawing.Rectangle layoutRectangle3 = new System.Drawing.Rectangle(rect.Right, rect.Top - num, num, num);
                // Top and Bottom are shown relative to topParent, while Left, Right, Width and
                // Height are absolute. Example: Top 50 with topParent 30 prints "T:20".
                this.canvas.DrawString("T:" + (rect.Top - topParent).ToString(), this.FontMain, brush, layoutRectangle3, stringFormat);
            }
            bool flag4 = isBottom;
            if (flag4)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
                System.Drawing.Rectangle layoutRectangle4 = new System.Drawing.Rectangle(rect.Left - num, rect.Bottom, num, num);
                this.canvas.DrawString("B:" + (rect.Bottom - topParent).ToString(), this.FontMain, brush, layoutRectangle4, stringFormat);
            }
            bool flag5 = isWidth;
            if (flag5)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
                // The width label spans the rect's own width and is centered just above it.
                System.Drawing.Rectangle layoutRectangle5 = new System.Drawing.Rectangle(rect.Left, rect.Top - num, rect.Width, num);
                this.canvas.DrawString("W:" + rect.Width.ToString(), this.FontMain, brush, layoutRectangle5, stringFormat);
            }
            bool flag6 = isHeight;
            if (flag6)
            {
                stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
                // The height label sits in a box to the left of rect, right-aligned and vertically
                // centered against it.
                System.Drawing.Rectangle layoutRectangle6 = new System.Drawing.Rectangle(rect.Left - num, rect.Top, num, rect.Height);
                this.canvas.DrawString("H:" + rect.Height.ToString(), this.FontMain, brush, layoutRectangle6, stringFormat);
            }
        }

        public void fillRegion(System.Drawing.Brush brush, System.Drawing.Region region)
        {
            this.canvas.FillRegion(brush, region);
        }

        /// <summary>
        /// Copies the source area rectLog of the bitmap, in pixels, scaled into rectDraw on the
        /// surface.
        /// </summary>
        public void drawBitmap(System.Drawing.Bitmap bmp, System.Drawing.Rectangle rectLog, System.Drawing.Rectangle rectDraw)
        {
            this.canvas.DrawImage(bmp, rectDraw, rectLog, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Stretches the whole bitmap into rectDraw. A null bitmap draws nothing, which
        /// drawSpecialObject and drawBoxObject can pass through.
        /// </summary>
        public void drawBitmap(System.Drawing.Bitmap bmp, System.Drawing.Rectangle rectDraw)
        {
            bool flag = bmp != null;
            if (flag)
            {
                System.Drawing.Rectangle rectLog = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
                this.canvas.DrawImage(bmp, rectDraw, rectLog, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Float-rectangle variant for sub-pixel placement. bmp must not be null, because its size
        /// is read before drawing.
        /// </summary>
        public void drawBitmap(System.Drawing.Bitmap bmp, System.Drawing.RectangleF rectDraw)
        {
            System.Drawing.Rectangle rectLog = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
            this.canvas.DrawImage(bmp, rectDraw, rectLog, System.Drawing.GraphicsUnit.Pixel);
        }

        public int getWidth()
        {
            return this.widthMain;
        }

        public int getHeight()
        {
            return this.heightMain;
        }

        /// <summary>
        /// Fills rectText with colorBack, then centers the title in it both ways. The fill comes
        /// first so the text stays visible.
        /// </summary>
        public void drawTitleDesign(System.Drawing.Rectangle rectText, string title, System.Drawing.Font font, System.Drawing.Color colorBack, System.Drawing.Color colorFont)
        {
            System.Drawing.StringFormat stringFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(colorFont);
            stringFormat.Alignment = System.Drawing.StringAlignment.Center;
            stringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            this.drawRect(rectText, colorBack);
            this.canvas.DrawString(title, font, brush, rectText, stringFormat);
        }

        /// <summary>
        /// Point hit test that includes all four edges, Right and Bottom included, unlike
        /// Rectangle.Contains. Example: for (10,10,20,20), the point (30,30) returns true here,
        /// while Contains would return false.
        /// </summary>
        public bool checkRect(System.Drawing.Rectangle rect, int x, int y)
        {
            return rect.Left <= x && rect.Right >= x && rect.Top <= y && rect.Bottom >= y;
        }
    }
}
