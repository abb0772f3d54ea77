/*
 * Shows the splash image with a blinking Loading label and closes itself after a short fixed
 * delay.
 */
using System;
using System.Windows.Forms;

using SolveRix;
using DorleVel;

namespace TorveTix
{
    public partial class frmSplash : ArbPluginForm
    {
        public frmSplash()
        {
            InitializeComponent();

          
        }

        protected override void loadForm()
        {
            base.loadForm();
            
            // Making the label a child of the picture lets its transparent background show the
            // image rather than the panel.
            pictureSplash.Controls.Add(labelLoadSplash);

            // Tag counts timer ticks, starting at 0.
            timerStart.Tag = 0;
            timerStart.Enabled = true;
        }

        private void timerStart_Tick(object sender, EventArgs e)
        {
            try
            {
                // With the 200 ms interval, ticks 1 to 5 toggle the label and tick 6 closes the
                // form, about 1.2 seconds after loading.
                timerStart.Tag = (int)timerStart.Tag + 1;

                if ((int)timerStart.Tag > 5)
                {
                    timerStart.Enabled = false;

                    Close();
                }
                else
                {
                    labelLoadSplash.Visible = !labelLoadSplash.Visible;
                }
            }
            catch (Exception x) { ArbGlobal.addError("App746", x); }
        }

        private void frmSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled here, even while the timer is still running.
            if (timerStart.Enabled)
                e.Cancel = false;
        }

		private void pictureSplash_Click(object sender, EventArgs e)
		{
			
		}
    }
}
