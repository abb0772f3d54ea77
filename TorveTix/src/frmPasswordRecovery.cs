/*
 * Builds a QR code from the first user's stored password and name, encrypted, and shows it on the
 * form. loadForm reads the Users table in Number order, joins password, name and a new GUID into
 * semicolon-ended fields, encrypts that text with ArbAES and draws it over the company logo into
 * picturePassword. Any exception is logged under App917 instead of being shown.
 */
using QuasaLin;
using MiderexQRCoder;
using DorleVel;
using SolveRix;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveTix
{
    public partial class frmPasswordRecovery : ArbPluginForm
    {
        

        //======================================================
        
        public frmPasswordRecovery()
        {
            InitializeComponent();
        }

        //-------------------------------------
        //Load form

        protected override void loadForm()
        {
            base.loadForm();

            try
            {
            
                // Only the first row in Number order is used; later users are never read.
                string mSQL = " select Name, Password from Users order by Number ";
                ArbDbCursor mC = con.rawQuery(mSQL);
                mC.moveToFirst();
                // With no users the cursor is already past the end, so the picture stays empty.
                if (mC.isAfterLast() == false)
                {
                    string txt = "";
                    txt = txt + mC.getStr("Password") + ";";
                    txt = txt + mC.getStr("Name") + ";";
                    // Every field ends with a semicolon, giving password;name;guid; before
                    // encryption.
                    txt = txt + ArbDBGlobal.newGuid() + ";";

                    ArbAES mAES = new ArbAES();
                    txt = mAES.Encrypt(txt, "YOUR_RECOVERY_ENCRYPTION_KEY");

                    Bitmap Logo = ArbDBGlobal.reloadInfoCompany();
                    picturePassword.Image = MiderexQR.getQR(txt, Logo);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("App917", e);
            }
        }

        //-------------------------------------
        //Load

        private void frmPasswordRecovery_Load(object sender, EventArgs e)
        {

        }
    }
}
