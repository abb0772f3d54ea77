/*
 * Sets the title to the translated "Distributor" only while the main form reports active
 * distribution; otherwise the title is left unchanged.
 */
using SolveRix;
using QuasaLin;

namespace DorleVel {
    public class EditorEdit : UsersEdit {                
        public override void refreshLabel() {
            bool isAD = ArbGlobal.frmMain.isActiveDistribution();
            if (isAD) TitleLabel = ArbGlobal.getLang("Distributor");            
        }        
    }
}
