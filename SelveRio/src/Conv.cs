/*
 * Subclasses QuasaLin.ArbDBConvert, adding no members; any behaviour comes from the base class.
 */
namespace SelveRio
{
    /// <summary>
    /// コンバータクラス
    /// </summary>
    public class Conv : QuasaLin.ArbDBConvert
    {
        public Conv()
        {
        }
    }
}
