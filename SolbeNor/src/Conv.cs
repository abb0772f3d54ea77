/*
 * Declares a converter subclass that adds no members to its base.
 */
namespace SolbeNor
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    public class Conv : ArbDBConvert
    {
    }
}
