using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    ///<summary>ArbTextBoxWatermark: a text box that shows a grey hint while it is empty and not focused.</summary>
    public class ArbTextBoxWatermark : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string watermarkText = "";

        [DefaultValue("")]
        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value ?? ""; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && Text.Length == 0 && !Focused && !watermarkText.Equals(""))
            {
                try
                {
                    using (Graphics g = CreateGraphics())
                    {
                        TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter;
                        if (RightToLeft == RightToLeft.Yes)
                            flags = TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.RightToLeft;
                        TextRenderer.DrawText(g, watermarkText, Font, ClientRectangle, SystemColors.GrayText, flags);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("SolveRix2301", ex);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }
}
