/*
 * Shows a modal choice of confidentiality level. When the choice is accepted with OK or Enter, the
 * form stores it in securityID and closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace GalleVik
{
    public partial class frmConfidentiality : DorleVel.ArbPluginForm
    {
        public frmConfidentiality()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays 0 unless clickEnter accepts a selection, so callers should read it only after
        /// DialogResult.OK.
        /// </summary>
        public int securityID = 0;
        /// <summary>
        /// طبق تغيير مورد در طراحي لود فرم
        /// </summary>       
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // Fills the box, then preselects number 1.
                editConfidentiality.execute(false); editConfidentiality.setNumber(1);
            }
            catch (Exception ex)
            {
                SolveRix.ArbGlobal.addError("GalleVik682", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            clickEnter();
        }

        private void clickEnter()
        {
            try
            {
                // A number of -1 leaves the dialog open with securityID unchanged.
                if (editConfidentiality.getNumber() != -1)
                {
                    // Converts the one-based box number to zero-based; for example, number 3 is
                    // stored as 2.
                    securityID = editConfidentiality.getNumber() - 1;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {

                SolveRix.ArbGlobal.addError("GalleVik200", e);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void editBalance_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, which takes the same path as OK.
            if (e.KeyValue == 13)
            {
                clickEnter();
            }
        }


    }
}
