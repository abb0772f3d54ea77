using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SolveRix
{
    ///<summary>ArbButton: a button whose upper half is shaded from ColorGradationTopForm to ColorGradationTopTo, following the program style.</summary>
    public class ArbButton : Button
    {
        private Color colorGradationTopForm = Color.White;
        private Color colorGradationTopTo = Color.White;
        private string textLang = "";
        private string tipText = "";
        private bool isTranslate = true;
        private ArbClass.TypeImage typeImage = ArbClass.TypeImage.None;
        private ToolTip toolTip = null;

        public bool isActiveColor = true;
        public bool isForm = false;
        public bool isPlus = false;
        public bool isPrint = false;

        #region Properites
        public Color ColorGradationTopForm {
            get { return colorGradationTopForm; }
            set { colorGradationTopForm = value; Invalidate(); }
        }

        public Color ColorGradationTopTo {
            get { return colorGradationTopTo; }
            set { colorGradationTopTo = value; Invalidate(); }
        }

        [DefaultValue(true)]
        public bool IsTranslate {
            get { return isTranslate; }
            set { isTranslate = value; }
        }

        /// <summary>The English text the language files translate; shown as the button's text.</summary>
        [DefaultValue("")]
        public string TextLang {
            get { return textLang; }
            set { textLang = value; Text = ArbGlobal.getLang(value); }
        }

        [DefaultValue("")]
        public string TipText {
            get { return tipText; }
            set {
                tipText = value;
                if (toolTip == null && !tipText.Equals(""))
                    toolTip = new ToolTip();
                if (toolTip != null)
                    toolTip.SetToolTip(this, tipText);
            }
        }

        [DefaultValue(ArbClass.TypeImage.None)]
        public ArbClass.TypeImage TypeImage {
            get { return typeImage; }
            set { typeImage = value; }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            try {
                if (colorGradationTopForm != colorGradationTopTo && Width > 4 && Height > 4) {
                    Rectangle top = new Rectangle(2, 2, Width - 4, (Height - 4) / 2);
                    if (top.Height > 0) {
                        using (LinearGradientBrush brush = new LinearGradientBrush(top,
                            Color.FromArgb(96, colorGradationTopForm), Color.FromArgb(96, colorGradationTopTo), LinearGradientMode.Vertical)) {
                            e.Graphics.FillRectangle(brush, top);
                        }
                    }
                }
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2307", ex);
            }
        }

        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            if (isActiveColor && Enabled)
                FlatAppearance.BorderColor = SystemColors.Highlight;
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            if (isActiveColor)
                FlatAppearance.BorderColor = Color.Empty;
        }

        /// <summary>The shading of each program style, as the panels take it.</summary>
        public void reloadStyle(ArbClass.StyleApp style) {
            if (style == ArbClass.StyleApp.tpBlue) {
                ColorGradationTopForm = ColorTranslator.FromHtml("#FFFFFF");
                ColorGradationTopTo = ColorTranslator.FromHtml("#D9E4F1");
            } else if (style == ArbClass.StyleApp.tpGreen) {
                ColorGradationTopForm = ColorTranslator.FromHtml("#FFFFFF");
                ColorGradationTopTo = ColorTranslator.FromHtml("#d1e7d1");
            } else if (style == ArbClass.StyleApp.tpAndroid) {
                ColorGradationTopForm = ColorTranslator.FromHtml("#9dabdf");
                ColorGradationTopTo = ColorTranslator.FromHtml("#7a8cd0");
            } else if (style == ArbClass.StyleApp.tpGray) {
                ColorGradationTopForm = ColorTranslator.FromHtml("#d3d3d3");
                ColorGradationTopTo = ColorTranslator.FromHtml("#acacac");
            } else if (style == ArbClass.StyleApp.tpRed) {
                ColorGradationTopForm = ColorTranslator.FromHtml("#f1bde4");
                ColorGradationTopTo = ColorTranslator.FromHtml("#e888b3");
            } else {
                ColorGradationTopForm = Color.White;
                ColorGradationTopTo = Color.White;
            }
        }

        public void setColorAll(Color color) {
            BackColor = color;
            ColorGradationTopForm = color;
            ColorGradationTopTo = color;
        }

        /// <summary>Raises Click even when the button is hidden, as a key on the form does.</summary>
        public void clickEvent() {
            OnClick(EventArgs.Empty);
        }

        public void setText(string value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<string>(setText), new object[] { value });
            else
                this.Text = value;
        }

        public void setImage(Image value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Image>(setImage), new object[] { value });
            else
                this.Image = value;
        }

        public void setEnabled(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setEnabled), new object[] { value });
            else
                this.Enabled = value;
        }

        public void setBackColor(Color value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Color>(setBackColor), new object[] { value });
            else
                this.BackColor = value;
        }

        public void setBackgroundImage(Image value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<Image>(setBackgroundImage), new object[] { value });
            else
                this.BackgroundImage = value;
        }

        public void setBackgroundImageLayout(ImageLayout value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<ImageLayout>(setBackgroundImageLayout), new object[] { value });
            else
                this.BackgroundImageLayout = value;
        }

        public void setFlatStyle(FlatStyle value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<FlatStyle>(setFlatStyle), new object[] { value });
            else
                this.FlatStyle = value;
        }

        public void setLeft(int value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<int>(setLeft), new object[] { value });
            else
                this.Left = value;
        }

        public void setTop(int value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<int>(setTop), new object[] { value });
            else
                this.Top = value;
        }

        public void setWidth(int value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<int>(setWidth), new object[] { value });
            else
                this.Width = value;
        }

        public void setHeight(int value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<int>(setHeight), new object[] { value });
            else
                this.Height = value;
        }

        public void setVisible(bool value) {
            if (this.InvokeRequired)
                this.Invoke(new Action<bool>(setVisible), new object[] { value });
            else
                this.Visible = value;
        }
    }
}
