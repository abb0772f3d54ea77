/*
 * Holds twenty string constants, Error010 through Error029, each set to a fixed prefix followed by
 * the same three-digit number as in its name, so a code's number can be read straight from the
 * constant name.
 */
namespace SolbeNor
{
    /// <summary>
    /// Only constants live here, so members are reached through the class name; for example,
    /// Meg.Error015 yields "GoldenManuf015".
    /// </summary>
    class Meg
    {
        public const string Error010 = "GoldenManuf010";
        public const string Error011 = "GoldenManuf011";
        public const string Error012 = "GoldenManuf012";
        public const string Error013 = "GoldenManuf013";
        public const string Error014 = "GoldenManuf014";
        public const string Error015 = "GoldenManuf015";
        public const string Error016 = "GoldenManuf016";
        public const string Error017 = "GoldenManuf017";
        public const string Error018 = "GoldenManuf018";
        public const string Error019 = "GoldenManuf019";
        public const string Error020 = "GoldenManuf020";
        public const string Error021 = "GoldenManuf021";
        public const string Error022 = "GoldenManuf022";
        public const string Error023 = "GoldenManuf023";
        public const string Error024 = "GoldenManuf024";
        public const string Error025 = "GoldenManuf025";
        public const string Error026 = "GoldenManuf026";
        public const string Error027 = "GoldenManuf027";
        public const string Error028 = "GoldenManuf028";
        public const string Error029 = "GoldenManuf029";
    }
}
