/*
 * Keeps a folder path in a text box. setClickButton opens a folder picker seeded with the current
 * text, stores the chosen folder with a trailing backslash and raises OnClickBrowse. A
 * double-click or the "Open" menu item passes the text to Process.Start.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SolveRix
{
    public class ArbBrowseTextBox : MiderexButtonTextBox
    {
        public event EventHandler OnClickBrowse;  

        public ArbBrowseTextBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            RightToLeft = RightToLeft.No;
            MyRightToLeftLayout = false;
            setImage(ArbResources.getBrowseFolder());
            MenuCustomizeText = "Open";
            MouseDoubleClick += editPathDef_MouseDoubleClick;
        }

        private void editPathDef_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click takes the same path as the "Open" menu item.
            clickMenuCustomize();
        }

        public override void setClickButton()
        {
            try
            {
                var f = new FolderBrowserDialog();
                f.SelectedPath = Text;
                var r = f.ShowDialog() == DialogResult.OK;
                if (r)
                {
                    var path = f.SelectedPath;
                    // Makes "C:\Data" into "C:\Data\", while a root such as "C:\" already ends
                    // with one and stays as it is.
                    if (path.Substring(path.Length - 1, 1) != @"\") path += @"\";
                    Text = path;
                    // Only an accepted choice gets here, so cancelling leaves Text unchanged and
                    // raises no event.
                    if (OnClickBrowse != null) OnClickBrowse(this, new EventArgs());
                }
            }
            catch { }
        }
        protected override void clickMenuCustomize()
        {
            try
            {
                // Empty text skips the launch, but the two layout values are still logged.
                if (!getText().Equals(""))
                {
                    Process.Start(getText());
                }
                ArbGlobal.addMes("myRightToLeftLayout: " + MyRightToLeftLayout.ToString());
                ArbGlobal.addMes("RightToLeft: " + RightToLeft.ToString());
            }
            catch { }
        }

        public override bool isLeftOnly()
        {
            return true;
        }
    }
}
