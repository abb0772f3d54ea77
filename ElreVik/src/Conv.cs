/*
 * Subclasses QuasaLin.ArbDBConvert without adding members beyond an empty public constructor.
 */
using QuasaLin;

namespace ElreVik{
    public class Conv : QuasaLin.ArbDBConvert {
        public Conv() {
        }
    }
}
