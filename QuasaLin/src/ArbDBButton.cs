/*
 * A button that carries one database record's values as plain properties and, when IsShowFull is
 * on, paints those values over the base button as horizontal text bands. OnPaint sizes each band
 * from the control height and hands it to drawText, which fills the band with a translucent color
 * and centers the text in it. Price text goes through priceFormat, which uses the parent form's
 * formatting when FormParent is set and ArbFormat otherwise. Every property setter only stores its
 * value and none calls Invalidate, so a change shows up only on the next repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlTypes;
using SolveRix;
using QuasaLin;

namespace QuasaLin
{
    public class MiderexDBButton : SolveRix.ArbButton
    {
        private MiderexDBQry f_Qry = null;
        private ArbConnection f_ArConnection = null;
        /// <summary>
        /// Starts at -1 and is only read or written through Number.
        /// </summary>
        private int f_Number = -1;
        private string f_Name = "";
        private string f_HoldName = "";
        private string f_NameShow = "";
        private string f_GUID = "00000000-0000-0000-0000-000000000000";
        private string f_Code = "";
        private string f_Hold = "";
        private string f_Hold2 = "";
        private string f_Hold3 = "";
        private string f_Notes = "";
        private string f_Notes2 = "";
        private string f_Notes3 = "";
        private double f_Price = 0;
        private double f_Qty = 0;
        private string f_Date = "";
        private string f_Time = "";
        /// <summary>
        /// The code band is drawn only when this flag is true and Code is non-empty.
        /// </summary>
        private bool f_ShowCode = true;
        /// <summary>
        /// When false, OnPaint draws nothing beyond the base button.
        /// </summary>
        private bool f_IsShowFull = false;
        /// <summary>
        /// When non-null, all three priceFormat overloads use this form's formatting instead of
        /// ArbFormat.
        /// </summary>
        private ArbDbForm formParent = null;
        [System.ComponentModel.DefaultValue(null)]
        public ArbDbForm FormParent
        {
            get { return formParent; }
            set { formParent = value; }
        }


        [System.ComponentModel.DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsShowCode
        {
            get { return f_ShowCode; }
            set { f_ShowCode = value; }
        }

        private bool f_IsPosPrice = false;
        [System.ComponentModel.DefaultValue(false)]
        public bool IsPosPrice
        {
            get { return f_IsPosPrice; }
            set { f_IsPosPrice = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public ArbConnection Connection
        {
            get { return f_ArConnection; }
            set { f_ArConnection = value; }
        }

        [System.ComponentModel.DefaultValue(-1)]
        public int Number
        {
            get { return f_Number; }
            set { f_Number = value; }
        }
        [System.ComponentModel.DefaultValue("00000000-0000-0000-0000-000000000000")]
        public String GuidValue
        {
            get { return f_GUID; }
            set { f_GUID = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Code
        {
            get { return f_Code; }
            set { f_Code = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Hold
        {
            get { return f_Hold; }
            set { f_Hold = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Hold2
        {
            get { return f_Hold2; }
            set { f_Hold2 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Hold3
        {
            get { return f_Hold3; }
            set { f_Hold3 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Notes
        {
            get { return f_Notes; }
            set { f_Notes = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Notes2
        {
            get { return f_Notes2; }
            set { f_Notes2 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Notes3
        {
            get { return f_Notes3; }
            set { f_Notes3 = value; }
        }


        [System.ComponentModel.DefaultValue(0d)]
        public double Price
        {
            get { return f_Price; }
            set { f_Price = value; }
        }

        [System.ComponentModel.DefaultValue(0d)]
        public double Qty
        {
            get { return f_Qty; }
            set { f_Qty = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Date
        {
            get { return f_Date; }
            set { f_Date = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String Time
        {
            get { return f_Time; }
            set { f_Time = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String NameShow
        {
            get { return f_NameShow; }
            set { f_NameShow = value; }
        }
        
        [System.ComponentModel.DefaultValue("")]
        public String NameValue
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public String HoldName
        {
            get { return f_HoldName; }
            set { f_HoldName = value; }
        }


        [System.ComponentModel.DefaultValue(false)]
        public bool IsShowFull
        {
            get { return f_IsShowFull; }
            set { f_IsShowFull = value; }
        }

        public MiderexDBButton()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base button paints first, so the bands below are drawn on top of it.
            base.OnPaint(e);
            
            if (f_IsShowFull)
            {
                Graphics g = e.Graphics;

                // Each band is one fifth of the height, with a 1-pixel margin. For Height 100 and
                // Width 80, heightSize is 20 and every band is 78 pixels wide.
                int heightSize = this.Height / 5;
                int space = 1;

                //裏
                Color colorUr = Color.FromArgb(225, ColorGradationTopForm);

                //数量
                String qty = ArbFormat.qty(Qty);
                Rectangle ret0;
                // With quantity text, quantity takes the bottom band and the name sits one band
                // above it. For Height 100, quantity is at y=80 with height 19 and the name is at
                // y=60 with height 20.
                if (!qty.Equals(""))
                {
                    Rectangle ret1 = new Rectangle(space, this.Height - heightSize, this.Width - space * 2, heightSize - space);

                    drawText(g, ret1, qty, colorUr, false);

                    ret0 = new Rectangle(space, this.Height - heightSize * 2, this.Width - space * 2, heightSize);
                    drawText(g, ret0, this.NameValue, colorUr, false);
                }
                else
                {
                    // Without quantity text, the name band is one and a half bands tall at the
                    // bottom. For Height 100, nameHeight is 30, so the name is at y=70 with height
                    // 29.
                    int nameHeight = heightSize + heightSize / 2;

                    ret0 = new Rectangle(space, this.Height - nameHeight, this.Width - space * 2, nameHeight - space);
                    drawText(g, ret0, this.NameValue, colorUr, false);    
                }

                //コード
                if (!Code.Equals("") && f_ShowCode)
                {
                    // The code band is placed directly above ret0, so its position follows
                    // whichever name layout was chosen: y=40 with a quantity and y=50 without one,
                    // for Height 100.
                    Rectangle ret2 = new Rectangle(space, ret0.Top - heightSize, this.Width - space * 2, heightSize);
                    drawText(g, ret2, this.Code, colorUr, true);
                }

                //価格
                String price = priceFormat(this.Price);
                // The price band is pinned to the top edge and is skipped when the formatted price
                // is an empty string.
                if (!price.Equals(""))
                {
                    Rectangle ret3 = new Rectangle(space, space, this.Width - space * 2, heightSize - space);
                    // Only the price band uses a white background; the other bands use colorUr.
                    Color colorP = Color.FromArgb(225,Color.White);
                    drawText(g, ret3, price, colorP, false);
                }
            }
        }

        /// <summary>
        /// Fills rect with c, then draws s centered in both directions on top of it, so the text
        /// must be drawn after the fill. The brush, format and font are each disposed by using
        /// blocks.
        /// </summary>
        void drawText(Graphics g, Rectangle rect, String s, Color c, bool isBold)
        {
            using (SolidBrush bs = new SolidBrush(c))
                g.FillRectangle(bs, rect);

            using (StringFormat stringFormat = new StringFormat())
            {
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            // Bold text, used here only for the code, gets a fixed hex color while enabled; all
            // text turns silver when the control is disabled.
            if (isBold)
            {
                using (Font fbold = new Font(this.Font, FontStyle.Bold))
                {
                Color cc = ArbConvert.HexToColor("1d1db7");

                if (this.Enabled)
                {
                    using (SolidBrush bt = new SolidBrush(cc))
                        g.DrawString(s, fbold, bt, rect, stringFormat);
                }
                else
                {
                    using (SolidBrush bt = new SolidBrush(Color.Silver))
                        g.DrawString(s, fbold, bt, rect, stringFormat);
                }
                }
            }
            else
            {
                // Normal text uses the control's ForeColor and Font.
                if (this.Enabled)
                {
                    using (SolidBrush bt = new SolidBrush(this.ForeColor))
                        g.DrawString(s, this.Font, bt, rect, stringFormat);
                }
                else
                {
                    using (SolidBrush bt = new SolidBrush(Color.Silver))
                        g.DrawString(s, this.Font, bt, rect, stringFormat);
                }
            }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }
        
        /// <summary>
        /// The three overloads share one rule: use the parent form's price formatting when one is
        /// set, otherwise ArbFormat.price with the same arguments.
        /// </summary>
        public String priceFormat(String d)
        {
            if (formParent != null)
            {
                return formParent.priceFormat(d);
            }
            else
            {
                return ArbFormat.price(d);
            }
        }

        public String priceFormat(double d)
        {
            if (formParent != null)
            {
                return formParent.priceFormat(d);
            }
            else
            {
                return ArbFormat.price(d);
            }
        }

        /// <summary>
        /// enableZero is passed through unchanged to whichever formatter is chosen.
        /// </summary>
        public String priceFormat(double d, bool enableZero)
        {
            if (formParent != null)
            {
                return formParent.priceFormat(d, enableZero);
            }
            else
            {
                return ArbFormat.price(d, enableZero);
            }
        }
    }
}
