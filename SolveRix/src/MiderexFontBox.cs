using System;
using System.Windows.Forms;
using System.Drawing;

namespace SolveRix{
    public class MiderexFontBox : MiderexComboBox
    {
        public void execute()
        {
            try
            {
                foreach (FontFamily font in FontFamily.Families)
                {
                    this.Items.Add(font.Name);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
