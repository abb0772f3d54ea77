using QuasaLin;
using SolveRix;

namespace TorveTix
{
    /// <summary>
    /// The signed-in user of this program. setGuidValue loads the user's rights and defaults
    /// through ArbDBUser on the main connection and shows the name in the main window's status
    /// bar.
    /// </summary>
    class User
    {
        public static void setGuidValue(string guid)
        {
            ArbDBUser.setGuidValue(ArbDBGlobal.conMain, guid, ArbGlobal.frmMain.getTextUsername());
        }
    }
}
