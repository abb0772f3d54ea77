using System;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Drawing.Imaging;
using SolveRix;
using QuasaLin;
using DorleVel;


namespace BelmeTix {
    public partial class FormPosBase : FormLibraryPos {

        private void runCheckOrderWeb() {
            try {
                Thread.CurrentThread.IsBackground = true;
                checkOrderWeb2();
                // Stock sync only while the screen is hidden and no sync is already running.
                if (!isVisible() && !isSyncInvProduct) syncInvProduct(null);
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix886", ex);
            } finally {
                // Runs even when the check or sync throws, so a failed pass still clears the
                // running flag and a later check can start.
                isRunOrderWeb = false;
            }
        }

        private bool isSyncInvProduct = false;

        /// <summary>
        /// Sends the materials changed since the last export, with their stock, to the web shop.
        /// With no form (act null) it shows no progress or messages.
        /// </summary>
        private void syncInvProduct(ArbFormGeneral act) {
            isSyncInvProduct = true;
            try {
                SyncShopping sync = new SyncShopping(act, con);
                sync.IsMaterials = true;
                sync.IsShowMes = false;
                sync.Execut();
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix887", ex);
            } finally {
                isSyncInvProduct = false;
            }
        }
    }
}
