/*
 * Declares an ArbDBConvert subclass with an empty constructor and no members of its own.
 */
using QuasaLin;

namespace EvviLix
{
    public class Conv : ArbDBConvert
    {
        public Conv()
        {
        }
    }
}
