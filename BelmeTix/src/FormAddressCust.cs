/*
 * A dialog offering two addresses. The caller sets Address1 and Address2 before showing it, and
 * Shown copies them onto the buttons. Clicking a button records resAddressID (0 or 1) and
 * resAddressName, then closes with OK.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;


namespace BelmeTix
{
    public partial class FormAddressCust : ArbPluginForm
    {
        public string Address1 = "";
        public string Address2 = "";
        
        /// <summary>
        /// Keeps 0 and an empty name if the dialog closes without a button click.
        /// </summary>
        public int resAddressID = 0;
        public string resAddressName = "";

        public FormAddressCust()
        {
            InitializeComponent();
        }

        private void butAddress1_Click(object sender, EventArgs e)
        {
            resAddressID = 0;
            resAddressName = Address1;
            DialogResult = DialogResult.OK;
        }

        private void butAddress2_Click(object sender, EventArgs e)
        {
            resAddressID = 1;
            resAddressName = Address2;
            DialogResult = DialogResult.OK;
        }

        private void FormAddress_Shown(object sender, EventArgs e)
        {
            this.butAddress1.Text = Address1;
            this.butAddress2.Text = Address2;
        }
    }
}
