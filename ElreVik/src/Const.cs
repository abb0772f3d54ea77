using DorleVel;

namespace ElreVik {
    /// <summary>
    /// ゴールデン人事の定数。
    /// 
    /// プラグインのテーブルやカラムにアクセスするのに使用する。
    /// </summary>
    public class Const : ArbPluginConst {
    }
}
