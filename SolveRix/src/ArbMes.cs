/*
 * Holds error-code strings made of "SolveRix" plus a number, the same form the other classes pass
 * to ArbGlobal.addError. The class is internal, so the constants are visible only inside this
 * assembly. The numbers run from 2040 to 2279 with gaps, and several codes are logged by more than
 * one method.
 */
namespace SolveRix
{
    internal class ArbMes
    {
        /// <summary>
        /// Each constant's value equals "SolveRix" followed by the number in its name. Keep that
        /// pairing when adding codes.
        /// </summary>
        public const string Error2040 = "SolveRix2040";
        /// <summary>
        /// ArbListBox logs "SolveRix2041" from both LoadFile and SaveFile, so an entry with this
        /// code doesn't say whether reading or writing failed.
        /// </summary>
        public const string Error2041 = "SolveRix2041";
        public const string Error2042 = "SolveRix2042";
        /// <summary>
        /// ArbLang.LangToLang logs this value. ArbLang, ArbListBox, ArbListPanel and
        /// MiderexMessageBox pass such literals to addError directly rather than these constants,
        /// so changing a value here doesn't change what those classes log.
        /// </summary>
        public const string Error2043 = "SolveRix2043";
        public const string Error2044 = "SolveRix2044";
        /// <summary>
        /// No constant exists for 2045; the sequence skips it, as it skips 2053, 2056, 2062 and
        /// others further down.
        /// </summary>
        public const string Error2046 = "SolveRix2046";
        public const string Error2047 = "SolveRix2047";
        public const string Error2048 = "SolveRix2048";
        /// <summary>
        /// Codes 2049 to 2052 match ArbLang's LatToEng, ArbToEng, Load(files) and Load(type,
        /// indexLang), in that order.
        /// </summary>
        public const string Error2049 = "SolveRix2049";
        public const string Error2050 = "SolveRix2050";
        public const string Error2051 = "SolveRix2051";
        /// <summary>
        /// MiderexMessageBox.getLang also logs "SolveRix2052" when a translation call throws, so
        /// this code covers two places.
        /// </summary>
        public const string Error2052 = "SolveRix2052";

        public const string Error2054 = "SolveRix2054";
        /// <summary>
        /// ArbLang.repairTranslation logs this value.
        /// </summary>
        public const string Error2055 = "SolveRix2055";

        /// <summary>
        /// 2057 is logged by ArbLang.SaveNotFound and 2058 by ArbLang.LoadFile.
        /// </summary>
        public const string Error2057 = "SolveRix2057";
        public const string Error2058 = "SolveRix2058";
        /// <summary>
        /// 2059 and 2060 are logged by the EngToLat and EngToArb lookups.
        /// </summary>
        public const string Error2059 = "SolveRix2059";
        public const string Error2060 = "SolveRix2060";
        public const string Error2061 = "SolveRix2061";

        public const string Error2063 = "SolveRix2063";
        public const string Error2064 = "SolveRix2064";
        public const string Error2065 = "SolveRix2065";
        public const string Error2066 = "SolveRix2066";
        public const string Error2067 = "SolveRix2067";
        public const string Error2068 = "SolveRix2068";
        public const string Error2069 = "SolveRix2069";
        public const string Error2070 = "SolveRix2070";

        public const string Error2073 = "SolveRix2073";
        public const string Error2074 = "SolveRix2074";
        public const string Error2075 = "SolveRix2075";

        public const string Error2077 = "SolveRix2077";
        public const string Error2078 = "SolveRix2078";
        public const string Error2079 = "SolveRix2079";
        public const string Error2080 = "SolveRix2080";
        public const string Error2081 = "SolveRix2081";
        public const string Error2082 = "SolveRix2082";
        public const string Error2083 = "SolveRix2083";
        public const string Error2084 = "SolveRix2084";
        public const string Error2085 = "SolveRix2085";
        public const string Error2086 = "SolveRix2086";
        public const string Error2087 = "SolveRix2087";
        public const string Error2088 = "SolveRix2088";
        public const string Error2089 = "SolveRix2089";

        public const string Error2092 = "SolveRix2092";
        public const string Error2093 = "SolveRix2093";

        public const string Error2095 = "SolveRix2095";
        public const string Error2096 = "SolveRix2096";
        public const string Error2097 = "SolveRix2097";
        public const string Error2098 = "SolveRix2098";

        public const string Error2101 = "SolveRix2101";
        public const string Error2102 = "SolveRix2102";
        public const string Error2103 = "SolveRix2103";
        public const string Error2104 = "SolveRix2104";
        public const string Error2105 = "SolveRix2105";
        public const string Error2106 = "SolveRix2106";
        public const string Error2107 = "SolveRix2107";
        public const string Error2108 = "SolveRix2108";
        public const string Error2109 = "SolveRix2109";
        public const string Error2110 = "SolveRix2110";
        public const string Error2111 = "SolveRix2111";
        public const string Error2112 = "SolveRix2112";
        public const string Error2113 = "SolveRix2113";
        public const string Error2114 = "SolveRix2114";
        public const string Error2115 = "SolveRix2115";
        public const string Error2116 = "SolveRix2116";

        public const string Error2118 = "SolveRix2118";
        public const string Error2119 = "SolveRix2119";
        public const string Error2120 = "SolveRix2120";
        public const string Error2121 = "SolveRix2121";
        public const string Error2122 = "SolveRix2122";
        public const string Error2123 = "SolveRix2123";
        public const string Error2124 = "SolveRix2124";
        public const string Error2125 = "SolveRix2125";
        public const string Error2126 = "SolveRix2126";
        public const string Error2127 = "SolveRix2127";
        public const string Error2128 = "SolveRix2128";
        public const string Error2129 = "SolveRix2129";
        public const string Error2130 = "SolveRix2130";
        public const string Error2131 = "SolveRix2131";
        public const string Error2132 = "SolveRix2132";
        public const string Error2133 = "SolveRix2133";
        public const string Error2134 = "SolveRix2134";
        public const string Error2135 = "SolveRix2135";
        public const string Error2136 = "SolveRix2136";
        public const string Error2137 = "SolveRix2137";
        public const string Error2138 = "SolveRix2138";
        public const string Error2139 = "SolveRix2139";
        public const string Error2140 = "SolveRix2140";
        public const string Error2141 = "SolveRix2141";
        public const string Error2142 = "SolveRix2142";
        public const string Error2143 = "SolveRix2143";
        public const string Error2144 = "SolveRix2144";
        public const string Error2145 = "SolveRix2145";
        public const string Error2146 = "SolveRix2146";
        public const string Error2147 = "SolveRix2147";
        public const string Error2148 = "SolveRix2148";
        public const string Error2149 = "SolveRix2149";
        public const string Error2150 = "SolveRix2150";

        public const string Error2152 = "SolveRix2152";
        public const string Error2153 = "SolveRix2153";
        public const string Error2154 = "SolveRix2154";
        public const string Error2155 = "SolveRix2155";
        public const string Error2156 = "SolveRix2156";
        public const string Error2157 = "SolveRix2157";
        public const string Error2158 = "SolveRix2158";
        public const string Error2159 = "SolveRix2159";
        public const string Error2160 = "SolveRix2160";

        public const string Error2161 = "SolveRix2161";
        public const string Error2162 = "SolveRix2162";
        public const string Error2163 = "SolveRix2163";
        public const string Error2164 = "SolveRix2164";
        public const string Error2165 = "SolveRix2165";
        public const string Error2166 = "SolveRix2166";
        public const string Error2167 = "SolveRix2167";
        public const string Error2168 = "SolveRix2168";

        public const string Error2169 = "SolveRix2169";
        public const string Error2170 = "SolveRix2170";
        public const string Error2171 = "SolveRix2171";
        public const string Error2172 = "SolveRix2172";
        public const string Error2173 = "SolveRix2173";
        public const string Error2174 = "SolveRix2174";

        public const string Error2176 = "SolveRix2176";
        public const string Error2177 = "SolveRix2177";
        public const string Error2178 = "SolveRix2178";
        public const string Error2179 = "SolveRix2179";
        public const string Error2180 = "SolveRix2180";
        public const string Error2181 = "SolveRix2181";
        public const string Error2182 = "SolveRix2182";
        public const string Error2183 = "SolveRix2183";
        public const string Error2184 = "SolveRix2184";
        public const string Error2185 = "SolveRix2185";
        public const string Error2186 = "SolveRix2186";
        public const string Error2187 = "SolveRix2187";
        public const string Error2188 = "SolveRix2188";
        public const string Error2189 = "SolveRix2189";

        public const string Error2192 = "SolveRix2192";
        public const string Error2193 = "SolveRix2193";

        public const string Error2194 = "SolveRix2194";
        public const string Error2195 = "SolveRix2195";
        public const string Error2196 = "SolveRix2196";
        public const string Error2197 = "SolveRix2197";
        public const string Error2198 = "SolveRix2198";
        public const string Error2199 = "SolveRix2199";
        public const string Error2200 = "SolveRix2200";

        public const string Error2201 = "SolveRix2201";
        public const string Error2202 = "SolveRix2202";
        public const string Error2203 = "SolveRix2203";
        public const string Error2204 = "SolveRix2204";
        public const string Error2205 = "SolveRix2205";

        public const string Error2207 = "SolveRix2207";
        public const string Error2208 = "SolveRix2208";
        public const string Error2209 = "SolveRix2209";

        public const string Error2211 = "SolveRix2211";
        public const string Error2212 = "SolveRix2212";
        public const string Error2213 = "SolveRix2213";
        public const string Error2214 = "SolveRix2214";
        public const string Error2215 = "SolveRix2215";
        public const string Error2216 = "SolveRix2216";
        /// <summary>
        /// ArbListPanel.reloadSetting logs this value.
        /// </summary>
        public const string Error2217 = "SolveRix2217";
        public const string Error2218 = "SolveRix2218";
        public const string Error2219 = "SolveRix2219";
        public const string Error2220 = "SolveRix2220";
        public const string Error2221 = "SolveRix2221";

        public const string Error2223 = "SolveRix2223";
        public const string Error2224 = "SolveRix2224";
        public const string Error2225 = "SolveRix2225";
        public const string Error2226 = "SolveRix2226";
        public const string Error2227 = "SolveRix2227";
        public const string Error2228 = "SolveRix2228";
        public const string Error2229 = "SolveRix2229";
        public const string Error2230 = "SolveRix2230";
        public const string Error2231 = "SolveRix2231";
        public const string Error2232 = "SolveRix2232";
        public const string Error2233 = "SolveRix2233";
        public const string Error2234 = "SolveRix2234";
        public const string Error2235 = "SolveRix2235";

        public const string Error2238 = "SolveRix2238";
        public const string Error2239 = "SolveRix2239";
        
        public const string Error2240 = "SolveRix2240";
        public const string Error2241 = "SolveRix2241";
        public const string Error2242 = "SolveRix2242";
        public const string Error2243 = "SolveRix2243";
        public const string Error2244 = "SolveRix2244";
        public const string Error2245 = "SolveRix2245";
        public const string Error2246 = "SolveRix2246";
        public const string Error2247 = "SolveRix2247";
        public const string Error2248 = "SolveRix2248";
        public const string Error2249 = "SolveRix2249";

        /// <summary>
        /// MiderexMessageBox.showQuestion and showQuestion2 both log this value, so an entry
        /// doesn't tell whether the failure came from the thread switch or from showing the box.
        /// </summary>
        public const string Error2251 = "SolveRix2251";

        public const string Error2253 = "SolveRix2253";
        public const string Error2254 = "SolveRix2254";
        public const string Error2255 = "SolveRix2255";
        public const string Error2256 = "SolveRix2256";
        public const string Error2257 = "SolveRix2257";
        public const string Error2258 = "SolveRix2258";
        public const string Error2259 = "SolveRix2259";

        /// <summary>
        /// MiderexMessageBox.showMes logs this value when marshalling or showing its box throws.
        /// </summary>
        public const string Error2260 = "SolveRix2260";
        public const string Error2261 = "SolveRix2261";
        public const string Error2262 = "SolveRix2262";
        public const string Error2263 = "SolveRix2263";
        public const string Error2264 = "SolveRix2264";
        public const string Error2265 = "SolveRix2265";
        public const string Error2266 = "SolveRix2266";
        public const string Error2267 = "SolveRix2267";
        public const string Error2268 = "SolveRix2268";
        public const string Error2269 = "SolveRix2269";
        
        public const string Error2270 = "SolveRix2270";
        public const string Error2271 = "SolveRix2271";

        public const string Error2272 = "SolveRix2272";
        public const string Error2273 = "SolveRix2273";
        public const string Error2274 = "SolveRix2274";
        public const string Error2275 = "SolveRix2275";
        public const string Error2276 = "SolveRix2276";
        public const string Error2277 = "SolveRix2277";
        public const string Error2278 = "SolveRix2278";
        /// <summary>
        /// 2279 is the highest code defined here; the constants are listed in ascending order
        /// throughout.
        /// </summary>
        public const string Error2279 = "SolveRix2279";
    }
}
