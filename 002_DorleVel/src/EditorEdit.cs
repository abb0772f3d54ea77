using SolveRix;
using QuasaLin;

namespace DorleVel {
    public class EditorEdit : UsersEdit {                
        public override void refreshLabel() {
            bool isAD = MiderexGlobal.frmMain.isActiveDistribution();
            if (isAD) TitleLabel = MiderexGlobal.getLang("Distributor");            
        }        
    }
}
