/*
 * Extends the WinForms tab page with a translation flag and a switch that mirrors its child
 * controls horizontally. Changing the switch repositions each child and swaps left and right
 * docking.
 */
using System.ComponentModel;
using System.Drawing;

namespace SolveRix
{
    public class ArbTabPage : System.Windows.Forms.TabPage
    {
        private bool isTranslate = true;
        private bool myRightToLeftLayout = false;


        #region Property

        [DefaultValue(true)]
        public bool IsTranslate
        {
            get { return this.isTranslate; }
            set { this.isTranslate = value; }
        }

        [DefaultValue(false)]
        public bool MyRightToLeftLayout
        {
            get
            {
                return this.myRightToLeftLayout;
            }
            set
            {
                // Mirroring is its own inverse, so reassigning the current value must not mirror
                // again.
                if (value != this.myRightToLeftLayout)
                {
                    this.myRightToLeftLayout = value;
                    foreach (System.Windows.Forms.Control tmpCont in Controls)
                    {
                        try
                        {
                            // Reflects X across the page width: page width 300, control width 100
                            // at X 20 moves to X 180.
                            tmpCont.Location = new Point(Size.Width - tmpCont.Size.Width - tmpCont.Location.X, tmpCont.Location.Y);
                            if (tmpCont.Dock == System.Windows.Forms.DockStyle.Right)
                                tmpCont.Dock = System.Windows.Forms.DockStyle.Left;
                            else if (tmpCont.Dock == System.Windows.Forms.DockStyle.Left)
                                tmpCont.Dock = System.Windows.Forms.DockStyle.Right;
                        }
                        catch { }
                    }
                }
            }
        }

        #endregion

    }
}
