/*
 * Holds four public string constants, each made of the plugin's name followed by a three-digit
 * suffix.
 */
namespace RalviRostCenter
{
    class Meg
    {
        public const string Error001 = "RalviRostCenter001";
        public const string Error002 = "RalviRostCenter002";
        public const string Error003 = "RalviRostCenter003";
        public const string Error004 = "RalviRostCenter004";
    }
}
