/*
 * Collects up to five numeric series keyed by an integer id and draws them as a line chart on a
 * cached Bitmap. Callers feed values through addAmount0 to addAmount4, which find or append a row
 * by id and merge repeated ids according to typeGraph. execute may first fold rows into months
 * with showMonth, then sorts them by id with orderRow, scales every series against getMaxAmount,
 * and draws the grid, axes, labels and series lines. The rows array, count, the isAmount flags and
 * bmp are shared state, and clear or clearAll empties it before a new data set is loaded.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.Drawing;

namespace QuasaLin
{
    public class ArbDBGraph
    {
        private string title;
        /// <summary>
        /// Fixed pool of 400 row objects reused across data sets. Only the first count entries hold
        /// data, and entries are overwritten in place rather than replaced.
        /// </summary>
        private GraphRow[] rows;
        /// <summary>
        /// Drawing surface reused by execute. It is created on the first draw at the requested size
        /// and kept until clear or clearAll sets it to null, so a later execute with another width
        /// or height still draws on the old bitmap.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Chooses how an add method merges a value into an existing row with the same id: Big
        /// keeps the larger value, Add sums the two, and any other value overwrites with the newest
        /// amount.
        /// </summary>
        public TypeGraph typeGraph = TypeGraph.None;

        /// <summary>
        /// Preallocates all 400 rows so the add methods can write into rows[count] without
        /// allocating.
        /// </summary>
        public ArbDBGraph(string title)
        {
            this.title = title;
            count = 0;
            rows = new GraphRow[400];
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = new GraphRow();
            }
        }

        /// <summary>
        /// Resets the data set: drops the cached bitmap, sets count to zero and blanks every field
        /// of all 400 rows.
        /// </summary>
        public void clear()
        {
            bmp = null;

            isAmount1 = false;
            isAmount2 = false;
            isAmount3 = false;
            isAmount4 = false;

            count = 0;
            // Blanks all 400 rows, not just the first count. A new row gets only one series amount
            // from its add method, so the other four must already be zero.
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].amount0 = 0;
                rows[i].amount1 = 0;
                rows[i].amount2 = 0;
                rows[i].amount3 = 0;
                rows[i].amount4 = 0;
                rows[i].text = "";
                rows[i].id = 0;
            }
        }

        public void clearAll()
        {
            clear();
            bmp = null;
        }
        
        /// <summary>
        /// Number of rows in use. New rows go at rows[count], and every loop over rows in this
        /// class stops at count.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Series colours as packed integers, turned into Color values with ArbConvert.IntToColor
        /// when execute draws each series.
        /// </summary>
        public int colorAmount0 = 0xff;
        public int colorAmount1 = 0x6F9E;
        public int colorAmount2 = 0x297825;
        public int colorAmount3 = 0xff0000;
        public int colorAmount4 = 0x95C11F;
        /// <summary>
        /// Set by the matching add method; execute skips any series whose flag is false.
        /// </summary>
        private bool isAmount0 = false;
        private bool isAmount1 = false;
        private bool isAmount2 = false;
        private bool isAmount3 = false;
        private bool isAmount4 = false;

        /// <summary>
        /// When true, execute merges rows by month once more than 35 rows are present.
        /// </summary>
        public bool isEnableMonth = true;

        /// <summary>
        /// Adds a value of series 0 or merges it into an existing row. The lookup scans the first
        /// count rows linearly. Example: if id 5 already holds 30 and amount is 20, Big keeps 30,
        /// Add gives 50, and any other mode gives 20.
        /// </summary>
        public void addAmount0(string text,int id, double amount)
        {
            isAmount0 = true;
            bool isExist = false;
            for (int i = 0; i < count; i++)
            {
                // The scan does not stop at a match. These methods append only ids not yet
                // present, so at most one row matches.
                if (rows[i].id == id)
                {
                    if (typeGraph == TypeGraph.Big)
                    {
                        if (rows[i].amount0 < amount)
                            rows[i].amount0 = amount;
                    }
                    else if (typeGraph == TypeGraph.Add)
                    {
                        rows[i].amount0 += amount;
                    }
                    else
                    {
                        rows[i].amount0 = amount;
                    }
                    isExist = true;
                }
            }
            // An unknown id is appended at rows[count], and the other four amounts keep whatever
            // that row held, which is zero after clear. With 400 rows in use, a new id throws
            // IndexOutOfRangeException because rows never grows.
            if (!isExist)
            {
                //add new
                rows[count].id = id;
                rows[count].text = text;
                rows[count].amount0 = amount;
                count++;
            }
        }
        /// <summary>
        /// Same find-or-append logic as addAmount0, applied to amount1 and isAmount1.
        /// </summary>
        public void addAmount1(string text, int id, double amount)
        {
            isAmount1 = true;
            bool isExist = false;
            for (int i = 0; i < count; i++)
            {
                if (rows[i].id == id)
                {
                    if (typeGraph == TypeGraph.Big)
                    {
                        if (rows[i].amount1 < amount)
                            rows[i].amount1 = amount;
                    }
                    else if (typeGraph == TypeGraph.Add)
                    {
                        rows[i].amount1 += amount;
                    }
                    else
                    {
                        rows[i].amount1 = amount;
                    }
                    isExist = true;
                }
            }
            if (!isExist)
            {
                //add new
                rows[count].amount1 = amount;
                rows[count].text = text;
                rows[count].id = id;


                count++;
            }
        }
        /// <summary>
        /// Same find-or-append logic as addAmount0, applied to amount2 and isAmount2.
        /// </summary>
        public void addAmount2(string text, int id, double amount)
        {
            isAmount2 = true;
            bool isExist = false;
            for (int i = 0; i < count; i++)
            {
                if (rows[i].id == id)
                {
                    if (typeGraph == TypeGraph.Big)
                    {
                        if (rows[i].amount2 < amount)
                            rows[i].amount2 = amount;
                    }
                    else if (typeGraph == TypeGraph.Add)
                    {
                        rows[i].amount2 += amount;
                    }
                    else
                    {
                        rows[i].amount2 = amount;
                    }
                    isExist = true;
                }
            }
            if (!isExist)
            {
                //add new
                rows[count].amount2 = amount;
                rows[count].text = text;
                rows[count].id = id;


                count++;
            }
        }

        /// <summary>
        /// Same find-or-append logic as addAmount0, applied to amount3 and isAmount3.
        /// </summary>
        public void addAmount3(string text, int id, double amount)
        {
            isAmount3 = true;
            bool isExist = false;
            for (int i = 0; i < count; i++)
            {
                if (rows[i].id == id)
                {
                    if (typeGraph == TypeGraph.Big)
                    {
                        if (rows[i].amount3 < amount)
                            rows[i].amount3 = amount;
                    }
                    else if (typeGraph == TypeGraph.Add)
                    {
                        rows[i].amount3 += amount;
                    }
                    else
                    {
                        rows[i].amount3 = amount;
                    }
                    isExist = true;
                }
            }
            if (!isExist)
            {
                //add new
                rows[count].amount3 = amount;
                rows[count].text = text;
                rows[count].id = id;


                count++;
            }
        }
        /// <summary>
        /// Same find-or-append logic as addAmount0, applied to amount4 and isAmount4.
        /// </summary>
        public void addAmount4(string text, int id, double amount)
        {
            isAmount4 = true;
            bool isExist = false;
            for (int i = 0; i < count; i++)
            {
                if (rows[i].id == id)
                {
                    if (typeGraph == TypeGraph.Big)
                    {
                        if (rows[i].amount4 < amount)
                            rows[i].amount4 = amount;
                    }
                    else if (typeGraph == TypeGraph.Add)
                    {
                        rows[i].amount4 += amount;
                    }
                    else
                    {
                        rows[i].amount4 = amount;
                    }
                    isExist = true;
                }
            }
            if (!isExist)
            {
                //add new
                rows[count].amount4 = amount;
                rows[count].text = text;
                rows[count].id = id;


                count++;
            }
        }

        /// <summary>
        /// Returns the largest value across all five series of the used rows. It starts from 0, so
        /// with no rows or only negative values it returns 0, and execute then draws every point on
        /// the X axis.
        /// </summary>
        public double getMaxAmount()
        {
            double max = 0;
            for (int i = 0; i < count; i++)
            {
                if (max < rows[i].amount0)
                {
                    max = rows[i].amount0;
                }
                if (max < rows[i].amount1)
                {
                    max = rows[i].amount1;
                }
                if (max < rows[i].amount2)
                {
                    max = rows[i].amount2;
                }
                if (max < rows[i].amount3)
                {
                    max = rows[i].amount3;
                }
                if (max < rows[i].amount4)
                {
                    max = rows[i].amount4;
                }
            }
            return max;
        }

        /// <summary>
        /// Sorts the used rows by ascending id with a bubble sort that repeats passes until a pass
        /// makes no swap. Example with ids 3, 1, 2: the first pass gives 1, 3, 2 and then 1, 2, 3;
        /// the second pass swaps nothing and the loop ends.
        /// </summary>
        public void orderRow()
        {
            bool hasChanged = true;
            while (hasChanged)
            {
                hasChanged = false;
                for (int i = 0; i < count - 1; i++)
                {
                    if (rows[i].id > rows[i + 1].id)
                    {
                        // Swaps field values instead of array entries, so each rows slot keeps its
                        // own GraphRow object.
                        double amount0 = rows[i].amount0;
                        double amount1 = rows[i].amount1;
                        double amount2 = rows[i].amount2;
                        double amount3 = rows[i].amount3;
                        double amount4 = rows[i].amount4;
                        string text = rows[i].text;
                        int id = rows[i].id;

                        rows[i].amount0 = rows[i + 1].amount0;
                        rows[i].amount1 = rows[i + 1].amount1;
                        rows[i].amount2 = rows[i + 1].amount2;
                        rows[i].amount3 = rows[i + 1].amount3;
                        rows[i].amount4 = rows[i + 1].amount4;
                        rows[i].text = rows[i + 1].text;
                        rows[i].id = rows[i + 1].id;

                        rows[i + 1].amount0 = amount0;
                        rows[i + 1].amount1 = amount1;
                        rows[i + 1].amount2 = amount2;
                        rows[i + 1].amount3 = amount3;
                        rows[i + 1].amount4 = amount4;
                        rows[i + 1].text = text;
                        rows[i + 1].id = id;

                        hasChanged = true;
                    }
                }
            }

        }

        /// <summary>
        /// Collapses rows into one row per month. Each text is cut to its first 7 characters and
        /// given a new id through dateToId, and rows that share the new id are summed across all
        /// five series. The result overwrites the first rows, and count shrinks to the number of
        /// distinct ids.
        /// </summary>
        public void showMonth()
        {
            int count2 = 0;
            // Scratch buffer sized to count, which is enough because merging can never produce
            // more rows than it started with.
            GraphRow[] rows2 = new GraphRow[count];
            for (int i = 0; i < rows2.Length; i++)
            {
                rows2[i] = new GraphRow();
            }
            for (int i = 0; i < count; i++)
            {
                // Every text needs at least 7 characters, or Substring throws
                // ArgumentOutOfRangeException. This runs before the try block in execute.
                rows[i].text = rows[i].text.Substring(0, 7);
                rows[i].id = dateToId(rows[i].text);

            }

            for (int i = 0; i < count; i++)
            {
                bool isExist = false;
                // Merging always adds, whatever typeGraph is. Example: two rows whose texts share
                // the first 7 characters, with amount0 10 and 15, become one row with amount0 25
                // and the first row's text.
                for (int r = 0; r < count2; r++)
                {
                    if (rows2[r].id == rows[i].id)
                    {
                        rows2[r].amount0 += rows[i].amount0;
                        rows2[r].amount1 += rows[i].amount1;
                        rows2[r].amount2 += rows[i].amount2;
                        rows2[r].amount3 += rows[i].amount3;
                        rows2[r].amount4 += rows[i].amount4;
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    rows2[count2].text = rows[i].text;
                    rows2[count2].id = rows[i].id;
                    rows2[count2].amount0 = rows[i].amount0;
                    rows2[count2].amount1 = rows[i].amount1;
                    rows2[count2].amount2 = rows[i].amount2;
                    rows2[count2].amount3 = rows[i].amount3;
                    rows2[count2].amount4 = rows[i].amount4;
                    count2++;


                }
            }
            // Copies the merged rows back into the pool. Slots past the new count keep old values,
            // which no loop reads.
            count = count2;
            for (int i = 0; i < count; i++)
            {
                rows[i].text = rows2[i].text;
                rows[i].id = rows2[i].id;
                rows[i].amount0 = rows2[i].amount0;
                rows[i].amount1 = rows2[i].amount1;
                rows[i].amount2 = rows2[i].amount2;
                rows[i].amount3 = rows2[i].amount3;
                rows[i].amount4 = rows2[i].amount4;
            }
        }

        /// <summary>
        /// Fills a square whose side is the pen width, with its top-left corner at the truncated
        /// point. The dot therefore sits below and to the right of the coordinate rather than
        /// centred on it.
        /// </summary>
        private void drawPoint(Graphics canvas, float startX, float startY, Pen paint)
        {
            int x = (int)startX;
            int y = (int)startY;
            int r = (int)paint.Width;
            SolidBrush mySolidBrush = new SolidBrush(paint.Color);
            Rectangle rect = new Rectangle(x, y, r, r);
            Region myRegion = new Region(rect);
            canvas.FillRegion(mySolidBrush, myRegion);
        }

        /// <summary>
        /// Builds the chart in bmp and returns it. Month merging must run before orderRow so the
        /// merged ids are sorted, and both must finish before count sets the column width. Both
        /// steps change the stored rows, so a second execute redraws the already merged and sorted
        /// data.
        /// </summary>
        public Bitmap execute(int width, int height, Font font)
        {
            if (count > 35 && isEnableMonth)
            {
                showMonth();
            }
            orderRow();
            // The height is split into bottomLine + 2 equal bands: the grid bands plus one free
            // band above and one below.
            int bottomLine = 7;
            #region init
            if (bmp == null)
            {
                bmp = new Bitmap(width, height);
                
            }
            #endregion
            #region execute
            try
            {
                Graphics canvas = Graphics.FromImage(bmp);
                SolidBrush sb = new SolidBrush(Color.White);
                Rectangle rec = new Rectangle(0, 0, bmp.Width, bmp.Height);
                Region re = new Region(rec);
                // Paints the whole bitmap white so a reused bitmap loses the previous chart.
                canvas.FillRegion(sb, re);

                Pen p = new Pen(Color.Tomato);
                p.Color = ArbConvert.IntToColor(0xEEEEEE);

                SolidBrush solidBrush = new SolidBrush(Color.Red);
                // Integer division. Example: height 450 gives horz 50, and width 600 with 10 rows
                // gives vert 50 (600 / 12). With no rows, vert is half the width.
                int horz = bmp.Height / (bottomLine + 2);
                int vert = bmp.Width / (count + 2);
                // Draws bottomLine + 1 light grid lines upward. With height 450 and horz 50 they
                // sit at y 400, 350 and so on up to 50.
                for (int i = 0; i <= bottomLine; i++)
                {

                    float yPos = bmp.Height - (i + 1) * horz;
                    canvas.DrawLine(p, 0, yPos, bmp.Width, yPos);

                }
                // Vertical grid lines step leftward from the right edge, count + 1 of them.
                for (int i = 0; i <= count; i++)
                {
                    float xPos = bmp.Width - (i + 1) * vert;
                    canvas.DrawLine(p, xPos, 0, xPos, bmp.Height);
                }
                p.Color = ArbConvert.IntToColor(0);
                p.Width = 2;
                // The X axis lies at height - horz, from x = vert to width - vert. The Y axis lies
                // at x = vert, from horz down to the X axis. All later drawing is placed relative
                // to these two lines.
                canvas.DrawLine(p, vert, bmp.Height - horz, bmp.Width - vert, bmp.Height - horz);
                canvas.DrawLine(p, vert, horz, vert, bmp.Height - horz);
                #region horz and vert
                float x = 0;
                float y = 0;


                float horzLine = bmp.Height - horz * 2;//ความสูงของกราฟ เนื่องจากเหลือช่องโล่งๆ ด้านบน และด้านล่างๆ ซึ่งหักมาแล้วแบบมองเป็น 2 ช่อง ช่องล่างไว้ใส่ type กราฟ
                double maxAmount = getMaxAmount();
                // This is the amount per pixel. With maxAmount 3500 and horzLine 350, max is 10,
                // so a value of 3500 reaches the top of the plot. When every amount is 0, max is 0
                // and every point is drawn on the X axis.
                double max = maxAmount / horzLine;
                // Logs count and both scale values through ArbGlobal.addMes on every draw.
                ArbGlobal.addMes("----------count: " + count.ToString());
                ArbGlobal.addMes("maxAmount: " + maxAmount.ToString());
                ArbGlobal.addMes("max: " + max.ToString());

                p.Color = ArbConvert.IntToColor(0xff0000);
                p.Width = 5;
                x = vert;//เริ่มตั้นที่ระยะ vert เนื่องจาก ระยะ 0 ถึง vert ใส้่เส้นแกน Y ไว้
                y = bmp.Height - horz;
                // Marks each column with a dot on the X axis and writes the row text vertically at
                // that point. x is advanced before drawing, so the first column sits at 2 * vert.
                for (int i = 0; i < count; i++)
                {

                    x += vert;
                    p.Width = 5;
                    drawPoint(canvas, x, y, p);
                    solidBrush.Color = p.Color;
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                    canvas.DrawString(rows[i].text, font, solidBrush, x, y, stringFormat);

                }
                p.Color = ArbConvert.IntToColor(0xff);
                p.Width = 5;
                x = vert;//เริ่มตั้นที่ระยะ vert เนื่องจาก ระยะ 0 ถึง vert ใส้่เส้นแกน Y ไว้
                // Draws bottomLine tick labels on the Y axis, at y = horz, 2 * horz, up to
                // bottomLine * horz.
                for (int i = 0; i < bottomLine; i++)
                {
                    y = i * horz + horz;
                    p.Width = 5;
                    drawPoint(canvas, x, y, p);
                    solidBrush.Color = p.Color;
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                    // Turns a pixel height back into an amount, truncated to int. With horzLine
                    // 350, horz 50 and max 10, the tick at y 50 reads 3500 and the tick at y 350
                    // reads 500.
                    string text = ((int)((horzLine - (y - horz)) * max)).ToString();
                    // Right-to-left text placed vert / 10 pixels (integer division) left of the
                    // axis, and slightly below the tick.
                    float tx = x - vert / 10;
                    float ty = y + horz / 10;
                    canvas.DrawString(text, font, solidBrush, tx, ty, stringFormat);

                }
                #endregion
                #region paint

                // One pass per series, 0 to 4, each in its own colour. Series drawn later paint
                // over earlier ones where they overlap.
                for (int e = 0; e < 5; e++)
                {
                    // && binds tighter than ||, so each clause pairs one series index with its own
                    // flag.
                    if (e == 0 && !isAmount0 || e == 1 && !isAmount1 || e == 2 && !isAmount2 || e == 3 && !isAmount3 || e == 4 && !isAmount4)
                    {
                        continue;
                    }
                    if (e == 0)
                    {
                        p.Color = ArbConvert.IntToColor(colorAmount0);
                    }
                    else if (e == 1)
                    {
                        p.Color = ArbConvert.IntToColor(colorAmount1);
                    }
                    else if (e == 2)
                    {
                        p.Color = ArbConvert.IntToColor(colorAmount2);
                    }
                    else if (e == 3)
                    {
                        p.Color = ArbConvert.IntToColor(colorAmount3);
                    }
                    else if (e == 4)
                    {
                        p.Color = ArbConvert.IntToColor(colorAmount4);
                    }
                    p.Width = 3;

                    x = vert;//เริ่มตั้นที่ระยะ vert เนื่องจาก ระยะ 0 ถึง vert ใส้่เส้นแกน Y ไว้
                    y = bmp.Height - horz;
                    // -1 means no previous point exists yet. The first row draws only its dot, and
                    // each later row is joined to the one before it.
                    float oldX = -1;
                    float oldY = -1;
                    for (int i = 0; i < count; i++)
                    {
                        double amount = rows[i].amount0;
                        if (e == 0)
                        {
                            amount = rows[i].amount0;
                        }
                        else if (e == 1)
                        {
                            amount = rows[i].amount1;
                        }
                        else if (e == 2)
                        {
                            amount = rows[i].amount2;
                        }
                        else if (e == 3)
                        {
                            amount = rows[i].amount3;
                        }
                        else if (e == 4)
                        {
                            amount = rows[i].amount4;
                        }

                        p.Width = 10;
                        // A point sits amount / max pixels above the axis. With max 10, an amount
                        // of 1750 lands 175 pixels above y 400, at 225. The max > 0 test avoids
                        // dividing by zero when all amounts are zero, and negative amounts fall
                        // below the axis.
                        float yy = max > 0 ? (float)(y - amount / max) : y;
                        x += vert;
                        drawPoint(canvas, x, yy, p);

                        p.Width = 3;
                        if (oldX != -1 && oldX != -1)
                        {
                            canvas.DrawLine(p, oldX, oldY, x, yy);

                        }
                        oldX = x;
                        oldY = yy;

                        p.Width = 25;

                        solidBrush.Color = p.Color;
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                        // Writes the amount, formatted by ArbFormat.price, just left of its point
                        // and at the same height.
                        canvas.DrawString(ArbFormat.price(amount), font, solidBrush, x - vert / 10, yy, stringFormat);

                    }

                }

                #endregion
                
            }
            catch (Exception e)
            {
                // Any exception while drawing goes to ArbGlobal.addError with this tag, and the
                // method still returns bmp, which may be partly drawn.
                ArbGlobal.addError("QuasaLin1406", e);
            }

            #endregion
            // Returns the bitmap object kept in bmp, so a later execute draws over the same object
            // a caller already holds.
            return bmp;
        }

        public void destroy()
        {
            try
            {

            }
            catch
            {
            }
        }
        /// <summary>
        /// Turns a date text into an integer key. The result of ArbDBConvert.getDateUS has each "-"
        /// replaced by "0" before parsing, so a returned "2020-05" would parse as 2020005. These
        /// keys sort in date order only if every part has a fixed width.
        /// </summary>
        public int dateToId(string date)
        {
            return ArbConvert.StrToInt(ArbDBConvert.getDateUS(date).Replace("-", "0"));
        }
    }
}
