using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix
{
    /// <summary>
    /// A list box that draws each item with the picture of the same index in ImageList (set
    /// DrawMode to OwnerDrawFixed), and its text translated by the language given to SetLang.
    /// </summary>
    public class ArbPictureListBox : ListBox
    {
        private ImageList imageList = null;
        private ArbLang lang = null;

        [DefaultValue(null)]
        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; Invalidate(); }
        }

        public void SetLang(ArbLang value)
        {
            lang = value;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            e.DrawBackground();
            int left = e.Bounds.Left + 2;
            if (imageList != null && e.Index < imageList.Images.Count)
            {
                Image image = imageList.Images[e.Index];
                e.Graphics.DrawImage(image, left, e.Bounds.Top + (e.Bounds.Height - image.Height) / 2);
                left += imageList.ImageSize.Width + 4;
            }
            string text = GetItemText(Items[e.Index]);
            if (lang != null)
                text = lang.getLang(text);
            Rectangle rect = new Rectangle(left, e.Bounds.Top, e.Bounds.Right - left, e.Bounds.Height);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
            if (RightToLeft == RightToLeft.Yes)
                flags |= TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, text, e.Font, rect, e.ForeColor, flags);
            e.DrawFocusRectangle();
        }
    }
}
