/*
 * Extends the inherited plugin constants with two integer direction codes.
 */
namespace SolbeNor
{
    using System;

    using QuasaLin;
    using DorleVel;
    using SolveRix;

    public class Const : ArbPluginConst
    {
        public const Int32 typeOut = 0;
        public const Int32 typeIn = 1;
    }
}
