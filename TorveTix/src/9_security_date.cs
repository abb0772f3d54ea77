/*
 * Holds build-wide constants for version code, demo and activity limits and release flags, plus an
 * empty database-conversion class built on the library base.
 */
using QuasaLin;
using DorleVel;

namespace TorveTix {
internal class Const : DorleVel.ArbPluginConst {
    public const int versionCodeMain    = 2400000;

    public const int maxBillsDemo          = 500000;
    public const int maxDayActive          = 375000;
    
    public const bool isVersionBeta1       = false;
    public const bool isVersionManual      = false;

    public const string versionExtra       = "";

    public const int versionError = 2400000;
}

internal class Conv : QuasaLin.ArbDBConvert {

}
}
