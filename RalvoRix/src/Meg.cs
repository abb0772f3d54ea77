/*
 * Holds a flat table of string constants on Meg and nothing else: there are no methods, no
 * instance state and no required call order. Every value is the text "RalvoRix" followed by the
 * same digits that end the member's name, so Error0042 holds "RalvoRix0042" and Error042 holds
 * "RalvoRix042". Two runs of members share the class. One run's values carry four digits, from
 * 0001 through 0218, and the other's carry three, from 001 through 701, and both number lists have
 * gaps. Because each member is a const, the compiler copies its text into the calling code instead
 * of reading it from this class at run time.
 */
using System;

namespace RalvoRix
{
    /// <summary>
    /// Meg has no access modifier, so the class is internal to its assembly, and its public
    /// constants reach no further than that. It is not declared static, so the compiler supplies a
    /// public parameterless constructor and new Meg() compiles, but the object holds nothing. C#
    /// rejects reading a const through an instance, so callers write Meg.Error0001 on the type
    /// itself. The members are spelled with String, the System type that the using directive brings
    /// into scope. The keyword string names the same type and would need no directive.
    /// </summary>
    class Meg
    {
        /// <summary>
        /// This first series uses a four-digit suffix, for example "RalvoRix0001". It is a separate
        /// key space from the three-digit series further down. Error0001 holds "RalvoRix0001" and
        /// Error001 holds "RalvoRix001". These are different strings under any comparison, so the
        /// two series never stand for the same entry.
        /// </summary>
        public const String Error0001 = "RalvoRix0001";
        /// <summary>
        /// Values in this run are twelve characters long: eight for "RalvoRix" and four for the
        /// digits. The digits are zero-padded, so Error0002 holds "RalvoRix0002" and not
        /// "RalvoRix2". Code that builds a key from a number has to pad it the same way to match.
        /// For example, "RalvoRix" + n.ToString("D4") with n = 2 gives "RalvoRix0002".
        /// </summary>
        public const String Error0002 = "RalvoRix0002";
        /// <summary>
        /// The digits always follow a fixed eight-character prefix, so value.Substring(8) yields
        /// them for any member in either run. For Error0003 that gives "0003", which int.Parse
        /// turns into 3.
        /// </summary>
        public const String Error0003 = "RalvoRix0003";
        public const String Error0004 = "RalvoRix0004";
        public const String Error0005 = "RalvoRix0005";
        public const String Error0006 = "RalvoRix0006";
        public const String Error0007 = "RalvoRix0007";
        public const String Error0008 = "RalvoRix0008";
        /// <summary>
        /// The run jumps from Error0008 to Error0010, and no member holds "RalvoRix0009". So
        /// "RalvoRix" + 9.ToString("D4") produces a string equal to none of these constants.
        /// Reading the digits back as a number also merges the two runs. "0010" from this value and
        /// "010" from Error010 both parse to 10, so a table keyed by the parsed integer sees one
        /// entry where the class has two distinct strings.
        /// </summary>
        public const String Error0010 = "RalvoRix0010";
        public const String Error0011 = "RalvoRix0011";
        public const String Error0012 = "RalvoRix0012";
        public const String Error0013 = "RalvoRix0013";
        public const String Error0014 = "RalvoRix0014";
        public const String Error0015 = "RalvoRix0015";
        public const String Error0016 = "RalvoRix0016";
        public const String Error0017 = "RalvoRix0017";
        /// <summary>
        /// Within this run every value has the same width, so the ordinal order of the texts
        /// matches the numeric order of the digits. For example, "RalvoRix0018" sorts before
        /// "RalvoRix0019", and "RalvoRix0099" before "RalvoRix0100". Sorting by length first and
        /// then ordinally therefore lists the eleven-character run in numeric order, followed by
        /// this run in numeric order.
        /// </summary>
        public const String Error0018 = "RalvoRix0018";
        public const String Error0019 = "RalvoRix0019";
        public const String Error0020 = "RalvoRix0020";
        public const String Error0021 = "RalvoRix0021";
        public const String Error0022 = "RalvoRix0022";
        public const String Error0023 = "RalvoRix0023";
        /// <summary>
        /// As compile-time constants, these members can serve as case labels in a switch on a
        /// string. The compiler rejects a switch in which two labels carry the same value. Every
        /// value here differs from every other, so members from both runs can label the cases of
        /// one switch together, Error0024 and Error024 included.
        /// </summary>
        public const String Error0024 = "RalvoRix0024";
        public const String Error0025 = "RalvoRix0025";
        public const String Error0026 = "RalvoRix0026";
        public const String Error0027 = "RalvoRix0027";
        public const String Error0028 = "RalvoRix0028";
        public const String Error0029 = "RalvoRix0029";
        public const String Error0030 = "RalvoRix0030";
        public const String Error0031 = "RalvoRix0031";
        /// <summary>
        /// Error0033 follows Error0031, and no member holds "RalvoRix0032". The compiler refuses
        /// two members with the same name but accepts two consts with the same text. A line copied
        /// with only its name changed would therefore leave two members sharing one value without
        /// any build error.
        /// </summary>
        public const String Error0033 = "RalvoRix0033";
        public const String Error0034 = "RalvoRix0034";
        public const String Error0035 = "RalvoRix0035";
        public const String Error0036 = "RalvoRix0036";
        public const String Error0037 = "RalvoRix0037";
        public const String Error0038 = "RalvoRix0038";
        public const String Error0039 = "RalvoRix0039";
        public const String Error0040 = "RalvoRix0040";
        public const String Error0041 = "RalvoRix0041";
        public const String Error0042 = "RalvoRix0042";
        public const String Error0043 = "RalvoRix0043";
        public const String Error0044 = "RalvoRix0044";
        public const String Error0045 = "RalvoRix0045";
        public const String Error0046 = "RalvoRix0046";
        public const String Error0047 = "RalvoRix0047";
        public const String Error0048 = "RalvoRix0048";
        public const String Error0049 = "RalvoRix0049";
        /// <summary>
        /// Case labels and attribute arguments both demand constants. Turning these members into
        /// static readonly fields holding the same text would make any such use of Error0050 or its
        /// neighbours fail to compile, even though the string values would not change.
        /// </summary>
        public const String Error0050 = "RalvoRix0050";
        public const String Error0051 = "RalvoRix0051";
        public const String Error0052 = "RalvoRix0052";
        public const String Error0053 = "RalvoRix0053";
        public const String Error0054 = "RalvoRix0054";
        public const String Error0055 = "RalvoRix0055";
        public const String Error0056 = "RalvoRix0056";
        public const String Error0057 = "RalvoRix0057";
        public const String Error0058 = "RalvoRix0058";
        public const String Error0059 = "RalvoRix0059";
        public const String Error0060 = "RalvoRix0060";
        public const String Error0061 = "RalvoRix0061";
        public const String Error0062 = "RalvoRix0062";
        public const String Error0063 = "RalvoRix0063";
        /// <summary>
        /// Error0065 follows Error0063, and "RalvoRix0064" has no member. A key built for 64
        /// compares unequal to every constant here. So a switch whose labels are drawn from this
        /// class sends that key to its default branch, or to no branch if there is none.
        /// </summary>
        public const String Error0065 = "RalvoRix0065";
        public const String Error0066 = "RalvoRix0066";
        public const String Error0067 = "RalvoRix0067";
        public const String Error0068 = "RalvoRix0068";
        public const String Error0069 = "RalvoRix0069";
        public const String Error0070 = "RalvoRix0070";
        public const String Error0071 = "RalvoRix0071";
        public const String Error0072 = "RalvoRix0072";
        public const String Error0073 = "RalvoRix0073";
        public const String Error0074 = "RalvoRix0074";
        public const String Error0075 = "RalvoRix0075";
        public const String Error0076 = "RalvoRix0076";
        public const String Error0077 = "RalvoRix0077";
        public const String Error0078 = "RalvoRix0078";
        public const String Error0079 = "RalvoRix0079";
        /// <summary>
        /// The compiler writes the literal into each place that names a constant. Editing the text
        /// of a member such as Error0080 changes only code compiled again afterwards. Code already
        /// built against the old value keeps emitting the old text until it is rebuilt.
        /// </summary>
        public const String Error0080 = "RalvoRix0080";
        public const String Error0081 = "RalvoRix0081";
        public const String Error0082 = "RalvoRix0082";
        public const String Error0083 = "RalvoRix0083";
        public const String Error0084 = "RalvoRix0084";
        public const String Error0085 = "RalvoRix0085";
        public const String Error0086 = "RalvoRix0086";
        public const String Error0087 = "RalvoRix0087";
        public const String Error0088 = "RalvoRix0088";
        public const String Error0089 = "RalvoRix0089";
        public const String Error0090 = "RalvoRix0090";
        public const String Error0091 = "RalvoRix0091";
        public const String Error0092 = "RalvoRix0092";
        public const String Error0093 = "RalvoRix0093";
        public const String Error0094 = "RalvoRix0094";
        public const String Error0095 = "RalvoRix0095";
        public const String Error0096 = "RalvoRix0096";
        public const String Error0097 = "RalvoRix0097";
        public const String Error0098 = "RalvoRix0098";
        public const String Error0099 = "RalvoRix0099";
        /// <summary>
        /// Under ordinal comparison, "RalvoRix0100" sorts ahead of "RalvoRix099" from the
        /// three-digit run. Both share "RalvoRix0", and then the '1' in this string meets the '9'
        /// in the other, and '1' is smaller. So an ordinal sort stops following numeric order once
        /// members of both runs are mixed.
        /// </summary>
        public const String Error0100 = "RalvoRix0100";
        public const String Error0101 = "RalvoRix0101";
        public const String Error0102 = "RalvoRix0102";
        public const String Error0103 = "RalvoRix0103";
        public const String Error0104 = "RalvoRix0104";
        public const String Error0105 = "RalvoRix0105";
        public const String Error0106 = "RalvoRix0106";
        public const String Error0107 = "RalvoRix0107";
        public const String Error0108 = "RalvoRix0108";
        public const String Error0109 = "RalvoRix0109";
        public const String Error0110 = "RalvoRix0110";
        public const String Error0111 = "RalvoRix0111";
        public const String Error0112 = "RalvoRix0112";
        public const String Error0113 = "RalvoRix0113";
        /// <summary>
        /// Error0115 follows Error0113, and no member holds "RalvoRix0114". The three-digit run
        /// does define Error114, whose value "RalvoRix114" is one character shorter and does not
        /// match a four-digit key built for 114.
        /// </summary>
        public const String Error0115 = "RalvoRix0115";
        public const String Error0116 = "RalvoRix0116";
        public const String Error0117 = "RalvoRix0117";
        public const String Error0118 = "RalvoRix0118";
        public const String Error0119 = "RalvoRix0119";
        public const String Error0120 = "RalvoRix0120";
        public const String Error0121 = "RalvoRix0121";
        public const String Error0122 = "RalvoRix0122";
        public const String Error0123 = "RalvoRix0123";
        public const String Error0124 = "RalvoRix0124";
        public const String Error0125 = "RalvoRix0125";
        public const String Error0126 = "RalvoRix0126";
        public const String Error0127 = "RalvoRix0127";
        public const String Error0128 = "RalvoRix0128";
        public const String Error0129 = "RalvoRix0129";
        public const String Error0130 = "RalvoRix0130";
        /// <summary>
        /// The == operator on strings compares characters, not object identity. A key taken from
        /// elsewhere, such as a piece split out of a longer text, equals Error0131 whenever its
        /// characters are exactly "RalvoRix0131", even though it is a different object from the
        /// interned literal.
        /// </summary>
        public const String Error0131 = "RalvoRix0131";
        public const String Error0132 = "RalvoRix0132";
        public const String Error0133 = "RalvoRix0133";
        public const String Error0134 = "RalvoRix0134";
        public const String Error0135 = "RalvoRix0135";
        public const String Error0136 = "RalvoRix0136";
        public const String Error0137 = "RalvoRix0137";
        public const String Error0138 = "RalvoRix0138";
        public const String Error0139 = "RalvoRix0139";
        public const String Error0140 = "RalvoRix0140";
        public const String Error0141 = "RalvoRix0141";
        public const String Error0142 = "RalvoRix0142";
        public const String Error0143 = "RalvoRix0143";
        public const String Error0144 = "RalvoRix0144";
        public const String Error0145 = "RalvoRix0145";
        public const String Error0146 = "RalvoRix0146";
        public const String Error0147 = "RalvoRix0147";
        public const String Error0148 = "RalvoRix0148";
        public const String Error0149 = "RalvoRix0149";
        public const String Error0150 = "RalvoRix0150";
        public const String Error0151 = "RalvoRix0151";
        /// <summary>
        /// Error0153 follows Error0151, and "RalvoRix0152" has no member. The three-digit Error152
        /// exists, so a key padded to three digits for 152 matches, while one padded to four does
        /// not.
        /// </summary>
        public const String Error0153 = "RalvoRix0153";
        public const String Error0154 = "RalvoRix0154";
        public const String Error0155 = "RalvoRix0155";
        public const String Error0156 = "RalvoRix0156";
        public const String Error0157 = "RalvoRix0157";
        public const String Error0158 = "RalvoRix0158";
        public const String Error0159 = "RalvoRix0159";
        public const String Error0160 = "RalvoRix0160";
        public const String Error0161 = "RalvoRix0161";
        public const String Error0162 = "RalvoRix0162";
        public const String Error0163 = "RalvoRix0163";
        public const String Error0164 = "RalvoRix0164";
        public const String Error0165 = "RalvoRix0165";
        public const String Error0166 = "RalvoRix0166";
        /// <summary>
        /// A const is stored as a static literal field, so reflection over Meg's public static
        /// fields finds these members. FieldInfo.GetRawConstantValue returns the text, for example
        /// "RalvoRix0166" for Error0166, without any instance being needed.
        /// </summary>
        public const String Error0167 = "RalvoRix0167";
        public const String Error0168 = "RalvoRix0168";
        public const String Error0169 = "RalvoRix0169";
        public const String Error0170 = "RalvoRix0170";
        public const String Error0171 = "RalvoRix0171";
        public const String Error0172 = "RalvoRix0172";
        public const String Error0173 = "RalvoRix0173";
        public const String Error0174 = "RalvoRix0174";
        public const String Error0175 = "RalvoRix0175";
        public const String Error0176 = "RalvoRix0176";
        public const String Error0177 = "RalvoRix0177";
        /// <summary>
        /// Error0179 follows Error0177. The number 178 is skipped in both runs: neither
        /// "RalvoRix0178" nor "RalvoRix178" has a member, while both runs define 177 and 179.
        /// </summary>
        public const String Error0179 = "RalvoRix0179";
        public const String Error0180 = "RalvoRix0180";
        public const String Error0181 = "RalvoRix0181";
        public const String Error0182 = "RalvoRix0182";
        public const String Error0183 = "RalvoRix0183";
        public const String Error0184 = "RalvoRix0184";
        public const String Error0185 = "RalvoRix0185";
        public const String Error0186 = "RalvoRix0186";
        public const String Error0187 = "RalvoRix0187";
        /// <summary>
        /// Error0189 follows Error0187, and no member holds "RalvoRix0188". The three-digit run
        /// does define Error188 but not Error187, so the gaps in the two runs fall in different
        /// places.
        /// </summary>
        public const String Error0189 = "RalvoRix0189";
        public const String Error0190 = "RalvoRix0190";
        public const String Error0191 = "RalvoRix0191";
        public const String Error0192 = "RalvoRix0192";
        public const String Error0193 = "RalvoRix0193";
        public const String Error0194 = "RalvoRix0194";
        public const String Error0195 = "RalvoRix0195";
        public const String Error0196 = "RalvoRix0196";
        public const String Error0197 = "RalvoRix0197";
        public const String Error0198 = "RalvoRix0198";
        public const String Error0199 = "RalvoRix0199";
        public const String Error0200 = "RalvoRix0200";
        public const String Error0201 = "RalvoRix0201";
        public const String Error0202 = "RalvoRix0202";
        public const String Error0203 = "RalvoRix0203";
        public const String Error0204 = "RalvoRix0204";
        public const String Error0205 = "RalvoRix0205";
        public const String Error0206 = "RalvoRix0206";
        public const String Error0207 = "RalvoRix0207";
        public const String Error0208 = "RalvoRix0208";
        public const String Error0209 = "RalvoRix0209";
        public const String Error0210 = "RalvoRix0210";
        public const String Error0211 = "RalvoRix0211";
        public const String Error0212 = "RalvoRix0212";
        public const String Error0213 = "RalvoRix0213";
        public const String Error0214 = "RalvoRix0214";
        public const String Error0215 = "RalvoRix0215";
        public const String Error0216 = "RalvoRix0216";
        public const String Error0217 = "RalvoRix0217";
        /// <summary>
        /// Error0218 is the last member of the four-digit run. Every value in this run has '0' as
        /// its first digit. Under an ordinal sort, all of them therefore come before the
        /// three-digit values from Error102 onward, whose first digit runs from '1' to '7'. For
        /// example, "RalvoRix0218" against "RalvoRix102" is settled at the first digit, because '0'
        /// comes before '1'.
        /// </summary>
        public const String Error0218 = "RalvoRix0218";
        /// <summary>
        /// The three-digit series starts here, for example "RalvoRix001". Its strings are one
        /// character shorter than the four-digit series. Keys in it differ from "RalvoRix0001" even
        /// though the digits look alike. Under an ordinal sort the two series interleave.
        /// "RalvoRix001" sorts before "RalvoRix0010", because after the shared prefix "RalvoRix001"
        /// the shorter string comes first. Any code that orders or groups these keys by text should
        /// expect that.
        /// </summary>
        public const String Error001 = "RalvoRix001";
        /// <summary>
        /// Values in this run are eleven characters long, one fewer than the other run, so the
        /// length alone tells which run a value belongs to: 11 for this run and 12 for the other.
        /// Padding here is to three digits. For n = 2, n.ToString("D3") gives "002", and the built
        /// key "RalvoRix002" equals Error002.
        /// </summary>
        public const String Error002 = "RalvoRix002";
        public const String Error003 = "RalvoRix003";
        /// <summary>
        /// Error005 follows Error003, and "RalvoRix004" has no member. "RalvoRix" +
        /// 4.ToString("D3") yields a string that no constant holds, while Error0004 does exist in
        /// the other run.
        /// </summary>
        public const String Error005 = "RalvoRix005";
        public const String Error006 = "RalvoRix006";
        public const String Error007 = "RalvoRix007";
        public const String Error008 = "RalvoRix008";
        public const String Error009 = "RalvoRix009";
        /// <summary>
        /// Error010 and Error0010 stay distinct only as long as their zeros are kept. A step that
        /// strips the prefix and trims leading zeros turns both "RalvoRix010" and "RalvoRix0010"
        /// into "10", so the two members can no longer be told apart after it.
        /// </summary>
        public const String Error010 = "RalvoRix010";
        public const String Error011 = "RalvoRix011";
        public const String Error012 = "RalvoRix012";
        public const String Error013 = "RalvoRix013";
        /// <summary>
        /// Error015 follows Error013, and "RalvoRix014" has no member, although Error0014 exists in
        /// the four-digit run.
        /// </summary>
        public const String Error015 = "RalvoRix015";
        public const String Error016 = "RalvoRix016";
        public const String Error017 = "RalvoRix017";
        public const String Error018 = "RalvoRix018";
        public const String Error019 = "RalvoRix019";
        public const String Error020 = "RalvoRix020";
        /// <summary>
        /// Error022 follows Error020, and no member holds "RalvoRix021".
        /// </summary>
        public const String Error022 = "RalvoRix022";
        public const String Error023 = "RalvoRix023";
        public const String Error024 = "RalvoRix024";
        public const String Error025 = "RalvoRix025";
        public const String Error026 = "RalvoRix026";
        public const String Error027 = "RalvoRix027";
        public const String Error028 = "RalvoRix028";
        public const String Error029 = "RalvoRix029";
        public const String Error030 = "RalvoRix030";
        public const String Error031 = "RalvoRix031";
        public const String Error032 = "RalvoRix032";
        public const String Error033 = "RalvoRix033";
        public const String Error034 = "RalvoRix034";
        public const String Error035 = "RalvoRix035";
        public const String Error036 = "RalvoRix036";
        public const String Error037 = "RalvoRix037";
        public const String Error038 = "RalvoRix038";
        public const String Error039 = "RalvoRix039";
        public const String Error040 = "RalvoRix040";
        public const String Error041 = "RalvoRix041";
        public const String Error042 = "RalvoRix042";
        public const String Error043 = "RalvoRix043";
        public const String Error044 = "RalvoRix044";
        public const String Error045 = "RalvoRix045";
        public const String Error046 = "RalvoRix046";
        public const String Error047 = "RalvoRix047";
        public const String Error048 = "RalvoRix048";
        public const String Error049 = "RalvoRix049";
        public const String Error050 = "RalvoRix050";
        /// <summary>
        /// Error052 follows Error050, and "RalvoRix051" has no member.
        /// </summary>
        public const String Error052 = "RalvoRix052";
        public const String Error053 = "RalvoRix053";
        public const String Error054 = "RalvoRix054";
        public const String Error055 = "RalvoRix055";
        public const String Error056 = "RalvoRix056";
        public const String Error057 = "RalvoRix057";
        public const String Error058 = "RalvoRix058";
        public const String Error059 = "RalvoRix059";
        public const String Error060 = "RalvoRix060";
        public const String Error061 = "RalvoRix061";
        public const String Error062 = "RalvoRix062";
        public const String Error063 = "RalvoRix063";
        public const String Error064 = "RalvoRix064";
        public const String Error065 = "RalvoRix065";
        public const String Error066 = "RalvoRix066";
        public const String Error067 = "RalvoRix067";
        public const String Error068 = "RalvoRix068";
        public const String Error069 = "RalvoRix069";
        public const String Error070 = "RalvoRix070";
        public const String Error071 = "RalvoRix071";
        public const String Error072 = "RalvoRix072";
        public const String Error073 = "RalvoRix073";
        public const String Error074 = "RalvoRix074";
        public const String Error075 = "RalvoRix075";
        public const String Error076 = "RalvoRix076";
        public const String Error077 = "RalvoRix077";
        public const String Error078 = "RalvoRix078";
        public const String Error079 = "RalvoRix079";
        public const String Error080 = "RalvoRix080";
        public const String Error081 = "RalvoRix081";
        public const String Error082 = "RalvoRix082";
        public const String Error083 = "RalvoRix083";
        public const String Error084 = "RalvoRix084";
        public const String Error085 = "RalvoRix085";
        /// <summary>
        /// Error088 follows Error085, and neither "RalvoRix086" nor "RalvoRix087" has a member,
        /// while Error0086 and Error0087 both exist in the four-digit run.
        /// </summary>
        public const String Error088 = "RalvoRix088";
        public const String Error089 = "RalvoRix089";
        public const String Error090 = "RalvoRix090";
        public const String Error091 = "RalvoRix091";
        public const String Error092 = "RalvoRix092";
        public const String Error093 = "RalvoRix093";
        public const String Error094 = "RalvoRix094";
        public const String Error095 = "RalvoRix095";
        public const String Error096 = "RalvoRix096";
        public const String Error097 = "RalvoRix097";
        public const String Error098 = "RalvoRix098";
        /// <summary>
        /// "RalvoRix099" is the last value in this run whose first digit is '0'. Under an ordinal
        /// sort, the members up to here interleave with the four-digit run, while later ones come
        /// after it. For example, "RalvoRix099" sorts after "RalvoRix0218": both share "RalvoRix0",
        /// and then '9' is larger than '2'.
        /// </summary>
        public const String Error099 = "RalvoRix099";
        /// <summary>
        /// The run goes from Error099 to Error102, so "RalvoRix100" and "RalvoRix101" match
        /// nothing. The four-digit run does define Error0100 and Error0101, so a key padded to the
        /// wrong width for 100 or 101 misses, even though a member for that number exists.
        /// </summary>
        public const String Error102 = "RalvoRix102";
        public const String Error103 = "RalvoRix103";
        /// <summary>
        /// Numbers are sparse here: Error105 sits between Error103 and Error107, and neither 104
        /// nor 106 has a member in this run.
        /// </summary>
        public const String Error105 = "RalvoRix105";
        /// <summary>
        /// After Error107 the next member is Error110, so "RalvoRix108" and "RalvoRix109" have no
        /// constant.
        /// </summary>
        public const String Error107 = "RalvoRix107";
        public const String Error110 = "RalvoRix110";
        public const String Error111 = "RalvoRix111";
        public const String Error112 = "RalvoRix112";
        public const String Error113 = "RalvoRix113";
        public const String Error114 = "RalvoRix114";
        public const String Error116 = "RalvoRix116";
        public const String Error117 = "RalvoRix117";
        public const String Error118 = "RalvoRix118";
        public const String Error119 = "RalvoRix119";
        public const String Error120 = "RalvoRix120";
        public const String Error121 = "RalvoRix121";
        public const String Error122 = "RalvoRix122";
        public const String Error123 = "RalvoRix123";
        public const String Error124 = "RalvoRix124";
        public const String Error125 = "RalvoRix125";
        public const String Error126 = "RalvoRix126";
        public const String Error127 = "RalvoRix127";
        public const String Error128 = "RalvoRix128";
        public const String Error129 = "RalvoRix129";
        public const String Error130 = "RalvoRix130";
        public const String Error131 = "RalvoRix131";
        /// <summary>
        /// Error133 follows Error131, and "RalvoRix132" has no member.
        /// </summary>
        public const String Error133 = "RalvoRix133";
        /// <summary>
        /// Error135 follows Error133, and "RalvoRix134" has no member.
        /// </summary>
        public const String Error135 = "RalvoRix135";
        public const String Error136 = "RalvoRix136";
        public const String Error137 = "RalvoRix137";
        public const String Error138 = "RalvoRix138";
        public const String Error139 = "RalvoRix139";
        public const String Error140 = "RalvoRix140";
        /// <summary>
        /// Error142 follows Error140, and no member holds "RalvoRix141".
        /// </summary>
        public const String Error142 = "RalvoRix142";
        public const String Error143 = "RalvoRix143";
        public const String Error144 = "RalvoRix144";
        public const String Error145 = "RalvoRix145";
        public const String Error146 = "RalvoRix146";
        public const String Error147 = "RalvoRix147";
        public const String Error148 = "RalvoRix148";
        public const String Error149 = "RalvoRix149";
        public const String Error150 = "RalvoRix150";
        public const String Error151 = "RalvoRix151";
        public const String Error152 = "RalvoRix152";
        public const String Error153 = "RalvoRix153";
        public const String Error154 = "RalvoRix154";
        public const String Error155 = "RalvoRix155";
        public const String Error156 = "RalvoRix156";
        public const String Error157 = "RalvoRix157";
        public const String Error158 = "RalvoRix158";
        public const String Error159 = "RalvoRix159";
        public const String Error160 = "RalvoRix160";
        public const String Error161 = "RalvoRix161";
        public const String Error162 = "RalvoRix162";
        public const String Error163 = "RalvoRix163";
        /// <summary>
        /// Error165 follows Error163, and "RalvoRix164" has no member.
        /// </summary>
        public const String Error165 = "RalvoRix165";
        public const String Error166 = "RalvoRix166";
        public const String Error167 = "RalvoRix167";
        public const String Error168 = "RalvoRix168";
        public const String Error169 = "RalvoRix169";
        public const String Error170 = "RalvoRix170";
        public const String Error171 = "RalvoRix171";
        public const String Error172 = "RalvoRix172";
        /// <summary>
        /// Error174 follows Error172, and "RalvoRix173" has no member.
        /// </summary>
        public const String Error174 = "RalvoRix174";
        public const String Error175 = "RalvoRix175";
        public const String Error176 = "RalvoRix176";
        public const String Error177 = "RalvoRix177";
        /// <summary>
        /// Error179 follows Error177. This is the number also skipped in the four-digit run, so 178
        /// has no member in either run.
        /// </summary>
        public const String Error179 = "RalvoRix179";
        public const String Error180 = "RalvoRix180";
        public const String Error181 = "RalvoRix181";
        /// <summary>
        /// Error183 follows Error181, and "RalvoRix182" has no member.
        /// </summary>
        public const String Error183 = "RalvoRix183";
        public const String Error184 = "RalvoRix184";
        public const String Error185 = "RalvoRix185";
        public const String Error186 = "RalvoRix186";
        /// <summary>
        /// Error188 follows Error186, and "RalvoRix187" has no member, while the four-digit run
        /// defines Error0187 but not Error0188.
        /// </summary>
        public const String Error188 = "RalvoRix188";
        public const String Error189 = "RalvoRix189";
        public const String Error190 = "RalvoRix190";
        public const String Error191 = "RalvoRix191";
        public const String Error192 = "RalvoRix192";
        public const String Error193 = "RalvoRix193";
        public const String Error194 = "RalvoRix194";
        public const String Error195 = "RalvoRix195";
        public const String Error196 = "RalvoRix196";
        public const String Error197 = "RalvoRix197";
        public const String Error198 = "RalvoRix198";
        public const String Error199 = "RalvoRix199";
        public const String Error200 = "RalvoRix200";
        public const String Error201 = "RalvoRix201";
        public const String Error202 = "RalvoRix202";
        public const String Error203 = "RalvoRix203";
        public const String Error204 = "RalvoRix204";
        public const String Error205 = "RalvoRix205";
        public const String Error206 = "RalvoRix206";
        /// <summary>
        /// Error208 follows Error206, and no member holds "RalvoRix207".
        /// </summary>
        public const String Error208 = "RalvoRix208";
        public const String Error209 = "RalvoRix209";
        public const String Error210 = "RalvoRix210";
        public const String Error211 = "RalvoRix211";
        public const String Error212 = "RalvoRix212";
        public const String Error213 = "RalvoRix213";
        public const String Error214 = "RalvoRix214";
        public const String Error215 = "RalvoRix215";
        public const String Error216 = "RalvoRix216";
        public const String Error217 = "RalvoRix217";
        public const String Error218 = "RalvoRix218";
        public const String Error219 = "RalvoRix219";
        public const String Error220 = "RalvoRix220";
        public const String Error221 = "RalvoRix221";
        public const String Error222 = "RalvoRix222";
        public const String Error223 = "RalvoRix223";
        public const String Error224 = "RalvoRix224";
        public const String Error225 = "RalvoRix225";
        public const String Error226 = "RalvoRix226";
        public const String Error227 = "RalvoRix227";
        /// <summary>
        /// Error229 follows Error227, and "RalvoRix228" has no member.
        /// </summary>
        public const String Error229 = "RalvoRix229";
        public const String Error230 = "RalvoRix230";
        public const String Error231 = "RalvoRix231";
        /// <summary>
        /// Error233 follows Error231, and "RalvoRix232" has no member.
        /// </summary>
        public const String Error233 = "RalvoRix233";
        public const String Error234 = "RalvoRix234";
        public const String Error235 = "RalvoRix235";
        public const String Error236 = "RalvoRix236";
        public const String Error237 = "RalvoRix237";
        public const String Error238 = "RalvoRix238";
        public const String Error239 = "RalvoRix239";
        public const String Error240 = "RalvoRix240";
        public const String Error241 = "RalvoRix241";
        public const String Error242 = "RalvoRix242";
        public const String Error243 = "RalvoRix243";
        public const String Error244 = "RalvoRix244";
        public const String Error245 = "RalvoRix245";
        public const String Error246 = "RalvoRix246";
        public const String Error247 = "RalvoRix247";
        public const String Error248 = "RalvoRix248";
        public const String Error249 = "RalvoRix249";
        public const String Error250 = "RalvoRix250";
        public const String Error251 = "RalvoRix251";
        public const String Error252 = "RalvoRix252";
        public const String Error253 = "RalvoRix253";
        public const String Error254 = "RalvoRix254";
        /// <summary>
        /// Error256 follows Error254, and "RalvoRix255" has no member.
        /// </summary>
        public const String Error256 = "RalvoRix256";
        public const String Error257 = "RalvoRix257";
        public const String Error258 = "RalvoRix258";
        public const String Error259 = "RalvoRix259";
        public const String Error260 = "RalvoRix260";
        public const String Error261 = "RalvoRix261";
        public const String Error262 = "RalvoRix262";
        public const String Error263 = "RalvoRix263";
        public const String Error264 = "RalvoRix264";
        public const String Error265 = "RalvoRix265";
        public const String Error266 = "RalvoRix266";
        public const String Error267 = "RalvoRix267";
        public const String Error268 = "RalvoRix268";
        public const String Error269 = "RalvoRix269";
        public const String Error270 = "RalvoRix270";
        public const String Error271 = "RalvoRix271";
        public const String Error272 = "RalvoRix272";
        public const String Error273 = "RalvoRix273";
        public const String Error274 = "RalvoRix274";
        public const String Error275 = "RalvoRix275";
        public const String Error276 = "RalvoRix276";
        public const String Error277 = "RalvoRix277";
        public const String Error278 = "RalvoRix278";
        public const String Error279 = "RalvoRix279";
        public const String Error280 = "RalvoRix280";
        public const String Error281 = "RalvoRix281";
        public const String Error282 = "RalvoRix282";
        public const String Error283 = "RalvoRix283";
        public const String Error284 = "RalvoRix284";
        public const String Error285 = "RalvoRix285";
        public const String Error286 = "RalvoRix286";
        public const String Error287 = "RalvoRix287";
        public const String Error288 = "RalvoRix288";
        public const String Error289 = "RalvoRix289";
        public const String Error290 = "RalvoRix290";
        public const String Error291 = "RalvoRix291";
        public const String Error292 = "RalvoRix292";
        public const String Error293 = "RalvoRix293";
        public const String Error294 = "RalvoRix294";
        public const String Error295 = "RalvoRix295";
        public const String Error296 = "RalvoRix296";
        public const String Error297 = "RalvoRix297";
        public const String Error298 = "RalvoRix298";
        public const String Error299 = "RalvoRix299";
        public const String Error300 = "RalvoRix300";
        /// <summary>
        /// Error302 follows Error300, and "RalvoRix301" has no member.
        /// </summary>
        public const String Error302 = "RalvoRix302";
        public const String Error303 = "RalvoRix303";
        public const String Error304 = "RalvoRix304";
        public const String Error305 = "RalvoRix305";
        public const String Error306 = "RalvoRix306";
        public const String Error307 = "RalvoRix307";
        public const String Error308 = "RalvoRix308";
        public const String Error309 = "RalvoRix309";
        public const String Error310 = "RalvoRix310";
        public const String Error311 = "RalvoRix311";
        public const String Error312 = "RalvoRix312";
        public const String Error313 = "RalvoRix313";
        public const String Error314 = "RalvoRix314";
        public const String Error315 = "RalvoRix315";
        /// <summary>
        /// Error317 follows Error315, and "RalvoRix316" has no member.
        /// </summary>
        public const String Error317 = "RalvoRix317";
        public const String Error318 = "RalvoRix318";
        public const String Error319 = "RalvoRix319";
        public const String Error320 = "RalvoRix320";
        public const String Error321 = "RalvoRix321";
        public const String Error322 = "RalvoRix322";
        public const String Error323 = "RalvoRix323";
        public const String Error324 = "RalvoRix324";
        public const String Error325 = "RalvoRix325";
        public const String Error326 = "RalvoRix326";
        /// <summary>
        /// Error328 follows Error326, and "RalvoRix327" has no member.
        /// </summary>
        public const String Error328 = "RalvoRix328";
        public const String Error329 = "RalvoRix329";
        public const String Error330 = "RalvoRix330";
        public const String Error331 = "RalvoRix331";
        public const String Error332 = "RalvoRix332";
        public const String Error333 = "RalvoRix333";
        public const String Error334 = "RalvoRix334";
        public const String Error335 = "RalvoRix335";
        /// <summary>
        /// Error337 follows Error335, and "RalvoRix336" has no member.
        /// </summary>
        public const String Error337 = "RalvoRix337";
        public const String Error338 = "RalvoRix338";
        public const String Error339 = "RalvoRix339";
        public const String Error340 = "RalvoRix340";
        public const String Error341 = "RalvoRix341";
        public const String Error342 = "RalvoRix342";
        public const String Error343 = "RalvoRix343";
        public const String Error344 = "RalvoRix344";
        public const String Error345 = "RalvoRix345";
        public const String Error346 = "RalvoRix346";
        public const String Error347 = "RalvoRix347";
        public const String Error348 = "RalvoRix348";
        public const String Error349 = "RalvoRix349";
        public const String Error350 = "RalvoRix350";
        public const String Error351 = "RalvoRix351";
        public const String Error352 = "RalvoRix352";
        public const String Error353 = "RalvoRix353";
        public const String Error354 = "RalvoRix354";
        public const String Error355 = "RalvoRix355";
        /// <summary>
        /// Error357 follows Error355, and "RalvoRix356" has no member.
        /// </summary>
        public const String Error357 = "RalvoRix357";
        public const String Error358 = "RalvoRix358";
        public const String Error359 = "RalvoRix359";
        public const String Error360 = "RalvoRix360";
        public const String Error361 = "RalvoRix361";
        public const String Error362 = "RalvoRix362";
        public const String Error363 = "RalvoRix363";
        public const String Error364 = "RalvoRix364";
        public const String Error365 = "RalvoRix365";
        public const String Error366 = "RalvoRix366";
        public const String Error367 = "RalvoRix367";
        public const String Error368 = "RalvoRix368";
        public const String Error369 = "RalvoRix369";
        /// <summary>
        /// Error400 follows Error369, so no member exists for any number from 370 through 399,
        /// which is thirty values. For any n in that range, "RalvoRix" + n.ToString("D3") matches
        /// no constant.
        /// </summary>
        public const String Error400 = "RalvoRix400";
        public const String Error401 = "RalvoRix401";
        public const String Error402 = "RalvoRix402";
        public const String Error403 = "RalvoRix403";
        public const String Error404 = "RalvoRix404";
        public const String Error405 = "RalvoRix405";
        public const String Error406 = "RalvoRix406";
        public const String Error407 = "RalvoRix407";
        public const String Error408 = "RalvoRix408";
        public const String Error409 = "RalvoRix409";
        public const String Error410 = "RalvoRix410";
        /// <summary>
        /// Error412 follows Error410, and "RalvoRix411" has no member.
        /// </summary>
        public const String Error412 = "RalvoRix412";
        public const String Error413 = "RalvoRix413";
        public const String Error414 = "RalvoRix414";
        public const String Error415 = "RalvoRix415";
        public const String Error416 = "RalvoRix416";
        public const String Error417 = "RalvoRix417";
        public const String Error418 = "RalvoRix418";
        public const String Error419 = "RalvoRix419";
        /// <summary>
        /// Error450 follows Error419, so no member holds a value for 420 through 449, another
        /// thirty-number span.
        /// </summary>
        public const String Error450 = "RalvoRix450";
        public const String Error451 = "RalvoRix451";
        public const String Error452 = "RalvoRix452";
        public const String Error453 = "RalvoRix453";
        public const String Error454 = "RalvoRix454";
        /// <summary>
        /// Error456 follows Error454, and "RalvoRix455" has no member.
        /// </summary>
        public const String Error456 = "RalvoRix456";
        public const String Error457 = "RalvoRix457";
        public const String Error458 = "RalvoRix458";
        public const String Error459 = "RalvoRix459";
        public const String Error460 = "RalvoRix460";
        public const String Error461 = "RalvoRix461";
        public const String Error462 = "RalvoRix462";
        public const String Error463 = "RalvoRix463";
        public const String Error464 = "RalvoRix464";
        public const String Error465 = "RalvoRix465";
        public const String Error466 = "RalvoRix466";
        public const String Error467 = "RalvoRix467";
        public const String Error468 = "RalvoRix468";
        public const String Error469 = "RalvoRix469";
        public const String Error470 = "RalvoRix470";
        public const String Error471 = "RalvoRix471";
        public const String Error472 = "RalvoRix472";
        public const String Error473 = "RalvoRix473";
        /// <summary>
        /// Error475 follows Error473, and "RalvoRix474" has no member.
        /// </summary>
        public const String Error475 = "RalvoRix475";
        public const String Error476 = "RalvoRix476";
        public const String Error477 = "RalvoRix477";
        public const String Error478 = "RalvoRix478";
        public const String Error479 = "RalvoRix479";
        public const String Error480 = "RalvoRix480";
        public const String Error481 = "RalvoRix481";
        public const String Error482 = "RalvoRix482";
        public const String Error483 = "RalvoRix483";
        public const String Error484 = "RalvoRix484";
        public const String Error485 = "RalvoRix485";
        public const String Error486 = "RalvoRix486";
        public const String Error487 = "RalvoRix487";
        public const String Error488 = "RalvoRix488";
        public const String Error489 = "RalvoRix489";
        public const String Error490 = "RalvoRix490";
        public const String Error491 = "RalvoRix491";
        public const String Error492 = "RalvoRix492";
        public const String Error493 = "RalvoRix493";
        public const String Error494 = "RalvoRix494";
        /// <summary>
        /// Error496 follows Error494, and "RalvoRix495" has no member.
        /// </summary>
        public const String Error496 = "RalvoRix496";
        public const String Error497 = "RalvoRix497";
        public const String Error498 = "RalvoRix498";
        public const String Error499 = "RalvoRix499";
        /// <summary>
        /// Error501 follows Error499, and "RalvoRix500" has no member. From here through Error701,
        /// every number has a member except 670.
        /// </summary>
        public const String Error501 = "RalvoRix501";
        public const String Error502 = "RalvoRix502";
        public const String Error503 = "RalvoRix503";
        public const String Error504 = "RalvoRix504";
        public const String Error505 = "RalvoRix505";
        public const String Error506 = "RalvoRix506";
        public const String Error507 = "RalvoRix507";
        public const String Error508 = "RalvoRix508";
        public const String Error509 = "RalvoRix509";
        public const String Error510 = "RalvoRix510";
        public const String Error511 = "RalvoRix511";
        public const String Error512 = "RalvoRix512";
        public const String Error513 = "RalvoRix513";
        public const String Error514 = "RalvoRix514";
        public const String Error515 = "RalvoRix515";
        public const String Error516 = "RalvoRix516";
        public const String Error517 = "RalvoRix517";
        public const String Error518 = "RalvoRix518";
        public const String Error519 = "RalvoRix519";
        public const String Error520 = "RalvoRix520";
        public const String Error521 = "RalvoRix521";
        public const String Error522 = "RalvoRix522";
        public const String Error523 = "RalvoRix523";
        public const String Error524 = "RalvoRix524";
        public const String Error525 = "RalvoRix525";
        public const String Error526 = "RalvoRix526";
        public const String Error527 = "RalvoRix527";
        public const String Error528 = "RalvoRix528";
        public const String Error529 = "RalvoRix529";
        public const String Error530 = "RalvoRix530";
        public const String Error531 = "RalvoRix531";
        public const String Error532 = "RalvoRix532";
        public const String Error533 = "RalvoRix533";
        public const String Error534 = "RalvoRix534";
        public const String Error535 = "RalvoRix535";
        public const String Error536 = "RalvoRix536";
        public const String Error537 = "RalvoRix537";
        public const String Error538 = "RalvoRix538";
        public const String Error539 = "RalvoRix539";
        public const String Error540 = "RalvoRix540";
        public const String Error541 = "RalvoRix541";
        public const String Error542 = "RalvoRix542";
        public const String Error543 = "RalvoRix543";
        public const String Error544 = "RalvoRix544";
        public const String Error545 = "RalvoRix545";
        public const String Error546 = "RalvoRix546";
        public const String Error547 = "RalvoRix547";
        public const String Error548 = "RalvoRix548";
        public const String Error549 = "RalvoRix549";
        public const String Error550 = "RalvoRix550";
        public const String Error551 = "RalvoRix551";
        public const String Error552 = "RalvoRix552";
        public const String Error553 = "RalvoRix553";
        public const String Error554 = "RalvoRix554";
        public const String Error555 = "RalvoRix555";
        public const String Error556 = "RalvoRix556";
        public const String Error557 = "RalvoRix557";
        public const String Error558 = "RalvoRix558";
        public const String Error559 = "RalvoRix559";
        public const String Error560 = "RalvoRix560";
        public const String Error561 = "RalvoRix561";
        public const String Error562 = "RalvoRix562";
        public const String Error563 = "RalvoRix563";
        public const String Error564 = "RalvoRix564";
        public const String Error565 = "RalvoRix565";
        public const String Error566 = "RalvoRix566";
        public const String Error567 = "RalvoRix567";
        public const String Error568 = "RalvoRix568";
        public const String Error569 = "RalvoRix569";
        public const String Error570 = "RalvoRix570";
        public const String Error571 = "RalvoRix571";
        public const String Error572 = "RalvoRix572";
        public const String Error573 = "RalvoRix573";
        public const String Error574 = "RalvoRix574";
        public const String Error575 = "RalvoRix575";
        public const String Error576 = "RalvoRix576";
        public const String Error577 = "RalvoRix577";
        public const String Error578 = "RalvoRix578";
        public const String Error579 = "RalvoRix579";
        public const String Error580 = "RalvoRix580";
        public const String Error581 = "RalvoRix581";
        public const String Error582 = "RalvoRix582";
        public const String Error583 = "RalvoRix583";
        public const String Error584 = "RalvoRix584";
        public const String Error585 = "RalvoRix585";
        public const String Error586 = "RalvoRix586";
        public const String Error587 = "RalvoRix587";
        public const String Error588 = "RalvoRix588";
        public const String Error589 = "RalvoRix589";
        public const String Error590 = "RalvoRix590";
        public const String Error591 = "RalvoRix591";
        public const String Error592 = "RalvoRix592";
        public const String Error593 = "RalvoRix593";
        public const String Error594 = "RalvoRix594";
        public const String Error595 = "RalvoRix595";
        public const String Error596 = "RalvoRix596";
        public const String Error597 = "RalvoRix597";
        public const String Error598 = "RalvoRix598";
        public const String Error599 = "RalvoRix599";
        /// <summary>
        /// Three digits are enough for every member of this run, since the highest is 701. Note
        /// that ToString("D3") only pads and never truncates: for 1000 it gives "1000", so
        /// "RalvoRix1000" would be twelve characters long, the length that marks the four-digit
        /// run.
        /// </summary>
        public const String Error600 = "RalvoRix600";
        public const String Error601 = "RalvoRix601";
        public const String Error602 = "RalvoRix602";
        public const String Error603 = "RalvoRix603";
        public const String Error604 = "RalvoRix604";
        public const String Error605 = "RalvoRix605";
        public const String Error606 = "RalvoRix606";
        public const String Error607 = "RalvoRix607";
        public const String Error608 = "RalvoRix608";
        public const String Error609 = "RalvoRix609";
        public const String Error610 = "RalvoRix610";
        public const String Error611 = "RalvoRix611";
        public const String Error612 = "RalvoRix612";
        public const String Error613 = "RalvoRix613";
        public const String Error614 = "RalvoRix614";
        public const String Error615 = "RalvoRix615";
        public const String Error616 = "RalvoRix616";
        public const String Error617 = "RalvoRix617";
        public const String Error618 = "RalvoRix618";
        public const String Error619 = "RalvoRix619";
        public const String Error620 = "RalvoRix620";
        public const String Error621 = "RalvoRix621";
        public const String Error622 = "RalvoRix622";
        public const String Error623 = "RalvoRix623";
        public const String Error624 = "RalvoRix624";
        public const String Error625 = "RalvoRix625";
        public const String Error626 = "RalvoRix626";
        public const String Error627 = "RalvoRix627";
        public const String Error628 = "RalvoRix628";
        public const String Error629 = "RalvoRix629";
        public const String Error630 = "RalvoRix630";
        public const String Error631 = "RalvoRix631";
        public const String Error632 = "RalvoRix632";
        public const String Error633 = "RalvoRix633";
        public const String Error634 = "RalvoRix634";
        public const String Error635 = "RalvoRix635";
        public const String Error636 = "RalvoRix636";
        public const String Error637 = "RalvoRix637";
        public const String Error638 = "RalvoRix638";
        public const String Error639 = "RalvoRix639";
        public const String Error640 = "RalvoRix640";
        public const String Error641 = "RalvoRix641";
        public const String Error642 = "RalvoRix642";
        public const String Error643 = "RalvoRix643";
        public const String Error644 = "RalvoRix644";
        public const String Error645 = "RalvoRix645";
        public const String Error646 = "RalvoRix646";
        public const String Error647 = "RalvoRix647";
        public const String Error648 = "RalvoRix648";
        public const String Error649 = "RalvoRix649";
        public const String Error650 = "RalvoRix650";
        public const String Error651 = "RalvoRix651";
        public const String Error652 = "RalvoRix652";
        public const String Error653 = "RalvoRix653";
        public const String Error654 = "RalvoRix654";
        public const String Error655 = "RalvoRix655";
        public const String Error656 = "RalvoRix656";
        public const String Error657 = "RalvoRix657";
        public const String Error658 = "RalvoRix658";
        public const String Error659 = "RalvoRix659";
        public const String Error660 = "RalvoRix660";
        public const String Error661 = "RalvoRix661";
        public const String Error662 = "RalvoRix662";
        public const String Error663 = "RalvoRix663";
        public const String Error664 = "RalvoRix664";
        public const String Error665 = "RalvoRix665";
        public const String Error666 = "RalvoRix666";
        public const String Error667 = "RalvoRix667";
        public const String Error668 = "RalvoRix668";
        public const String Error669 = "RalvoRix669";
        /// <summary>
        /// Error671 follows Error669, and "RalvoRix670" is the single number without a member
        /// between 501 and 701.
        /// </summary>
        public const String Error671 = "RalvoRix671";
        public const String Error672 = "RalvoRix672";
        public const String Error673 = "RalvoRix673";
        public const String Error674 = "RalvoRix674";
        public const String Error675 = "RalvoRix675";
        public const String Error676 = "RalvoRix676";
        public const String Error677 = "RalvoRix677";
        public const String Error678 = "RalvoRix678";
        public const String Error679 = "RalvoRix679";
        public const String Error680 = "RalvoRix680";
        public const String Error681 = "RalvoRix681";
        public const String Error682 = "RalvoRix682";
        public const String Error683 = "RalvoRix683";
        public const String Error684 = "RalvoRix684";
        public const String Error685 = "RalvoRix685";
        public const String Error686 = "RalvoRix686";
        public const String Error687 = "RalvoRix687";
        public const String Error688 = "RalvoRix688";
        public const String Error689 = "RalvoRix689";
        public const String Error690 = "RalvoRix690";
        public const String Error691 = "RalvoRix691";
        public const String Error692 = "RalvoRix692";
        public const String Error693 = "RalvoRix693";
        public const String Error694 = "RalvoRix694";
        public const String Error695 = "RalvoRix695";
        public const String Error696 = "RalvoRix696";
        public const String Error697 = "RalvoRix697";
        public const String Error698 = "RalvoRix698";
        public const String Error699 = "RalvoRix699";
        /// <summary>
        /// Error700 is part of the unbroken stretch from Error671 onward, which ends one member
        /// later at Error701, the highest value in the class.
        /// </summary>
        public const String Error700 = "RalvoRix700";
        /// <summary>
        /// This is the highest code defined in either series. A new code above it should follow the
        /// same pattern: the member name is Error followed by the digits, and the value is
        /// "RalvoRix" followed by the same digits.
        /// </summary>
        public const String Error701 = "RalvoRix701";
    }
}
