/*
 * A text box whose button toggles masking of its text. The constructor masks the text with '*' and
 * subscribes the button, and each click switches between masked and plain text, swapping the icon
 * to match.
 */
using System;
using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>summary>description of ArbDBPasswordEdit</summary>
    public class ArbDBPasswordEdit : ArbDBButtonTextBox
    {
        private void InitializeComponent()
        {
        }

        public ArbDBPasswordEdit()
        {
            /// The constructor of this class
            /// 
            /// Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
            /// Add any constructor code after InitializeComponent() starts from here
            setImage(SolveRix.ArbResources.getPassViewEdit());
            this.OnClickButton += new EventHandler(button_Click);
            setPasswordTrue();
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Any nonzero PasswordChar counts as masked, so a mask other than '*' is also cleared
            // by a click.
            if (this.PasswordChar > 0)
                setPasswordFalse();
            else
                setPasswordTrue();
        }

        private void setPasswordTrue()
        {
            this.PasswordChar = '*';
            setImage(SolveRix.ArbResources.getPassViewEdit());
        }

        private void setPasswordFalse()
        {
            this.PasswordChar = '\0';
            setImage(SolveRix.ArbResources.getPassHideEdit());
        }

        /// <summary>
        /// Puts the '*' mask back whenever it is off, even when the user unmasked the text with the
        /// button.
        /// </summary>
        public override void setTextQry()
        {
            if (!(this.PasswordChar == '*'))
                setPasswordTrue();
        }
    }
}
