/*
 * Holds error-code string constants. Each value is "Extra" followed by the same three-digit number
 * as the constant's name, such as Error005 giving "Extra005".
 */
using System;

namespace Extra
{
    class Meg
    {
        public const String Error001 = "Extra001";
        public const String Error002 = "Extra002";
        public const String Error003 = "Extra003";
        public const String Error005 = "Extra005";
        public const String Error006 = "Extra006";
        public const String Error007 = "Extra007";
        public const String Error008 = "Extra008";
        public const String Error009 = "Extra009";
    }
}
