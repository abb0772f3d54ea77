/*
 * Shows a fixed-size About window whose labels, pictures, buttons and panels are built by
 * InitializeComponent in the designer half of this class. The constructor has to run that method
 * before any control field is touched. Only a few clicks do anything here: the help and "More"
 * buttons create and show another form with this one as the argument and send any exception to
 * ArbGlobal.addError, the site label calls ArbPluginGlobal.openWeb, and one picture and one label
 * both pass a fixed number to openPhoneNum.
 */
using SolveRix;
using System;
using System.Windows.Forms;
namespace TorveTix
{
    public partial class frmAbout : DorleVel.ArbPluginForm
    {
        private ArbPanel arbPanel1;
        private SolveRix.ArbPictureBox arbPictureBox1;
        /// <summary>
        /// Most labels are public, so code outside the form can change their text or visibility.
        /// The pictures, buttons and panels stay private.
        /// </summary>
        public ArbLabel textStartAcc;
        public ArbLabel arbLabel4;
        public ArbLabel arbLabel5;
        public ArbLabel arbLabel3;
        public ArbLabel arbLabel2;
        public ArbLabel textPhoneDE;
        public ArbLabel arbLabel9;
        public ArbLabel arbLabel10;
        public ArbLabel arbLabel11;
        public ArbLabel arbLabel12;
        private ArbButton buttonHelp;
        public ArbLabel arbLabel13;
        public ArbLabel arbLabel6;
        public ArbLabel arbLabel7;
        public ArbLabel arbLabel14;
        public ArbLabel textPhoneTR;
        private SolveRix.ArbPictureBox pictureTurkey;
        public ArbLabel arbLabel19;
        public ArbLabel arbLabel18;
        public ArbLabel arbLabel17;
        public ArbLabel textPhoneSA;
        private SolveRix.ArbPictureBox pictureSaudi;
        public ArbLabel arbLabel27;
        public ArbLabel arbLabel26;
        public ArbLabel arbLabel25;
        public ArbLabel textPhoneKU;
        private SolveRix.ArbPictureBox pictureKurdistan;
        public ArbLabel arbLabel23;
        public ArbLabel arbLabel22;
        public ArbLabel arbLabel21;
        public ArbLabel textPhoneJO;
        private SolveRix.ArbPictureBox pictureJordan;
        private ArbButton buttonTurkey;
        private ArbButton buttonIraqi;
        private ArbButton buttonJordan;
        private ArbButton buttonSaudi;
        public ArbLabel arbLabel31;
        public ArbLabel arbLabel30;
        public ArbLabel arbLabel29;
        public ArbLabel textPhoneMY;
        private SolveRix.ArbPictureBox pictureMalaysia;
        private ArbButton arbButton1;
        public ArbLabel arbLabel36;
        public ArbLabel arbLabel35;
        public ArbLabel arbLabel34;
        public ArbLabel textPhoneIQ;
        private SolveRix.ArbPictureBox pictureIraq;
        private ArbButton arbButton2;
        public ArbLabel arbLabel40;
        public ArbLabel arbLabel39;
        public ArbLabel arbLabel38;
        public ArbLabel textPhoneLE;
        private SolveRix.ArbPictureBox pictureLebanon;
        private ArbButton arbButton3;
        /// <summary>
        /// arPanel1 fills the client area below arPanel2, which is docked to the top. With a
        /// 719x558 client area and a top panel 100 high, arPanel1 gets 719x458, and arbPanel1
        /// inside it is docked left at 198 wide.
        /// </summary>
        private ArbPanel arPanel1;
        private SolveRix.ArbPictureBox pictureLogin;
        public ArbLabel labelCode;
        public ArbLabel textVersionName;
        public ArbLabel textVersion;
        private ArbPanel arPanel2;

        /// <summary>
        /// InitializeComponent assigns every field above and hooks up the Load, Shown and click
        /// handlers. Until it has run, each control field is null.
        /// </summary>
        public frmAbout()
        {
            this.InitializeComponent();
        }

        #region ======== Form ========

        private void FormLogin_Load(object sender, EventArgs e)
        {

        }

        private void FormAbout_Shown(object sender, EventArgs e)
        {

        }

        private void buttonOk_Click(object sender, EventArgs e)
        {

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// buttonHelp starts with Visible set to false, so a user can click it only after other
        /// code shows it. Any exception from creating or showing the help form is logged under
        /// "App765" and does not leave the click event.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                new frmHelp().ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App765", ex);
            }
        }

        /// <summary>
        /// Errors here are logged with the same "App765" code as the help button, so the two can't
        /// be told apart by code. buttonTurkey also starts hidden.
        /// </summary>
        private void buttonTurkey_Click(object sender, EventArgs e)
        {
            try
            {
                new frmAboutTr().ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App765", ex);
            }
        }

        #endregion

        /// <summary>
        /// openWeb gets no argument, so the page it opens does not come from this label's text.
        /// </summary>
        private void arbLabel12_Click(object sender, EventArgs e)
        {
            DorleVel.ArbPluginGlobal.openWeb();
        }

        /// <summary>
        /// Both arbPictureBox1 and textPhoneDE are wired to this handler, and each passes the same
        /// fixed number.
        /// </summary>
        private void arbLabel8_Click(object sender, EventArgs e)
        {
            openPhoneNum("971500000000");
        }

        public void openPhoneNum(string num)
        {
        }

        private void textPhoneTR_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneSA_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneIQ_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneJO_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneMY_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneLE_Click(object sender, EventArgs e)
        {

        }

        private void textPhoneKU_Click(object sender, EventArgs e)
        {

        }

        private void buttonSaudi_Click(object sender, EventArgs e)
        {

        }

    }
}
