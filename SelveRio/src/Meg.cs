/*
 * Defines string constants in the SelveRio namespace, each named ErrorNNN and holding "SelveRio"
 * followed by the same three digits NNN. The numbers run from 001 to 689 in rising order and skip
 * some values. There are no methods, no instance state and no order of calls to keep. Every member
 * is a const, so each use such as Meg.Error001 is compiled as the literal text itself, and the
 * class is never loaded to read a value.
 */
namespace SelveRio
{
    /// <summary>
    /// Holds the message keys that tools pass on when they look up the text to show the user. Each
    /// value is the prefix "SelveRio" followed by a three-digit, zero-padded number, so every
    /// key is 14 characters long, for example "SelveRio001". The class has no access modifier,
    /// so it is internal, and only code in this assembly can refer to these keys by name.
    /// </summary>
    class Meg
    {
        /// <summary>
        /// The lowest key. Its value is the 8 letters of "SelveRio" plus the 3 digits "001", so it
        /// is 11 characters long, and every key below has the same length. A const field is static
        /// without the keyword, so callers write Meg.Error001 and never need an instance of Meg.
        /// </summary>
        public const string Error001 = "SelveRio001";

        public const string Error002 = "SelveRio002";

        public const string Error003 = "SelveRio003";

        /// <summary>
        /// No key numbered 004 is declared, so Error005 comes straight after Error003. A name's
        /// digits match its value's digits, not its place in the list. Error005 is the fourth key
        /// but holds "SelveRio005", not "SelveRio004".
        /// </summary>
        public const string Error005 = "SelveRio005";

        public const string Error006 = "SelveRio006";

        public const string Error007 = "SelveRio007";

        public const string Error008 = "SelveRio008";

        public const string Error009 = "SelveRio009";

        /// <summary>
        /// Because each value is a compile-time constant, it can be a case label in a switch on a
        /// string, an attribute argument or a default parameter value. A readonly field would not
        /// work in those places. Changing a value here changes every place that uses it when the
        /// assembly is next compiled.
        /// </summary>
        public const string Error010 = "SelveRio010";

        public const string Error011 = "SelveRio011";

        public const string Error012 = "SelveRio012";

        public const string Error013 = "SelveRio013";

        public const string Error014 = "SelveRio014";

        public const string Error015 = "SelveRio015";

        public const string Error016 = "SelveRio016";

        public const string Error017 = "SelveRio017";

        public const string Error018 = "SelveRio018";

        public const string Error019 = "SelveRio019";

        public const string Error020 = "SelveRio020";

        public const string Error021 = "SelveRio021";

        public const string Error022 = "SelveRio022";

        public const string Error023 = "SelveRio023";

        public const string Error024 = "SelveRio024";

        public const string Error025 = "SelveRio025";

        public const string Error026 = "SelveRio026";

        public const string Error027 = "SelveRio027";

        public const string Error028 = "SelveRio028";

        public const string Error029 = "SelveRio029";

        public const string Error030 = "SelveRio030";

        /// <summary>
        /// The number 031 is skipped. Writing Meg.Error031 anywhere fails to compile because no
        /// such member exists. The raw literal "SelveRio031" would still compile, since nothing
        /// ties it to this class. Going through these names is what lets the compiler catch a
        /// mistyped key.
        /// </summary>
        public const string Error032 = "SelveRio032";

        public const string Error033 = "SelveRio033";

        public const string Error034 = "SelveRio034";

        /// <summary>
        /// The number 035 is skipped, so Error034 is followed by Error036.
        /// </summary>
        public const string Error036 = "SelveRio036";

        public const string Error037 = "SelveRio037";

        public const string Error038 = "SelveRio038";

        public const string Error039 = "SelveRio039";

        public const string Error040 = "SelveRio040";

        public const string Error041 = "SelveRio041";

        public const string Error042 = "SelveRio042";

        public const string Error043 = "SelveRio043";

        public const string Error044 = "SelveRio044";

        public const string Error045 = "SelveRio045";

        public const string Error046 = "SelveRio046";

        public const string Error047 = "SelveRio047";

        public const string Error048 = "SelveRio048";

        public const string Error049 = "SelveRio049";

        public const string Error050 = "SelveRio050";

        /// <summary>
        /// The number 051 is skipped, so Error050 is followed by Error052.
        /// </summary>
        public const string Error052 = "SelveRio052";

        public const string Error053 = "SelveRio053";

        public const string Error054 = "SelveRio054";

        public const string Error055 = "SelveRio055";

        public const string Error056 = "SelveRio056";

        public const string Error057 = "SelveRio057";

        public const string Error058 = "SelveRio058";

        public const string Error059 = "SelveRio059";

        public const string Error060 = "SelveRio060";

        /// <summary>
        /// The compiler requires member names to be unique, but not values. Two fields could hold
        /// the same text without any error. Here each name's digits equal its value's digits, and
        /// no name repeats, so every value is distinct. A switch with one case per key therefore
        /// compiles, because two case labels with equal constant values are rejected.
        /// </summary>
        public const string Error061 = "SelveRio061";

        public const string Error062 = "SelveRio062";

        public const string Error063 = "SelveRio063";

        public const string Error064 = "SelveRio064";

        public const string Error065 = "SelveRio065";

        public const string Error066 = "SelveRio066";

        public const string Error067 = "SelveRio067";

        public const string Error068 = "SelveRio068";

        public const string Error069 = "SelveRio069";

        public const string Error070 = "SelveRio070";

        public const string Error071 = "SelveRio071";

        public const string Error072 = "SelveRio072";

        public const string Error073 = "SelveRio073";

        public const string Error074 = "SelveRio074";

        public const string Error075 = "SelveRio075";

        public const string Error076 = "SelveRio076";

        public const string Error077 = "SelveRio077";

        public const string Error078 = "SelveRio078";

        public const string Error079 = "SelveRio079";

        public const string Error080 = "SelveRio080";

        public const string Error081 = "SelveRio081";

        public const string Error082 = "SelveRio082";

        public const string Error083 = "SelveRio083";

        public const string Error084 = "SelveRio084";

        public const string Error085 = "SelveRio085";

        public const string Error086 = "SelveRio086";

        /// <summary>
        /// The numbers 087 and 088 are skipped. The lines that follow have no blank lines between
        /// them, which is layout only and does not change any value.
        /// </summary>
        public const string Error089 = "SelveRio089";
        public const string Error090 = "SelveRio090";
        public const string Error091 = "SelveRio091";
        public const string Error092 = "SelveRio092";
        public const string Error093 = "SelveRio093";
        public const string Error094 = "SelveRio094";
        public const string Error095 = "SelveRio095";
        public const string Error096 = "SelveRio096";
        public const string Error097 = "SelveRio097";
        public const string Error098 = "SelveRio098";
        public const string Error099 = "SelveRio099";

        /// <summary>
        /// The numbers 100 and 101 are skipped, and this is the first key with a non-zero hundreds
        /// digit. Padding to three digits keeps ordinal order equal to numeric order. "SelveRio099"
        /// sorts before "SelveRio102" because the first differing character is '0' against '1'.
        /// Without padding, "SelveRio99" would sort after "SelveRio102", because '9' is greater
        /// than '1'.
        /// </summary>
        public const string Error102 = "SelveRio102";

        public const string Error103 = "SelveRio103";

        /// <summary>
        /// The number 104 is skipped, so Error103 is followed by Error105.
        /// </summary>
        public const string Error105 = "SelveRio105";

        /// <summary>
        /// The number 106 is skipped, so Error105 is followed by Error107.
        /// </summary>
        public const string Error107 = "SelveRio107";

        /// <summary>
        /// The numbers 108 and 109 are skipped, so Error107 is followed by Error110.
        /// </summary>
        public const string Error110 = "SelveRio110";

        public const string Error111 = "SelveRio111";

        public const string Error112 = "SelveRio112";

        public const string Error113 = "SelveRio113";

        public const string Error114 = "SelveRio114";

        /// <summary>
        /// The number 115 is skipped, so Error114 is followed by Error116.
        /// </summary>
        public const string Error116 = "SelveRio116";

        public const string Error117 = "SelveRio117";

        public const string Error118 = "SelveRio118";

        public const string Error119 = "SelveRio119";

        public const string Error120 = "SelveRio120";

        public const string Error121 = "SelveRio121";

        public const string Error122 = "SelveRio122";

        public const string Error123 = "SelveRio123";

        public const string Error124 = "SelveRio124";

        public const string Error125 = "SelveRio125";

        public const string Error126 = "SelveRio126";

        public const string Error127 = "SelveRio127";

        public const string Error128 = "SelveRio128";

        public const string Error129 = "SelveRio129";

        public const string Error130 = "SelveRio130";

        public const string Error131 = "SelveRio131";

        /// <summary>
        /// The number 132 is skipped, so Error131 is followed by Error133.
        /// </summary>
        public const string Error133 = "SelveRio133";

        public const string Error134 = "SelveRio134";
        public const string Error135 = "SelveRio135";
        public const string Error136 = "SelveRio136";
        public const string Error137 = "SelveRio137";
        public const string Error138 = "SelveRio138";
        public const string Error139 = "SelveRio139";
        public const string Error140 = "SelveRio140";
        /// <summary>
        /// The number 141 is skipped, so Error140 is followed by Error142.
        /// </summary>
        public const string Error142 = "SelveRio142";

        public const string Error143 = "SelveRio143";

        public const string Error144 = "SelveRio144";

        public const string Error145 = "SelveRio145";

        public const string Error146 = "SelveRio146";

        public const string Error147 = "SelveRio147";

        public const string Error148 = "SelveRio148";

        public const string Error149 = "SelveRio149";
        public const string Error150 = "SelveRio150";
        public const string Error151 = "SelveRio151";
        public const string Error152 = "SelveRio152";
        public const string Error153 = "SelveRio153";
        public const string Error154 = "SelveRio154";
        public const string Error155 = "SelveRio155";
        public const string Error156 = "SelveRio156";
        public const string Error157 = "SelveRio157";
        public const string Error158 = "SelveRio158";
        public const string Error159 = "SelveRio159";
        public const string Error160 = "SelveRio160";
        public const string Error161 = "SelveRio161";
        public const string Error162 = "SelveRio162";
        public const string Error163 = "SelveRio163";

        /// <summary>
        /// The number 164 is skipped, so Error163 is followed by Error165.
        /// </summary>
        public const string Error165 = "SelveRio165";

        public const string Error166 = "SelveRio166";
        public const string Error167 = "SelveRio167";
        public const string Error168 = "SelveRio168";
        public const string Error169 = "SelveRio169";
        public const string Error170 = "SelveRio170";
        public const string Error171 = "SelveRio171";
        public const string Error172 = "SelveRio172";

        /// <summary>
        /// The number 173 is skipped, so Error172 is followed by Error174.
        /// </summary>
        public const string Error174 = "SelveRio174";

        public const string Error175 = "SelveRio175";
        public const string Error176 = "SelveRio176";
        public const string Error177 = "SelveRio177";

        /// <summary>
        /// The number 178 is skipped, so Error177 is followed by Error179.
        /// </summary>
        public const string Error179 = "SelveRio179";

        public const string Error180 = "SelveRio180";

        public const string Error181 = "SelveRio181";

        /// <summary>
        /// The number 182 is skipped, so Error181 is followed by Error183.
        /// </summary>
        public const string Error183 = "SelveRio183";

        public const string Error184 = "SelveRio184";

        public const string Error185 = "SelveRio185";

        public const string Error186 = "SelveRio186";
        /// <summary>
        /// The number 187 is skipped, so Error186 is followed by Error188.
        /// </summary>
        public const string Error188 = "SelveRio188";

        public const string Error189 = "SelveRio189";

        public const string Error190 = "SelveRio190";

        public const string Error191 = "SelveRio191";

        public const string Error192 = "SelveRio192";

        public const string Error193 = "SelveRio193";

        public const string Error194 = "SelveRio194";
        public const string Error195 = "SelveRio195";
        public const string Error196 = "SelveRio196";
        public const string Error197 = "SelveRio197";
        public const string Error198 = "SelveRio198";
        public const string Error199 = "SelveRio199";
        public const string Error200 = "SelveRio200";

        public const string Error201 = "SelveRio201";

        public const string Error202 = "SelveRio202";

        public const string Error203 = "SelveRio203";

        public const string Error204 = "SelveRio204";

        public const string Error205 = "SelveRio205";

        public const string Error206 = "SelveRio206";

        /// <summary>
        /// The number 207 is skipped, so Error206 is followed by Error208.
        /// </summary>
        public const string Error208 = "SelveRio208";

        public const string Error209 = "SelveRio209";

        public const string Error210 = "SelveRio210";

        public const string Error211 = "SelveRio211";

        public const string Error212 = "SelveRio212";

        public const string Error213 = "SelveRio213";

        public const string Error214 = "SelveRio214";

        public const string Error215 = "SelveRio215";

        public const string Error216 = "SelveRio216";

        public const string Error217 = "SelveRio217";

        public const string Error218 = "SelveRio218";

        public const string Error219 = "SelveRio219";

        public const string Error220 = "SelveRio220";

        public const string Error221 = "SelveRio221";

        public const string Error222 = "SelveRio222";

        public const string Error223 = "SelveRio223";

        public const string Error224 = "SelveRio224";

        public const string Error225 = "SelveRio225";

        public const string Error226 = "SelveRio226";

        public const string Error227 = "SelveRio227";

        /// <summary>
        /// The number 228 is skipped, so Error227 is followed by Error229.
        /// </summary>
        public const string Error229 = "SelveRio229";
        public const string Error230 = "SelveRio230";
        public const string Error231 = "SelveRio231";

        /// <summary>
        /// The number 232 is skipped, so Error231 is followed by Error233.
        /// </summary>
        public const string Error233 = "SelveRio233";

        public const string Error234 = "SelveRio234";

        public const string Error235 = "SelveRio235";

        public const string Error236 = "SelveRio236";

        public const string Error237 = "SelveRio237";

        public const string Error238 = "SelveRio238";

        public const string Error239 = "SelveRio239";
        public const string Error240 = "SelveRio240";

        public const string Error241 = "SelveRio241";

        public const string Error242 = "SelveRio242";

        public const string Error243 = "SelveRio243";

        public const string Error244 = "SelveRio244";

        public const string Error245 = "SelveRio245";

        public const string Error246 = "SelveRio246";

        public const string Error247 = "SelveRio247";

        public const string Error248 = "SelveRio248";

        public const string Error249 = "SelveRio249";

        public const string Error250 = "SelveRio250";

        public const string Error251 = "SelveRio251";

        public const string Error252 = "SelveRio252";

        public const string Error253 = "SelveRio253";

        public const string Error254 = "SelveRio254";
        
        /// <summary>
        /// The number 255 is skipped, so Error254 is followed by Error256.
        /// </summary>
        public const string Error256 = "SelveRio256";

        public const string Error257 = "SelveRio257";

        public const string Error258 = "SelveRio258";

        public const string Error259 = "SelveRio259";

        public const string Error260 = "SelveRio260";

        public const string Error261 = "SelveRio261";

        public const string Error262 = "SelveRio262";

        public const string Error263 = "SelveRio263";

        public const string Error264 = "SelveRio264";

        public const string Error265 = "SelveRio265";

        public const string Error266 = "SelveRio266";

        public const string Error267 = "SelveRio267";

        public const string Error268 = "SelveRio268";

        public const string Error269 = "SelveRio269";

        public const string Error270 = "SelveRio270";

        public const string Error271 = "SelveRio271";

        public const string Error272 = "SelveRio272";

        public const string Error273 = "SelveRio273";

        public const string Error274 = "SelveRio274";

        public const string Error275 = "SelveRio275";

        public const string Error276 = "SelveRio276";

        public const string Error277 = "SelveRio277";

        public const string Error278 = "SelveRio278";

        public const string Error279 = "SelveRio279";

        public const string Error280 = "SelveRio280";

        public const string Error281 = "SelveRio281";

        public const string Error282 = "SelveRio282";

        public const string Error283 = "SelveRio283";

        public const string Error284 = "SelveRio284";

        public const string Error285 = "SelveRio285";

        public const string Error286 = "SelveRio286";

        public const string Error287 = "SelveRio287";

        public const string Error288 = "SelveRio288";

        public const string Error289 = "SelveRio289";

        public const string Error290 = "SelveRio290";

        public const string Error291 = "SelveRio291";

        public const string Error292 = "SelveRio292";

        public const string Error293 = "SelveRio293";

        public const string Error294 = "SelveRio294";

        public const string Error295 = "SelveRio295";

        public const string Error296 = "SelveRio296";

        public const string Error297 = "SelveRio297";

        public const string Error298 = "SelveRio298";

        public const string Error299 = "SelveRio299";

        public const string Error300 = "SelveRio300";
        /// <summary>
        /// The number 301 is skipped, so Error300 is followed by Error302.
        /// </summary>
        public const string Error302 = "SelveRio302";

        public const string Error303 = "SelveRio303";

        public const string Error304 = "SelveRio304";

        public const string Error305 = "SelveRio305";

        public const string Error306 = "SelveRio306";

        public const string Error307 = "SelveRio307";

        public const string Error308 = "SelveRio308";

        public const string Error309 = "SelveRio309";

        public const string Error310 = "SelveRio310";

        public const string Error311 = "SelveRio311";

        public const string Error312 = "SelveRio312";

        public const string Error313 = "SelveRio313";

        public const string Error314 = "SelveRio314";

        public const string Error315 = "SelveRio315";

        /// <summary>
        /// The number 316 is skipped, so Error315 is followed by Error317.
        /// </summary>
        public const string Error317 = "SelveRio317";

        public const string Error318 = "SelveRio318";

        public const string Error319 = "SelveRio319";

        public const string Error320 = "SelveRio320";

        public const string Error321 = "SelveRio321";

        public const string Error322 = "SelveRio322";

        public const string Error323 = "SelveRio323";

        public const string Error324 = "SelveRio324";

        public const string Error325 = "SelveRio325";

        public const string Error326 = "SelveRio326";

        /// <summary>
        /// The number 327 is skipped, so Error326 is followed by Error328.
        /// </summary>
        public const string Error328 = "SelveRio328";

        public const string Error329 = "SelveRio329";

        public const string Error330 = "SelveRio330";

        public const string Error331 = "SelveRio331";

        public const string Error332 = "SelveRio332";

        public const string Error333 = "SelveRio333";

        public const string Error334 = "SelveRio334";

        public const string Error335 = "SelveRio335";

        /// <summary>
        /// The number 336 is skipped, so Error335 is followed by Error337.
        /// </summary>
        public const string Error337 = "SelveRio337";

        public const string Error338 = "SelveRio338";

        public const string Error339 = "SelveRio339";

        public const string Error340 = "SelveRio340";

        public const string Error341 = "SelveRio341";

        public const string Error342 = "SelveRio342";

        public const string Error343 = "SelveRio343";

        public const string Error344 = "SelveRio344";

        public const string Error345 = "SelveRio345";

        public const string Error346 = "SelveRio346";

        public const string Error347 = "SelveRio347";

        public const string Error348 = "SelveRio348";

        public const string Error349 = "SelveRio349";


        /// <summary>
        /// The extra blank line above is layout only. The keys stay in rising order across it, from
        /// Error349 to Error350.
        /// </summary>
        public const string Error350 = "SelveRio350";

        public const string Error351 = "SelveRio351";

        public const string Error352 = "SelveRio352";

        public const string Error353 = "SelveRio353";

        public const string Error354 = "SelveRio354";

        public const string Error355 = "SelveRio355";
        /// <summary>
        /// The number 356 is skipped, so Error355 is followed by Error357.
        /// </summary>
        public const string Error357 = "SelveRio357";

        public const string Error358 = "SelveRio358";

        public const string Error359 = "SelveRio359";

        public const string Error360 = "SelveRio360";

        public const string Error361 = "SelveRio361";

        public const string Error362 = "SelveRio362";

        public const string Error363 = "SelveRio363";

        public const string Error364 = "SelveRio364";

        public const string Error365 = "SelveRio365";

        public const string Error366 = "SelveRio366";

        public const string Error367 = "SelveRio367";

        public const string Error368 = "SelveRio368";

        public const string Error369 = "SelveRio369";

        /// <summary>
        /// After Error369 the numbers jump to 400, so 370 through 399 are absent. A new key in that
        /// range would need a fresh name such as Error370 with the value "SelveRio370". Placing it
        /// here keeps the list in numeric order, but the compiler does not enforce the position.
        /// </summary>
        public const string Error400 = "SelveRio400";

        public const string Error401 = "SelveRio401";

        public const string Error402 = "SelveRio402";

        public const string Error403 = "SelveRio403";

        public const string Error404 = "SelveRio404";

        public const string Error405 = "SelveRio405";

        public const string Error406 = "SelveRio406";

        public const string Error407 = "SelveRio407";

        public const string Error408 = "SelveRio408";

        public const string Error409 = "SelveRio409";

        public const string Error410 = "SelveRio410";

        /// <summary>
        /// The number 411 is skipped, so Error410 is followed by Error412.
        /// </summary>
        public const string Error412 = "SelveRio412";

        public const string Error413 = "SelveRio413";

        public const string Error414 = "SelveRio414";

        public const string Error415 = "SelveRio415";

        public const string Error416 = "SelveRio416";

        public const string Error417 = "SelveRio417";

        public const string Error418 = "SelveRio418";

        public const string Error419 = "SelveRio419";

        /// <summary>
        /// After Error419 the numbers jump to 450, so 420 through 449 are absent. In ordinal order
        /// "SelveRio419" still sorts before "SelveRio450", because '1' is less than '5' in the
        /// second digit.
        /// </summary>
        public const string Error450 = "SelveRio450";

        public const string Error451 = "SelveRio451";

        public const string Error452 = "SelveRio452";

        public const string Error453 = "SelveRio453";

        public const string Error454 = "SelveRio454";



        /// <summary>
        /// The number 455 is skipped, so Error454 is followed by Error456. The blank lines above
        /// are layout only.
        /// </summary>
        public const string Error456 = "SelveRio456";

        public const string Error457 = "SelveRio457";

        public const string Error458 = "SelveRio458";

        public const string Error459 = "SelveRio459";



        public const string Error460 = "SelveRio460";

        public const string Error461 = "SelveRio461";

        public const string Error462 = "SelveRio462";

        public const string Error463 = "SelveRio463";

        public const string Error464 = "SelveRio464";

        public const string Error465 = "SelveRio465";

        public const string Error466 = "SelveRio466";

        public const string Error467 = "SelveRio467";

        public const string Error468 = "SelveRio468";

        public const string Error469 = "SelveRio469";

        public const string Error470 = "SelveRio470";

        public const string Error471 = "SelveRio471";

        public const string Error472 = "SelveRio472";

        public const string Error473 = "SelveRio473";

        /// <summary>
        /// The number 474 is skipped, so Error473 is followed by Error475.
        /// </summary>
        public const string Error475 = "SelveRio475";

        public const string Error476 = "SelveRio476";

        public const string Error477 = "SelveRio477";

        public const string Error478 = "SelveRio478";

        public const string Error479 = "SelveRio479";

        public const string Error480 = "SelveRio480";

        public const string Error481 = "SelveRio481";

        public const string Error482 = "SelveRio482";



        public const string Error483 = "SelveRio483";

        public const string Error484 = "SelveRio484";

        public const string Error485 = "SelveRio485";

        public const string Error486 = "SelveRio486";

        public const string Error487 = "SelveRio487";

        public const string Error488 = "SelveRio488";

        public const string Error489 = "SelveRio489";

        public const string Error490 = "SelveRio490";

        public const string Error491 = "SelveRio491";

        public const string Error492 = "SelveRio492";

        public const string Error493 = "SelveRio493";

        public const string Error494 = "SelveRio494";



        /// <summary>
        /// The number 495 is skipped, so Error494 is followed by Error496.
        /// </summary>
        public const string Error496 = "SelveRio496";

        public const string Error497 = "SelveRio497";

        public const string Error498 = "SelveRio498";

        public const string Error499 = "SelveRio499";



        /// <summary>
        /// The number 500 is skipped, so Error499 is followed by Error501. From here every number
        /// through 689 is present, with no gaps.
        /// </summary>
        public const string Error501 = "SelveRio501";

        public const string Error502 = "SelveRio502";

        public const string Error503 = "SelveRio503";

        public const string Error504 = "SelveRio504";

        public const string Error505 = "SelveRio505";

        public const string Error506 = "SelveRio506";

        public const string Error507 = "SelveRio507";

        public const string Error508 = "SelveRio508";

        public const string Error509 = "SelveRio509";

        public const string Error510 = "SelveRio510";

        public const string Error511 = "SelveRio511";

        public const string Error512 = "SelveRio512";

        public const string Error513 = "SelveRio513";

        public const string Error514 = "SelveRio514";

        public const string Error515 = "SelveRio515";

        public const string Error516 = "SelveRio516";

        public const string Error517 = "SelveRio517";

        public const string Error518 = "SelveRio518";

        public const string Error519 = "SelveRio519";

        public const string Error520 = "SelveRio520";

        public const string Error521 = "SelveRio521";

        public const string Error522 = "SelveRio522";

        public const string Error523 = "SelveRio523";

        public const string Error524 = "SelveRio524";

        public const string Error525 = "SelveRio525";

        public const string Error526 = "SelveRio526";

        public const string Error527 = "SelveRio527";

        public const string Error528 = "SelveRio528";

        public const string Error529 = "SelveRio529";

        public const string Error530 = "SelveRio530";

        public const string Error531 = "SelveRio531";

        public const string Error532 = "SelveRio532";

        public const string Error533 = "SelveRio533";

        public const string Error534 = "SelveRio534";

        public const string Error535 = "SelveRio535";

        public const string Error536 = "SelveRio536";

        public const string Error537 = "SelveRio537";

        public const string Error538 = "SelveRio538";

        public const string Error539 = "SelveRio539";

        public const string Error540 = "SelveRio540";





        /// <summary>
        /// From here on the keys are set out in runs of ten, such as 541 to 550 and 551 to 560,
        /// with extra blank lines between runs. The grouping is layout only and does not affect any
        /// value.
        /// </summary>
        public const string Error541 = "SelveRio541";

        public const string Error542 = "SelveRio542";

        public const string Error543 = "SelveRio543";

        public const string Error544 = "SelveRio544";

        public const string Error545 = "SelveRio545";

        public const string Error546 = "SelveRio546";

        public const string Error547 = "SelveRio547";

        public const string Error548 = "SelveRio548";

        public const string Error549 = "SelveRio549";

        public const string Error550 = "SelveRio550";





        public const string Error551 = "SelveRio551";

        public const string Error552 = "SelveRio552";

        public const string Error553 = "SelveRio553";

        public const string Error554 = "SelveRio554";

        public const string Error555 = "SelveRio555";

        public const string Error556 = "SelveRio556";

        public const string Error557 = "SelveRio557";

        public const string Error558 = "SelveRio558";

        public const string Error559 = "SelveRio559";

        public const string Error560 = "SelveRio560";





        public const string Error561 = "SelveRio561";

        public const string Error562 = "SelveRio562";

        public const string Error563 = "SelveRio563";

        public const string Error564 = "SelveRio564";

        public const string Error565 = "SelveRio565";

        public const string Error566 = "SelveRio566";

        public const string Error567 = "SelveRio567";

        public const string Error568 = "SelveRio568";

        public const string Error569 = "SelveRio569";

        public const string Error570 = "SelveRio570";



        public const string Error571 = "SelveRio571";

        public const string Error572 = "SelveRio572";

        public const string Error573 = "SelveRio573";

        public const string Error574 = "SelveRio574";

        public const string Error575 = "SelveRio575";

        public const string Error576 = "SelveRio576";

        public const string Error577 = "SelveRio577";

        public const string Error578 = "SelveRio578";

        public const string Error579 = "SelveRio579";

        public const string Error580 = "SelveRio580";





        public const string Error581 = "SelveRio581";

        public const string Error582 = "SelveRio582";

        public const string Error583 = "SelveRio583";

        public const string Error584 = "SelveRio584";

        public const string Error585 = "SelveRio585";

        public const string Error586 = "SelveRio586";

        public const string Error587 = "SelveRio587";

        public const string Error588 = "SelveRio588";

        public const string Error589 = "SelveRio589";

        public const string Error590 = "SelveRio590";





        public const string Error591 = "SelveRio591";

        public const string Error592 = "SelveRio592";

        public const string Error593 = "SelveRio593";

        public const string Error594 = "SelveRio594";

        public const string Error595 = "SelveRio595";

        public const string Error596 = "SelveRio596";

        public const string Error597 = "SelveRio597";

        public const string Error598 = "SelveRio598";

        public const string Error599 = "SelveRio599";

        public const string Error600 = "SelveRio600";





        /// <summary>
        /// Error601 holds "SelveRio601". The name's digits and the value's digits must be kept
        /// equal by hand, because no code here derives one from the other.
        /// </summary>
        public const string Error601 = "SelveRio601";

        public const string Error602 = "SelveRio602";

        public const string Error603 = "SelveRio603";

        public const string Error604 = "SelveRio604";

        public const string Error605 = "SelveRio605";

        public const string Error606 = "SelveRio606";

        public const string Error607 = "SelveRio607";

        public const string Error608 = "SelveRio608";

        public const string Error609 = "SelveRio609";

        public const string Error610 = "SelveRio610";





        public const string Error611 = "SelveRio611";

        public const string Error612 = "SelveRio612";

        public const string Error613 = "SelveRio613";

        public const string Error614 = "SelveRio614";

        public const string Error615 = "SelveRio615";

        public const string Error616 = "SelveRio616";

        public const string Error617 = "SelveRio617";

        public const string Error618 = "SelveRio618";

        public const string Error619 = "SelveRio619";

        public const string Error620 = "SelveRio620";





        public const string Error621 = "SelveRio621";

        public const string Error622 = "SelveRio622";

        public const string Error623 = "SelveRio623";

        public const string Error624 = "SelveRio624";

        public const string Error625 = "SelveRio625";

        public const string Error626 = "SelveRio626";

        public const string Error627 = "SelveRio627";

        public const string Error628 = "SelveRio628";

        public const string Error629 = "SelveRio629";

        public const string Error630 = "SelveRio630";





        public const string Error631 = "SelveRio631";

        public const string Error632 = "SelveRio632";

        public const string Error633 = "SelveRio633";

        public const string Error634 = "SelveRio634";

        public const string Error635 = "SelveRio635";

        public const string Error636 = "SelveRio636";

        public const string Error637 = "SelveRio637";

        public const string Error638 = "SelveRio638";

        public const string Error639 = "SelveRio639";

        public const string Error640 = "SelveRio640";





        public const string Error641 = "SelveRio641";

        public const string Error642 = "SelveRio642";

        public const string Error643 = "SelveRio643";

        public const string Error644 = "SelveRio644";

        public const string Error645 = "SelveRio645";

        public const string Error646 = "SelveRio646";

        public const string Error647 = "SelveRio647";

        public const string Error648 = "SelveRio648";

        public const string Error649 = "SelveRio649";

        public const string Error650 = "SelveRio650";





        public const string Error651 = "SelveRio651";

        public const string Error652 = "SelveRio652";

        public const string Error653 = "SelveRio653";

        public const string Error654 = "SelveRio654";

        public const string Error655 = "SelveRio655";

        public const string Error656 = "SelveRio656";

        public const string Error657 = "SelveRio657";

        public const string Error658 = "SelveRio658";

        public const string Error659 = "SelveRio659";

        public const string Error660 = "SelveRio660";





        /// <summary>
        /// Error661 starts the run from 661 to 670. Like every key, its value has a fixed prefix
        /// and a three-digit suffix, so code can compare keys ordinally and get numeric order.
        /// </summary>
        public const string Error661 = "SelveRio661";

        public const string Error662 = "SelveRio662";

        public const string Error663 = "SelveRio663";

        public const string Error664 = "SelveRio664";

        public const string Error665 = "SelveRio665";

        public const string Error666 = "SelveRio666";

        public const string Error667 = "SelveRio667";

        public const string Error668 = "SelveRio668";

        public const string Error669 = "SelveRio669";

        public const string Error670 = "SelveRio670";





        public const string Error671 = "SelveRio671";

        public const string Error672 = "SelveRio672";

        public const string Error673 = "SelveRio673";

        public const string Error674 = "SelveRio674";

        public const string Error675 = "SelveRio675";

        public const string Error676 = "SelveRio676";

        public const string Error677 = "SelveRio677";

        public const string Error678 = "SelveRio678";

        public const string Error679 = "SelveRio679";

        public const string Error680 = "SelveRio680";





        public const string Error681 = "SelveRio681";

        public const string Error682 = "SelveRio682";

        public const string Error683 = "SelveRio683";

        public const string Error684 = "SelveRio684";

        public const string Error685 = "SelveRio685";

        public const string Error686 = "SelveRio686";

        public const string Error687 = "SelveRio687";

        /// <summary>
        /// If keys ever went past 999, a four-digit value such as "SelveRio1000" would be 12
        /// characters long. It would also sort before "SelveRio200" ordinally, because the first
        /// differing character is '1' against '2', which breaks the match between ordinal and
        /// numeric order.
        /// </summary>
        public const string Error688 = "SelveRio688";

        /// <summary>
        /// This is the highest key. A new key past this one would be Error690 with the value
        /// "SelveRio690", keeping the three-digit form.
        /// </summary>
        public const string Error689 = "SelveRio689";
    }
}
