namespace SelveRio {
 public class frmRecyclingDatabase : DorleVel.ArbPluginForm { public bool isRebuildEnable; }
}
