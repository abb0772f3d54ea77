// Stand-in for the NFC card-reader library (ArbNFCCoder): only the members the program calls.
// No PC/SC reader is driven here: no device is found, so the caller reports that it cannot
// connect and keeps the password login.
namespace ArbNFCCoder
{
    public class ArbNfcCard
    {
        /// <summary>Name of the reader chosen; empty when there is none.</summary>
        public string SelectDevice()
        {
            return "";
        }

        /// <summary>True when a reader context could be opened; without a reader it cannot.</summary>
        public bool establishContext()
        {
            return false;
        }

        /// <summary>UID of the card on the reader; empty when no card is read.</summary>
        public string getCardUID()
        {
            return "";
        }

        /// <summary>Data read from the card, or "Error" when nothing could be read.</summary>
        public string getCardRead()
        {
            return "Error";
        }
    }
}
