/*
 * Simulates a scrolling dot-matrix sign: text is rendered to a bitmap, reduced to a grid of on/off
 * dots, and shown on a grid of round lights that shifts one column on every painting drawLED call.
 * drawLED is driven by flags. While isStartDraw is set it runs startLED, which sizes the light
 * grid from the canvas and caches the background and lit-light bitmaps. While isReloadText is set
 * it rebuilds the dot grid from text. Otherwise it paints the cached background plus the lit dots
 * for the current scroll offset. destroy disposes the caches and sets both flags again, so a new
 * canvas size or new text takes effect on the following calls.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using System.Drawing;

namespace DorleVel
{
    /// <summary>
    /// View Led
    /// </summary>
    public class ArbViewLCD
    {        
        /// <summary>
        /// Text variable
        /// </summary>
        public string text = "LED";

        /// <summary>
        /// time in milliseconds per second text for led
        /// </summary>
        public int timeMove = 100;

        /// <summary>
        /// startLED replaces this with the number of light columns that fit the canvas, so 50 only
        /// holds until the first layout.
        /// </summary>
        private int colCount = 50;

        /// <summary>
        /// Number  of the line
        /// </summary>
        public int rowCount = 8;
        /// <summary>
        /// Only Name is read, in drawText. It must be set before the first text load, or that load
        /// fails and is logged.
        /// </summary>
        public Font font;
        
        /// <summary>
        /// Light off color
        /// </summary>
        public Color lightOff = ArbConvert.HexToColor("47212c");

        /// <summary>
        /// Light on color
        /// </summary>
        public Color lightOn = ArbConvert.HexToColor("edbdd5");
        
        /// <summary>
        /// move right
        /// </summary>
        public bool isRight = false;
        
        /// <summary>
        /// running event
        /// </summary>
        public bool running = false;

        /// <summary>
        /// While true, the next drawLED runs startLED instead of painting. startLED clears this
        /// flag and destroy sets it again.
        /// </summary>
        public bool isStartDraw = true;

        /// <summary>
        /// True from startIndex until a cell first maps into the text grid. It keeps the empty
        /// lead-in frames from being taken as the end of a pass.
        /// </summary>
        private bool isEnableLCD = true;

        /// <summary>
        /// Scroll offset in text columns, raised by one per painted frame.
        /// </summary>
        private int indexLCD = 0;

        /// <summary>
        /// While true, the next painting drawLED rebuilds cellText instead of lighting cells.
        /// </summary>
        private bool isReloadText = true;

        /// <summary>
        /// border
        /// </summary>
        private Rectangle rectBorder;

        /// <summary>
        /// Light bitmap
        /// </summary>
        private Bitmap bmpLight;

        /// <summary>
        /// background bitmap
        /// </summary>
        private Bitmap bmpBackground;

        /// <summary>
        /// Text Bitmap
        /// </summary>
        private Bitmap bmpText;
    
        /// <summary>
        /// Cells
        /// </summary>
        private RectangleF[,] cell;

        /// <summary>
        /// Cells for text
        /// </summary>
        private bool[,] cellText;

        /// <summary>
        /// Restart
        /// </summary>
        public void restart()
        {
            try
            {
                // The next drawLED then rebuilds the layout, background, light bitmap and text
                // from scratch.
                destroy();
                resume();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel960", ex);
            }
        }
    
        /// <summary>
        /// Destroy event
        /// </summary>
        public void destroy()
        {
            try
            {
                // Each field is nulled after disposal so later calls skip it. Any exception here
                // is swallowed without logging.
                freeBitmap(bmpLight);   
                bmpLight = null;
                freeBitmap(bmpBackground);
                bmpBackground = null;
                freeBitmap(bmpText);
                bmpText = null;
                isStartDraw = true;
                isReloadText = true;
                running = false;
            }
            catch { }
        }

        /// <summary>
        /// resume running
        /// </summary>
        public void resume()
        {
            running = true;
        }

        /// <summary>
        /// Draw text bitmap
        /// </summary>
        /// <param name="text">text</param>
        public Bitmap drawText(string text)
        {
            Rectangle rect;
            rect = new Rectangle();
            // The layout box is 5000 by 400 pixels, and the bitmap adds a tenth to each side,
            // making it 5500 by 440. The extra strip stays white because text is laid out only in
            // the box at the origin.
            rect.Width = 5000;
            rect.Height = 400;

            int w = rect.Width + (rect.Width / 10);
            int h = rect.Height + (rect.Height / 10);

            Bitmap bmp = new Bitmap(w, h);
            Canvas canvas = new Canvas(bmp);

            canvas.drawColor(Color.White);
            // Point size is rowCount times 10, so 80 for 8 rows. Because reloadText splits the
            // cropped height into exactly rowCount rows, this size affects only how many pixels
            // each dot is sampled from.
            Font font = new Font(this.font.Name, rowCount * 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            StringFormat format = new StringFormat();
            SolidBrush brushB = new System.Drawing.SolidBrush(Color.Black);
            format.Alignment = System.Drawing.StringAlignment.Center;
            format.LineAlignment = System.Drawing.StringAlignment.Center;

            // Text wider than the layout box is wrapped or clipped by DrawString rather than
            // enlarging the bitmap.
            canvas.DrawString(text, font, brushB, rect, format);

            Bitmap ret;

            try
            {
                int x1 = bmp.Width;
                int x2 = 0;
                int y1 = bmp.Height;
                int y2 = 0;

                // Every pixel is checked with GetPixel, 5500 × 440 = 2,420,000 calls, keeping the
                // bounding box of pure black pixels. Anti-aliased edge pixels that are not exactly
                // black are ignored.
                for (int x = 0; x < bmp.Width; x++)
                {
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        Color color = bmp.GetPixel(x, y);
                        bool isBlack = (color.B == 0) && (color.G == 0) && (color.R == 0);

                        if (isBlack)
                        {
                            bool isNew = x1 > x;
                            if (isNew)
                            {
                                x1 = x;
                            }

                            isNew = x2 < x;

                            if (isNew)
                            {
                                x2 = x;
                            }

                            isNew = y1 > y;

                            if (isNew)
                            {
                                y1 = y;
                            }

                            isNew = y2 < y;

                            if (isNew)
                            {
                                y2 = y;
                            }
                        }
                    }
                }

                // If no pixel was black, as with empty or blank text, the width is negative. The
                // Bitmap constructor then throws, and the method logs and returns null.
                w = x2 - x1;
                h = y2 - y1;

                Bitmap bitmap = new Bitmap(w, h);
                Rectangle rectLog = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                Rectangle rectDraw = new Rectangle(x1, y1, w, h);
                Canvas canvasBitmap = new Canvas(bitmap);
                // Canvas.drawBitmap takes the source rectangle first, so this copies the region at
                // (x1, y1) of the full render to the origin of the cropped bitmap.
                canvasBitmap.drawBitmap(bmp, rectDraw, rectLog);
                
                freeBitmap(bmp);

                ret = bitmap;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel961", ex);
                ret = null;
            }
            
            return ret;
        }

        /// <summary>
        /// reload text
        /// </summary>
        public void reloadText()
        {
            try
            {
                // Cleared before the work, so a failed load is not retried on each frame. Later
                // frames paint with whatever cellText then holds.
                isReloadText = false;
                bmpText = drawText(text);
                double h = bmpText.Height;
                // h is the pixel height of one LED row, so the text always fills rowCount rows and
                // its width in dots follows its aspect ratio.
                h = h / rowCount;
   
                int col = (int)((double)bmpText.Width / h);
                // Example: a 400 × 85 cropped bitmap with 8 rows gives h = 10.625 and col = 37.
                // Stepping x by h below 400 samples 38 columns, and the +5 margin absorbs such
                // overruns. Rows are the first index.
                cellText = new bool[rowCount + 5, col + 5];

                for (int x = 0; x < cellText.GetLength(0); x++)
                {
                    for (int y = 0; y < cellText.GetLength(1); y++)
                    {
                        cellText[x, y] = false;
                    }
                }
                
                // Each dot takes the single pixel at the top-left of its h-by-h block, with black
                // meaning lit. Nothing is averaged, so strokes falling between sample points can
                // disappear.
                for (double ix = 0, varX = 0; ix < bmpText.Width; ix += h, varX++)
                {
                    for (double iy = 0, varY = 0; iy < bmpText.Height; iy += h, varY++)
                    {
                        Color color = bmpText.GetPixel((int)ix, (int)iy);
                        cellText[(int)varY, (int)varX] = (color.B == 0) && (color.R == 0) && (color.G == 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel962", ex);
            }
        }

        /// <summary>
        ///  Get bitmap
        /// </summary>
        /// <returns>Light bitmap</returns>
        public Bitmap getLightBitmap()
        {
            return Properties.Resources.light;
        }

        /// <summary>
        /// Start
        /// </summary>
        /// <param name="canvas">Canvas</param>
        private void startLED(Canvas canvas)
        {
            try
            {
                isStartDraw = false;
                isReloadText = true;

                double h = canvas.getHeight();
                // The height is split into rowCount + 1 pitches, leaving one pitch of margin.
                // colCount is the number of pitches across minus one, so a 300 × 90 canvas with 8
                // rows gives pitch 10 and colCount 29.
                h = h / (rowCount + 1);
                colCount = (int)((double)canvas.getWidth() / h) - 1;
                cell = new RectangleF[rowCount, colCount];

                // A fifth of each pitch becomes spacing, so in that example each light is 8 pixels
                // wide with 2 between lights.
                double cellBorder = h / 5;
                h -= cellBorder;

                // Centers the grid. In the example, xs = (300 − 29·10) / 2 = 5 and ys = (90 −
                // 8·10) / 2 = 5.
                double xs = (canvas.getWidth() - ((h * colCount) + (cellBorder * colCount))) / 2;
                double ys = (canvas.getHeight() - ((h * rowCount) + (cellBorder * rowCount))) / 2;

                double x = xs;

                for (int colNum = 0; colNum < colCount; colNum++)
                {
                    double y = ys;

                    for (int rowNum = 0; rowNum < rowCount; rowNum++)
                    {
                        // Positions and sizes are truncated to whole pixels, so gaps may differ by
                        // a pixel between cells.
                        cell[rowNum, colNum] = new RectangleF((int)x, (int)y, (int)h, (int)h);
                        y += cellBorder;
                        y += h;    
                    }

                    x += cellBorder;
                    x += h;
                }

                // The frame reaches cellBorder beyond the first and last cells, giving (3, 3, 292,
                // 82) in the example. If colCount is below 1, indexing the last cell throws and is
                // logged.
                int xb1 = (int)cell[0,0].Left - (int)cellBorder;
                int yb1 = (int)cell[0,0].Top - (int)cellBorder;
                int xb2 = (int)cell[rowCount - 1, colCount - 1].Right + (int)cellBorder;
                int yb2 = (int)cell[rowCount - 1, colCount - 1].Bottom + (int)cellBorder;
                rectBorder = new Rectangle(xb1, yb1, xb2 - xb1, yb2 - yb1);

                // The lit light is a lightOn disk with the resized light resource drawn over it.
                // It is built once at size h and reused for every lit cell.
                Bitmap bmpLightOld = ArbImage.resizeImage(getLightBitmap(), (int)h);
                bmpLight = new Bitmap((int)h, (int)h);
                Canvas cl = new Canvas(bmpLight);
                RectangleF lrect = new RectangleF(0, 0, bmpLight.Width, bmpLight.Height);
                drawCircle(cl, lrect, lightOn);
                cl.drawBitmap(bmpLightOld, lrect);

                freeBitmap(bmpLightOld);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel963", ex);
            }

            // These run outside the try, so they still run after a logged layout failure.
            drawBackgound(canvas);
            startIndex();
        }

        /// <summary>
        /// Draw background
        /// </summary>
        /// <param name="canvas">Canvas</param>
        private void drawBackgound(Canvas canvas)
        {
            try
            {
                bmpBackground = new Bitmap(canvas.getWidth(), canvas.getHeight());
                Canvas cl = new Canvas(bmpBackground);
                // Black canvas, framed area in the border color, every light in lightOff. drawLED
                // repaints this cached image before lighting cells.
                cl.drawColor(Color.Black);
                drawRectangle(cl, rectBorder, ArbConvert.HexToColor("696969"));
                

                for (int colNum = 0; colNum < colCount; colNum++)
                {
                    for (int rowNum = 0; rowNum < rowCount; rowNum++)
                    {
                        drawCircle(cl, cell[rowNum, colNum], lightOff);
                    }
                }

                Rectangle rect = new Rectangle(0, 0, canvas.getWidth(), canvas.getHeight());
                canvas.drawBitmap(bmpBackground, rect);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel964", ex);
            }
        }

        /// <summary>
        /// Draw rectangle
        /// </summary>
        /// <param name="rect">Rectangle</param>
        /// <param name="color">Color</param>
        private void drawRectangle(Canvas canvas, Rectangle rect, Color color)
        {
            try
            {
                canvas.drawRect(rect, color);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel965", ex);
            }
        }
        
        /// <summary>
        /// Draw circle
        /// </summary>
        /// <param name="rect">Rectangle</param>
        /// <param name="color">Color</param>
        private void drawCircle(Canvas canvas, RectangleF rect, Color color)
        {
            try
            {
                canvas.drawOval(rect, color);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel966", ex);
            }
        }

        /// <summary>
        /// Start index text
        /// </summary>
        private void startIndex()
        {
            isEnableLCD = true;
            // The text starts just outside the grid. In left mode, the first frame maps the last
            // light column to text column −1, and the next frame maps it to column 0.
            indexLCD = colCount * -1;
        }
        
        /// <summary>
        /// Draw LED
        /// </summary>
        ///<param name="canvas">draw panel</param>
        public void drawLED(Canvas canvas)
        {
            try
            {
                if (isStartDraw)
                {
                    // Right after creation or destroy, this call only lays out and paints the
                    // background. Text loads on the next call, and lights appear from the call
                    // after that.
                    startLED(canvas);
                }
                else
                {
                    Rectangle rect = new Rectangle(0, 0, canvas.getWidth(), canvas.getHeight());
                    canvas.drawBitmap(bmpBackground, rect);

                    if (isReloadText)
                    {
                        reloadText();
                    }
                    else
                    {
                        if (isRight)
                        {
                            bool isEnd = false;

                            for (int colNum = 0; colNum < colCount; colNum++)
                            {
                                for (int rowNum = 0; rowNum < rowCount; rowNum++)
                                {
                                    int x = rowNum;
                                    // With W as the cellText column count, column c shows text
                                    // column W − colCount + c − indexLCD. The first frame after
                                    // startIndex is out of range, and the text then moves right.
                                    int y = cellText.GetLength(1) - (colCount - colNum) - indexLCD;

                                    bool isOK = x >= 0 && y >= 0 && cellText.GetLength(0) > x && cellText.GetLength(1) > y;

                                    if (isOK)
                                    {
                                        bool isMove = cellText[x, y];

                                        if (isMove)
                                        {
                                            canvas.drawBitmap(bmpLight, cell[rowNum, colNum]);
                                        }

                                        // Any in-range cell counts, lit or not, including the
                                        // blank margin columns.
                                        isEnd = true;
                                        isEnableLCD = false;
                                    }
                                }
                            }

                            indexLCD++;

                            // Restart happens on the first frame with no cell in range after the
                            // text has entered, which is the frame drawn at indexLCD = W. Empty
                            // frames before entry are kept from restarting by isEnableLCD.
                            bool isRestart = !isEnd && !isEnableLCD;
                            if (isRestart)
                            {
                                startIndex();
                            }
                        }
                        else
                        {
                            bool isEnd = false;

                            for (int colNum = 0; colNum < colCount; colNum++)
                            {
                                for (int rowNum = 0; rowNum < rowCount; rowNum++)
                                {
                                    int x = rowNum;
                                    // Column c shows text column c + indexLCD, so each frame moves
                                    // the text one light to the left.
                                    int y = colNum + indexLCD;

                                    bool isOK = x >= 0 && y >= 0 && cellText.GetLength(0) > x && cellText.GetLength(1) > y;

                                    if (isOK)
                                    {
                                        bool isMove = cellText[x, y];

                                        if (isMove)
                                        {
                                            canvas.drawBitmap(bmpLight, cell[rowNum, colNum]);
                                        }

                                        isEnd = true;
                                        isEnableLCD = false;
                                    }
                                }
                            }

                            indexLCD++;

                            // A pass covers frames drawn from indexLCD = −colCount through W,
                            // which is W + colCount + 1 frames. startIndex then begins the next
                            // pass.
                            bool isRestart = !isEnd && !isEnableLCD;
                            if (isRestart)
                            {
                                startIndex();
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel967", ex);
            }
        }

        /// <summary>
        /// Free bitmap memory
        /// </summary>
        /// <param name="bitmap">bitmap</param>
        public void freeBitmap(Bitmap bitmap)
        {
            // Disposing does not clear the caller's reference, which is why destroy nulls each
            // field after this call.
            try
            {
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel968", ex);
            }
        }

    }
}
