/*
 * Reuses frmAnalyticalMaterials unchanged as the "New material" window; its designer only resizes
 * the panel and list and hides the inherited movement checkbox.
 */
using System.Windows.Forms;

using SolveRix;

namespace RalvoRix
{
    public partial class frmNewMaterial : frmAnalyticalMaterials
    {
        public frmNewMaterial()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
