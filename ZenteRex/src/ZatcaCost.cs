/*
 * Holds one process-wide static flag, isBillTest, that starts out true.
 */
namespace ZenteRex {
internal class ZatcaCost {
  public static bool isBillTest = true;
}
}
