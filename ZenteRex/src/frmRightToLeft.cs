/*
 * Fills a drop-down list with Yes and No in loadForm. On OK, it turns the selection into the
 * public isRightToLeft flag and closes with OK. Cancel closes without touching the flag, so it
 * keeps its default of false.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using System.Data.SqlClient;

namespace ZenteRex
{
    public partial class frmRightToLeft : ArbDbForm
    {
        public bool isRightToLeft = false;
        
        public frmRightToLeft()
        {
            InitializeComponent();
        }

        #region loadForm :

        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // The order matters because buttonOK_Click treats a result of 0, the position of
                // "Yes", as right-to-left.
                editRightToLeft.addDBRow(new string[] { "Yes", "No" });
            }
            catch (Exception e)
            {
                ArbGlobal.addError("ArbDBReport0069", e);
            }
        }

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag becomes true only when getNumber returns 0. If this throws,
                // DialogResult is never set, so the form stays open and the error goes to
                // ArbGlobal.addError.
                isRightToLeft = editRightToLeft.getNumber() == 0;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbDBReport0068", ex);
            }
 
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void arbPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
