/*
 * Shows a read-only text window filled, when the form loads, from a language-specific file under
 * the help path; the Close button dismisses it.
 */
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SelveRio

{
    public partial class frmNewWhat : ArbPluginForm
    {
        private IContainer components = null;
        public frmNewWhat()
        {
            this.InitializeComponent();
        }
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FormNew_Load(object sender, EventArgs e)
        {
            try
            {
                var file = ArbFiles.PathHelp;
                // EngToArb selects new_ar.txt and any other language type selects new_en.txt; the
                // name is appended directly, so PathHelp must end with a separator.
                if (this.Lang.defType == ArbClass.LanguageType.EngToArb) { file += "new_ar.txt"; }
                else { file += "new_en.txt"; }
                // A missing file leaves the text box unchanged.
                if (File.Exists(file))
                {
                    StreamReader reader = new StreamReader(file);
                    editNew.Text=reader.ReadToEnd();
                    reader.Close();
                }
            }
            catch (Exception E)
            {
                // Read failures are logged under this code and the form still opens.
                ArbGlobal.addError("SelveRio038", E);
            }
        }

        private void buttonYoutube_Click(object sender, EventArgs e)
        {
            ArbPluginGlobal.openYoutube();
        }

    }
}
