/*
 * Text box, built on ArbDBTextBox, that holds a file path: AddFile sets it from a file picker, and
 * double-clicking passes an existing path to Process.Start.
 */
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace QuasaLin
{
    public class MiderexDBFileBox : ArbDBTextBox
    {
        public MiderexDBFileBox()
        {
            InitializeComponent();
        
        }

        private void InitializeComponent()
        {
            MouseDoubleClick += new MouseEventHandler(ArDBFileBox_MouseDoubleClick);
        }

        private void ArDBFileBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicks on empty text or a path that does not exist do nothing.
            if (File.Exists(Text))
            {
                Process.Start(Text);
            }
        }

        public bool AddFile()
        {
            OpenFileDialog tmp = new OpenFileDialog();
            tmp.Filter = "All files (*.*)|*.*";
            tmp.FilterIndex = 1;
            tmp.RestoreDirectory = true;

            // If the dialog is cancelled, Text is left unchanged and false is returned.
            if (tmp.ShowDialog() == DialogResult.OK)
            {
                Text = tmp.FileName;
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
