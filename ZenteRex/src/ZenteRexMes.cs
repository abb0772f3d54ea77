/*
 * Holds the error identifiers passed to ArbGlobal.addError when a report operation fails, so a
 * logged failure can be matched to the code that raised it. Each value is "ArbDBReport" followed
 * by the four-digit number from the constant's name. ZenteRexLang.getLang logs under Error0001,
 * and ZenteRexInfo.getBillQR logs under a literal with the same text as Error0102. The class holds
 * only constants and no state.
 */
using System;

namespace ZenteRex
{
    public class ZenteRexMes
    {
        /// <summary>
        /// These are const fields, so C# copies their values into every assembly that references
        /// them. Changing a value therefore requires rebuilding those callers before they log the
        /// new text.
        /// </summary>
        public const String Error0000 = "ArbDBReport0000";
        /// <summary>
        /// Logged by ZenteRexLang.getLang when a lookup throws, after which the caller receives its
        /// input text unchanged.
        /// </summary>
        public const String Error0001 = "ArbDBReport0001";
        /// <summary>
        /// The numbering is not contiguous: 0002, 0006, 0009 to 0011, 0017, 0028, 0044, 0053, 0060
        /// and 0080 have no constant. Code that builds an identifier from a number can therefore
        /// produce a text that has no entry here.
        /// </summary>
        public const String Error0003 = "ArbDBReport0003";
        public const String Error0004 = "ArbDBReport0004";
        public const String Error0005 = "ArbDBReport0005";
        public const String Error0007 = "ArbDBReport0007";
        public const String Error0008 = "ArbDBReport0008";
        public const String Error0012 = "ArbDBReport0012";
        public const String Error0013 = "ArbDBReport0013";
        public const String Error0014 = "ArbDBReport0014";
        public const String Error0015 = "ArbDBReport0015";
        public const String Error0016 = "ArbDBReport0016";
        public const String Error0018 = "ArbDBReport0018";
        public const String Error0019 = "ArbDBReport0019";
        public const String Error0020 = "ArbDBReport0020";
        public const String Error0021 = "ArbDBReport0021";
        public const String Error0022 = "ArbDBReport0022";
        public const String Error0023 = "ArbDBReport0023";
        public const String Error0024 = "ArbDBReport0024";
        public const String Error0025 = "ArbDBReport0025";
        public const String Error0026 = "ArbDBReport0026";
        public const String Error0027 = "ArbDBReport0027";
        public const String Error0029 = "ArbDBReport0029";
        public const String Error0030 = "ArbDBReport0030";
        public const String Error0031 = "ArbDBReport0031";
        public const String Error0032 = "ArbDBReport0032";
        public const String Error0033 = "ArbDBReport0033";
        public const String Error0034 = "ArbDBReport0034";
        public const String Error0035 = "ArbDBReport0035";
        public const String Error0036 = "ArbDBReport0036";
        public const String Error0037 = "ArbDBReport0037";
        public const String Error0038 = "ArbDBReport0038";
        public const String Error0039 = "ArbDBReport0039";
        public const String Error0040 = "ArbDBReport0040";
        public const String Error0041 = "ArbDBReport0041";
        public const String Error0042 = "ArbDBReport0042";
        public const String Error0043 = "ArbDBReport0043";
        public const String Error0045 = "ArbDBReport0045";
        public const String Error0046 = "ArbDBReport0046";
        public const String Error0047 = "ArbDBReport0047";
        public const String Error0048 = "ArbDBReport0048";
        public const String Error0049 = "ArbDBReport0049";
        public const String Error0050 = "ArbDBReport0050";
        public const String Error0051 = "ArbDBReport0051";
        public const String Error0052 = "ArbDBReport0052";
        public const String Error0054 = "ArbDBReport0054";
        public const String Error0055 = "ArbDBReport0055";
        public const String Error0056 = "ArbDBReport0056";
        public const String Error0057 = "ArbDBReport0057";
        public const String Error0058 = "ArbDBReport0058";
        public const String Error0059 = "ArbDBReport0059";
        public const String Error0061 = "ArbDBReport0061";
        public const String Error0062 = "ArbDBReport0062";
        public const String Error0063 = "ArbDBReport0063";
        public const String Error0064 = "ArbDBReport0064";
        public const String Error0065 = "ArbDBReport0065";
        public const String Error0066 = "ArbDBReport0066";
        public const String Error0067 = "ArbDBReport0067";
        public const String Error0068 = "ArbDBReport0068";
        public const String Error0069 = "ArbDBReport0069";
        public const String Error0070 = "ArbDBReport0070";
        public const String Error0071 = "ArbDBReport0071";
        public const String Error0072 = "ArbDBReport0072";
        public const String Error0073 = "ArbDBReport0073";
        public const String Error0074 = "ArbDBReport0074";
        public const String Error0075 = "ArbDBReport0075";
        public const String Error0076 = "ArbDBReport0076";
        public const String Error0077 = "ArbDBReport0077";
        public const String Error0078 = "ArbDBReport0078";
        public const String Error0079 = "ArbDBReport0079";
        public const String Error0081 = "ArbDBReport0081";
        public const String Error0082 = "ArbDBReport0082";
        public const String Error0083 = "ArbDBReport0083";
        public const String Error0084 = "ArbDBReport0084";
        public const String Error0085 = "ArbDBReport0085";
        public const String Error0086 = "ArbDBReport0086";
        public const String Error0087 = "ArbDBReport0087";
        public const String Error0088 = "ArbDBReport0088";
        public const String Error0089 = "ArbDBReport0089";
        public const String Error0090 = "ArbDBReport0090";
        public const String Error0091 = "ArbDBReport0091";
        public const String Error0092 = "ArbDBReport0092";
        public const String Error0093 = "ArbDBReport0093";
        public const String Error0094 = "ArbDBReport0094";
        public const String Error0095 = "ArbDBReport0095";
        public const String Error0096 = "ArbDBReport0096";
        public const String Error0097 = "ArbDBReport0097";
        public const String Error0098 = "ArbDBReport0098";
        public const String Error0099 = "ArbDBReport0099";
        public const String Error0100 = "ArbDBReport0100";
        public const String Error0101 = "ArbDBReport0101";
        /// <summary>
        /// Same text as the literal that ZenteRexInfo.getBillQR passes to addError, so a change
        /// here does not change what getBillQR logs.
        /// </summary>
        public const String Error0102 = "ArbDBReport0102";
        public const String Error0103 = "ArbDBReport0103";
        public const String Error0104 = "ArbDBReport0104";
        public const String Error0105 = "ArbDBReport0105";
        public const String Error0106 = "ArbDBReport0106";
        public const String Error0107 = "ArbDBReport0107";
        public const String Error0108 = "ArbDBReport0108";
        public const String Error0109 = "ArbDBReport0109";
        public const String Error0110 = "ArbDBReport0110";
        public const String Error0111 = "ArbDBReport0111";
    }
}
