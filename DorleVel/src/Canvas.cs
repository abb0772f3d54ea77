using System;
using System.Drawing;
using SolveRix;
using System.Drawing.Imaging;

namespace DorleVel
{
     /// <summary>
     ///  Canvas extended class for Graphics and Bitmap
     /// </summary>
     public sealed class Canvas
     {

        private Graphics canvas;
        private int widthMain;
        private int heightMain;

        /// <summary>
        /// Init bitmap
        /// </summary>
        /// <param name="bmp">bitmap</param>
        public Canvas(Bitmap bmp)
        {
            // This Graphics object is created from the bitmap and is never disposed by this class.
            canvas = Graphics.FromImage(bmp);
            widthMain = bmp.Width;
            heightMain = bmp.Height;
        }

        /// <summary>
        /// Initilization
        /// </summary>
        /// <param name="graphics">Graphics object</param>
        public Canvas(Graphics graphics, int w, int h)
        {
            // The caller owns the Graphics object; w and h are only used for full-panel fills and
            // the size getters.
            canvas = graphics;
            widthMain = w;
            heightMain = h;
        }

        /// <summary>
        /// Draw Text in Rectangle and Format
        /// </summary>
        /// <param name="s">text</param>
        /// <param name="font">Font</param>
        /// <param name="brush">Brush color</param>
        /// <param name="layoutRectangle">Rectangle</param>
        /// <param name="format">String Format</param>
        public void DrawString(String s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format)
        {
            canvas.DrawString(s, font, brush, layoutRectangle, format);
        }

        /// <summary>
        /// Colorize background panel
        /// </summary>
        /// <param name="c">Color</param>
        public void drawColor(Color c)
        {
            SolidBrush sb = new SolidBrush(c);
            Rectangle rectBorders = new Rectangle(0, 0, widthMain, heightMain);
            // The fill covers the stored width and height, not the Graphics clip bounds.
            Region region = new Region(rectBorders);
            canvas.FillRegion(sb, region);
        }

        /// <summary>
        /// Colotize background panel
        /// </summary>
        /// <param name="c">Color</param>
        /// <param name="fillRect">Rectangle</param>
        public void drawColor(Color c, Rectangle fillRect)
        {
            SolidBrush sb = new SolidBrush(c);
            Region region = new Region(fillRect);
            canvas.FillRegion(sb, region);
        }

        /// <summary>
        /// Draw Draw Line
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        public void DrawLine(int x1, int y1, int x2, int y2)
        {
            Pen p = Pens.Black;
            canvas.DrawLine(p, x1, y1, x2, y2);
        }

        /// <summary>
        ///  Draw Line stroke
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        public void DrawLineStroke(int x1, int y1, int x2, int y2)
        {
            try
            {
                float[] dashValues = { 4, 2 };
                Pen p = new Pen(Color.Black, 1);
                p.DashPattern = dashValues;
                canvas.DrawLine(p, new Point(x1, y1), new Point(x2, y2));
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel899", ex);
            }
        }

        /// <summary>
        /// Draw fill Rectangle
        /// </summary>
        /// <param name="fillRect">Rectangle</param>
        /// <param name="c">Color</param>
        public void drawRect(Rectangle fillRect, Color c)
        {
            SolidBrush sb = new SolidBrush(c);
            Region region = new Region(fillRect);
            canvas.FillRegion(sb, region);
        }

        /// <summary>
        /// Draw Ellipse
        /// </summary>
        /// <param name="fillRect">Rectangle</param>
        /// <param name="c">Color</param>
        public void drawOval(RectangleF fillRect, Color c)
        {
            SolidBrush sb = new SolidBrush(c);
            // Fills the ellipse inscribed in the rectangle.
            canvas.FillEllipse(sb, fillRect);
        }

        /// <summary>
        /// Draw Brush and Region
        /// </summary>
        /// <param name="brush">Brush</param>
        /// <param name="region">Region</param>
        public void FillRegion(Brush brush, Region region)
        {
            canvas.FillRegion(brush, region);
        }
    
        /// <summary>
        ///  Draw Bitmap
        /// </summary>
        /// <param name="bmp">bitmap</param>
        /// <param name="rectLog">Rectangle source</param>
        /// <param name="rectDraw">Rectangle destinate</param>
        public void drawBitmap(Bitmap bmp, Rectangle rectLog, Rectangle rectDraw)
        {
            // The parameter order is swapped here: rectLog is the source and rectDraw is the
            // destination.
            canvas.DrawImage(bmp, rectDraw, rectLog, GraphicsUnit.Pixel);
        }
    
        /// <summary>
        /// Draw Bitmap
        /// </summary>
        /// <param name="bmp">bitmap</param>
        /// <param name="rectDraw">Rectangle destinate</param>
        public void drawBitmap(Bitmap bmp, Rectangle rectDraw)
        {
            Rectangle rectLog = new Rectangle(0, 0, bmp.Width, bmp.Height);
            canvas.DrawImage(bmp, rectDraw, rectLog, GraphicsUnit.Pixel);
        }
    
        /// <summary>
        /// Draw Bitmap
        /// </summary>
        /// <param name="bmp">bitmap</param>
        /// <param name="rectDraw">Rectangle destinate</param>
        public void drawBitmap(Bitmap bmp, RectangleF rectDraw)
        {
            Rectangle rectLog = new Rectangle(0, 0, bmp.Width, bmp.Height);
            canvas.DrawImage(bmp, rectDraw, rectLog, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Get Width panel
        /// </summary>
        /// <returns>width</returns>
        public int getWidth()
        {
            return widthMain;
        }

        /// <summary>
        /// Get height panel
        /// </summary>
        /// <returns>height</returns>
        public int getHeight()
        {
            return heightMain;
        }

    }
}
