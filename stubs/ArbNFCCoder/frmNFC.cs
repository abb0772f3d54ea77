// Stand-in for the NFC card-reader library (ArbNFCCoder): the reader's card-writing window,
// here an empty window, since no reader is driven.
using System.Windows.Forms;

namespace ArbNFCCoder
{
    public class frmNFC : Form
    {
        public frmNFC()
        {
            Text = "NFC";
        }
    }
}
