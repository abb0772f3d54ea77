using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// A picture used as a button (bank notes, styles): a hand cursor and a frame while the mouse
    /// is over it; it does not change its picture on click.
    /// </summary>
    public class ArbPictureButton : ArbPictureBox
    {
        private bool isOver = false;

        public ArbPictureButton()
        {
            IsChangeImage = false;
            IsMenu = false;
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            isOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            isOver = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (isOver && Enabled)
                ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid);
        }
    }
}
