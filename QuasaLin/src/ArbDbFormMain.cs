/*
 * Startup form class that only runs its designer setup; its load handler does nothing.
 */
using System;
using System.Windows.Forms;
using SolveRix;

namespace QuasaLin
{
    public partial class ArbDbFormMain : SolveRix.ArbFormMain
    {
        public ArbDbFormMain()
        {
            InitializeComponent();
        }

        private void ArbDbFormMain_Load(object sender, EventArgs e)
        {

        }

    }
}
