/*
 * Offers four print layouts as buttons. Each click handler sets the two public flags to one
 * combination and then sets DialogResult to OK, which closes the form when it is shown modally.
 * The caller reads isLatin and isPrintA4 afterwards.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using System.Data.SqlClient;

namespace ZenteRex
{
    public partial class frmReportForm : ArbDbForm
    {
        /// <summary>
        /// Stays false if the form closes without a layout button being clicked. Only the two Latin
        /// buttons set it to true.
        /// </summary>
        public bool isLatin = false;
        /// <summary>
        /// True for both general-paper buttons and false for both thermal ones. It defaults to
        /// true, so closing without a click leaves it true.
        /// </summary>
        public bool isPrintA4 = true;

        public frmReportForm()
        {
            InitializeComponent();
        }

        #region loadForm :

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbDBReport0064", e);
            }
        }

        #endregion

        private void buttonGeneral_Click(object sender, EventArgs e)
        {
            isPrintA4 = true;
            isLatin = false;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonThermal_Click(object sender, EventArgs e)
        {
            isPrintA4 = false;
            isLatin = false;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonLatinGeneral_Click(object sender, EventArgs e)
        {
            isPrintA4 = true;
            isLatin = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void buttonLatinThermal_Click(object sender, EventArgs e)
        {
            isPrintA4 = false;
            isLatin = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
